using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Each instance wraps one sPenGroup record together with a baseline copy taken at load,
    /// refresh or save. UpdateDb uses that baseline to tell local edits from edits made to the
    /// stored record in the meantime.
    /// </summary>
    public class PenGroupData : BaseUtility, IDispOrder
    //--------------------------------------------
    {
        /// <summary>
        /// Shared cache from penGroupID to PenGroupData, valid only for the day in _hashDateTime.
        /// Its keys include the negative synthetic IDs made by Build and by the Add_ methods, as
        /// well as stored group IDs.
        /// </summary>
        static Hashtable _allPenGroupDatasHT = new Hashtable();	
        /// <summary>
        /// Only the Date part is ever compared, so any time on the same day reuses the cache. It
        /// starts at the current time, so the first request for today builds the cache without
        /// clearing it first.
        /// </summary>
        static DateTime _hashDateTime = System.DateTime.Now;
        /// <summary>
        /// True only after Build runs to its end. Every Get method calls Build while this is false,
        /// and ClearAll resets it.
        /// </summary>
        static bool _haveAllData = false;
        /// <summary>
        /// When true, Build creates a group for every viewable classification, even ones no pen
        /// uses. ClearAll sets it back to false, so a change of day also turns it off.
        /// </summary>
        static bool _showUnusedAutoClassGroups = false;
        /// <summary>
        /// Working date for this object: item lookups use it, and once it is set through the
        /// dateTime property, UpdateDb(UpdateRec) saves under it.
        /// </summary>
        DateTime _dateTime;
        /// <summary>
        /// Set by the dateTime setter; it makes UpdateDb(UpdateRec) save at _dateTime instead of
        /// the current time, and it is cleared after a successful save.
        /// </summary>
        bool _dateTimeChanged;		
        /// <summary>
        /// Record as last loaded, refreshed or saved; UpdateDb compares it with both the live
        /// record and the stored record to find conflicting edits.
        /// </summary>
        sPenGroup _sPenGroupOrig;		
        /// <summary>
        /// Set by every setter that changes the record; UpdateDb writes nothing at all while this
        /// is false.
        /// </summary>
        bool _updateSPenGroup;
        /// <summary>
        /// Scratch display order that this class only holds; nothing in this class saves it.
        /// </summary>
        int _dispOrderTmp;
        //----
        EzDB _ezDB;
        /// <summary>
        /// Live, editable record: setters write straight into it, and UpdateDb may replace it with
        /// the merged stored record before writing.
        /// </summary>
        sPenGroup _sPenGroup;

        /// <summary>
        /// Per-field flags, set only when a value really changes, which make UpdateDb also call the
        /// matching UpdatePenGroup method after the main write; each is cleared once its call has
        /// run.
        /// </summary>
        bool _updateName;
        bool _updateBulkTankFlag;
        bool _update;	
        //--
        bool _updateHousingGroupFlag;
        bool _updateHousingType;
        bool _updateHasShade;
        bool _updateHasEvapCooling;
        bool _updateHasSoakers;
        bool _updateHasFans;
        bool _updateNumRowsOfStalls;        
        //------------------------------------------------------
        public static Hashtable AllPenGroupDatasHT { get { return _allPenGroupDatasHT; } }
        //------------------------------------------------------
        public DateTime dateTime
        {
            get { return _dateTime; }
            // Any assignment, even of the same value, marks the date as chosen, so the next
            // UpdateDb(UpdateRec) saves under it.
            set { _dateTime = value; _dateTimeChanged = true; }
        }
        /// <summary>
        /// Timestamp held in the record itself as ticks; UpdateDb sets it to the save date, so it
        /// can differ from the working dateTime.
        /// </summary>
        public DateTime RecDateTime { get { return new System.DateTime(_sPenGroup.dateTime); } }
        public EzDB ezDB { get { return _ezDB; } }
        public sPenGroup SPenGroup { get { return _sPenGroup; } }
        //--																	  
        public int PenGroupID { get { return SPenGroup.penGroupID; } set { SPenGroup.penGroupID = value; } }
        /// <summary>
        /// The getter appends a marker chosen in this order: bulk tank "***", auto classification
        /// "*", auto ration "**". A synthetic group with bulkTankFlag set therefore shows "***".
        /// The setter stores the value as given, so writing back a value read from Name would store
        /// the marker as part of the name.
        /// </summary>
        public string Name 
        { 
            get 
            {
                if (IsBulkTankGroup)
                    return SPenGroup.name + "***";
                else if (IsAutoClassificationGroup)
                    return SPenGroup.name + "*";
                else if (IsAutoRtnGroup)
                    return SPenGroup.name + "**";
                else
                    return SPenGroup.name; 
            }
            set
            {
                // Only a real change flags the record and the separate name update.
                if (_sPenGroup.name != value)  //changed
                {
                    _sPenGroup.name = value; _updateSPenGroup = true; _updateName = true;
                }
            }
        }
        /// <summary>
        /// Uses the same marker suffixes and the same order as Name.
        /// </summary>
        public string Name2 
        { 
            get 
            {
                if (IsBulkTankGroup)
                    return SPenGroup.name2 + "***";
                else if (IsAutoClassificationGroup)
                    return SPenGroup.name2 + "*";
                else if (IsAutoRtnGroup)
                    return SPenGroup.name2 + "**";
                else
                    return SPenGroup.name2; 
            }
            // Unlike Name, every assignment flags the record, even one with an unchanged value,
            // and there is no separate per-field update for name2.
            set { SPenGroup.name2 = value; _updateSPenGroup = true; }
        }        
        public int DispOrder 
        { 
            get { return _sPenGroup.dispOrder; }
            // Flags the record without a per-field flag, so the value is saved only by the main
            // PutPenGroup write in UpdateDb.
            set { _sPenGroup.dispOrder = value; _updateSPenGroup = true; }
        }
        public int DispOrderTmp { get { return _dispOrderTmp; } set { _dispOrderTmp = value; } }
        public byte DeleteFlagSPenGroup { get { return SPenGroup.deletedFlag; } }
        public bool UserEditable
        {
            // Negative IDs belong to the synthetic classification and ration groups, so those
            // report false; zero and positive IDs report true.
            get { if (_sPenGroup.penGroupID < 0) return false; else return true;}
        }    	
        public bool IsBulkTankGroup 
        { 
            // The getter treats any nonzero byte as true.
            get { if (_sPenGroup.bulkTankFlag == 0) return false; else return true; }
            // The setter stores 1 or 0 and flags an update only when the new value differs from
            // whether the byte is exactly 1.
            set 
            { 
                bool tmpBool = false;
                if (_sPenGroup.bulkTankFlag == 1) tmpBool=true;
                if (value != tmpBool)  //changed
                {                            
                    if (value) _sPenGroup.bulkTankFlag = 1; else  _sPenGroup.bulkTankFlag = 0; 
                    _updateSPenGroup = true; 
                    _updateBulkTankFlag = true;
                }
            }
        }
        /// <summary>
        /// Same byte-to-bool pattern as IsBulkTankGroup, but with its own per-field flag.
        /// </summary>
        public bool IsHousingGroup 
        { 
            get { if (_sPenGroup.housingGroupFlag == 0) return false; else return true; }
            set 
            { 
                bool tmpBool = false;
                if (_sPenGroup.housingGroupFlag == 1) tmpBool=true;
                if (value != tmpBool)  //changed
                {
                    if (value) _sPenGroup.housingGroupFlag = 1; else  _sPenGroup.housingGroupFlag = 0; 
                    _updateSPenGroup = true;
                    _updateHousingGroupFlag = true;
                }
            }
        }        
        /// <summary>
        /// Raw byte, flagged only on change; this class applies no range check to it.
        /// </summary>
        public byte HousingType
        {
            get { return SPenGroup.housingType; }
            set
            {
                if (SPenGroup.housingType != value)  //changed
                {
                    SPenGroup.housingType = value; _updateSPenGroup = true; _updateHousingType = true;
                }
            }
        }
        /// <summary>
        /// HasShade, HasEvapCooling, HasSoakers and HasFans all follow the IsBulkTankGroup pattern,
        /// each with its own flag and its own update call in UpdateDb.
        /// </summary>
        public bool HasShade 
        { 
            get { if (_sPenGroup.hasShade == 0) return false; else return true; }
            set 
            { 
                bool tmpBool = false;
                if (_sPenGroup.hasShade == 1) tmpBool=true;
                if (value != tmpBool)  //changed
                {
                    if (value) _sPenGroup.hasShade = 1; else  _sPenGroup.hasShade = 0; 
                    _updateSPenGroup = true;
                    _updateHasShade = true;
                }
            }
        }        
        public bool HasEvapCooling 
        { 
            get { if (_sPenGroup.hasEvapCooling == 0) return false; else return true; }
            set 
            { 
                bool tmpBool = false;
                if (_sPenGroup.hasEvapCooling == 1) tmpBool=true;
                if (value != tmpBool)  //changed
                {
                    if (value) _sPenGroup.hasEvapCooling = 1; else  _sPenGroup.hasEvapCooling = 0; 
                    _updateSPenGroup = true;
                    _updateHasEvapCooling = true;
                }
            }
        }        
        public bool HasSoakers 
        { 
            get { if (_sPenGroup.hasSoakers == 0) return false; else return true; }
            set 
            { 
                bool tmpBool = false;
                if (_sPenGroup.hasSoakers == 1) tmpBool=true;
                if (value != tmpBool)  //changed
                {
                    if (value) _sPenGroup.hasSoakers = 1; else  _sPenGroup.hasSoakers = 0; 
                    _updateSPenGroup = true;
                    _updateHasSoakers = true;
                }
            }
        }        
        public bool HasFans 
        { 
            get { if (_sPenGroup.hasFans == 0) return false; else return true; }
            set 
            { 
                bool tmpBool = false;
                if (_sPenGroup.hasFans == 1) tmpBool=true;
                if (value != tmpBool)  //changed
                {
                    if (value) _sPenGroup.hasFans = 1; else  _sPenGroup.hasFans = 0; 
                    _updateSPenGroup = true;
                    _updateHasFans = true;
                }
            }
        }        
        /// <summary>
        /// Raw byte like HousingType, flagged only when it changes.
        /// </summary>
        public byte NumRowsOfStalls
        {
            get { return SPenGroup.numRowsOfStalls; }
            set
            {
                if (SPenGroup.numRowsOfStalls != value)  //changed
                {
                    SPenGroup.numRowsOfStalls = value; _updateSPenGroup = true; _updateNumRowsOfStalls = true;
                }
            }
        }        
        /// <summary>
        /// These four compare the ID with fixed PenGroupIDSpecial values; IsBulkTankGroup instead
        /// reads the record's flag.
        /// </summary>
        public bool IsGroup_MilkingWFresh { get { if (_sPenGroup.penGroupID == (int)PenGroupIDSpecial.MilkingWithFresh) return true; else return false; } }
        public bool IsGroup_MilkingWFreshHosp { get { if (_sPenGroup.penGroupID == (int)PenGroupIDSpecial.MilkingWithFreshHosp) return true; else return false; } }
        public bool IsGroup_BulkTank { get { if (_sPenGroup.penGroupID == (int)PenGroupIDSpecial.BulkTank) return true; else return false; } }
        public bool IsGroup_AllHosp { get { if (_sPenGroup.penGroupID == (int)PenGroupIDSpecial.AllHosp) return true; else return false; } }
        public bool IsAutoRtnGroup 
        { 
            get 
            { 
                // With N members in PenClassification, the boundary is Int32.MinValue + N. A
                // ration group uses the negated ration ID: ration 7 gives -7, which is negative
                // and far above the boundary, so it counts here. A classification group at
                // Int32.MinValue + 3 lies at or below the boundary, so it does not.
                if (_sPenGroup.penGroupID < 0 && _sPenGroup.penGroupID > (int.MinValue + Enum.GetValues(typeof(PenClassification)).Length))
                    return true;
                else
                    return false;
            }
        }
        public bool IsAutoClassificationGroup 
        { 
            get 
            { 
                // Classification group IDs are Int32.MinValue + (int)classification, so this test
                // holds for every classification whose integer value is at most the member count.
                if (_sPenGroup.penGroupID <= (int.MinValue + Enum.GetValues(typeof(PenClassification)).Length))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Build reads this flag. Set it before the cache is built: a built cache is not rebuilt
        /// until the day changes or ClearAll runs.
        /// </summary>
        public static bool ShowUnusedAutoClassGroups { get { return _showUnusedAutoClassGroups; } set { _showUnusedAutoClassGroups = value; } }
        internal static bool HaveAllData { get { return _haveAllData; } }
        //------------------------------------------------------
        //------------------------------------------------------
        private PenGroupData(EzDB ezDB,  DateTime dt, sPenGroup penGroup)
        //--------------------------------------------------------------
        {
            // Private, so instances come only from Build, AddPenGroup and the Add_ methods.
            _ezDB = ezDB;
            _sPenGroup = penGroup;
            _dateTime = dt;

            // Baseline for UpdateDb's comparison. A new object starts with no pending changes, so
            // the record flag is cleared.
            _sPenGroupOrig = (sPenGroup)penGroup.Clone();
            _updateSPenGroup = false;
       }
        //------------------------------------------------------
        [EZMethodInfo("Clearing all pen group information")]
        public static EZRC ClearAll(EzDB ezDB)
        //------------------------------------
        {
            EZRC retVal = EZRC.Successful;
            try
            {
                // Only this class's cache and flags are reset; PenGroupItemData's table is not
                // touched here.
                _allPenGroupDatasHT.Clear();		
                // Ticks 0 so that no requested day matches; each caller in this file stores the
                // requested day right after this call.
                _hashDateTime = new System.DateTime(0);
                _haveAllData = false;
                _showUnusedAutoClassGroups = false;
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;

        }        
        //------------------------------------------------------
        [EZMethodInfo("Building/retrieving records for all pen groups")]
        static private EZRC Build(EzDB ezDB, DateTime dt)
        //-----------------------------------------------
        {
            // Fills the cache in three passes: stored groups, then classification groups, then
            // ration groups. Existing keys are never replaced, so an entry already cached, such as
            // one added by AddPenGroup or an Add_ method, survives. On an early return
            // _haveAllData stays false, so the next Get calls Build again and adds only what is
            // still missing.
            EZRC retVal = EZRC.Successful;
            try
            {
                PenGroupData penGroupData;            
                //asPenGroups
                ArrayList asPenGroups = new ArrayList();
                retVal = ezDB.GetPenGroups(dt, ref asPenGroups);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                                   
                foreach (sPenGroup rec in asPenGroups)
                    //---------------------------
                {
                    penGroupData = new PenGroupData(ezDB,  dt, rec);
                    // When two stored records share an ID, the first one in the list wins.
                    if (!_allPenGroupDatasHT.ContainsKey(rec.penGroupID))
                        _allPenGroupDatasHT.Add(rec.penGroupID, penGroupData);
                }
                //----------------------------
                
                ArrayList asPens = new ArrayList();
                // Unlike the other reads in Build, a failure here is logged and then treated as
                // success. Build goes on with whatever the list holds, so classification groups
                // may be missing while stored and ration groups are still built.
                retVal = ezDB.GetPens(dt, ref asPens);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    retVal = EZRC.Successful;
                }
                // Set of classifications in use, kept as keys only; for each pen it adds the pen's
                // own class plus the aggregate classes that class belongs to. Example: a single
                // Fresh pen yields Fresh, AllPens, MilkingWithFreshHosp, MilkingWithFresh and
                // BulkTank; a Faroff pen yields Faroff, AllPens and Dry.
                Hashtable classHT = new Hashtable();
                foreach (sPen rec in asPens)
                    //-----------------------
                {
                    PenClassification classi = (PenClassification)rec.penClassification;
                    if (!classHT.ContainsKey(classi))
                        classHT.Add(classi, 1);
                    if (!classHT.ContainsKey(PenClassification.AllPens))
                        classHT.Add(PenClassification.AllPens, 1);
                    if (classi == PenClassification.Milking || classi == PenClassification.Fresh || classi == PenClassification.Hospital)
                    {
                        if (!classHT.ContainsKey(PenClassification.MilkingWithFreshHosp))
                            classHT.Add(PenClassification.MilkingWithFreshHosp, 1);
                    }

                    if (classi == PenClassification.Milking || classi == PenClassification.Fresh)
                    {
                        if (!classHT.ContainsKey(PenClassification.MilkingWithFresh))
                            classHT.Add(PenClassification.MilkingWithFresh, 1);
                    }

                    if (classi == PenClassification.Milking || classi == PenClassification.Fresh)
                    {
                        if (!classHT.ContainsKey(PenClassification.BulkTank))
                            classHT.Add(PenClassification.BulkTank, 1);
                    }
                    
                    if (classi == PenClassification.Hospital)
                    {
                        if (!classHT.ContainsKey(PenClassification.AllHosp))
                            classHT.Add(PenClassification.AllHosp, 1);
                    }

                    if (classi == PenClassification.Faroff || classi == PenClassification.CloseUp)
                    {
                        if (!classHT.ContainsKey(PenClassification.Dry))
                            classHT.Add(PenClassification.Dry, 1);
                    }

                    if (classi == PenClassification.HfrPreBreed || classi == PenClassification.HfrBreedAge)
                    {
                        if (!classHT.ContainsKey(PenClassification.Heifers))
                            classHT.Add(PenClassification.Heifers, 1);
                    }
                }
                
                Array enumValues = Enum.GetValues(typeof(PenClassification));
                foreach (PenClassification classification in enumValues)
                    //----------------------------------------------------
                {
                    // Only classifications whose attribute has IsViewable set get a group; the
                    // others never do, even when pens use them.
                    if (CustomAttrib.GetPenClassificationAttribute(classification).IsViewable)
                        //-------------------------------------------------
                    {
                        // A class gets a group when any pen uses it, directly or through an
                        // aggregate, or for every viewable class when ShowUnusedAutoClassGroups is
                        // on.
                        if (_showUnusedAutoClassGroups || classHT.ContainsKey(classification))
                        {
                            // Fixed negative ID per classification: classification value 4 gives
                            // Int32.MinValue + 4.
                            int penGroupID = Int32.MinValue + (int)classification;
                            if (!_allPenGroupDatasHT.ContainsKey(penGroupID))
                            {
                                int bulkTankPenGroupID = (int)PenGroupIDSpecial.BulkTank;
                                int AllHospSpec = (int)PenGroupIDSpecial.AllHosp;
                                sPenGroup rec = new sPenGroup();
                                rec.penGroupID = penGroupID;
                                // The synthetic groups whose ID equals PenGroupIDSpecial.BulkTank
                                // or AllHosp are the only ones Build flags as bulk tank groups,
                                // which also gives them the "***" name suffix.
                                if (penGroupID == bulkTankPenGroupID ||
                                    penGroupID == AllHospSpec)
                                    //-------
                                    rec.bulkTankFlag = 1;
                                // Both name fields and the display order come from the
                                // classification's attribute.
                                string hardCodedName = CustomAttrib.GetPenClassificationAttribute(classification).Name;
                                rec.name = hardCodedName;
                                rec.name2 = hardCodedName;
                                rec.dispOrder = CustomAttrib.GetPenClassificationAttribute(classification).DispOrder;
                                penGroupData = new PenGroupData(ezDB, dt, rec);                             
                                _allPenGroupDatasHT.Add(penGroupID, penGroupData);
                            }
                        }
                    }                    
                }
                
                ArrayList asPenFdngTgtRtns;
                // Pen-ration links are read after the classification pass; unlike the pen read, a
                // failure here aborts the build.
                retVal = ezDB.GetPenFdngTgtRtns(dt, out asPenFdngTgtRtns, false);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                //------------------------
                foreach (sPenFdngTgtRtn rec in asPenFdngTgtRtns)
                    //------------------------------------------
                {
                    // Only positive ration IDs get a group, so the negated ID is always negative:
                    // ration 12 becomes group -12.
                    if (rec.rtnID > 0)
                    {
                        int groupID = (rec.rtnID) * -1;
                        if (!_allPenGroupDatasHT.ContainsKey(groupID))
                        {                        
                            sPenGroup fakeRec = new sPenGroup();                            
                            fakeRec.penGroupID = groupID;
                            sRtn rtnRec;
                            // The name, name2 and display order come from the current ration
                            // record; failing to read it aborts the whole build.
                            retVal = CurrentRecs.GetCurrentRtnRec(ezDB, rec.rtnID, out rtnRec);
                            if (retVal != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                            fakeRec.name = rtnRec.name;
                            fakeRec.name2 = rtnRec.name2;
                            fakeRec.dispOrder = rtnRec.dispOrder;
                            penGroupData = new PenGroupData(ezDB, dt, fakeRec);                             
                            _allPenGroupDatasHT.Add(groupID, penGroupData);
                        }
                    }
                }
                // The only place that sets the cache-complete flag to true.
                _haveAllData = true; 
                //--------
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;
        }
        
        //------------------------------------------------------
        
        //------------------------------------------------------
        [EZMethodInfo("Retrieving all pen groups")]
        static public EZRC Get(EzDB ezDB, DateTime dt, out ArrayList penGroupDatas)
        //----------------------------------------------------------------------        
        {
            // The out list is empty rather than null when the method returns early.
            penGroupDatas = new ArrayList();
            EZRC retVal = EZRC.Successful;            
            try
            {     
                // Every static accessor and AddPenGroup open with this same pair of steps: a
                // request for a different calendar day drops the whole cache, then Build reloads
                // it for dt.
                if (dt.Date != _hashDateTime.Date)
                {
                    ClearAll(ezDB);
                    _hashDateTime = dt.Date;
                }
                if (!_haveAllData)
                {
                    retVal = Build(ezDB, dt);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                // Copies the values into a new list, so sorting or adding to it leaves the cache
                // alone; the PenGroupData objects themselves are the ones held in the cache.
                penGroupDatas = new ArrayList(AllPenGroupDatasHT.Values);
                UtilityClassesSorter sorter = new UtilityClassesSorter();
                penGroupDatas.Sort(sorter);
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }
        
        //------------------------------------------------------
        [EZMethodInfo("Retrieving a specific pen group")]
        static public EZRC Get(EzDB ezDB, DateTime dt, int penGroupID, out PenGroupData penGroupData)
        //---------------------------------------------------------------------------------
        {
            // On any failure penGroupData stays null.
            penGroupData = null;
            EZRC retVal = EZRC.Successful;            
            try
            {     
                if (dt.Date != _hashDateTime.Date)
                {
                    ClearAll(ezDB);
                    _hashDateTime = dt.Date;
                }
                if (!_haveAllData)
                {
                    retVal = Build(ezDB, dt);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }                
                // A missing ID is logged with "-" in place of the date and returns
                // RequestNotSuccessful.
                if (AllPenGroupDatasHT.ContainsKey(penGroupID))
                {
                    penGroupData = (PenGroupData)AllPenGroupDatasHT[penGroupID]; 
                }
                else
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                        string.Format("Not Found - Date: {0}, PenGroupID: {1}", "-", penGroupID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }
        
        //------------------------------------------------------
        [EZMethodInfo("Retrieving a pen groups for an pen")]
        static public EZRC Get_BulkTankGroupForPen(EzDB ezDB, DateTime dt, int penID, out PenGroupData penGroupData)
        //---------------------------------------------------------------------------------
        {
            penGroupData = null;
            EZRC retVal = EZRC.Successful;            
            try
            {     
                if (dt.Date != _hashDateTime.Date)
                {
                    ClearAll(ezDB);
                    _hashDateTime = dt.Date;
                }
                if (!_haveAllData)
                {
                    retVal = Build(ezDB, dt);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                ArrayList penGroupItemDatas;
                // This overload takes dt first and is passed the pen's ID; each returned item's
                // PenGroupID is then looked up in the cache.
                retVal = PenGroupItemData.Get(dt, ezDB, penID, out penGroupItemDatas);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                foreach (PenGroupItemData penGroupItemData in penGroupItemDatas)
                {
                    // Returns the first bulk tank group in the item list's order. Memberships
                    // whose group is not cached are skipped.
                    if (AllPenGroupDatasHT.ContainsKey(penGroupItemData.PenGroupID))
                    {
                        penGroupData = (PenGroupData)AllPenGroupDatasHT[penGroupItemData.PenGroupID];
                        if (penGroupData.IsBulkTankGroup)
                            //----------------------------
                            return EZRC.Successful;
                    }
                }
                // Reset because the loop may have left a non-bulk group in the out value.
                penGroupData = null;
                retVal = EZRC.RequestNotSuccessful;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "This pen is not part of a Bulk Tank Pen Group.", EZErrorLevel.cCritical);
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }
        
        //------------------------------------------------------
        [EZMethodInfo("Retrieving a pen groups for an pen")]
        static public EZRC Get_ForPen(EzDB ezDB, DateTime dt, int penID, out ArrayList penGroupDatas)
        //---------------------------------------------------------------------------------
        {
            penGroupDatas = new ArrayList();
            EZRC retVal = EZRC.Successful;            
            try
            {     
                if (dt.Date != _hashDateTime.Date)
                {
                    ClearAll(ezDB);
                    _hashDateTime = dt.Date;
                }
                if (!_haveAllData)
                {
                    retVal = Build(ezDB, dt);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                PenGroupData penGroupData;
                ArrayList penGroupItemDatas;
                // Memberships of the pen, looked up with the same dt-first overload as
                // Get_BulkTankGroupForPen.
                retVal = PenGroupItemData.Get(dt, ezDB, penID, out penGroupItemDatas);
                //------------------------------------------------------------------
                foreach (PenGroupItemData penGroupItemData in penGroupItemDatas)
                {
                    // Each membership goes through the single-ID Get, so a single group missing
                    // from the cache makes the whole call return RequestNotSuccessful.
                    retVal = Get(ezDB, dt, penGroupItemData.PenGroupID, out penGroupData);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }                
                    penGroupDatas.Add(penGroupData);

                }
                UtilityClassesSorter sorter = new UtilityClassesSorter();
                // A pen with no memberships gives an empty list.
                penGroupDatas.Sort(sorter);

            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }
        
        //------------------------------------------------------
        [EZMethodInfo("Retrieving all pen group items for a pen group")]
        public EZRC Get(out ArrayList penGroupItemDatas)
        //--------------------------------------------------
        {
            penGroupItemDatas = new ArrayList();
            EZRC retVal = EZRC.Successful;            
            try
            {     
                // Members are read at the working date _dateTime, not at the record's own
                // timestamp.
                retVal = PenGroupItemData.Get(_ezDB, _dateTime, this.PenGroupID, out penGroupItemDatas);                
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }
        //------------------------------------
       [EZMethodInfo("Retrieving pen group count for a pen group")]
       public EZRC GetCount(out int count)
        //------------------------------------                
       {
            count = 0;
            EZRC retVal = EZRC.Successful;            
            try
            {     
                ArrayList penTgtDatas = new ArrayList();

                // GetCountData is switched on only around this load and then set back to whatever
                // it was before.
                bool previousValue = PenTgtData.GetCountData;
                PenTgtData.GetCountData = true;
                retVal = PenTgtData.GetAllPenTgtDatas(_ezDB, _dateTime, ref penTgtDatas);
                PenTgtData.GetCountData = previousValue;

                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                

                ArrayList penGroupItems;
                // Member pens of this group at the working date.
                retVal = PenGroupItemData.Get(_ezDB, _dateTime, this.PenGroupID, out penGroupItems);                
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                
                PenTgtData penTgtData;
                foreach (PenGroupItemData penGroupItem in penGroupItems)
                {
                    // Sums PenCount over member pens: two pens with counts 40 and 35 give 75. If
                    // any pen's PenTgtData cannot be built, the call fails, and count keeps the
                    // partial sum reached so far.
                    retVal = PenTgtData.Constructor(_ezDB, _dateTime, penGroupItem.PenID, out penTgtData);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }                
                    count += penTgtData.PenCount;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }
        //------------------------------------------------------
        [EZMethodInfo("Adding a new auto pen (classification) group")]
        static internal EZRC Add_AutoClassGroup(EzDB ezDB, DateTime dt, sPen penRec)
        //-----------------------------------------------------------------------------------         
        {
            EZRC retVal = EZRC.Successful;            
            try
            {                   
                PenClassification penClassification = (PenClassification)penRec.penClassification;
                // Same ID rule as Build: Int32.MinValue plus the pen's classification value.
                int penGroupID = Int32.MinValue + (int)penClassification;

                // Creates the group only when missing. This path checks no IsViewable attribute
                // and sets no bulkTankFlag; name and display order come from the classification
                // attribute.
                if (AllPenGroupDatasHT != null && !AllPenGroupDatasHT.ContainsKey(penGroupID))
                {
                    sPenGroup rec = new sPenGroup();
                    rec.penGroupID = penGroupID;
                    string hardCodedName = CustomAttrib.GetPenClassificationAttribute(penClassification).Name;
                    rec.name = hardCodedName;
                    rec.name2 = hardCodedName;
                    rec.dispOrder = CustomAttrib.GetPenClassificationAttribute(penClassification).DispOrder;
                    PenGroupData penGroupData = new PenGroupData(ezDB, dt, rec);
                    AllPenGroupDatasHT.Add(penGroupID, penGroupData);
                }
                // Records the pen as a member in PenGroupItemData's shared table, which holds one
                // Hashtable per group ID keyed by pen ID. The group's inner table is created when
                // absent, and an existing membership is left as it is.
                if (PenGroupItemData.AllPenGroupItemDatasHT != null)
                {
                    sPenGroupItem penGroupItemRec = new sPenGroupItem();
                    penGroupItemRec.penGroupID = penGroupID;
                    penGroupItemRec.penID = penRec.penID;
                    PenGroupItemData penGroupItemData = new PenGroupItemData(ezDB, penGroupItemRec);
                    if (!PenGroupItemData.AllPenGroupItemDatasHT.ContainsKey(penGroupID))
                        PenGroupItemData.AllPenGroupItemDatasHT.Add(penGroupID, new Hashtable());
                    Hashtable penGroupItemsHT = (Hashtable)PenGroupItemData.AllPenGroupItemDatasHT[penGroupID];
                    if (!penGroupItemsHT.ContainsKey(penRec.penID))
                        penGroupItemsHT.Add(penRec.penID, penGroupItemData);
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), penRec.penID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }            
        //------------------------------------------------------
        [EZMethodInfo("Removing an auto pen (classification) group")]
        static internal EZRC Remove_AutoClassGroup(EzDB ezDB, DateTime dt, sPen penRec)
        //--------------------------------------------------------------------------
        {
            EZRC retVal = EZRC.Successful;            
            try
            {       
                if (AllPenGroupDatasHT == null && AllPenGroupDatasHT == null)
                    return retVal;                

                int penID = penRec.penID;
                PenClassification penClassification = (PenClassification)penRec.penClassification;
                ArrayList penRecs = new ArrayList();
                // Reads the pens again at dt to see whether any pen still has this classification;
                // the caller's record is matched by classification value only.
                retVal = ezDB.GetPens(dt, ref penRecs);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                
                
                bool foundPenClass = false;
                foreach (sPen rec in penRecs)
                {
                    if (rec.penClassification == (int)penClassification)
                        foundPenClass = true;
                }
                // Same ID rule as Build and Add_AutoClassGroup.
                int penGroupID = Int32.MinValue + (int)penClassification;
                // With no pen left in the class, both the group and its whole membership table are
                // dropped. Otherwise only this pen's membership is removed and the group stays.
                if (!foundPenClass)
                {
                    if (AllPenGroupDatasHT != null && AllPenGroupDatasHT.ContainsKey(penGroupID))
                        AllPenGroupDatasHT.Remove(penGroupID);
                    if (PenGroupItemData.AllPenGroupItemDatasHT != null && 
                        PenGroupItemData.AllPenGroupItemDatasHT.ContainsKey(penGroupID))
                        PenGroupItemData.AllPenGroupItemDatasHT.Remove(penGroupID);
                }
                else
                {
                    if (PenGroupItemData.AllPenGroupItemDatasHT != null && 
                        PenGroupItemData.AllPenGroupItemDatasHT.ContainsKey(penGroupID))
                    {
                        Hashtable penGroupItemsHT = (Hashtable)PenGroupItemData.AllPenGroupItemDatasHT[penGroupID];
                        if (penGroupItemsHT.ContainsKey(penID))
                            penGroupItemsHT.Remove(penID);
                    }
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, PenClassification: {2}", dt.ToString("G"), penRec.penID, ((PenClassification)penRec.penClassification).ToString()), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }                
        //------------------------------------------------------
        [EZMethodInfo("Adding a new auto pen (ration) group")]
        static internal EZRC Add_AutoRtnGroup(EzDB ezDB, DateTime dt, sPenFdngTgtRtn penFdngTgtRtn)
        //-----------------------------------------------------------------------------------         
        {
            EZRC retVal = EZRC.Successful;            
            try
            {                   
                // Ration groups use the negated ration ID, as in Build: ration 9 becomes group -9.
                int penGroupID = penFdngTgtRtn.rtnID * -1;

                if (AllPenGroupDatasHT != null && !AllPenGroupDatasHT.ContainsKey(penGroupID))
                {
                    sPenGroup rec = new sPenGroup();
                    rec.penGroupID = penGroupID;
                    sRtn rtnRec;
                    // The group's name, name2 and display order come from the current ration
                    // record. If that record cannot be read, neither the group nor the membership
                    // is added.
                    retVal = CurrentRecs.GetCurrentRtnRec(ezDB, penFdngTgtRtn.rtnID, out rtnRec);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    rec.name = rtnRec.name;
                    rec.name2 = rtnRec.name2;
                    rec.dispOrder = rtnRec.dispOrder;
                    PenGroupData penGroupData = new PenGroupData(ezDB, dt, rec);
                    AllPenGroupDatasHT.Add(penGroupID, penGroupData);
                }
                // Registers the pen under the ration group in the same way Add_AutoClassGroup does
                // for classification groups.
                if (PenGroupItemData.AllPenGroupItemDatasHT != null)
                {
                    sPenGroupItem penGroupItemRec = new sPenGroupItem();
                    penGroupItemRec.penGroupID = penGroupID;
                    penGroupItemRec.penID = penFdngTgtRtn.penID;
                    PenGroupItemData penGroupItemData = new PenGroupItemData(ezDB, penGroupItemRec);
                    if (!PenGroupItemData.AllPenGroupItemDatasHT.ContainsKey(penGroupID))
                        PenGroupItemData.AllPenGroupItemDatasHT.Add(penGroupID, new Hashtable());
                    Hashtable penGroupItemsHT = (Hashtable)PenGroupItemData.AllPenGroupItemDatasHT[penGroupID];
                    if (!penGroupItemsHT.ContainsKey(penFdngTgtRtn.penID))
                        penGroupItemsHT.Add(penFdngTgtRtn.penID, penGroupItemData);
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), penFdngTgtRtn.penID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }            
        //------------------------------------------------------
        [EZMethodInfo("Removing an auto pen (ration) group")]
        static internal EZRC Remove_AutoRtnGroup(EzDB ezDB, DateTime dt, sPenFdngTgtRtn penFdngTgtRtnRec)
        //--------------------------------------------------------------------------
        {
            EZRC retVal = EZRC.Successful;            
            try
            {       
                if (AllPenGroupDatasHT == null && AllPenGroupDatasHT == null)
                    return retVal;                

                int penID = penFdngTgtRtnRec.penID;
                int rtnID = penFdngTgtRtnRec.rtnID;
                ArrayList penFdngTgtRtns;
                // Reads all pen-ration links at dt to decide how much to remove.
                retVal = ezDB.GetPenFdngTgtRtns(dt, out penFdngTgtRtns, false);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                
                
                // foundRtn: some link still uses this ration. foundPenAlso: this very pen still
                // links to it.
                bool foundRtn = false;
                bool foundPenAlso = false;
                foreach (sPenFdngTgtRtn rec in penFdngTgtRtns)
                {
                    if (rec.rtnID == rtnID)
                    {
                        foundRtn = true;
                        if (rec.penID == penID)
                            foundPenAlso = true;
                    }
                }
                int penGroupID = rtnID * -1;
                // When the ration is no longer used at all, the group and its membership table go.
                if (!foundRtn)
                {
                    if (AllPenGroupDatasHT != null && AllPenGroupDatasHT.ContainsKey(penGroupID))
                        AllPenGroupDatasHT.Remove(penGroupID);
                    if (PenGroupItemData.AllPenGroupItemDatasHT != null && 
                        PenGroupItemData.AllPenGroupItemDatasHT.ContainsKey(penGroupID))
                        PenGroupItemData.AllPenGroupItemDatasHT.Remove(penGroupID);
                }
                // When only this pen dropped the ration, just its membership goes. If the first
                // block already ran, foundPenAlso is false as well, but no table is left to edit.
                if (!foundPenAlso)
                {
                    if (PenGroupItemData.AllPenGroupItemDatasHT != null && 
                        PenGroupItemData.AllPenGroupItemDatasHT.ContainsKey(penGroupID))
                    {
                        Hashtable penGroupItemsHT = (Hashtable)PenGroupItemData.AllPenGroupItemDatasHT[penGroupID];
                        if (penGroupItemsHT.ContainsKey(penID))
                            penGroupItemsHT.Remove(penID);
                    }
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, RtnID: {2}", dt.ToString("G"), penFdngTgtRtnRec.penID, penFdngTgtRtnRec.rtnID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }                
       
        //------------------------------------------------------
        [EZMethodInfo("Refreshing pen group information")]
        public override EZRC Refresh()
        //------------------------------------------            
        {
            EZRC retVal = EZRC.Successful;
            try
            {     
                // Reloads using the baseline's timestamp rather than the working date, then resets
                // the baseline. Pending update flags are not cleared here, so a later UpdateDb
                // still writes the reloaded values.
                retVal = _ezDB.GetPenGroup(new DateTime(_sPenGroupOrig.dateTime), ref _sPenGroup);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                        string.Format("The record may have been deleted since last retrieved.  PenGroupID: {0}, PenGroup name: {1}",
                        _sPenGroupOrig.penGroupID, _sPenGroupOrig.name), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                
                _sPenGroupOrig = (sPenGroup)_sPenGroup.Clone();
                
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("PenGroupID: {0}, PenGroup name: {1}",
                    _sPenGroupOrig.penGroupID, _sPenGroupOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }
        //------------------------------------------
        [EZMethodInfo("Saving changed pen group information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        //---------------------------------------------
        {               
            EZRC retVal = EZRC.Successful;
            try
            {     
                bool conflict;
                //---------------
                if (_updateSPenGroup)
                {
                    // Reads the record as stored at dt into a fresh object keyed by this ID, for
                    // comparison with the baseline.
                    sPenGroup tmpSPenGroup = new sPenGroup();
                    tmpSPenGroup.penGroupID = _sPenGroup.penGroupID;
                    retVal = _ezDB.GetPenGroup(dt, ref tmpSPenGroup);

                    if (retVal != EZRC.Successful)
                    {
                        // A failed read is fatal only when dt is not today. For today the error is
                        // cleared and the save goes ahead with tmpSPenGroup as the read left it.
                        if (dt.Date != System.DateTime.Now.Date)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                                string.Format("The record may have been deleted since last retrieved.  PenGroupID: {0}, PenGroup name: {1}",
                                _sPenGroupOrig.penGroupID, _sPenGroupOrig.name), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }                        
                    }
                    ezDB.Errors.ClearLastStackTraceError();
                    // If the stored timestamp still equals the baseline's, no one saved in between
                    // and the local record is written as it stands. Otherwise the branch below
                    // refuses the save or merges, according to updateRec.
                    retVal = EZRC.Successful;

                        //---------------

                    if (_sPenGroupOrig.dateTime != tmpSPenGroup.dateTime)
                        //-------------
                    {
                        //The member "dateTime" cannot be updated because it is a
                        //key member used to identify when information was saved
                        //and used for rebuilding past information.

                        //------------------
                        //with IfNoChange, a changed record is refused; the other modes merge
                        if (updateRec == UpdateRec.IfNoChange)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace,
                                string.Format("The record may have been changed since last retrieved.  PenGroupID: {0}, PenGroup name: {1}",
                                _sPenGroupOrig.penGroupID, _sPenGroupOrig.name), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        else 
                            //------------------
                        {
                            // Three-way merge, field by field. A field counts only if this object
                            // changed it from the baseline. It conflicts when the stored value
                            // differs from both the baseline and the local value, and in every
                            // case the local value is copied into the stored record. Example:
                            // baseline name "A", local "B", stored "C" is a conflict; stored "A"
                            // or "B" is not. Fields changed only by someone else keep the stored
                            // value.
                            conflict = false;
                            if (_sPenGroupOrig.userID != _sPenGroup.userID)
                                {if (tmpSPenGroup.userID != _sPenGroupOrig.userID && tmpSPenGroup.userID != _sPenGroup.userID) conflict = true; tmpSPenGroup.userID = _sPenGroup.userID;}
                            if (_sPenGroupOrig.dispOrder != _sPenGroup.dispOrder)
                                {if (tmpSPenGroup.dispOrder != _sPenGroupOrig.dispOrder && tmpSPenGroup.dispOrder != _sPenGroup.dispOrder) conflict = true; tmpSPenGroup.dispOrder = _sPenGroup.dispOrder;}
                            if (_sPenGroupOrig.version != _sPenGroup.version)
                                {if (tmpSPenGroup.version != _sPenGroupOrig.version && tmpSPenGroup.version != _sPenGroup.version) conflict = true; tmpSPenGroup.version = _sPenGroup.version;}
                            if (_sPenGroupOrig.devicID != _sPenGroup.devicID)
                                {if (tmpSPenGroup.devicID != _sPenGroupOrig.devicID && tmpSPenGroup.devicID != _sPenGroup.devicID) conflict = true; tmpSPenGroup.devicID = _sPenGroup.devicID;}
                            if (_sPenGroupOrig.name != _sPenGroup.name)
                                {if (tmpSPenGroup.name != _sPenGroupOrig.name && tmpSPenGroup.name != _sPenGroup.name) conflict = true; tmpSPenGroup.name = _sPenGroup.name;}
                            if (_sPenGroupOrig.name2 != _sPenGroup.name2)
                                {if (tmpSPenGroup.name2 != _sPenGroupOrig.name2 && tmpSPenGroup.name2 != _sPenGroup.name2) conflict = true; tmpSPenGroup.name2 = _sPenGroup.name2;}
                            if (_sPenGroupOrig.deletedFlag != _sPenGroup.deletedFlag)
                                {if (tmpSPenGroup.deletedFlag != _sPenGroupOrig.deletedFlag && tmpSPenGroup.deletedFlag != _sPenGroup.deletedFlag) conflict = true; tmpSPenGroup.deletedFlag = _sPenGroup.deletedFlag;}
                            if (_sPenGroupOrig.bulkTankFlag != _sPenGroup.bulkTankFlag)
                                {if (tmpSPenGroup.bulkTankFlag != _sPenGroupOrig.bulkTankFlag && tmpSPenGroup.bulkTankFlag != _sPenGroup.bulkTankFlag) conflict = true; tmpSPenGroup.bulkTankFlag = _sPenGroup.bulkTankFlag;}
                            if (_sPenGroupOrig.housingGroupFlag != _sPenGroup.housingGroupFlag)
                                {if (tmpSPenGroup.housingGroupFlag != _sPenGroupOrig.housingGroupFlag && tmpSPenGroup.housingGroupFlag != _sPenGroup.housingGroupFlag) conflict = true; tmpSPenGroup.housingGroupFlag = _sPenGroup.housingGroupFlag;}
                            if (_sPenGroupOrig.housingType != _sPenGroup.housingType)
                                {if (tmpSPenGroup.housingType != _sPenGroupOrig.housingType && tmpSPenGroup.housingType != _sPenGroup.housingType) conflict = true; tmpSPenGroup.housingType = _sPenGroup.housingType;}
                            if (_sPenGroupOrig.hasShade != _sPenGroup.hasShade)
                                {if (tmpSPenGroup.hasShade != _sPenGroupOrig.hasShade && tmpSPenGroup.hasShade != _sPenGroup.hasShade) conflict = true; tmpSPenGroup.hasShade = _sPenGroup.hasShade;}
                            if (_sPenGroupOrig.hasEvapCooling != _sPenGroup.hasEvapCooling)
                                {if (tmpSPenGroup.hasEvapCooling != _sPenGroupOrig.hasEvapCooling && tmpSPenGroup.hasEvapCooling != _sPenGroup.hasEvapCooling) conflict = true; tmpSPenGroup.hasEvapCooling = _sPenGroup.hasEvapCooling;}
                            if (_sPenGroupOrig.hasSoakers != _sPenGroup.hasSoakers)
                                {if (tmpSPenGroup.hasSoakers != _sPenGroupOrig.hasSoakers && tmpSPenGroup.hasSoakers != _sPenGroup.hasSoakers) conflict = true; tmpSPenGroup.hasSoakers = _sPenGroup.hasSoakers;}
                            if (_sPenGroupOrig.hasFans != _sPenGroup.hasFans)
                                {if (tmpSPenGroup.hasFans != _sPenGroupOrig.hasFans && tmpSPenGroup.hasFans != _sPenGroup.hasFans) conflict = true; tmpSPenGroup.hasFans = _sPenGroup.hasFans;}
                            if (_sPenGroupOrig.numRowsOfStalls != _sPenGroup.numRowsOfStalls)
                                {if (tmpSPenGroup.numRowsOfStalls != _sPenGroupOrig.numRowsOfStalls && tmpSPenGroup.numRowsOfStalls != _sPenGroup.numRowsOfStalls) conflict = true; tmpSPenGroup.numRowsOfStalls = _sPenGroup.numRowsOfStalls;}

                            // IfNoConflicts refuses the whole save on any conflict; the other
                            // merging modes let the local values win.
                            if (conflict && updateRec ==  UpdateRec.IfNoConflicts)
                            {
                                //at this time, if a conflict is detected, all updates fail
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                                    string.Format("The record may have been changed since last retrieved.  PenGroupID: {0}, PenGroup name: {1}",
                                    _sPenGroupOrig.penGroupID, _sPenGroupOrig.name), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                                //--------
                            }
                            
                            // The merged stored record becomes the live one, so other users'
                            // non-conflicting changes are kept in the write that follows.
                            _sPenGroup = tmpSPenGroup;
                        }
                    }
                    // Every save is stamped with the save date's ticks, which becomes the record's
                    // new dateTime.
                    _sPenGroup.dateTime = dt.Ticks;
                    retVal = _ezDB.PutPenGroup(ref _sPenGroup);

                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }                
                    // After the main write, each field changed through its setter is also pushed
                    // with its own call for dt. A failure is logged, the remaining calls still
                    // run, and each flag is cleared whether or not its call worked.
                    if (_updateName)
                    {
                        retVal = _ezDB.UpdatePenGroupName(dt, _sPenGroup.penGroupID, _sPenGroup.name);
                        if (retVal != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        _updateName = false;
                    }            
                    if (_updateBulkTankFlag)
                    {
                        retVal = _ezDB.UpdatePenGroupBulkTankFlag(dt, _sPenGroup.penGroupID, _sPenGroup.bulkTankFlag);
                        if (retVal != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        _updateBulkTankFlag = false;
                    }            
                    if (_updateHousingGroupFlag)
                    {
                        retVal = _ezDB.UpdatePenGroupHousingGroupFlag(dt, _sPenGroup.penGroupID, _sPenGroup.housingGroupFlag);
                        if (retVal != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        _updateHousingGroupFlag = false;
                    }
                    if (_updateHousingType)
                    {
                        retVal = _ezDB.UpdatePenGroupHousingType(dt, _sPenGroup.penGroupID, _sPenGroup.housingType);
                        if (retVal != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        _updateHousingType = false;
                    }
                    if (_updateHasShade)
                    {
                        retVal = _ezDB.UpdatePenGroupHasShade(dt, _sPenGroup.penGroupID, _sPenGroup.hasShade);
                        if (retVal != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        _updateHasShade = false;
                    }
                    if (_updateHasEvapCooling)
                    {
                        retVal = _ezDB.UpdatePenGroupHasEvapCooling(dt, _sPenGroup.penGroupID, _sPenGroup.hasEvapCooling);
                        if (retVal != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        _updateHasEvapCooling = false;
                    }
                    if (_updateHasSoakers)
                    {
                        retVal = _ezDB.UpdatePenGroupHasSoakers(dt, _sPenGroup.penGroupID, _sPenGroup.hasSoakers);
                        if (retVal != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        _updateHasSoakers = false;
                    }
                    if (_updateHasFans)
                    {
                        retVal = _ezDB.UpdatePenGroupHasFans(dt, _sPenGroup.penGroupID, _sPenGroup.hasFans);
                        if (retVal != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        _updateHasFans = false;
                    }
                    if (_updateNumRowsOfStalls)
                    {
                        retVal = _ezDB.UpdatePenGroupNumRowsOfStalls(dt, _sPenGroup.penGroupID, _sPenGroup.numRowsOfStalls);
                        if (retVal != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        _updateNumRowsOfStalls = false;
                    }

                    // The new baseline is the saved record with the save timestamp, so the next
                    // UpdateDb compares against what was just written.
                    _sPenGroupOrig = (sPenGroup)_sPenGroup.Clone();
                    _sPenGroupOrig.dateTime = dt.Ticks;
                    
                    _updateSPenGroup = false;    

                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, PenGroupID: {1}, PenGroup name: {2}",
                    dt.ToString("G"), _sPenGroupOrig.penGroupID, _sPenGroupOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }
        //------------------------------------------
        [EZMethodInfo("Saving changed pen group information to the database")]
        public EZRC UpdateDb(UpdateRec updateRec)
        //-------------------------------------        
        {
            EZRC retVal = EZRC.Successful;
            try
            {     
                // Saves at the date set through dateTime when there is one, otherwise at the
                // current time.
                if (_dateTimeChanged)
                    retVal = this.UpdateDb(_dateTime, updateRec);
                else
                    retVal = this.UpdateDb(System.DateTime.Now, updateRec);                
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Cleared only after success, so a failed save keeps the chosen date for the next
                // attempt.
                _dateTimeChanged = false;

            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("PenGroupID: {0}, PenGroup name: {1}",
                    _sPenGroupOrig.penGroupID, _sPenGroupOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }                
        //------------------------------------------------------
        [EZMethodInfo("Adding a new pen group")]
        static public EZRC AddPenGroup(EzDB ezDB, DateTime dt, string name, bool isBulkTankGroup, out PenGroupData penGroupData) 
            //-----------------------------------------------------------------------------------
        {
            penGroupData = null;
            EZRC retVal = EZRC.Successful;            
            try
            {     
                if (dt.Date != _hashDateTime.Date)
                {
                    ClearAll(ezDB);
                    _hashDateTime = dt.Date;
                }
                if (!_haveAllData)
                {
                    retVal = Build(ezDB, dt);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }                
                ArrayList asPenGroups;
                // The full sorted list, synthetic groups included, goes to DispOrderCollection,
                // which is passed the current group count and returns the new group's display
                // order.
                retVal = Get(ezDB, dt, out asPenGroups);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                
                DispOrderCollection dispOrderCollection = new DispOrderCollection(ezDB, asPenGroups);
                int dispOrder = 0;
                retVal = dispOrderCollection.GetDispOrder(asPenGroups.Count, out dispOrder);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                                   
                
                //------------------
                int penGroupID = 0;
                // The ID comes from the database. If the cache already holds it, the add is
                // refused without writing anything.
                retVal = ezDB.GetNextAvailablePenGrpID(out penGroupID); 
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                
                if (!AllPenGroupDatasHT.ContainsKey(penGroupID))
                {
                    // Only ID, bulk flag, display order, timestamp and name are set; name2 and the
                    // other fields keep the defaults of a new sPenGroup.
                    sPenGroup sPenGroup = new sPenGroup();                
                    
                    sPenGroup.penGroupID = penGroupID;
                    sPenGroup.bulkTankFlag = 0;
                    if (isBulkTankGroup)
                        sPenGroup.bulkTankFlag = 1;
                    
                    sPenGroup.dispOrder = dispOrder;
                    sPenGroup.dateTime = dt.Ticks;
                    sPenGroup.name = name;
                    
                    retVal = ezDB.PutPenGroup(ref sPenGroup);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }                    
                    // The new object's baseline is the record as written, so it starts with no
                    // pending changes.
                    penGroupData = new PenGroupData(ezDB, dt, sPenGroup);
                    AllPenGroupDatasHT.Add(penGroupID, penGroupData);
                }
                else    
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Can't add, already exists."), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenGroup name: {1}", dt.ToString("G"), name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }
        //------------------------------------------------------
        [EZMethodInfo("Deleting an pen group")]
        public EZRC DeletePenGroup(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
        //----------------------------------
        {
            // Within this method, only Operation.Delete writes or removes anything; other values
            // run the checks and build relatedDeletesMsg. Group items receive the same operation.
            EZRC retVal = EZRC.Successful;
            okToDelete = true;
            relatedDeletesMsg = "";            
            try
            {     
                
                //---- first check if any other records are using this group
                
                relatedDeletesMsg = " Records to be deleted:\n";
                //BulkMilkWts
                List<sBulkMilkWt> arBulkMilkWts;
                // Bulk milk weights for the single day dt (start and end are both dt) block the
                // delete if any of them reference this group.
                retVal = ezDB.GetBulkMilkWtRecs_All(dt, dt, out arBulkMilkWts);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }                
                //-----------------------
                int numBulkTankMilkWts = 0;
                foreach (sBulkMilkWt rec in arBulkMilkWts)
                    //-------------------
                {
                    if (rec.penGroupID == this.PenGroupID)
                        //--------
                    {
                        numBulkTankMilkWts++;
                        okToDelete = false;
                    }
                }
                if (!okToDelete)
                    //---------------
                {
                    // On a block, this message replaces the header set above instead of being
                    // appended to it.
                    relatedDeletesMsg = 
                        string.Format(" The PenGroup cannot be deleted until the {0} BulkTank-MilkWeights for this PenGroup have been deleted for this date.", numBulkTankMilkWts);

                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, 
                        relatedDeletesMsg, EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                    //--------
                }                                
                //----------
                //--
                ArrayList penGroupItemDatas;
                // Members are found at the working date through Get, while each DeleteGroupItem
                // call receives dt.
                retVal = this.Get(out penGroupItemDatas);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                for (int i=0; i < penGroupItemDatas.Count; i++)
                    //------------------------------------------
                {
                    // okToDelete gathers the items' answers for the caller and their messages are
                    // appended to the list; the steps below do not consult it.
                    bool oKToDelete = false;
                    string relatedMsg = "";
                    PenGroupItemData penGroupItemData = (PenGroupItemData)penGroupItemDatas[i];
                    //--
                    retVal = penGroupItemData.DeleteGroupItem(_ezDB, dt, operation, out oKToDelete, out relatedMsg);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    if (!oKToDelete)
                        okToDelete = false;
                    relatedDeletesMsg += relatedMsg;
                }
                
                ArrayList tolItemDatas;
                // TolItemData entries attached to this pen group by its ID.
                retVal = TolItemData.Get(ezDB, TolObjType.PenGroup, PenGroupID, out tolItemDatas);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                for (int i=0; i < tolItemDatas.Count; i++)
                    //------------------------------------
                {
                    
                    TolItemData tolItemData = (TolItemData)tolItemDatas[i];
                    // Items whose TolIdentID is 0 are skipped; the rest are deleted only on Delete.
                    if (tolItemData.TolIdentID != 0 && operation == Operation.Delete)
                        //--------
                    {
                        retVal = tolItemData.DeleteTolItem();
                        if (retVal != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                }
                                
                if (operation == Operation.Delete)
                //------------------------------
                {
                    List<sBulkTankImport> arImportSettings;
                    // If the import settings cannot be read, this step is skipped. A failed single
                    // delete is logged and the loop continues.
                    retVal = ezDB.GetBulkTankImportSettings(PenGroupID, out arImportSettings);
                    if (retVal == EZRC.Successful)                        
                    {
                        foreach(sBulkTankImport importSetting in arImportSettings)
                        {
                            retVal = ezDB.DeleteBulkTankImportSettings(importSetting);
                            if (retVal != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                        }
                    }
                    // The record is not removed: it is flagged deleted, rewritten with timestamp
                    // dt, and then dropped from the cache.
                    _sPenGroup.deletedFlag = 1;
                    _sPenGroup.dateTime = dt.Ticks;
                    retVal = ezDB.PutPenGroup(ref _sPenGroup);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }                                        
                    AllPenGroupDatasHT.Remove(PenGroupID);
                }
                // Added for every operation, so a call other than Delete still lists the group
                // record among the records to be deleted.
                relatedDeletesMsg += string.Format("PenGroup record for groupID:{0}\n", PenGroupID);
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, PenGroupID: {1}, PenGroup name: {2}",
                    dt.ToString("G"), _sPenGroupOrig.penGroupID, _sPenGroupOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;            
        }                
    }
}

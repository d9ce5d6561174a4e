/*
 * Caches historical unloading scale effect records in memory and writes edits of one record back
 * to the database. Build reads the records for a date range through EzDB and passes each one to
 * Add. Add files a wrapper in a static nested Hashtable and links the wrapper to its parent
 * HistUnldingActData. ClearAll empties that shared table. Each wrapper holds the record as loaded
 * plus a working copy; the MixerID and FeederID setters mark the wrapper dirty, and UpdateDb
 * merges the changed fields onto a freshly read copy, stores it and adds a system note. Failures
 * are logged to ezDB.Errors and reported as an EZRC code instead of being thrown.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Wraps one unloading scale effect record and derives times, revs, gross and their rates from
	/// its raw fields.
	/// </summary>
	public class HistUnldingSeActData
	{
		/// <summary>
		/// Static, so one table is shared by every EzDB. The levels are keyed by record date, then
		/// penID, fdngID, subFdngID, loadID, record date-time and scaleEffectID; the innermost
		/// values are HistUnldingSeActData instances.
		/// </summary>
		private static Hashtable						_allHistUnldingSeActDatasHT=new Hashtable();
    /// <summary>
    /// Guard set while Build runs, so a second Build call during that time returns at once instead
    /// of filling the table twice.
    /// </summary>
    private static bool                      _building=false;

		private EzDB                				_ezDB;
		private HistUnldingActData           _histUnldingActData;
    /// <summary>
    /// Working copy of the record; the setters and UpdateDb change it.
    /// </summary>
    private sUnldingSeAct               _sUnldingSeAct; 
    /// <summary>
    /// Snapshot of the record as last loaded or stored. UpdateDb compares it with the working copy
    /// to find the edited fields and with the database copy to find conflicts.
    /// </summary>
    private sUnldingSeAct               _sUnldingSeActOrig; 
    /// <summary>
    /// Dirty flag set by the MixerID and FeederID setters. UpdateDb writes to the database only
    /// while it is true.
    /// </summary>
    private bool                        _updateUnldingSeAct = false; 
    
    public static Hashtable             AllHistUnldingSeActDatasHT { get { return _allHistUnldingSeActDatasHT; } }
    public EzDB                         ezDB { get { return _ezDB; } } 
		public HistUnldingActData						HistUnldingActData { get { return _histUnldingActData; } }
    public sUnldingSeAct                SUnldingSeAct { get { return _sUnldingSeAct; } }
    public bool                         UpdateUnldingSeAct { get { return _updateUnldingSeAct; } set { _updateUnldingSeAct = value; } }
     
    /// <summary>
    /// The record stores its time as ticks, so each read builds a new DateTime from them.
    /// </summary>
    public DateTime                     RecDateTime { get { return new DateTime(_sUnldingSeAct.dateTime); } }     
    public int                          LoadID { get { return _sUnldingSeAct.loadID; } }    
    public int                          PenID { get { return _sUnldingSeAct.penID; } }         
    public int                          FdngID { get { return _sUnldingSeAct.fdngID; } }
		public int                          SubFdngID { get { return _sUnldingSeAct.subFdngID; } }
    public int                          ScaleEffectID { get { return _sUnldingSeAct.scaleEffectID; } }
    public long                         StartTime { get { return _sUnldingSeAct.startTime; } }
    public long                         EndTime { get { return _sUnldingSeAct.endTime; } } 
    /// <summary>
    /// Yields zero when the end is unset (0) or earlier than the start. Otherwise the tick
    /// difference becomes the span, e.g. start 10,000,000 and end 40,000,000 ticks give 3 seconds.
    /// </summary>
    public TimeSpan                     Time { get { try { if ((_sUnldingSeAct.endTime < _sUnldingSeAct.startTime) || (_sUnldingSeAct.endTime == 0))
                                                              return TimeSpan.Zero;
                                                            return new TimeSpan(_sUnldingSeAct.endTime - _sUnldingSeAct.startTime); 
                                                          } 
                                                          catch (Exception)
                                                          {                                                             
                                                            return TimeSpan.Zero; 
                                                          } 
                                                        } 
                                                      }
    public int                          StartRevs { get { return _sUnldingSeAct.startRevs; } }    
    public int                          EndRevs { get { return _sUnldingSeAct.endRevs; } }     
    /// <summary>
    /// Count between the start and end readings; it is not clamped, so it can be negative if
    /// endRevs is below startRevs.
    /// </summary>
    public int                          Revs { get { return _sUnldingSeAct.endRevs - _sUnldingSeAct.startRevs; } }
    /// <summary>
    /// Divides by Time, so it is 0 whenever Time is zero. Example: 90 revs over 3 seconds give 30
    /// per second, 1800 per minute and 108000 per hour.
    /// </summary>
    public double	                      RevsPerSec { get { if (Time.TotalSeconds != 0) return Revs / Time.TotalSeconds; return 0; }}
    public double	                      RevsPerMin { get { return RevsPerSec * 60; }}
    public double	                      RevsPerHour { get { return RevsPerSec * 60 * 60; }}
    public int                          StartGross { get { return _sUnldingSeAct.startGross; } }
    public int                          EndGross { get { return _sUnldingSeAct.endGross; } }      
    /// <summary>
    /// Weight change between the start and end readings, taken the same way as Revs. The
    /// per-second, per-minute and per-hour rates follow the same pattern as the revs rates.
    /// </summary>
    public int                          Gross { get { return _sUnldingSeAct.endGross - _sUnldingSeAct.startGross; } }
    public double	                      GrossPerSec { get { if (Time.TotalSeconds != 0) return Gross / Time.TotalSeconds; return 0; }}
    public double	                      GrossPerMin { get { return GrossPerSec * 60; }}
    public double	                      GrossPerHour { get { return GrossPerSec * 60 * 60; }} 
    public int                          TgtLength { get { return int.MaxValue; } }     
    public int                          Dev { get { return int.MaxValue; } }                                                  
    /// <summary>
    /// Setting the value marks the wrapper dirty so that the next UpdateDb writes it. FeederID
    /// works the same way.
    /// </summary>
    public int                          MixerID { get { return  _sUnldingSeAct.mixerID; } set { _sUnldingSeAct.mixerID = value; _updateUnldingSeAct = true; } }
    public int                          DeviceID { get { return _sUnldingSeAct.devicID; } }
    public int                          FeederID { get { return	_sUnldingSeAct.feederID; } set { _sUnldingSeAct.feederID = value; _updateUnldingSeAct = true; } }   
    public byte                         AdvancedFlag { get { return _sUnldingSeAct.advancedFlag; } }   
    /// <summary>
    /// Returns an empty string when neither bit is set, one phrase when a single bit is set and the
    /// joined phrase when both are set.
    /// </summary>
    public string                       AdvancedFlagText { get { string text=""; EarlyAdvancedFlag eaf=(EarlyAdvancedFlag)_sUnldingSeAct.advancedFlag;
                                                                 if ((eaf & EarlyAdvancedFlag.DeviceAdvancePressed) == EarlyAdvancedFlag.DeviceAdvancePressed) text="device:Advance pressed";
                                                                 if ((eaf & EarlyAdvancedFlag.ScalePrintPressed) == EarlyAdvancedFlag.ScalePrintPressed)
                                                                 { if (text.Length == 0) text="scale:Print pressed"; else text="device:Advance pressed & scale:Print pressed"; }
                                                                 return text; } }       
    internal HistUnldingSeActData(EzDB ezDB, HistUnldingActData unldingAD, sUnldingSeAct unldingSeAct)   
    {
      _histUnldingActData=unldingAD; 
      _ezDB=ezDB; 
      _sUnldingSeAct=unldingSeAct;
      // Takes a separate snapshot here so that later edits to the working copy still leave the
      // loaded values available for comparison.
      _sUnldingSeActOrig=(sUnldingSeAct)unldingSeAct.Clone();
    }   
    
    [EZMethodInfo("Clearing all historical unloading scale effect information from memory.")]
    internal static EZRC ClearAll(EzDB ezDB)
    {
      EZRC rc=EZRC.Successful;
      try
      {
        // Clearing the top level drops every nested table and wrapper. The next Build refills the
        // table only if its flag check passes.
        AllHistUnldingSeActDatasHT.Clear();
      }
      catch (Exception e)
      { 
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed;
      }
      return rc;
    }
    
    [EZMethodInfo("Building/retrieving historical actual unloading scale effect information.")]
    internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end)
    {
	    EZRC rc=EZRC.Successful;
	    try
      {
        // A call made while a build is running returns Successful without loading anything.
        if (_building) return rc;
        _building=true;
        // Loads only when scale effect info is requested and not yet present. In every other case
        // the table is left as it is and Successful is returned.
        if (HistLoadActData.GetScaleEffectInfo && !HistLoadActData.HaveScaleEffectInfo)
        {
          ArrayList unldingSeActs;
          // The end is pushed to the last tick of its day, so when end is a midnight value the
          // whole end day is included.
          rc = ezDB.GetUnldingSeActs(start, end.AddDays(1).AddTicks(-1), out unldingSeActs, false);
          // The guard is reset before this early return; without the reset, every later Build
          // would return without loading.
          if (rc != EZRC.Successful) {_building = false; ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; } 
		      foreach (sUnldingSeAct unldingSeAct in unldingSeActs) {
		        // Records with loadID 0 are skipped. A failed Add is logged and rc is reset to
		        // Successful, so one bad record neither stops the loop nor changes Build's result.
		        if (unldingSeAct.loadID != 0) { rc = Add(ezDB, new DateTime(unldingSeAct.date), unldingSeAct); if (rc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); rc = EZRC.Successful; } } } }
	      // The guard is cleared on the normal path here and on the exception path below.
	      _building = false;
	    }
      catch (Exception e)
      { 
        _building = false;
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed;
      }
	    return rc;
	  }

    [EZMethodInfo("Adding an actual unloading scale effect record to historical actual load information.")]
    private static EZRC Add(EzDB ezDB, DateTime putDate, sUnldingSeAct rec)
    {
	    EZRC rc=EZRC.Successful;
	    try 
      {
		    // putDate is used only in the log messages; the table keys come from the record's own
		    // date fields.
		    putDate = putDate.Date;
		    DateTime date = new DateTime(rec.date);
		    DateTime datetime = new DateTime(rec.dateTime);
		    // Each level is created on first use, so records that share a date, pen, fdng and so
		    // on share those inner tables.
		    if (!_allHistUnldingSeActDatasHT.ContainsKey(date)) _allHistUnldingSeActDatasHT.Add(date, new Hashtable());
		    Hashtable allHistunldingSeActDatasHT = (Hashtable)_allHistUnldingSeActDatasHT[date];
		    if (!allHistunldingSeActDatasHT.ContainsKey(rec.penID)) allHistunldingSeActDatasHT.Add(rec.penID, new Hashtable());
		    Hashtable penHT = (Hashtable)allHistunldingSeActDatasHT[rec.penID];
		    if (!penHT.ContainsKey(rec.fdngID)) penHT.Add(rec.fdngID, new Hashtable());
		    Hashtable fdngHT = (Hashtable)penHT[rec.fdngID];
		    if (!fdngHT.ContainsKey(rec.subFdngID)) fdngHT.Add(rec.subFdngID, new Hashtable());
		    Hashtable mixerHT = (Hashtable)fdngHT[rec.subFdngID];
		    if (!mixerHT.ContainsKey(rec.loadID)) mixerHT.Add(rec.loadID, new Hashtable());
		    Hashtable loadHT = (Hashtable)mixerHT[rec.loadID];
		    if (!loadHT.ContainsKey(datetime)) loadHT.Add(datetime, new Hashtable());
		    Hashtable ldActDetHT = (Hashtable)loadHT[datetime];
		    // Only the first record for a given key path is stored; a later duplicate falls to the
		    // else branch.
		    if (!ldActDetHT.ContainsKey(rec.scaleEffectID))
		    {
          HistUnldingActData hUnldingAD;		   
		      // The parent is looked up with the same key values. If it is not found, the record
		      // is logged and left out of the cache.
		      rc=HistUnldingActData.Get_NoBuild(ezDB, date, datetime, rec.loadID, rec.penID, rec.fdngID, rec.subFdngID, out hUnldingAD);
          if (rc != EZRC.Successful)
          { 
		        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
		                        String.Format("Unable to get the parent unldingAct.  Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, MixerID: {5}, ScaleEffect type: {6}", 
                                          putDate.ToString("G"), rec.loadID, rec.penID, rec.fdngID, rec.subFdngID, rec.mixerID, ((ScaleEffects)rec.scaleEffectID).ToString()), 
                                          EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }

			    // The wrapper snapshots rec in its constructor, so later edits to the wrapper do
			    // not change the snapshot.
			    HistUnldingSeActData hUnldingSeAD = new HistUnldingSeActData(ezDB, hUnldingAD, rec);
			    ldActDetHT.Add(rec.scaleEffectID, hUnldingSeAD); 

			    // Records with scaleEffectID 1 are also attached to the parent through its
			    // SeActPrePause property.
			    if (rec.scaleEffectID==1) hUnldingAD.SeActPrePause=hUnldingSeAD; 
		    }
		    else
		    { 
		       // A duplicate is logged as critical and reported as RequestNotSuccessful; the entry
		       // already stored stays in place.
		       ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
		                        String.Format("Already exists.  Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, MixerID: {5}, ScaleEffect type: {6}", 
                                          putDate.ToString("G"), rec.loadID, rec.penID, rec.fdngID, rec.subFdngID, rec.mixerID, ((ScaleEffects)rec.scaleEffectID).ToString()), 
                                          EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; 
		    }
      }
      catch (Exception e)
      { 
        // The message uses the record's own key values, so the log shows which record failed.
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                        String.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, MixerID: {5}, ScaleEffect type: {6}", 
                                      putDate.ToString("G"), rec.loadID, rec.penID, rec.fdngID, rec.subFdngID, rec.mixerID, ((ScaleEffects)rec.scaleEffectID).ToString()), 
                                      e, EZErrorLevel.bException); return EZRC.Failed;
      }
      return rc;
    }

    [EZMethodInfo("Saving changed actual unloading scale effect information to the database.")]
    public EZRC UpdateDb(UpdateRec updateRec)
	  {
	    EZRC rc=EZRC.Successful;
	    try 
      {
        // Each changed field adds "name:dbValue->newValue," to this text, which becomes the system
        // note written at the end.
        string action="rec changes:";
        
		    // Without pending edits the database is not read or written, but the note below is
		    // still added.
		    if (_updateUnldingSeAct)
		    {
          // Only the key fields are set here; GetUnldingSeAct fills the rest with the values
          // stored at RecDateTime.
          sUnldingSeAct updateSUnldingSeAct=new sUnldingSeAct(); 
          updateSUnldingSeAct.loadID=_sUnldingSeAct.loadID; updateSUnldingSeAct.penID=_sUnldingSeAct.penID; updateSUnldingSeAct.fdngID=_sUnldingSeAct.fdngID; updateSUnldingSeAct.subFdngID=_sUnldingSeAct.subFdngID; updateSUnldingSeAct.scaleEffectID=_sUnldingSeAct.scaleEffectID;
          rc=_ezDB.GetUnldingSeAct(RecDateTime, ref updateSUnldingSeAct);
          // A failed read is reported as the record having been deleted, and nothing is written.
          if (rc != EZRC.Successful)
          { 
		        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
		                        String.Format("The record was deleted since last retrieved.  Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, MixerID: {5}, ScaleEffect type: {6}", 
                                          new DateTime(_sUnldingSeActOrig.dateTime).ToString("G"), _sUnldingSeActOrig.loadID, _sUnldingSeActOrig.penID, _sUnldingSeActOrig.fdngID, _sUnldingSeActOrig.subFdngID, _sUnldingSeActOrig.mixerID, ((ScaleEffects)_sUnldingSeActOrig.scaleEffectID).ToString()), 
                                          EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
		    	
		    	
          // Every mode merges the edited fields onto the stored record; only IfNoConflicts
          // stops on a conflict.
          {
	          bool conflicts=false;
	          
            if (_sUnldingSeActOrig.userID!=_sUnldingSeAct.userID)
	          { 
			        // Flags a conflict when the database value is neither the original nor the new
			        // value. The note records the database value as the old one.
			        if (updateSUnldingSeAct.userID!=_sUnldingSeActOrig.userID && updateSUnldingSeAct.userID!=_sUnldingSeAct.userID) conflicts=true; 
			        // Example: originally 5, edited to 7, database now 6 gives a conflict and the
			        // note "userID:6->7,". The database copy then takes 7.
			        action+=String.Format("userID:{0}->{1},", updateSUnldingSeAct.userID.ToString(), _sUnldingSeAct.userID.ToString());
		            updateSUnldingSeAct.userID=_sUnldingSeAct.userID; 
		      }
	          
            // Each block below follows the same pattern for one field. Fields the user did not
            // edit keep the database value, so concurrent changes to them survive the merge.
            if (_sUnldingSeActOrig.startTime!=_sUnldingSeAct.startTime)
	          { 
			        if (updateSUnldingSeAct.startTime!=_sUnldingSeActOrig.startTime && updateSUnldingSeAct.startTime!=_sUnldingSeAct.startTime) conflicts=true; 
			        action+=String.Format("startTime:{0}->{1},", updateSUnldingSeAct.startTime.ToString(), _sUnldingSeAct.startTime.ToString());
		            updateSUnldingSeAct.startTime=_sUnldingSeAct.startTime; 
		      }
	          
            if (_sUnldingSeActOrig.endTime!=_sUnldingSeAct.endTime)
	          { 
			        if (updateSUnldingSeAct.endTime!=_sUnldingSeActOrig.endTime && updateSUnldingSeAct.endTime!=_sUnldingSeAct.endTime) conflicts=true; 
			        action+=String.Format("endTime:{0}->{1},", updateSUnldingSeAct.endTime.ToString(), _sUnldingSeAct.endTime.ToString());
		            updateSUnldingSeAct.endTime=_sUnldingSeAct.endTime; 
		      }
	          
            if (_sUnldingSeActOrig.tgtLength!=_sUnldingSeAct.tgtLength)
	          { 
			        if (updateSUnldingSeAct.tgtLength!=_sUnldingSeActOrig.tgtLength && updateSUnldingSeAct.tgtLength!=_sUnldingSeAct.tgtLength) conflicts=true; 
			        action+=String.Format("tgtLength:{0}->{1},", updateSUnldingSeAct.tgtLength.ToString(), _sUnldingSeAct.tgtLength.ToString());
		            updateSUnldingSeAct.tgtLength=_sUnldingSeAct.tgtLength; 
		      }
	          
            if (_sUnldingSeActOrig.startRevs!=_sUnldingSeAct.startRevs)
	          { 
			        if (updateSUnldingSeAct.startRevs!=_sUnldingSeActOrig.startRevs && updateSUnldingSeAct.startRevs!=_sUnldingSeAct.startRevs) conflicts=true; 
			        action+=String.Format("startRevs:{0}->{1},", updateSUnldingSeAct.startRevs.ToString(), _sUnldingSeAct.startRevs.ToString());
		            updateSUnldingSeAct.startRevs=_sUnldingSeAct.startRevs; 
		      }
	          
            if (_sUnldingSeActOrig.endRevs!=_sUnldingSeAct.endRevs)
	          { 
			        if (updateSUnldingSeAct.endRevs!=_sUnldingSeActOrig.endRevs && updateSUnldingSeAct.endRevs!=_sUnldingSeAct.endRevs) conflicts=true; 
			        action+=String.Format("endRevs:{0}->{1},", updateSUnldingSeAct.endRevs.ToString(), _sUnldingSeAct.endRevs.ToString());
		            updateSUnldingSeAct.endRevs=_sUnldingSeAct.endRevs; 
		      }
	          
            if (_sUnldingSeActOrig.startGross!=_sUnldingSeAct.startGross)
	          { 
			        if (updateSUnldingSeAct.startGross!=_sUnldingSeActOrig.startGross && updateSUnldingSeAct.startGross!=_sUnldingSeAct.startGross) conflicts=true; 
			        action+=String.Format("startGross:{0}->{1},", updateSUnldingSeAct.startGross.ToString(), _sUnldingSeAct.startGross.ToString());
		            updateSUnldingSeAct.startGross=_sUnldingSeAct.startGross; 
		      }
	          
            if (_sUnldingSeActOrig.endGross!=_sUnldingSeAct.endGross)
	          { 
			        if (updateSUnldingSeAct.endGross!=_sUnldingSeActOrig.endGross && updateSUnldingSeAct.endGross!=_sUnldingSeAct.endGross) conflicts=true; 
			        action+=String.Format("endGross:{0}->{1},", updateSUnldingSeAct.endGross.ToString(), _sUnldingSeAct.endGross.ToString());
		            updateSUnldingSeAct.endGross=_sUnldingSeAct.endGross; 
		      }
	          
            // The MixerID setter is one way this field can differ from the snapshot.
            if (_sUnldingSeActOrig.mixerID!=_sUnldingSeAct.mixerID)
	          { 
			        if (updateSUnldingSeAct.mixerID!=_sUnldingSeActOrig.mixerID && updateSUnldingSeAct.mixerID!=_sUnldingSeAct.mixerID) conflicts=true; 
			        action+=String.Format("mixerID:{0}->{1},", updateSUnldingSeAct.mixerID.ToString(), _sUnldingSeAct.mixerID.ToString());
		            updateSUnldingSeAct.mixerID=_sUnldingSeAct.mixerID; 
		      }
	          
            if (_sUnldingSeActOrig.notUsedID!=_sUnldingSeAct.notUsedID)
	          { 
			        if (updateSUnldingSeAct.notUsedID!=_sUnldingSeActOrig.notUsedID && updateSUnldingSeAct.notUsedID!=_sUnldingSeAct.notUsedID) conflicts=true; 
			        action+=String.Format("notUsedID:{0}->{1},", updateSUnldingSeAct.notUsedID.ToString(), _sUnldingSeAct.notUsedID.ToString());
		            updateSUnldingSeAct.notUsedID=_sUnldingSeAct.notUsedID; 
		      }

	          // The FeederID setter can change this field in the same way.
	          if (_sUnldingSeActOrig.feederID != _sUnldingSeAct.feederID)
	            {
	                if (updateSUnldingSeAct.feederID != _sUnldingSeActOrig.feederID && updateSUnldingSeAct.feederID != _sUnldingSeAct.feederID)
	                    conflicts = true;

	                action += String.Format("feederID:{0}->{1},",
	                    updateSUnldingSeAct.feederID.ToString(),
	                    _sUnldingSeAct.feederID.ToString());

	                updateSUnldingSeAct.feederID = _sUnldingSeAct.feederID;
	            }
            
            if (_sUnldingSeActOrig.editedFlag!=_sUnldingSeAct.editedFlag)
	          { 
			        if (updateSUnldingSeAct.editedFlag!=_sUnldingSeActOrig.editedFlag && updateSUnldingSeAct.editedFlag!=_sUnldingSeAct.editedFlag) conflicts=true; 
			        action+=String.Format("editedFlag:{0}->{1},", updateSUnldingSeAct.editedFlag.ToString(), _sUnldingSeAct.editedFlag.ToString());
		            updateSUnldingSeAct.editedFlag=_sUnldingSeAct.editedFlag; 
		      }
	          
            if (_sUnldingSeActOrig.version!=_sUnldingSeAct.version)
	          { 
			        if (updateSUnldingSeAct.version!=_sUnldingSeActOrig.version && updateSUnldingSeAct.version!=_sUnldingSeAct.version) conflicts=true; 
			        action+=String.Format("version:{0}->{1},", updateSUnldingSeAct.version.ToString(), _sUnldingSeAct.version.ToString());
		            updateSUnldingSeAct.version=_sUnldingSeAct.version; 
		      }
	          
            if (_sUnldingSeActOrig.devicID!=_sUnldingSeAct.devicID)
	          { 
			        if (updateSUnldingSeAct.devicID!=_sUnldingSeActOrig.devicID && updateSUnldingSeAct.devicID!=_sUnldingSeAct.devicID) conflicts=true; 
			        action+=String.Format("devicID:{0}->{1},", updateSUnldingSeAct.devicID.ToString(), _sUnldingSeAct.devicID.ToString());
		            updateSUnldingSeAct.devicID=_sUnldingSeAct.devicID; 
		      }
	          
            if (_sUnldingSeActOrig.type!=_sUnldingSeAct.type)
	          { 
			        if (updateSUnldingSeAct.type!=_sUnldingSeActOrig.type && updateSUnldingSeAct.type!=_sUnldingSeAct.type) conflicts=true; 
			        // These values are formatted by String.Format directly instead of through
			        // ToString; the note text takes the same shape either way.
			        action+=String.Format("type:{0}->{1},", updateSUnldingSeAct.type, _sUnldingSeAct.type);
		            updateSUnldingSeAct.type=_sUnldingSeAct.type; 
		      }
	          
            if (_sUnldingSeActOrig.autoAdvance!=_sUnldingSeAct.autoAdvance)
	          { 
			        if (updateSUnldingSeAct.autoAdvance!=_sUnldingSeActOrig.autoAdvance && updateSUnldingSeAct.autoAdvance!=_sUnldingSeAct.autoAdvance) conflicts=true; 
			        action+=String.Format("autoAdvance:{0}->{1},", updateSUnldingSeAct.autoAdvance, _sUnldingSeAct.autoAdvance);
		            updateSUnldingSeAct.autoAdvance=_sUnldingSeAct.autoAdvance; 
		      }
	          
            if (_sUnldingSeActOrig.overridable!=_sUnldingSeAct.overridable)
	          { 
			        if (updateSUnldingSeAct.overridable!=_sUnldingSeActOrig.overridable && updateSUnldingSeAct.overridable!=_sUnldingSeAct.overridable) conflicts=true; 
			        action+=String.Format("overridable:{0}->{1},", updateSUnldingSeAct.overridable.ToString(), _sUnldingSeAct.overridable.ToString());
		            updateSUnldingSeAct.overridable=_sUnldingSeAct.overridable; 
		      }
	          
            if (_sUnldingSeActOrig.advancedFlag!=_sUnldingSeAct.advancedFlag)
	          { 
			        if (updateSUnldingSeAct.advancedFlag!=_sUnldingSeActOrig.advancedFlag && updateSUnldingSeAct.advancedFlag!=_sUnldingSeAct.advancedFlag) conflicts=true; 
			        action+=String.Format("advancedFlag:{0}->{1},", updateSUnldingSeAct.advancedFlag.ToString(), _sUnldingSeAct.advancedFlag.ToString());
		            updateSUnldingSeAct.advancedFlag=_sUnldingSeAct.advancedFlag; 
		      }
	          
            if (_sUnldingSeActOrig.deletedFlag!=_sUnldingSeAct.deletedFlag)
	          { 
			        if (updateSUnldingSeAct.deletedFlag!=_sUnldingSeActOrig.deletedFlag && updateSUnldingSeAct.deletedFlag!=_sUnldingSeAct.deletedFlag) conflicts=true; 
			        action+=String.Format("deletedFlag:{0}->{1},", updateSUnldingSeAct.deletedFlag.ToString(), _sUnldingSeAct.deletedFlag.ToString());
		            updateSUnldingSeAct.deletedFlag=_sUnldingSeAct.deletedFlag; 
		      }

            // On this return the working copy and the dirty flag are left unchanged, so the caller
            // can retry with a different UpdateRec value.
            if (conflicts && (updateRec == UpdateRec.IfNoConflicts))
            { 
		          ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
		                          String.Format("The record was deleted since last retrieved.  Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, MixerID: {5}, ScaleEffect type: {6}", 
                                            new DateTime(_sUnldingSeActOrig.dateTime).ToString("G"), _sUnldingSeActOrig.loadID, _sUnldingSeActOrig.penID, _sUnldingSeActOrig.fdngID, _sUnldingSeActOrig.subFdngID, _sUnldingSeActOrig.mixerID, ((ScaleEffects)_sUnldingSeActOrig.scaleEffectID).ToString()), 
                                            EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
		    	  }
		    	
		        // The working copy becomes the merged record, which keeps the user's edits and the
		        // database's values for all other fields.
		        _sUnldingSeAct=updateSUnldingSeAct;
            // If the write fails, the working copy already holds the merged values but the
            // snapshot and the dirty flag are not reset.
            rc=_ezDB.PutUnldingSeAct(_sUnldingSeAct);
            if (rc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; } 
            
            // The new snapshot matches the stored record, so the next UpdateDb compares only edits
            // made after this one.
            _sUnldingSeActOrig=(sUnldingSeAct)_sUnldingSeAct.Clone();
            // The flag is cleared only after a successful write.
            _updateUnldingSeAct=false;
        }
 		    
        // Runs after a successful write or when nothing was pending. In the second case the note
        // text is only the prefix.
        rc=SystemNoteData.AddNote(_ezDB, _sUnldingSeAct, action); 
        if (rc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; } 
      }
      catch (Exception e)
      { 
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                        String.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, MixerID: {5}, ScaleEffect type: {6}", 
                                      new DateTime(_sUnldingSeActOrig.dateTime).ToString("G"), _sUnldingSeActOrig.loadID, _sUnldingSeActOrig.penID, _sUnldingSeActOrig.fdngID, _sUnldingSeActOrig.subFdngID, _sUnldingSeActOrig.mixerID, ((ScaleEffects)_sUnldingSeActOrig.scaleEffectID).ToString()), 
                                      e, EZErrorLevel.bException); return EZRC.Failed;
      }
      return rc;
    }	    

    [EZMethodInfo("Retrieving a feeder name.")]
    public EZRC GetCurrentFeederName(EzDB ezDB, out String name)
    {
      // The out parameter is set before the try block, so the caller gets an empty string whenever
      // the lookup fails or throws.
      name=""; 
      EZRC rc=EZRC.Successful;
	    try 
      {
	      // The name is looked up through CurrentRecs.GetUserName using the working copy's
	      // FeederID, so an unsaved edit affects the result.
	      rc=CurrentRecs.GetUserName(ezDB, FeederID, out name);
        if (rc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
      }
      catch (Exception e)
      { 
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                        String.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, MixerID: {5}, ScaleEffect type: {6}", 
                                      new DateTime(_sUnldingSeActOrig.dateTime).ToString("G"), _sUnldingSeActOrig.loadID, _sUnldingSeActOrig.penID, _sUnldingSeActOrig.fdngID, _sUnldingSeActOrig.subFdngID, _sUnldingSeActOrig.mixerID, ((ScaleEffects)_sUnldingSeActOrig.scaleEffectID).ToString()), 
                                      e, EZErrorLevel.bException); return EZRC.Failed;
      }
      return rc;
    }	    
    
    [EZMethodInfo("Retrieving a mixer name.")]
    public EZRC GetCurrentMixerName(EzDB ezDB, out String name)
    {
      name=""; 
      EZRC rc=EZRC.Successful;
	    try 
      {
	      // The name is looked up using the working copy's MixerID, so an edit made through the
	      // setter is used even before UpdateDb writes it.
	      rc=CurrentRecs.GetMixerName(ezDB, MixerID, out name);
        if (rc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
      }
      catch (Exception e)
      { 
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                        String.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, MixerID: {5}, ScaleEffect type: {6}", 
                                      new DateTime(_sUnldingSeActOrig.dateTime).ToString("G"), _sUnldingSeActOrig.loadID, _sUnldingSeActOrig.penID, _sUnldingSeActOrig.fdngID, _sUnldingSeActOrig.subFdngID, _sUnldingSeActOrig.mixerID, ((ScaleEffects)_sUnldingSeActOrig.scaleEffectID).ToString()), 
                                      e, EZErrorLevel.bException); return EZRC.Failed;
      }
      return rc;
    }	    	    
  }

}

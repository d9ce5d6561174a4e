/*
 * Wraps one stored load scale effect record (sLoadSeAct) with derived duration, revolution and
 * gross figures, and keeps a static cache of these wrappers nested by record date, load ID, record
 * date-time and scale effect ID. Build reads the records for a date range from EzDB and passes
 * each one with a nonzero load ID to Add. Add finds the parent HistLoadActData, files the wrapper
 * in the cache and links the pause effects onto that parent. A static _building flag makes a Build
 * call that arrives while Build is running return at once. Each wrapper keeps a clone of its
 * record as loaded; UpdateDb merges local edits onto the database's current row, writes it back,
 * refreshes the clone and adds a system note.
 */
namespace RENREVIO.EzFeed.EzUtility
{
  //-----------------------------------------------------------------------------
  using System;
  using System.Collections;
  using System.Drawing.Drawing2D;
  using System.Windows.Forms;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using RENREVIO.EzFeed.EzRecs;

  //-----------------------------------------------------------------------------
  public class HistLoadSeActData
  {
    #region HistLoadSeActData - members

    private EzDB _ezDB = null;
    /// <summary>
    /// Parent load found by Add through HistLoadActData.Get before this wrapper is created, so
    /// every cached wrapper has one.
    /// </summary>
    private HistLoadActData _histLoadActData = null;
    /// <summary>
    /// The live record: every property reads from it, the MixerID and FeederID setters write to it,
    /// and UpdateDb replaces it with the merged, saved row.
    /// </summary>
    private sLoadSeAct _sLoadSeAct = null;
    /// <summary>
    /// Baseline set by the constructor and after each successful save; UpdateDb counts a field as
    /// edited here only when the live record differs from this copy.
    /// </summary>
    private sLoadSeAct _sLoadSeActOrig = null;
    /// <summary>
    /// Set by the MixerID and FeederID setters or by callers; UpdateDb touches the database only
    /// when it is true, and clears it after a successful write.
    /// </summary>
    private bool _updateLoadSeAct = false;
    /// <summary>
    /// Nesting is record date (midnight) -&gt; load ID -&gt; record DateTime -&gt; scale effect ID
    /// -&gt; HistLoadSeActData, and the table is shared by every instance.
    /// </summary>
    static private Hashtable _allHistLoadSeActDatasHT = new Hashtable();
    /// <summary>
    /// True only while Build is loading; any Build call made in that window returns Successful
    /// without reading records.
    /// </summary>
    static private bool _building = false;

    #endregion HistLoadSeActData - members

    //-----------------------------------------------------------------------------
    static public Hashtable AllHistLoadSeActDatasHT { get { return _allHistLoadSeActDatasHT; } }

    //-----------------------------------------------------------------------------
    public EzDB ezDB { get { return _ezDB; } }
    //-----------------------------------------------------------------------------
    public HistLoadActData HistLoadActData { get { return _histLoadActData; } }

    //-----------------------------------------------------------------------------
    public sLoadSeAct SLoadSeAct { get { return _sLoadSeAct; } }
    //-----------------------------------------------------------------------------
    internal sLoadSeAct SLoadSeActOrig { get { return _sLoadSeActOrig; } set { _sLoadSeActOrig = value; } }

    //-----------------------------------------------------------------------------
    public bool UpdateLoadSeAct { get { return _updateLoadSeAct; } set { _updateLoadSeAct = value; } }

    //-----------------------------------------------------------------------------
    public DateTime RecDateTime { get { return new DateTime(_sLoadSeAct.dateTime); } }

    //-----------------------------------------------------------------------------
    public int LoadID { get { return _sLoadSeAct.loadID; } }
    //-----------------------------------------------------------------------------
    public int ScaleEffectID { get { return _sLoadSeAct.scaleEffectID; } }

    //-----------------------------------------------------------------------------
    public long StartTime { get { return _sLoadSeAct.startTime; } }
    //-----------------------------------------------------------------------------
    public long EndTime { get { return _sLoadSeAct.endTime; } }
    //-----------------------------------------------------------------------------
    public TimeSpan Time
    {
      get
      {
        try
        {
          // A zero start or end marks an unset time and an end before the start would give a
          // negative span, so all three give TimeSpan.Zero, which the rate properties read as no
          // rate.
          if ((_sLoadSeAct.endTime < _sLoadSeAct.startTime) || (_sLoadSeAct.endTime == 0) || (_sLoadSeAct.startTime == 0))
          {
            return TimeSpan.Zero;
          }

          // The fields are tick counts: a start of 100,000,000 and an end of 1,000,000,000 give
          // 900,000,000 ticks, which is 90 seconds.
          return new TimeSpan(_sLoadSeAct.endTime - _sLoadSeAct.startTime);
        }
        catch (Exception)
        {
          // An exception while reading the times also yields a zero duration instead of
          // propagating.
          return TimeSpan.Zero;
        }
      }
    }

    //-----------------------------------------------------------------------------
    public int StartRevs { get { return _sLoadSeAct.startRevs; } }
    //-----------------------------------------------------------------------------
    public int EndRevs { get { return _sLoadSeAct.endRevs; } }
    //-----------------------------------------------------------------------------
    public int Revs { get { return _sLoadSeAct.endRevs - _sLoadSeAct.startRevs; } }
    //-----------------------------------------------------------------------------
    public double RevsPerSec
    {
      get
      {
        // Revs is an int but TotalSeconds is a double, so this divides in floating point: 300 revs
        // over 90 s gives 3.33 per second; a zero Time returns 0 instead of dividing.
        if (Time.TotalSeconds != 0)
        {
          return Revs / Time.TotalSeconds;
        }

        return 0;
      }
    }
    //-----------------------------------------------------------------------------
    public double RevsPerMin
    {
      get
      {
        // Scaled from the per-second rate: 3.33 per second times 60 is 200 per minute.
        return RevsPerSec * 60;
      }
    }
    //-----------------------------------------------------------------------------
    public double RevsPerHour
    {
      get
      {
        // 3.33 per second times 3600 gives 12,000 per hour; a zero Time gives 0 here too.
        return RevsPerSec * 60 * 60;
      }
    }

    //-----------------------------------------------------------------------------
    public int StartGross { get { return _sLoadSeAct.startGross; } }
    //-----------------------------------------------------------------------------
    public int EndGross { get { return _sLoadSeAct.endGross; } }
    //-----------------------------------------------------------------------------
    public int Gross { get { return _sLoadSeAct.endGross - _sLoadSeAct.startGross; } }
    //-----------------------------------------------------------------------------
    public double GrossPerSec
    {
      get
      {
        if (Time.TotalSeconds != 0)
        {
          // Gross is end minus start, so it and this rate go negative when endGross is below
          // startGross; 1800 over 90 s gives 20 per second.
          return Gross / Time.TotalSeconds;
        }

        return 0;
      }
    }
    //-----------------------------------------------------------------------------
    public double GrossPerMin
    {
      get
      {
        return GrossPerSec * 60;
      }
    }
    //-----------------------------------------------------------------------------
    public double GrossPerHour
    {
      get
      {
        return GrossPerSec * 60 * 60;
      }
    }

    //-----------------------------------------------------------------------------
    public byte Type { get { return _sLoadSeAct.type; } }
    //-----------------------------------------------------------------------------
    public int TgtLengthSecs
    {
      get
      {
        // int.MaxValue is the sentinel for no time target: PreUnloadingPause, Unloading and
        // duration-based effects get it, and DevSecs passes it on; otherwise tgtLength is read as
        // seconds.
        if (ScaleEffectID == (int)ScaleEffects.PreUnloadingPause)
        {
          return int.MaxValue;
        }
        else if (ScaleEffectID == (int)ScaleEffects.Unloading)
        {
          return int.MaxValue;
        }
        else
        {
          if (_sLoadSeAct.type == (int)ScaleEffectType.DurationBasedScaleEffect)
          {
            return int.MaxValue;
          }
        }

        return _sLoadSeAct.tgtLength;
      }
    }
    //-----------------------------------------------------------------------------
    public int TgtLengthRevs
    {
      get
      {
        // Mirror of TgtLengthSecs: tgtLength is read as a revolution count only for duration-based
        // effects outside the two unloading cases; everything else gets the int.MaxValue sentinel.
        if (ScaleEffectID == (int)ScaleEffects.PreUnloadingPause)
        {
          return int.MaxValue;
        }
        else if (ScaleEffectID == (int)ScaleEffects.Unloading)
        {
          return int.MaxValue;
        }
        else
        {
          if (_sLoadSeAct.type != (int)ScaleEffectType.DurationBasedScaleEffect)
          {
            return int.MaxValue;
          }
        }

        return _sLoadSeAct.tgtLength;
      }
    }

    //-----------------------------------------------------------------------------
    public int DevSecs
    {
      get
      {
        // int.MaxValue means no deviation can be given; any effect without a seconds target stops
        // here.
        if (TgtLengthSecs == int.MaxValue)
        {
          return int.MaxValue;
        }

        // For the two mixing pauses, an effect that auto-advances and cannot be overridden has no
        // deviation either.
        if (ScaleEffectID == (int)ScaleEffects.PreUnloadingMixingPause || ScaleEffectID == (int)ScaleEffects.PostLoadingMixingPause)
        {
          // Determine if the scale effect is overridable
          if ((_sLoadSeAct.autoAdvance == (byte)YesNo.Yes) &&
             (_sLoadSeAct.overridable == (byte)YesNo.No))
          {
            return int.MaxValue;
          }
        }

        if (_sLoadSeAct.type == (int)ScaleEffectType.DurationBasedScaleEffect)
        {
          return int.MaxValue;
        }

        // Seconds are rounded half up before subtracting: 89.6 s becomes (int)90.1 = 90, and a 60
        // s target gives +30; finishing early gives a negative value.
        return (int)(Time.TotalSeconds + 0.5) - TgtLengthSecs;
      }
    }
    //-----------------------------------------------------------------------------
    public int DevRevs
    {
      get
      {
        // Only duration-based effects carry a revolutions target, so most effects return the
        // sentinel at this first check.
        if (TgtLengthRevs == int.MaxValue)
        {
          return int.MaxValue;
        }

        if (ScaleEffectID == (int)ScaleEffects.PreUnloadingMixingPause || ScaleEffectID == (int)ScaleEffects.PostLoadingMixingPause)
        {
          // Determine if the scale effect is overridable
          if ((_sLoadSeAct.autoAdvance == (byte)YesNo.Yes) &&
             (_sLoadSeAct.overridable == (byte)YesNo.No))
          {
            return int.MaxValue;
          }
        }

        if (_sLoadSeAct.type == (int)ScaleEffectType.DurationBasedScaleEffect)
        {
          // Example: 540 revs against a 500 revs target gives +40, and 460 revs gives -40.
          return Revs - TgtLengthRevs;
        }

        return int.MaxValue;
      }
    }

    //-----------------------------------------------------------------------------
    public int MixerID { 
      get {
        return _sLoadSeAct.mixerID;
      }
      set {
        // Writes the live record only, leaving the snapshot as it was, so UpdateDb will see
        // mixerID as an edited field.
        _sLoadSeAct.mixerID = value;
        _updateLoadSeAct = true;
      }
    }
    //-----------------------------------------------------------------------------
    public int DeviceID { get { return _sLoadSeAct.devicID; } }
    //-----------------------------------------------------------------------------
    public int FeederID {
      get {
        return _sLoadSeAct.feederID;
      }
      set {
        // Same pattern as MixerID: the live feederID changes and the record is marked for
        // UpdateDb.
        _sLoadSeAct.feederID = value;
        _updateLoadSeAct = true;
      }
    }

    //-----------------------------------------------------------------------------
    public byte AdvancedFlag { get { return _sLoadSeAct.advancedFlag; } }
    //-----------------------------------------------------------------------------
    public String AdvancedFlagText
    {
      get
      {
        String str = "";
        // advancedFlag is read as EarlyAdvancedFlag bits; each test checks one bit, so both,
        // either or neither may be set.
        EarlyAdvancedFlag early = (EarlyAdvancedFlag)_sLoadSeAct.advancedFlag;

        if ((early & EarlyAdvancedFlag.DeviceAdvancePressed) == EarlyAdvancedFlag.DeviceAdvancePressed)
        {
          str = "device:Advance pressed";
        }

        if ((early & EarlyAdvancedFlag.ScalePrintPressed) == EarlyAdvancedFlag.ScalePrintPressed)
        {
          // Both bits give the combined text, the print bit alone gives its own text, and no bits
          // leave the string empty.
          if (str.Length == 0)
          {
            str = "scale:Print pressed";
          }
          else
          {
            str = "device:Advance pressed & scale:Print pressed";
          }
        }

        return str;
      }
    }

    #region ** constructor methods - used internally **

    //-----------------------------------------------------------------------------
    internal HistLoadSeActData(EzDB ezDB, HistLoadActData lad, sLoadSeAct loadSeAct)
    {
      //---------------------------------  
      _histLoadActData = lad;
      _ezDB = ezDB;
      _sLoadSeAct = loadSeAct;
      // UpdateDb compares the live record against this clone field by field to tell which values
      // were edited since loading.
      _sLoadSeActOrig = (sLoadSeAct)loadSeAct.Clone();
    }

    #endregion ** constructor methods - used internally **

    #region ** static methods - for general usage **

    //----------------------------------------------------------------------------- 
    [EZMethodInfo("Clearing all historical actual load scale effect information from memory.")]
    internal static EZRC ClearAll(EzDB ezDB)
    {
      //----------------------------------- 
      EZRC ezrc = EZRC.Successful;

      try
      {
        // Only the cache is emptied; wrappers already linked onto HistLoadActData objects are left
        // as they are.
        AllHistLoadSeActDatasHT.Clear();
      }
      catch (Exception exc)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    //-----------------------------------------------------------------------------
    [EZMethodInfo("Building/retrieving historical actual load scale effect information.")]
    internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end)
    {
      //----------------------------------- 
      EZRC ezrc = EZRC.Successful;

      try
      {
        //Prevent HistLoadActData.Get() from making future calls to it while building hashtable - recursion - infinite loop...
        if (_building == true)
        {
          // The nested caller gets Successful even though the outer Build has not finished filling
          // the cache.
          return ezrc;
        }

        // Set before any loading so the guard above is already active for every Add call below.
        _building = true;

        //----------------------------------- 
        if (HistLoadActData.GetScaleEffectInfo == true && HistLoadActData.HaveScaleEffectInfo == false)
        {
          ArrayList loadSeActRecs = null;
          // end is stretched to the last tick of its day: an end of midnight becomes
          // 23:59:59.9999999 that day, so records on the end day are included.
          ezrc = ezDB.GetLoadSeActs(start, end.AddDays(1).AddTicks(-1), out loadSeActRecs, false);
          if (ezrc != EZRC.Successful)
          {
            // Cleared here because this return skips the reset further down. The catch below also
            // clears it, so an exception does not block later Build calls.
            _building = false;
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          //----------------------------------- 
          foreach (sLoadSeAct loadSeActRec in loadSeActRecs)
          {
            // Records with load ID 0 are skipped and never reach the cache.
            if (loadSeActRec.loadID != 0)
            {
              // The record's own date is passed as putDate, the same value Add uses as the
              // top-level key.
              ezrc = Add(ezDB, new DateTime(loadSeActRec.date), loadSeActRec);
              if (ezrc != EZRC.Successful)
              {
                // A record that can't be added, for a missing parent or a duplicate, is logged and
                // the loop goes on; Build still returns Successful for it.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);  // We don't want to quit, we just want to report this
                ezrc = EZRC.Successful;
              }
            }
          }
        }

        // Normal-path reset; the catch below does the same on an exception so later Build calls
        // are not blocked.
        _building = false;
      }
      catch (Exception exc) 
      {
        _building = false;
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    //----------------------------------------------------------------------------- 
    [EZMethodInfo("Adding an actual load scale effect record to historical actual load information.")]
    private static EZRC Add(EzDB ezDB, DateTime putDate, sLoadSeAct rec)
    {
      //----------------------------------- 
      EZRC ezrc = EZRC.Successful;

      try
      {
        // putDate is used only in error messages; the cache key is recDate, taken straight from
        // rec.date.
        putDate = putDate.Date;
        DateTime recDate = new DateTime(rec.date);
        DateTime recDateTime = new DateTime(rec.dateTime);

        //----------------------------------- 
        if (!_allHistLoadSeActDatasHT.ContainsKey(recDate))
        {
          _allHistLoadSeActDatasHT.Add(recDate, new Hashtable());
        }
        Hashtable loadIdActDatasHT = (Hashtable)_allHistLoadSeActDatasHT[recDate];

        //----------------------------------- 
        if (!loadIdActDatasHT.ContainsKey(rec.loadID))
        {
          loadIdActDatasHT.Add(rec.loadID, new Hashtable());
        }
        Hashtable recDateTimeActDatasHT = (Hashtable)loadIdActDatasHT[rec.loadID];

        //----------------------------------- 
        if (!recDateTimeActDatasHT.ContainsKey(recDateTime))
        {
          recDateTimeActDatasHT.Add(recDateTime, new Hashtable());
        }
        Hashtable scaleEffectActDatasHT = (Hashtable)recDateTimeActDatasHT[recDateTime];

        //----------------------------------- 
        if (!scaleEffectActDatasHT.ContainsKey(rec.scaleEffectID))
        {
          HistLoadActData lad;
          // The parent is looked up with HistLoadActData's own cached date range plus this
          // record's date, time and load ID; this is the call that can reach Build again.
          ezrc = HistLoadActData.Get(HistLoadActData.HtStartDate, HistLoadActData.HtEndDate, ezDB, recDate, recDateTime, rec.loadID, HistLoadActData.GetScaleEffectInfo, out lad);
          if (ezrc != EZRC.Successful)
          {
            //Could not find the parent load
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The parent load cound not be found.  Date: {0}, LoadID: {1}, MixerID: {2}, ScaleEffect type: {3}", putDate.ToString("G"), rec.loadID, rec.mixerID, (ScaleEffects)rec.scaleEffectID), EZErrorLevel.cCritical);
            // The nested tables created above stay in the cache even when no parent is found, but
            // no wrapper is filed.
            return EZRC.RequestNotSuccessful;
          }
          
          HistLoadSeActData seActData = new HistLoadSeActData(ezDB, lad, rec);
          // Filed only after the parent is found, keyed by scale effect ID within its date-time
          // table.
          scaleEffectActDatasHT.Add(rec.scaleEffectID, seActData);
          // Only these three effect IDs are linked onto the parent; any other effect is reachable
          // only through the cache.
          if (rec.scaleEffectID == (int)ScaleEffects.PreUnloadingPause)
          {
            lad.SeActPreUnloadingPause = seActData;
          }
          else if (rec.scaleEffectID == (int)ScaleEffects.PostLoadingMixingPause)
          {
            lad.SeActPostLoadingMixingPause = seActData;
          }
          else if (rec.scaleEffectID == (int)ScaleEffects.PreUnloadingMixingPause)
          {
            lad.SeActPreUnloadingMixingPause = seActData;
          }
        }
        else
        {
          // A second record with the same date, load, time and effect ID is rejected and the first
          // one is kept.
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Couldn't add - already exists.  Date: {0}, LoadID: {1}, MixerID: {2}, ScaleEffect type: {3}", putDate.ToString("G"), rec.loadID, rec.mixerID, (ScaleEffects)rec.scaleEffectID), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      }
      catch (Exception exc)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, MixerID: {2}, ScaleEffect type: {3}", putDate.ToString("G"), rec.loadID, rec.mixerID, (ScaleEffects)rec.scaleEffectID), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    #endregion ** static methods - for general usage **

    //----------------------------------------------------------------------------- 
    [EZMethodInfo("Saving changed actual load scale effect information to the database.")]
    public EZRC UpdateDb(UpdateRec updateRec)
    {
      //----------------------------------- 
      EZRC ezrc = EZRC.Successful;
      // Collects "field:db->new," pairs for each edited field and is saved as a system note at the
      // end; with no edits it holds only the prefix.
      String debugStr;

      try
      {
        //-------------------- 
        debugStr = "rec changes:";

        //----------------------------------- 
        if (_updateLoadSeAct)
        {
          //-------------------- 
          sLoadSeAct sls = new sLoadSeAct();
          // The database row is re-read by record date-time, load ID and effect ID into sls, which
          // becomes the base the local edits are merged onto.
          sls.loadID = _sLoadSeAct.loadID;
          sls.scaleEffectID = _sLoadSeAct.scaleEffectID;

          ezrc = _ezDB.GetLoadSeAct(RecDateTime, sls.loadID, sls.scaleEffectID, out sls);
          if (ezrc != EZRC.Successful)
          {
            // A failed read-back is reported as the row having been deleted, and nothing is
            // written.
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record was deleted since last retrieved.  Date: {0}, LoadID: {1}, MixerID: {2}, ScaleEffect type: {3}", new DateTime(_sLoadSeActOrig.dateTime).ToString("G"), _sLoadSeActOrig.loadID, _sLoadSeActOrig.mixerID, (ScaleEffects)_sLoadSeActOrig.scaleEffectID), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // An updateRec of zero ends here, reporting a change, before any field is compared.
          if (updateRec == 0)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record was changed since last retrieved.  Date: {0}, LoadID: {1}, MixerID: {2}, ScaleEffect type: {3}", new DateTime(_sLoadSeActOrig.dateTime).ToString("G"), _sLoadSeActOrig.loadID, _sLoadSeActOrig.mixerID, (ScaleEffects)_sLoadSeActOrig.scaleEffectID), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // Each block below handles one field: it acts only when the live value differs from the
          // snapshot, logs the database value and the new one, copies the new value into sls, and
          // sets recChanged unless the database already holds the new value. Fields not edited
          // keep whatever the database now holds.
          bool recChanged = false;
          // Example: snapshot mixerID 3, live 5, database 4 logs "mixerID:4->5,", puts 5 into sls
          // and sets recChanged.
          if (_sLoadSeActOrig.userID != _sLoadSeAct.userID)
          {
            //-------------------- For tracking db changes. 
            if (sls.userID != _sLoadSeAct.userID)
            {
              recChanged = true;
            }
            debugStr += string.Format("userID:{0}->{1},", sls.userID.ToString(), _sLoadSeAct.userID.ToString());
            //--------------------
            sls.userID = _sLoadSeAct.userID;
          }

          if (_sLoadSeActOrig.startTime != _sLoadSeAct.startTime)
          {
            //-------------------- For tracking db changes. 
            if (sls.startTime != _sLoadSeAct.startTime)
            {
              recChanged = true;
            }
            debugStr += string.Format("startTime:{0}->{1},", sls.startTime.ToString(), _sLoadSeAct.startTime.ToString());
            //--------------------
            sls.startTime = _sLoadSeAct.startTime;
          }
          if (_sLoadSeActOrig.endTime != _sLoadSeAct.endTime)
          {
            //-------------------- For tracking db changes. 
            if (sls.endTime != _sLoadSeAct.endTime)
            {
              recChanged = true;
            }
            debugStr += string.Format("endTime:{0}->{1},", sls.endTime.ToString(), _sLoadSeAct.endTime.ToString());
            //--------------------
            sls.endTime = _sLoadSeAct.endTime;
          }
          if (_sLoadSeActOrig.tgtLength != _sLoadSeAct.tgtLength)
          {
            //-------------------- For tracking db changes. 
            if (sls.tgtLength != _sLoadSeAct.tgtLength)
            {
              recChanged = true;
            }
            debugStr += string.Format("tgtLength:{0}->{1},", sls.tgtLength.ToString(), _sLoadSeAct.tgtLength.ToString());
            //--------------------
            sls.tgtLength = _sLoadSeAct.tgtLength;
          }
          if (_sLoadSeActOrig.startRevs != _sLoadSeAct.startRevs)
          {
            //-------------------- For tracking db changes. 
            if (sls.startRevs != _sLoadSeAct.startRevs)
            {
              recChanged = true;
            }
            debugStr += string.Format("startRevs:{0}->{1},", sls.startRevs.ToString(), _sLoadSeAct.startRevs.ToString());
            //--------------------
            sls.startRevs = _sLoadSeAct.startRevs;
          }
          if (_sLoadSeActOrig.endRevs != _sLoadSeAct.endRevs)
          {
            //-------------------- For tracking db changes. 
            if (sls.endRevs != _sLoadSeAct.endRevs)
            {
              recChanged = true;
            }
            debugStr += string.Format("endRevs:{0}->{1},", sls.endRevs.ToString(), _sLoadSeAct.endRevs.ToString());
            //--------------------
            sls.endRevs = _sLoadSeAct.endRevs;
          }
          if (_sLoadSeActOrig.startGross != _sLoadSeAct.startGross)
          {
            //-------------------- For tracking db changes. 
            if (sls.startGross != _sLoadSeAct.startGross)
            {
              recChanged = true;
            }
            debugStr += string.Format("startGross:{0}->{1},", sls.startGross.ToString(), _sLoadSeAct.startGross.ToString());
            //--------------------
            sls.startGross = _sLoadSeAct.startGross;
          }
          if (_sLoadSeActOrig.endGross != _sLoadSeAct.endGross)
          {
            //-------------------- For tracking db changes. 
            if (sls.endGross != _sLoadSeAct.endGross)
            {
              recChanged = true;
            }
            debugStr += string.Format("endGross:{0}->{1},", sls.endGross.ToString(), _sLoadSeAct.endGross.ToString());
            //--------------------
            sls.endGross = _sLoadSeAct.endGross;
          }
          if (_sLoadSeActOrig.mixerID != _sLoadSeAct.mixerID)
          {
            //-------------------- For tracking db changes. 
            if (sls.mixerID != _sLoadSeAct.mixerID)
            {
              recChanged = true;
            }
            debugStr += string.Format("mixerID:{0}->{1},", sls.mixerID.ToString(), _sLoadSeAct.mixerID.ToString());
            //--------------------
            sls.mixerID = _sLoadSeAct.mixerID;
          }
          if (_sLoadSeActOrig.notUsedID != _sLoadSeAct.notUsedID)
          {
            //-------------------- For tracking db changes. 
            if (sls.notUsedID != _sLoadSeAct.notUsedID)
            {
              recChanged = true;
            }
            debugStr += string.Format("notUsedID:{0}->{1},", sls.notUsedID.ToString(), _sLoadSeAct.notUsedID.ToString());
            //--------------------
            sls.notUsedID = _sLoadSeAct.notUsedID;
          }
          if (_sLoadSeActOrig.feederID != _sLoadSeAct.feederID)
          {
            //-------------------- For tracking db changes. 
            if (sls.feederID != _sLoadSeAct.feederID)
            {
              recChanged = true;
            }
            debugStr += string.Format("feederID:{0}->{1},", sls.feederID.ToString(), _sLoadSeAct.feederID.ToString());
            //--------------------
            sls.feederID = _sLoadSeAct.feederID;
          }
          if (_sLoadSeActOrig.editedFlag != _sLoadSeAct.editedFlag)
          {
            //-------------------- For tracking db changes. 
            if (sls.editedFlag != _sLoadSeAct.editedFlag)
            {
              recChanged = true;
            }
            debugStr += string.Format("editedFlag:{0}->{1},", sls.editedFlag.ToString(), _sLoadSeAct.editedFlag.ToString());
            //--------------------
            sls.editedFlag = _sLoadSeAct.editedFlag;
          }
          if (_sLoadSeActOrig.version != _sLoadSeAct.version)
          {
            //-------------------- For tracking db changes. 
            if (sls.version != _sLoadSeAct.version)
            {
              recChanged = true;
            }
            debugStr += string.Format("version:{0}->{1},", sls.version.ToString(), _sLoadSeAct.version.ToString());
            //--------------------
            sls.version = _sLoadSeAct.version;
          }
          if (_sLoadSeActOrig.devicID != _sLoadSeAct.devicID)
          {
            //-------------------- For tracking db changes. 
            if (sls.devicID != _sLoadSeAct.devicID)
            {
              recChanged = true;
            }
            debugStr += string.Format("devicID:{0}->{1},", sls.devicID.ToString(), _sLoadSeAct.devicID.ToString());
            //--------------------
            sls.devicID = _sLoadSeAct.devicID;
          }
          if (_sLoadSeActOrig.type != _sLoadSeAct.type)
          {
            //-------------------- For tracking db changes. 
            if (sls.type != _sLoadSeAct.type)
            {
              recChanged = true;
            }
            debugStr += string.Format("type:{0}->{1},", sls.type, _sLoadSeAct.type);
            //--------------------
            sls.type = _sLoadSeAct.type;
          }
          if (_sLoadSeActOrig.autoAdvance != _sLoadSeAct.autoAdvance)
          {
            //-------------------- For tracking db changes. 
            if (sls.autoAdvance != _sLoadSeAct.autoAdvance)
            {
              recChanged = true;
            }
            debugStr += string.Format("autoAdvance:{0}->{1},", sls.autoAdvance, _sLoadSeAct.autoAdvance);
            //--------------------
            sls.autoAdvance = _sLoadSeAct.autoAdvance;
          }
          if (_sLoadSeActOrig.overridable != _sLoadSeAct.overridable)
          {
            //-------------------- For tracking db changes. 
            if (sls.overridable != _sLoadSeAct.overridable)
            {
              recChanged = true;
            }
            debugStr += string.Format("overridable:{0}->{1},", sls.overridable.ToString(), _sLoadSeAct.overridable.ToString());
            //--------------------
            sls.overridable = _sLoadSeAct.overridable;
          }
          if (_sLoadSeActOrig.advancedFlag != _sLoadSeAct.advancedFlag)
          {
            //-------------------- For tracking db changes. 
            if (sls.advancedFlag != _sLoadSeAct.advancedFlag)
            {
              recChanged = true;
            }
            debugStr += string.Format("advancedFlag:{0}->{1},", sls.advancedFlag.ToString(), _sLoadSeAct.advancedFlag.ToString());
            //--------------------
            sls.advancedFlag = _sLoadSeAct.advancedFlag;
          }
          if (_sLoadSeActOrig.deletedFlag != _sLoadSeAct.deletedFlag)
          {
            //-------------------- For tracking db changes. 
            if (sls.deletedFlag != _sLoadSeAct.deletedFlag)
            {
              recChanged = true;
            }
            debugStr += string.Format("deletedFlag:{0}->{1},", sls.deletedFlag.ToString(), _sLoadSeAct.deletedFlag.ToString());
            //--------------------
            sls.deletedFlag = _sLoadSeAct.deletedFlag;
          }

          // Only IfNoConflicts refuses the merged record when recChanged is set; any other nonzero
          // updateRec goes on to write it.
          if (recChanged == true && updateRec == UpdateRec.IfNoConflicts)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record was changed since last retrieved.  Date: {0}, LoadID: {1}, MixerID: {2}, ScaleEffect type: {3}", new DateTime(_sLoadSeActOrig.dateTime).ToString("G"), _sLoadSeActOrig.loadID, _sLoadSeActOrig.mixerID, (ScaleEffects)_sLoadSeActOrig.scaleEffectID), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          //-------------------- 
          _sLoadSeAct = sls;

          //-------------------- 
          ezrc = _ezDB.PutLoadSeAct(ref _sLoadSeAct);
          // The live record is now the merged row as returned through the ref argument; on failure
          // the snapshot and flag are left as they were.
          if (ezrc != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // Re-snapshot after the write so the next UpdateDb sees only edits made from here on;
          // clearing the flag makes a repeat call skip the write.
          _sLoadSeActOrig = (sLoadSeAct)_sLoadSeAct.Clone();
          _updateLoadSeAct = false;
        }

        // Reached on every call that gets this far, with or without a database write, so a note is
        // added each time.
        ezrc = SystemNoteData.AddNote(_ezDB, _sLoadSeAct, debugStr);
        if (ezrc != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      }
      catch (Exception exc)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, MixerID: {2}, ScaleEffect type: {3}", new DateTime(_sLoadSeActOrig.dateTime).ToString("G"), _sLoadSeActOrig.loadID, _sLoadSeActOrig.mixerID, (ScaleEffects)_sLoadSeActOrig.scaleEffectID), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    //-----------------------------------------------------------------------------
    [EZMethodInfo("Retrieving a feeder name.")]
    public EZRC GetCurrentFeederName(EzDB ezDB, out String name)
    {
      //----------------------------------- 
      name = "";
      EZRC ezrc = EZRC.Successful;

      try
      {
        // The feeder ID is resolved through CurrentRecs.GetUserName using the ezDB argument, not
        // the instance's own EzDB; the name is looked up each time, not kept on the record.
        ezrc = CurrentRecs.GetUserName(ezDB, FeederID, out name);
        if (ezrc != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      }
      catch (Exception exc)
      {
        // The catch reports the snapshot's date, load, mixer and effect, not the live values.
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, MixerID: {2}, ScaleEffect type: {3}", new DateTime(_sLoadSeActOrig.dateTime).ToString("G"), _sLoadSeActOrig.loadID, _sLoadSeActOrig.mixerID, (ScaleEffects)_sLoadSeActOrig.scaleEffectID), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    //-----------------------------------------------------------------------------
    [EZMethodInfo("Retrieving a mixer name.")]
    public EZRC GetCurrentMixerName(EzDB ezDB, out String name)
    {
      //----------------------------------- 
      name = "";
      EZRC ezrc = EZRC.Successful;

      try
      {
        // Uses the live MixerID, so a mixer set but not yet saved is the one looked up.
        ezrc = CurrentRecs.GetMixerName(ezDB, MixerID, out name);
        if (ezrc != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      }
      catch (Exception exc)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, MixerID: {2}, ScaleEffect type: {3}", new DateTime(_sLoadSeActOrig.dateTime).ToString("G"), _sLoadSeActOrig.loadID, _sLoadSeActOrig.mixerID, (ScaleEffects)_sLoadSeActOrig.scaleEffectID), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }
  }
}

/*
 * Keeps a process-wide, in-memory cache of historical loading scale-effect records, and wraps each
 * record with timing, rev and gross figures derived from it, plus a way to write edits back. Build
 * queries the database from start through the last tick of end's day and hands each record with a
 * nonzero loadID to Add. Add files the record in nested hashtables keyed by date, ingrID,
 * subRtnIngrID, loadID, record date/time and scaleEffectID, and links it to its parent
 * HistLdingActData. Callers read the cached objects, may change MixerID or FeederID, then call
 * UpdateDb, which merges those edits into a fresh database copy using the snapshot taken at
 * construction. ClearAll empties the shared cache.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;
using System.ServiceProcess;
using System.ComponentModel.Design.Serialization;
using EZfeed.Common;
using EZfeedConversion;
using RENREVIO.Common;


using LANNOLOR.DB4CLR;
using ES = RENREVIO.EzFeed.EzRecs;

using RENREVIO.EzFeed.EzUtility;

using TH = System.Threading;

namespace RENREVIO.EzFeed.EzUtility
{
  // ======================================================================================================= //
  // class HistLdingSeActData ------------------------------------------------------------------------------ //
  // ======================================================================================================= //
  public class HistLdingSeActData
  {
    #region "fields ----------------------------------------------------------"

    // static fields
    private static Hashtable _allHistLdingSeActDatasHT = new Hashtable();
    /// <summary>
    /// Re-entry guard for Build: while it is true, another call returns Successful at once without
    /// querying. Build resets it on every exit after setting it, including failures and exceptions.
    /// </summary>
    private static bool _building = false;

    // instance fields
    private EzDB _ezDB;
    /// <summary>
    /// Parent load record, found by Add through HistLdingActData.Get_NoBuild and set once in the
    /// constructor.
    /// </summary>
    private HistLdingActData _histLdingActData;
    private ES.sLdingSeAct _sLdingSeAct;
    /// <summary>
    /// Snapshot of the record as loaded or as last saved. UpdateDb compares each field against it
    /// to find the fields edited here, and error messages report its key values.
    /// </summary>
    private ES.sLdingSeAct _sLdingSeActOrig;
    /// <summary>
    /// Dirty flag, set by the MixerID and FeederID setters or by callers through UpdateLdingSeAct.
    /// UpdateDb touches the database only while it is true and clears it after a successful put.
    /// </summary>
    private bool _updateLdingSeAct;
    #endregion

    // ------------------------------------------------------------------------------ //
    #region "properties ------------------------------------------------------"

    // static properties
    public static Hashtable AllHistLdingSeActDatasHT
    {
      // Returns the shared cache itself, so callers see later Add and ClearAll effects, and any
      // change a caller makes reaches every other user of the cache.
      get { return _allHistLdingSeActDatasHT; }
    }

    // instance properties
    public EzDB ezDB
    {
      get { return _ezDB; }
    }
    public HistLdingActData HistLdingActData
    {
      get { return _histLdingActData; }
    }
    public ES.sLdingSeAct SLdingSeAct
    {
      get { return _sLdingSeAct; }
    }
    public bool UpdateLdingSeAct
    {
      get { return _updateLdingSeAct; }
      set { _updateLdingSeAct = value; }
    }

    /// <summary>
    /// dateTime is held as a tick count. This converts it to a DateTime, which UpdateDb uses as the
    /// lookup key when it fetches the stored record.
    /// </summary>
    public DateTime RecDateTime
    {
      get { return new DateTime(_sLdingSeAct.dateTime); }
    }
    public int LoadID
    {
      get { return _sLdingSeAct.loadID; }
    }
    public int IngrID
    {
      get { return _sLdingSeAct.ingrID; }
    }
    public int SubRtnIngrID
    {
      get { return _sLdingSeAct.subRtnIngrID; }
    }
    public int ScaleEffectID
    {
      get { return _sLdingSeAct.scaleEffectID; }
    }
    public long StartTime
    {
      get { return _sLdingSeAct.startTime; }
    }
    public long EndTime
    {
      get { return _sLdingSeAct.endTime; }
    }
    /// <summary>
    /// startTime and endTime are tick counts (100 ns each), so their difference is a duration. An
    /// endTime of 0 marks an event still running, and an end earlier than its start counts as bad
    /// data. Both give zero, which makes every per-second rate below 0.0 and makes a time-based
    /// DevSecs come out as minus the target.
    /// </summary>
    public TimeSpan Time
    {
      get
      {
        try
        {
          if ((_sLdingSeAct.endTime < _sLdingSeAct.startTime) || /* bad time */
            (_sLdingSeAct.endTime == 0))  /* still in process (0 means not done) */
          {
            return TimeSpan.Zero;
          }
          else
          {
            // Example: a startTime of 1,000,000,000 and an endTime of 1,300,000,000 ticks give
            // 300,000,000 ticks, a span of 30 seconds.
            return new TimeSpan(_sLdingSeAct.endTime - _sLdingSeAct.startTime);
          }
        }
        catch (Exception)
        {
          return TimeSpan.Zero;
        }
      }
    }
    public int StartRevs
    {
      get { return _sLdingSeAct.startRevs; }
    }
    public int EndRevs
    {
      get { return _sLdingSeAct.endRevs; }
    }
    /// <summary>
    /// Count is the end counter reading minus the start reading, with no guard, so a lower end
    /// reading gives a negative count.
    /// </summary>
    public int Revs
    {
      get { return (_sLdingSeAct.endRevs - _sLdingSeAct.startRevs); }
    }
    /// <summary>
    /// Example: Revs 15 over a Time of 30 s gives 0.5 per second, so RevsPerMin is 30 and
    /// RevsPerHour is 1800. Revs is promoted to double before the division, so fractions are kept.
    /// A zero Time returns 0.0 instead of dividing by zero.
    /// </summary>
    public double RevsPerSec
    {
      get { return (Time.TotalSeconds != 0) ? (Revs / Time.TotalSeconds) : 0.0; }
    }
    public double RevsPerMin
    {
      get { return RevsPerSec * 60; }
    }
    public double RevsPerHour
    {
      get { return RevsPerSec * 60 * 60; }
    }
    public int StartGross
    {
      get { return _sLdingSeAct.startGross; }
    }
    public int EndGross
    {
      get { return _sLdingSeAct.endGross; }
    }
    /// <summary>
    /// Weight change is the end reading minus the start reading. The per-second, per-minute and
    /// per-hour forms scale it the same way the rev rates do: a Gross of 600 over 30 s is 20 per
    /// second and 1200 per minute.
    /// </summary>
    public int Gross
    {
      get { return (_sLdingSeAct.endGross - _sLdingSeAct.startGross); }
    }
    public double GrossPerSec
    {
      get { return (Time.TotalSeconds != 0) ? (Gross / Time.TotalSeconds) : 0.0; }
    }
    public double GrossPerMin
    {
      get { return GrossPerSec * 60; }
    }
    public double GrossPerHour
    {
      get { return GrossPerSec * 60 * 60; }
    }
    public Byte Type
    {
      get { return _sLdingSeAct.type; }
    }
    /// <summary>
    /// Int32.MaxValue is a sentinel meaning the event has no target in seconds. Device delays and
    /// idles never have one, and the tgtLength of a Rev-type event counts revs rather than seconds.
    /// Every other event reads tgtLength as seconds.
    /// </summary>
    public int TgtLengthSecs
    {
      get {
        if (ScaleEffectID == (int)ScaleEffects.DeviceDelay) { return Int32.MaxValue; }
        if (ScaleEffectID == (int)ScaleEffects.Idle) { return Int32.MaxValue; }
        if (_sLdingSeAct.type == (int)ES.LdingSeActType.Rev) { return Int32.MaxValue; }
        return _sLdingSeAct.tgtLength;
      }
    }
    /// <summary>
    /// Mirror of TgtLengthSecs: tgtLength counts as revs only for a Rev-type event. Device delays,
    /// idles and every other type report the Int32.MaxValue no-target sentinel.
    /// </summary>
    public int TgtLengthRevs
    {
      get {
        if (ScaleEffectID == (int)ScaleEffects.DeviceDelay) { return Int32.MaxValue; }
        if (ScaleEffectID == (int)ScaleEffects.Idle) { return Int32.MaxValue; }
        if (_sLdingSeAct.type == (int)ES.LdingSeActType.Rev) { return _sLdingSeAct.tgtLength; }
        return Int32.MaxValue; 
      }
    }
    /// <summary>
    /// Seconds over target (positive) or under it (negative), or Int32.MaxValue where no deviation
    /// applies. Callers must test for the sentinel before treating the value as a number.
    /// </summary>
    public int DevSecs
    {
      get
      {
        // if havent got a target length set in seconds for this event, get out of here
        if (TgtLengthSecs == Int32.MaxValue) { return Int32.MaxValue; }

        // exceptions
        if ((ScaleEffectID == (int)ScaleEffects.PreMixingPause) || (ScaleEffectID == (int)ScaleEffects.PostMixingPause)) 
        {
          // A pre- or post-mixing pause that advanced automatically and could not be overridden
          // reports no deviation, even when it has a target in seconds.
          if ((_sLdingSeAct.autoAdvance == 1) && (_sLdingSeAct.overridable == 0)) { return Int32.MaxValue; }
        }

        // otherwise this hasnt got a sec-based target
        if (_sLdingSeAct.type == (int)ES.LdingSeActType.Rev) { return Int32.MaxValue; }

        // Rounds the elapsed seconds to the nearest whole second before subtracting. Example: a
        // Time of 29.6 s gives (int)30.1 = 30, and with a 25 s target the result is 5. The cast
        // truncates toward zero, so adding .5 rounds halves up for these non-negative times.
        return (int)(Time.TotalSeconds + .5) - TgtLengthSecs;
      }
    }
    /// <summary>
    /// Rev counterpart of DevSecs, with the same sentinel and the same pause exception. Example: a
    /// Rev-type event with startRevs 100, endRevs 114 and tgtLength 12 gives Revs 14 and a
    /// deviation of 2.
    /// </summary>
    public int DevRevs
    {
      get
      {
        // if havent got a target length set in revs for this event, get out of here
        if (TgtLengthRevs == Int32.MaxValue) { return Int32.MaxValue; }

        // exceptions
        if ((ScaleEffectID == (int)ScaleEffects.PreMixingPause) || (ScaleEffectID == (int)ScaleEffects.PostMixingPause)) 
        {
          if ((_sLdingSeAct.autoAdvance == 1) && (_sLdingSeAct.overridable == 0)) { return Int32.MaxValue; }
        }

        // only a rev-based target has a rev deviation
        if (_sLdingSeAct.type == (int)ES.LdingSeActType.Rev) { return Revs - TgtLengthRevs; }

        return Int32.MaxValue; 
      }
    }
    /// <summary>
    /// Setting the mixer also marks the record dirty, so the next UpdateDb fetches and writes it.
    /// UpdateDb compares the field against the snapshot, so setting the original value back leaves
    /// the field out of the merge even though the record is still written.
    /// </summary>
    public int MixerID
    {
      get { return _sLdingSeAct.mixerID; }
      set { _sLdingSeAct.mixerID = value; _updateLdingSeAct = true; } // take note of change
    }
    public int DeviceID
    {
      get { return _sLdingSeAct.devicID; }
    }
    public int FeederID
    {
      get { return _sLdingSeAct.feederID; }
      set { _sLdingSeAct.feederID = value; _updateLdingSeAct = true; } // take note of change
    }
    public Byte AdvancedFlag
    {
      get { return _sLdingSeAct.advancedFlag; }
    }
    /// <summary>
    /// Builds a readable description from the two bits tested in advancedFlag. Other bits are
    /// ignored, and an empty string means neither bit is set.
    /// </summary>
    public string AdvancedFlagText
    {
      get
      {
        string ret = "";
        // Reinterprets the byte as EarlyAdvancedFlag so each bit can be masked on its own.
        EarlyAdvancedFlag eaf = (EarlyAdvancedFlag)(_sLdingSeAct.advancedFlag);
        if ((eaf & EarlyAdvancedFlag.DeviceAdvancePressed) == EarlyAdvancedFlag.DeviceAdvancePressed)
        {
          ret = "device:Advance pressed";
        }
        if ((eaf & EarlyAdvancedFlag.ScalePrintPressed) == EarlyAdvancedFlag.ScalePrintPressed)
        {
          if (ret.Length == 0)
          {
            ret = "scale:Print pressed";
          }
          else
          {
            // When both bits are set, the Print check runs second and replaces the device text
            // with the combined description instead of appending to it.
            ret = "device:Advance pressed & scale:Print pressed";
          }
        }
        return ret;
      }
    }
    #endregion

    // ------------------------------------------------------------------------------ //
    #region "constructors ----------------------------------------------------"
    internal HistLdingSeActData(EzDB ezDB, HistLdingActData ldingAD, ES.sLdingSeAct ldingSeAct)
    {
      // actual load
      _histLdingActData = ldingAD;

      // this
      _ezDB = ezDB;
      _sLdingSeAct = ldingSeAct;
      // The clone becomes the baseline that UpdateDb compares later edits of _sLdingSeAct against,
      // field by field.
      _sLdingSeActOrig = (ES.sLdingSeAct)ldingSeAct.Clone();
    }
    #endregion

    // ------------------------------------------------------------------------------ //
    #region "methods ---------------------------------------------------------"

    [EZMethodInfo("Clearing all historical loading scale effect information from memory.")]
    internal static EZRC ClearAll(EzDB ezDB)
    {
      EZRC ret = EZRC.Successful;

      try
      {
        // Dropping the top-level table drops every cached record under it. The _building flag is
        // left as is. Build decides whether to reload from HistLoadActData.HaveScaleEffectInfo,
        // not from whether this table is empty.
        _allHistLdingSeActDatasHT.Clear();
      }
      catch (Exception ex)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ret;
    }

    [EZMethodInfo("Building/retrieving historical actual loading scale effect information.")]
    internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end)
    {
      // Build returns Successful both after a load and when it skips one. A failed query returns
      // RequestNotSuccessful, and an exception returns Failed.
      EZRC ret = EZRC.Successful;

      try
      {
        // flag that we are currently building a static entry for the entire day, so we dont 
        // continuously rebuild this information (we are building it right now)
        if (_building) { return ret; }
        // Set before the query, so any call that arrives while the day is loading returns early
        // instead of loading the same records again.
        _building = true;

        // Queries the database only when scale-effect info is wanted and HistLoadActData does not
        // already report having it. Otherwise the cache is left untouched and Successful is
        // returned.
        if (HistLoadActData.GetScaleEffectInfo && (HistLoadActData.HaveScaleEffectInfo == false)) // only get from db if havent already
        {
          ArrayList list;
          // The upper bound is the last tick of end's day, end.AddDays(1) minus one tick. An end
          // at midnight therefore covers that whole day and leaves out the first tick of the next
          // day.
          ret = ezDB.GetLdingSeActs(start, end.AddDays(1).AddTicks(-1), out list, false); // just get 1 day at a time 
          if (ret != EZRC.Successful) { _building = false; ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }

          // load up static copy ascii
          foreach (ES.sLdingSeAct ldingSeAct in list)
          {
            // Records with loadID 0 are skipped and never reach the cache, so a lookup by loadID 0
            // finds nothing here.
            if (ldingSeAct.loadID != 0) // discard 0 LoadID records
            {
              // The date passed is the calendar date of rec.date with the time of day cut off. Add
              // uses it only in its error messages; the cache keys come from rec.date and
              // rec.dateTime directly.
              ret = Add(ezDB, ((new DateTime(ldingSeAct.date)).Date), ldingSeAct); // force the dateTime of all records to the date given
              if (ret != EZRC.Successful)
              {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                // A record that cannot be added, whether a duplicate key or a missing parent load,
                // is logged and skipped so the rest of the day still loads. Build still returns
                // Successful in that case.
                ret = EZRC.Successful; // allowing load to continue
              }
            }
          }
        }

        _building = false;
      }
      catch (Exception ex)
      {
        // Reset here as well, so an exception does not leave every later Build call returning
        // early.
        _building = false;
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ret;
    }

    [EZMethodInfo("Adding an actual loading scale effect record to historical actual load information.")]
    private static EZRC Add(EzDB ezDB, DateTime putDate, ES.sLdingSeAct rec)
    {
      EZRC ret = EZRC.Successful;
      try
      {
        // Strips any time of day from putDate, which only the messages below use.
        putDate = putDate.Date;

        // separate out dataTime and date from sLdingSeAct structure
        DateTime date = new DateTime(rec.date);
        // rec.date and rec.dateTime are tick counts. Hashtable compares DateTime and boxed int
        // keys by value, so two records with equal values land under the same key.
        DateTime putSeqDateTime = new DateTime(rec.dateTime);

        // create date as needed
        if (_allHistLdingSeActDatasHT.ContainsKey(date) == false) { _allHistLdingSeActDatasHT.Add(date, new Hashtable()); }
        // Each level is created on first use, giving nested tables: date, ingrID, subRtnIngrID,
        // loadID, put-sequence date/time, then scaleEffectID mapped to the finished object. Levels
        // created on the way down stay in place even if the parent lookup below fails.
        Hashtable daysHT = (Hashtable)_allHistLdingSeActDatasHT[date];

        // create primary as needed
        if (daysHT.ContainsKey(rec.ingrID) == false) { daysHT.Add(rec.ingrID, new Hashtable()); }
        Hashtable primarysHT = (Hashtable)daysHT[rec.ingrID];

        // create subsequent as needed
        if (primarysHT.ContainsKey(rec.subRtnIngrID) == false) { primarysHT.Add(rec.subRtnIngrID, new Hashtable()); }
        Hashtable subSeqsHT = (Hashtable)primarysHT[rec.subRtnIngrID];

        // create loadID as needed
        if (subSeqsHT.ContainsKey(rec.loadID) == false) { subSeqsHT.Add(rec.loadID, new Hashtable()); }
        Hashtable loadIDHT = (Hashtable)subSeqsHT[rec.loadID];

        // create put sequence date/time as needed
        if (loadIDHT.ContainsKey(putSeqDateTime) == false) { loadIDHT.Add(putSeqDateTime, new Hashtable()); }
        Hashtable putSeqsHT = (Hashtable)loadIDHT[putSeqDateTime];

        // create scale effect type
        if (putSeqsHT.ContainsKey(rec.scaleEffectID) == false) 
        {
          // reference parent to be able to find it from here
          HistLdingActData histActLdingAD;
          // The parent load is looked up by the same date, date/time, loadID, ingrID and
          // subRtnIngrID values. The record cannot be cached without it, since the constructor
          // stores it and the switch below writes into it.
          ret = HistLdingActData.Get_NoBuild(ezDB, date, putSeqDateTime, rec.loadID, rec.ingrID, rec.subRtnIngrID, out histActLdingAD);
          if (ret != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                  String.Format("Unable to get parent load.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                    putDate.ToString("G"), rec.loadID, rec.ingrID, rec.subRtnIngrID, rec.mixerID, ((ScaleEffects)rec.scaleEffectID).ToString()), 
                  EZErrorLevel.cCritical);
            // Returns before any object is created, so the record is not cached and the parent's
            // totals are unchanged.
            return EZRC.RequestNotSuccessful;
          }

          // create new loading se act data based on ascii data
          HistLdingSeActData histLdingSeActData = new HistLdingSeActData(ezDB, histActLdingAD, rec);

          // add new historical record
          putSeqsHT.Add(rec.scaleEffectID, histLdingSeActData);

          // special handling - drop reference to this in HistLdingActData class for easy reference
          switch ((ScaleEffects)rec.scaleEffectID)
          {
            case ScaleEffects.DeviceDelay:
              // A device delay is linked as the parent's pre-pause, and its Time is added to the
              // load-wide total. A still-running or bad-time delay adds TimeSpan.Zero. Effect
              // types not named in this switch are only stored in the table.
              histActLdingAD.SeActPrePause = histLdingSeActData; 
              histActLdingAD.HistLoadActData.Lding_PrePauses_TtlLength += histLdingSeActData.Time; // accum total pause time time for load
              break;
            case ScaleEffects.PreMixingPause:
              histActLdingAD.SeActPreMixingPause = histLdingSeActData; break;
            case ScaleEffects.PostMixingPause:
              histActLdingAD.SeActPostMixingPause = histLdingSeActData; break;
            case ScaleEffects.Idle:
              histActLdingAD.SeActSmallIngrHandling = histLdingSeActData;
            break;
          }
        }
        else
        {
          // A second record with the same six key values is refused. The first one stays cached
          // unchanged, and its parent links are not touched.
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                String.Format("Couldn't add, the record already exists.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                  putDate.ToString("G"), rec.loadID, rec.ingrID, rec.subRtnIngrID, rec.mixerID, ((ScaleEffects)rec.scaleEffectID).ToString()), 
                EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      }
      catch (Exception ex)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
              String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                putDate.ToString("G"), rec.loadID, rec.ingrID, rec.subRtnIngrID, rec.mixerID, ((ScaleEffects)rec.scaleEffectID).ToString()), 
              ex,
              EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ret;
    }

    [EZMethodInfo("Saving changed actual loading scale effect information to the database.")]
    public EZRC UpdateDb(UpdateRec updateRec)
    {
      // Returns Successful when nothing was pending or when the write and the note both succeeded.
      // Returns RequestNotSuccessful when the record is gone, the mode forbids the update, a
      // conflict is found, or the put or note fails. Returns Failed on an exception.
      EZRC ret = EZRC.Successful;

      // flag that something changes (for log)
      string str = "rec changes:";

      try
      {
        // With no pending edits, the database is neither read nor written and control goes
        // straight to the note.
        if (_updateLdingSeAct == true)
        {
          // create new sLdinSeAct
          ES.sLdingSeAct sLdingSeAct = new ES.sLdingSeAct();
          // Only the four key fields are filled in before the fetch. On success this object is
          // treated as the stored record as it is now, and it becomes the merge target.
          sLdingSeAct.loadID = _sLdingSeAct.loadID;
          sLdingSeAct.ingrID = _sLdingSeAct.ingrID;
          sLdingSeAct.subRtnIngrID = _sLdingSeAct.subRtnIngrID;
          sLdingSeAct.scaleEffectID = _sLdingSeAct.scaleEffectID;
          // A failed fetch is read as the record having been deleted since it was loaded. The
          // update stops with nothing written, and the dirty flag stays set.
          ret = _ezDB.GetLdingSeAct(RecDateTime, ref sLdingSeAct);
          if (ret != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
              String.Format("The record was deleted since last retrieved.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                new DateTime(_sLdingSeActOrig.dateTime).ToString("G"), 
                _sLdingSeActOrig.loadID, 
                _sLdingSeActOrig.ingrID, 
                _sLdingSeActOrig.subRtnIngrID, 
                _sLdingSeActOrig.mixerID, 
                ((ScaleEffects)_sLdingSeActOrig.scaleEffectID).ToString()), 
              EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
          // UpdateRec.No refuses the update once the record is known to exist. Nothing is written,
          // and the edits stay pending.
          if (updateRec == UpdateRec.No)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
              String.Format("The record was changed since last retrieved.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                new DateTime(_sLdingSeActOrig.dateTime).ToString("G"), 
                _sLdingSeActOrig.loadID, 
                _sLdingSeActOrig.ingrID, 
                _sLdingSeActOrig.subRtnIngrID, 
                _sLdingSeActOrig.mixerID, 
                ((ScaleEffects)_sLdingSeActOrig.scaleEffectID).ToString()), 
              EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // flag that there was a change since last retrieved --a delete will now show up and be unchanged
          bool changed = false;

          // Every block below follows one pattern. A field is merged only if its local value
          // differs from the snapshot, meaning it was edited here. The local value then overwrites
          // the fetched copy, and an old-to-new pair is appended to the note text. Fields not
          // edited here keep whatever the database now holds.
          if (_sLdingSeActOrig.userID != _sLdingSeAct.userID)
          {
            if ((sLdingSeAct.userID != _sLdingSeActOrig.userID) && (sLdingSeAct.userID != _sLdingSeAct.userID)) { changed = true; }
            str += String.Format("userID:{0}->{1},", sLdingSeAct.userID.ToString(), _sLdingSeAct.userID.ToString());
            sLdingSeAct.userID = _sLdingSeAct.userID;
          }
          if (_sLdingSeActOrig.startTime != _sLdingSeAct.startTime)
          {
            if ((sLdingSeAct.startTime != _sLdingSeActOrig.startTime) && (sLdingSeAct.startTime != _sLdingSeAct.startTime)) { changed = true; }
            str += String.Format("startTime:{0}->{1},", sLdingSeAct.startTime.ToString(), _sLdingSeAct.startTime.ToString());
            sLdingSeAct.startTime = _sLdingSeAct.startTime;
          }
          if (_sLdingSeActOrig.endTime != _sLdingSeAct.endTime)
          {
            if ((sLdingSeAct.endTime != _sLdingSeActOrig.endTime) && (sLdingSeAct.endTime != _sLdingSeAct.endTime)) { changed = true; }
            str += String.Format("endTime:{0}->{1},", sLdingSeAct.endTime.ToString(), _sLdingSeAct.endTime.ToString());
            sLdingSeAct.endTime = _sLdingSeAct.endTime;
          }
          if (_sLdingSeActOrig.tgtLength != _sLdingSeAct.tgtLength)
          {
            if ((sLdingSeAct.tgtLength != _sLdingSeActOrig.tgtLength) && (sLdingSeAct.tgtLength != _sLdingSeAct.tgtLength)) { changed = true; }
            str += String.Format("tgtLength:{0}->{1},", sLdingSeAct.tgtLength.ToString(), _sLdingSeAct.tgtLength.ToString());
            sLdingSeAct.tgtLength = _sLdingSeAct.tgtLength;
          }
          if (_sLdingSeActOrig.startRevs != _sLdingSeAct.startRevs)
          {
            if ((sLdingSeAct.startRevs != _sLdingSeActOrig.startRevs) && (sLdingSeAct.startRevs != _sLdingSeAct.startRevs)) { changed = true; }
            str += String.Format("startRevs:{0}->{1},", sLdingSeAct.startRevs.ToString(), _sLdingSeAct.startRevs.ToString());
            sLdingSeAct.startRevs = _sLdingSeAct.startRevs;
          }
          if (_sLdingSeActOrig.endRevs != _sLdingSeAct.endRevs)
          {
            if ((sLdingSeAct.endRevs != _sLdingSeActOrig.endRevs) && (sLdingSeAct.endRevs != _sLdingSeAct.endRevs)) { changed = true; }
            str += String.Format("endRevs:{0}->{1},", sLdingSeAct.endRevs.ToString(), _sLdingSeAct.endRevs.ToString());
            sLdingSeAct.endRevs = _sLdingSeAct.endRevs;
          }
          if (_sLdingSeActOrig.startGross != _sLdingSeAct.startGross)
          {
            if ((sLdingSeAct.startGross != _sLdingSeActOrig.startGross) && (sLdingSeAct.startGross != _sLdingSeAct.startGross)) { changed = true; }
            str += String.Format("startGross:{0}->{1},", sLdingSeAct.startGross.ToString(), _sLdingSeAct.startGross.ToString());
            sLdingSeAct.startGross = _sLdingSeAct.startGross;
          }
          if (_sLdingSeActOrig.endGross != _sLdingSeAct.endGross)
          {
            if ((sLdingSeAct.endGross != _sLdingSeActOrig.endGross) && (sLdingSeAct.endGross != _sLdingSeAct.endGross)) { changed = true; }
            str += String.Format("endGross:{0}->{1},", sLdingSeAct.endGross.ToString(), _sLdingSeAct.endGross.ToString());
            sLdingSeAct.endGross = _sLdingSeAct.endGross;
          }
          // Example: the snapshot mixerID is 3 and the local value is 5. A stored 3 or 5 is no
          // conflict, while a stored 4 sets changed. In each case 5 is written, unless the mode is
          // IfNoConflicts and changed is set.
          if (_sLdingSeActOrig.mixerID != _sLdingSeAct.mixerID)
          {
            if ((sLdingSeAct.mixerID != _sLdingSeActOrig.mixerID) && (sLdingSeAct.mixerID != _sLdingSeAct.mixerID)) { changed = true; }
            str += String.Format("mixerID:{0}->{1},", sLdingSeAct.mixerID.ToString(), _sLdingSeAct.mixerID.ToString());
            sLdingSeAct.mixerID = _sLdingSeAct.mixerID;
          }
          if (_sLdingSeActOrig.notUsedID != _sLdingSeAct.notUsedID)
          {
            if ((sLdingSeAct.notUsedID != _sLdingSeActOrig.notUsedID) && (sLdingSeAct.notUsedID != _sLdingSeAct.notUsedID)) { changed = true; }
            str += String.Format("notUsedID:{0}->{1},", sLdingSeAct.notUsedID.ToString(), _sLdingSeAct.notUsedID.ToString());
            sLdingSeAct.notUsedID = _sLdingSeAct.notUsedID;
          }
          if (_sLdingSeActOrig.feederID != _sLdingSeAct.feederID)
          {
            if ((sLdingSeAct.feederID != _sLdingSeActOrig.feederID) && (sLdingSeAct.feederID != _sLdingSeAct.feederID)) { changed = true; }
            str += String.Format("feederID:{0}->{1},", sLdingSeAct.feederID.ToString(), _sLdingSeAct.feederID.ToString());
            sLdingSeAct.feederID = _sLdingSeAct.feederID;
          }
          if (_sLdingSeActOrig.editedFlag != _sLdingSeAct.editedFlag)
          {
            if ((sLdingSeAct.editedFlag != _sLdingSeActOrig.editedFlag) && (sLdingSeAct.editedFlag != _sLdingSeAct.editedFlag)) { changed = true; }
            str += String.Format("editedFlag:{0}->{1},", sLdingSeAct.editedFlag.ToString(), _sLdingSeAct.editedFlag.ToString());
            sLdingSeAct.editedFlag = _sLdingSeAct.editedFlag;
          }
          if (_sLdingSeActOrig.version != _sLdingSeAct.version)
          {
            if ((sLdingSeAct.version != _sLdingSeActOrig.version) && (sLdingSeAct.version != _sLdingSeAct.version)) { changed = true; }
            str += String.Format("version:{0}->{1},", sLdingSeAct.version.ToString(), _sLdingSeAct.version.ToString());
            sLdingSeAct.version = _sLdingSeAct.version;
          }
          if (_sLdingSeActOrig.devicID != _sLdingSeAct.devicID)
          {
            if ((sLdingSeAct.devicID != _sLdingSeActOrig.devicID) && (sLdingSeAct.devicID != _sLdingSeAct.devicID)) { changed = true; }
            str += String.Format("devicID:{0}->{1},", sLdingSeAct.devicID.ToString(), _sLdingSeAct.devicID.ToString());
            sLdingSeAct.devicID = _sLdingSeAct.devicID;
          }
          if (_sLdingSeActOrig.type != _sLdingSeAct.type)
          {
            if ((sLdingSeAct.type != _sLdingSeActOrig.type) && (sLdingSeAct.type != _sLdingSeAct.type)) { changed = true; }
            str += String.Format("type:{0}->{1},", sLdingSeAct.type, _sLdingSeAct.type);
            sLdingSeAct.type = _sLdingSeAct.type;
          }
          if (_sLdingSeActOrig.autoAdvance != _sLdingSeAct.autoAdvance)
          {
            if ((sLdingSeAct.autoAdvance != _sLdingSeActOrig.autoAdvance) && (sLdingSeAct.autoAdvance != _sLdingSeAct.autoAdvance)) { changed = true; }
            str += String.Format("autoAdvance:{0}->{1},", sLdingSeAct.autoAdvance, _sLdingSeAct.autoAdvance);
            sLdingSeAct.autoAdvance = _sLdingSeAct.autoAdvance;
          }
          if (_sLdingSeActOrig.overridable != _sLdingSeAct.overridable)
          {
            if ((sLdingSeAct.overridable != _sLdingSeActOrig.overridable) && (sLdingSeAct.overridable != _sLdingSeAct.overridable)) { changed = true; }
            str += String.Format("overridable:{0}->{1},", sLdingSeAct.overridable.ToString(), _sLdingSeAct.overridable.ToString());
            sLdingSeAct.overridable = _sLdingSeAct.overridable;
          }
          if (_sLdingSeActOrig.advancedFlag != _sLdingSeAct.advancedFlag)
          {
            if ((sLdingSeAct.advancedFlag != _sLdingSeActOrig.advancedFlag) && (sLdingSeAct.advancedFlag != _sLdingSeAct.advancedFlag)) { changed = true; }
            str += String.Format("advancedFlag:{0}->{1},", sLdingSeAct.advancedFlag.ToString(), _sLdingSeAct.advancedFlag.ToString());
            sLdingSeAct.advancedFlag = _sLdingSeAct.advancedFlag;
          }
          if (_sLdingSeActOrig.deletedFlag != _sLdingSeAct.deletedFlag)
          {
            if ((sLdingSeAct.deletedFlag != _sLdingSeActOrig.deletedFlag) && (sLdingSeAct.deletedFlag != _sLdingSeAct.deletedFlag)) { changed = true; }
            str += String.Format("deletedFlag:{0}->{1},", sLdingSeAct.deletedFlag.ToString(), _sLdingSeAct.deletedFlag.ToString());
            sLdingSeAct.deletedFlag = _sLdingSeAct.deletedFlag;
          }

          // Conflict check: "changed" is set only when a field the user edited was also changed in
          // the database since load and differs from the user's new value, so a concurrent edit
          // that already matches the new value is not treated as a conflict. Under IfNoConflicts
          // any such mismatch aborts with nothing written; other modes go on and overwrite.
          if ((changed == true) && (updateRec == UpdateRec.IfNoConflicts))
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
              String.Format("The record was changed since last retrieved.  Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                new DateTime(_sLdingSeActOrig.dateTime).ToString("G"), 
                _sLdingSeActOrig.loadID, 
                _sLdingSeActOrig.ingrID, 
                _sLdingSeActOrig.subRtnIngrID, 
                _sLdingSeActOrig.mixerID, 
                ((ScaleEffects)_sLdingSeActOrig.scaleEffectID).ToString()), 
              EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // save changes
          _sLdingSeAct = sLdingSeAct;
          // The merged copy replaces the local record before the put and is passed by ref, so
          // whatever the put writes back into it becomes the local state.
          ret = _ezDB.PutLdingSeAct(ref _sLdingSeAct);  // update dbase
          if (ret != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            // On failure the dirty flag stays true and the snapshot keeps its old values, so a
            // later call merges against the database again.
            return EZRC.RequestNotSuccessful;
          }

          // Refreshing the snapshot and clearing the flag after a successful put means the next
          // UpdateDb sees no edits, and later edits are compared with the values just written.
          _sLdingSeActOrig = (ES.sLdingSeAct)_sLdingSeAct.Clone(); // for comparison purposes
          _updateLdingSeAct = false;
        }


        // note change
        ret = SystemNoteData.AddNote(_ezDB, _sLdingSeAct, str);
        // The note above is added on every call that gets this far, including calls with nothing
        // pending, where str holds only the "rec changes:" prefix. A note failure returns
        // RequestNotSuccessful even when the record was already saved.
        if (ret != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      }
      catch (Exception ex)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
          String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
            new DateTime(_sLdingSeActOrig.dateTime).ToString("G"), 
            _sLdingSeActOrig.loadID, 
            _sLdingSeActOrig.ingrID, 
            _sLdingSeActOrig.subRtnIngrID, 
            _sLdingSeActOrig.mixerID, 
            ((ScaleEffects)_sLdingSeActOrig.scaleEffectID).ToString()), 
          ex,
          EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ret;
    }

    [EZMethodInfo("Retrieving a feeder name.")]
    public EZRC GetCurrentFeederName(EzDB ezDB, out string name)
    {
      // Assigned first because the catch block returns normally, and C# requires an out parameter
      // to be set on every normal return, while an exception can occur before the lookup assigns
      // it.
      name = ""; // initialize to empty
      EZRC ret = EZRC.Successful;

      try
      {
        // The feeder's name is read through CurrentRecs.GetUserName using FeederID. The ezDB
        // argument is used here, not the instance's own _ezDB.
        ret = CurrentRecs.GetUserName(ezDB, FeederID, out name);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
      }
      catch (Exception ex)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
          String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
            new DateTime(_sLdingSeActOrig.dateTime).ToString("G"), 
            _sLdingSeActOrig.loadID, 
            _sLdingSeActOrig.ingrID, 
            _sLdingSeActOrig.subRtnIngrID, 
            _sLdingSeActOrig.mixerID, 
            ((ScaleEffects)_sLdingSeActOrig.scaleEffectID).ToString()), 
          ex,
          EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ret;
    }

    [EZMethodInfo("Retrieving a mixer name.")]
    public EZRC GetCurrentMixerName(EzDB ezDB, out string name)
    {
      // Assigned up front for the same out-parameter reason as in GetCurrentFeederName.
      name = ""; // initialize to empty
      EZRC ret = EZRC.Successful;

      try
      {
        // Follows the same flow as GetCurrentFeederName but is keyed by MixerID. Errors are logged
        // on the passed ezDB, and the snapshot's key values appear in the exception message.
        ret = CurrentRecs.GetMixerName(ezDB, MixerID, out name);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
      }
      catch (Exception ex)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
          String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
            new DateTime(_sLdingSeActOrig.dateTime).ToString("G"), 
            _sLdingSeActOrig.loadID, 
            _sLdingSeActOrig.ingrID, 
            _sLdingSeActOrig.subRtnIngrID, 
            _sLdingSeActOrig.mixerID, 
            ((ScaleEffects)_sLdingSeActOrig.scaleEffectID).ToString()), 
          ex,
          EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ret;
    }
    #endregion
  }
  // ======================================================================================================= //
}

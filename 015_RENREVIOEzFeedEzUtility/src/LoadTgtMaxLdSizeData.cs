using System;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
  /// <summary>
  /// One cached maximum load size record for a ration and mixer pair. It keeps the record as last
  /// read or written alongside the working copy, so edits can be checked against the database
  /// before saving.
  /// </summary>
  public class LoadTgtMaxLdSizeData : BaseUtility
  {
    private System.DateTime _dateTime;
    private bool _dateTimeChanged;
    private RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize _sRtnMaxLdSizeOrig;
    private bool _updatesRtnMaxLdSize;
    private EzDB _ezDB;
    private RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize _sRtnMaxLdSize;

    public static System.Collections.Hashtable AllLoadTgtMaxLdSizeDatasHT
    {
      get { return _allLoadTgtMaxLdSizeDatasHT; }
    }
    public System.DateTime dateTime
    {
      get { return _dateTime; }
      set { _dateTime = value; _dateTimeChanged = true; }
    }
    public bool UpdateRtnMaxMaxLdSize
    {
      get { return _updatesRtnMaxLdSize; }
      set { _updatesRtnMaxLdSize = value; }
    }
    public EzDB ezDB
    {
      get { return _ezDB; }
    }
    public RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize sRtnMaxLdSize
    {
      get { return _sRtnMaxLdSize; }
    }
    public int RtnID
    {
      get { return _sRtnMaxLdSize.rtnID; }
    }
    public int MixerID
    {
      get { return _sRtnMaxLdSize.mixerID; }
    }
    public double MaxLdSize
    {
      get { return _sRtnMaxLdSize.dataValue; }
      set { _sRtnMaxLdSize.dataValue = value; _updatesRtnMaxLdSize = true; }
    }

    [EZMethodInfo("Building/retrieving maximum load size information")]
    public static EZRC Constructor(EzDB ezDB, System.DateTime dt, RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize loadTgtMaxLdSize,
      out LoadTgtMaxLdSizeData ltlsData)
    //
    // Summary:  Create a new maximum load size information adngreate an associated information object.
    //
    // Parameters:
    //      1. ezDB (EzDB) [in]
    //          Is the calling program's object pointer.
    //      2. dt (DateTime) [in]
    //          Is the date to be applied to the target load size information (i.e., effective date).
    //      3. loadTgtMaxLdSize (sRtnMaxLdSize) [in]
    //          Is the target load size information which includes the whole key and the data.
    //      4. ltlsData (LoadTgtMaxLdSizeData) [out]
    //          Is the object created by the constructor.
    //
    // Return:  This function returns EZRC.
    //
    // Comments:  
    //      1.  If the target load size information is already available, the constructor returns a pointer to an object for the target load 
    //          size table.
    //      2.  If the target load size information isn't available, the constructor creates an object for it.
    //
    {
      EZRC ezrc = EZRC.Successful;
      ltlsData = null;

      try
      {
        // The cache holds one day only. The first call for a different calendar date drops every
        // cached entry. The time of day is ignored, so calls at 09:00 and 17:00 on the same date
        // share entries.
        if (dt.Date != _hashDateTime.Date)
        {
          _hashDateTime = dt.Date;
          AllLoadTgtMaxLdSizeDatasHT.Clear();
        }
        // The cache has two levels: rtnID maps to a Hashtable, which maps mixerID to an object.
        // Repeated calls with the same keys return the same instance, so every caller shares its
        // edits and change flags.
        if (!AllLoadTgtMaxLdSizeDatasHT.ContainsKey(loadTgtMaxLdSize.rtnID))
          AllLoadTgtMaxLdSizeDatasHT.Add(loadTgtMaxLdSize.rtnID, new System.Collections.Hashtable());

        System.Collections.Hashtable rtnMaxLdSizeHT = (System.Collections.Hashtable)AllLoadTgtMaxLdSizeDatasHT[loadTgtMaxLdSize.rtnID];
        // When the ration and mixer are already cached, the passed record is ignored and the
        // cached object is returned.
        if (rtnMaxLdSizeHT.ContainsKey(loadTgtMaxLdSize.mixerID))
          ltlsData = (LoadTgtMaxLdSizeData)rtnMaxLdSizeHT[loadTgtMaxLdSize.mixerID];
        else
        {
          // On a cache miss the passed record is used as given, with no database read.
          ltlsData = new LoadTgtMaxLdSizeData(ezDB, dt, loadTgtMaxLdSize);
          rtnMaxLdSizeHT.Add(loadTgtMaxLdSize.mixerID, ltlsData);
        }
      }
      catch (Exception e)
      {
        ltlsData = null;
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0} RationID: {1}, MixerID: {2}",
            dt.ToString("G"), loadTgtMaxLdSize.rtnID, loadTgtMaxLdSize.mixerID),
            e, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }
    /// <summary>
    /// This overload looks in the same cache but reads the record from the database for the given
    /// date on a miss.
    /// </summary>
    [EZMethodInfo("Building/retrieving maximum load size information")]
    public static EZRC Constructor(EzDB ezDB, System.DateTime dt, int rtnID, int mixerID, out LoadTgtMaxLdSizeData ltlsData)
    {
      EZRC ezrc = EZRC.Successful;
      ltlsData = null;

      try
      {
        // check if target reconstruction data is for the same day
        if (dt.Date != _hashDateTime.Date)
        {
          _hashDateTime = dt.Date;
          AllLoadTgtMaxLdSizeDatasHT.Clear();
        }

        if (!AllLoadTgtMaxLdSizeDatasHT.ContainsKey(rtnID))
          AllLoadTgtMaxLdSizeDatasHT.Add(rtnID, new System.Collections.Hashtable());

        System.Collections.Hashtable rtnMaxLdSizeHT = (System.Collections.Hashtable)AllLoadTgtMaxLdSizeDatasHT[rtnID];
        if (rtnMaxLdSizeHT.ContainsKey(mixerID))
          ltlsData = (LoadTgtMaxLdSizeData)rtnMaxLdSizeHT[mixerID];
        else
        {
          RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize rtnMaxLdSize = new RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize();

          rtnMaxLdSize.rtnID = rtnID;
          rtnMaxLdSize.mixerID = mixerID;

          // If the read fails, nothing is added to the cache, so a later call reads from the
          // database again.
          ezrc = ezDB.GetRtnMaxLdSize(dt, ref rtnMaxLdSize);
          if (ezrc != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
          ltlsData = new LoadTgtMaxLdSizeData(ezDB, dt, rtnMaxLdSize);
          rtnMaxLdSizeHT.Add(mixerID, ltlsData);
        }
      }
      catch (Exception e)
      {
        ltlsData = null;
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
          string.Format("Date: {0} RationID: {1}, MixerID: {2}",
            dt.ToString("G"), rtnID, mixerID), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }

    /// <summary>
    /// The original copy made here is the baseline for detecting which fields were edited and for
    /// the version stamp check in UpdateDb.
    /// </summary>
    public LoadTgtMaxLdSizeData(EzDB ezDB, System.DateTime dt, RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize loadTgtMaxLdSize)
    {
      _ezDB = ezDB;
      _sRtnMaxLdSize = loadTgtMaxLdSize;
      _dateTime = dt;

      // keep a copy of the original data so that it can be compared to the data in the db to see if the record has been changed
      _sRtnMaxLdSizeOrig = (RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize)loadTgtMaxLdSize.Clone();
      _updatesRtnMaxLdSize = false;
    }
    public static EZRC ClearAll(EzDB ezDB)
    {
      EZRC ezrc = EZRC.Successful;

      try
      {
        _allLoadTgtMaxLdSizeDatasHT.Clear();
        // Zero ticks never match a real date, so the next Constructor call resets the day as well.
        _hashDateTime = new DateTime(0);
      }
      catch (Exception e)
      {
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }
    [EZMethodInfo("Refreshing target load size information")]
    public override EZRC Refresh()
    //
    // Summary:    This refreshs the target load size information .
    //
    // Returns:    This function returns EZRC.
    //
    // Comments:   This function refreshs the target load size information.  If the target load size information record
    //             has changed (i.e., is updated from either the current or another instance), the object can synchronize itself by
    //             getting the information from the database.  The client program will get the correct target load size information when it
    //             invokes this function.
    //
    {
      EZRC ezrc = EZRC.Successful;

      //Get the target load size information from the database
      try
      {
        // The read uses the date stored in the original copy. Any unsaved values in the working
        // record are replaced by the database values.
        ezrc = _ezDB.GetRtnMaxLdSize(new DateTime(_sRtnMaxLdSizeOrig.dateTime), ref _sRtnMaxLdSize);
        if (ezrc != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
            string.Format("The record has been deleted since it was last retrieved.  RationID: {0}, MixerID: {1}",
                          _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }

        // reset the data in the object so that it knows about the current state of the data
        _sRtnMaxLdSizeOrig = (RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize)_sRtnMaxLdSize.Clone();
      }
      catch (Exception e)
      {
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("RationID: {0}, MixerID: {1}",
          _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }
    [EZMethodInfo("Saving changed target load size information to the database")]
    public EZRC UpdateDb(System.DateTime dt, UpdateRec updateRec)
    //
    // Summary:    This function saves target load size information to the database.
    //
    // Parameters:
    //     1. updateRec (UpdateRec) [in]
    //          Identifies the rule to be applied when the data in the database doesn't match the data to be updated.
    //
    // Return:     This function returns EZRC.
    //
    // Comments:   This the target load size object doesn't represent the most recent version of the data (e.g., in case the client program
    //             is running on multiple machines) the update won't be successful.  For example, if another application changes the load size 
    //             record, but doesn't change the object, the object doesn't know that the load size record has changed so it tries to
    //             save the object data which doesn't represent the most recent version of the data.
    //
    {
      EZRC ezrc = EZRC.Successful;
      try
      {
        // Nothing is read or written unless the MaxLdSize setter or UpdateRtnMaxMaxLdSize has
        // marked the object as changed.
        if (_updatesRtnMaxLdSize)
        {
          //Get the most current version of the target load size information from the data base.
          RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize sRtnMaxLdSizeFromDB = new RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize();

          sRtnMaxLdSizeFromDB.rtnID = _sRtnMaxLdSize.rtnID;
          sRtnMaxLdSizeFromDB.mixerID = _sRtnMaxLdSize.mixerID;

          // The record is read again for the save date. If it cannot be read, the save stops and
          // nothing is written.
          ezrc = _ezDB.GetRtnMaxLdSize(dt, ref sRtnMaxLdSizeFromDB);
          if (ezrc != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                string.Format("The record has been deleted since it was last retrieved.  Date: {0}, RationID: {1}, MixerID: {2}",
              dt.ToString("G"),
                  _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
          // if the info from the object doesn't match the info from the db, process the DBs record
          if (_sRtnMaxLdSizeOrig.dateTime != sRtnMaxLdSizeFromDB.dateTime)
          {
            // Every rule merges the local edits onto the DBs record; only IfNoConflicts stops on a
            // conflict below.
            {

              // check for conflicts in any of the changed fields
              bool conflict = false;
              // Each field is checked the same way. Only fields changed locally are copied onto
              // the database record. A field conflicts when the database value differs from the
              // new local value, so a database change to the same value does not count. For
              // example, with original 100, local 120 and database 110 there is a conflict. With
              // database 120 there is none.
              if (_sRtnMaxLdSizeOrig.userID != _sRtnMaxLdSize.userID)
              {
                if (sRtnMaxLdSizeFromDB.userID != _sRtnMaxLdSize.userID)
                  conflict = true;
                sRtnMaxLdSizeFromDB.userID = _sRtnMaxLdSize.userID;
              }
              if (_sRtnMaxLdSizeOrig.dataValue != _sRtnMaxLdSize.dataValue)
              {
                if (sRtnMaxLdSizeFromDB.dataValue != _sRtnMaxLdSize.dataValue)
                  conflict = true;
                sRtnMaxLdSizeFromDB.dataValue = _sRtnMaxLdSize.dataValue;
              }
              if (_sRtnMaxLdSizeOrig.version != _sRtnMaxLdSize.version)
              {
                if (sRtnMaxLdSizeFromDB.version != _sRtnMaxLdSize.version)
                  conflict = true;
                sRtnMaxLdSizeFromDB.version = _sRtnMaxLdSize.version;
              }
              if (_sRtnMaxLdSizeOrig.devicID != _sRtnMaxLdSize.devicID)
              {
                if (sRtnMaxLdSizeFromDB.devicID != _sRtnMaxLdSize.devicID)
                  conflict = true;
                sRtnMaxLdSizeFromDB.devicID = _sRtnMaxLdSize.devicID;
              }
              if (_sRtnMaxLdSizeOrig.deletedFlag != _sRtnMaxLdSize.deletedFlag)
              {
                if (sRtnMaxLdSizeFromDB.deletedFlag != _sRtnMaxLdSize.deletedFlag)
                  conflict = true;
                sRtnMaxLdSizeFromDB.deletedFlag = _sRtnMaxLdSize.deletedFlag;
              }

              // Under any rule other than IfNoConflicts, local edits overwrite the database
              // values. Database changes to fields that were not edited locally are kept.
              if (conflict && updateRec == UpdateRec.IfNoConflicts)
              {
                // one of the modified fields was also changed in the db since it was retrieved
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                    string.Format("The record has been changed since it was last retrieved.  Date: {0}, RationID: {1}, MixerID: {2}",
                    dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
              }
              // ok to copy data prior to UpdateRec since no changes were made between gettting the db's data and evaluating conflicts
              _sRtnMaxLdSize = sRtnMaxLdSizeFromDB;

            }
          }

          // The save date's ticks become the record's new version stamp. The next UpdateDb
          // compares against this value.
          _sRtnMaxLdSize.dateTime = dt.Ticks;
          ezrc = _ezDB.PutRtnMaxLdSize(ref _sRtnMaxLdSize);
          if (ezrc != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // The original copy is reset only after a successful put. This keeps the next stamp
          // comparison in step with what was written.
          _sRtnMaxLdSizeOrig = (RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize)_sRtnMaxLdSize.Clone();
          _sRtnMaxLdSizeOrig.dateTime = dt.Ticks;
          // This flag is cleared only on success. After any failure it stays set, so a later
          // UpdateDb tries the write again.
          _updatesRtnMaxLdSize = false;
        }
      }
      catch (Exception e)
      {
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0} RationID: {1}, MixerID: {2}",
          dt.ToString("G"),
          _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }
    [EZMethodInfo("Saving changed target load size information to the database")]
    public EZRC UpdateDb(UpdateRec updateRec)
    {
      EZRC ezrc = EZRC.Successful;
      try
      {
        // A date set through the dateTime property is used as the save date. Otherwise the current
        // time is used.
        if (_dateTimeChanged)
          ezrc = UpdateDb(_dateTime, updateRec);
        else
          ezrc = UpdateDb(System.DateTime.Now, updateRec);
        if (ezrc != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
        // The property date is used until a save succeeds. After that, saves fall back to the
        // current time.
        _dateTimeChanged = false;
      }
      catch (Exception e)
      {
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
            string.Format("RationID: {0}, MixerID: {1}",
              _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }
    [EZMethodInfo("Adding a load size to a target load")]
    public static EZRC AddMaxLdSize(EzDB ezDB, System.DateTime dt, int loadID, int mixerID, double newMaxLdSize)
    //
    // Summary:    This function adds a load to target load size table.
    //
    // Parameters:
    //     1. ezDB (EzDB) [in]
    //          Is the calling program's object pointer.
    //     2. dt (DateTime) [in]
    //          Is the date to be applied to the target (i.e., effective date).
    //     3. loadID (int) [in]
    //          Identifies the load target to be retrieved.  It is used as a search key into the load target table.
    //     4. mixerID (int) [in]
    //          Identifies the load target load size to be retrieved.  It is used as a search key into the target load size table.
    //     5. newMaxLdSize (double) [in]
    //          Is the maximum load size to be added.  
    //
    // Return:     This function returns EZRC.
    //
    {
      EZRC ezrc = EZRC.Successful;
      try
      {
        // Get the load tatrget dat from the hash table.  Read it from the database if its not in the hash table.
        LoadTgtData ltData;
        // The add goes through the load target object. That object is built from the cache, or
        // read from the database when not cached.
        ezrc = LoadTgtData.Constructor(ezDB, dt, loadID, out ltData);
        if (ezrc != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
        LoadTgtMaxLdSizeData ltlsData;
        // The new LoadTgtMaxLdSizeData object that comes back is not kept here.
        ezrc = ltData.AddMaxLdSize(dt, mixerID , newMaxLdSize, out ltlsData);
        if (ezrc != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
            string.Format("The record has been deleted since it was last retrieved.  LoadID: {0}, MixerID: {1}",
                          loadID, mixerID), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      }
      catch (Exception e)
      {
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0} LoadID: {1}, MixerID: {2}",
           dt.ToString("G"), loadID, mixerID), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }
    [EZMethodInfo("Deleting a target load")]
    public EZRC DeleteMaxLdSize(EzDB ezDB, System.DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
    //
    // Summary:    This function deletes a load target load size from the target load size table.
    //
    // Parameters:
    //     1. ezDB (EzDB) [in]
    //          Is the calling program's object pointer.
    //     2. dt (DateTime) [in]
    //          Is the date to be applied to the delete (i.e., effective date).
    //     3. operation (Operation) [in]
    //          Identifies the rule to be applied when determining whether it is ok to perform the delete operation.
    //     4. okToDelete (bool) [out]
    //          Identifies whether it is ok to perform the delete operation.
    //     5. relatedDeletesMsg (string) [out]
    //          Gives details of the related data that is or would have been deleted.
    //
    // Return:     This function returns EZRC.
    //
    {
      EZRC ezrc = EZRC.Successful;
      // okToDelete is always left true. relatedDeletesMsg lists what is or would be removed.
      okToDelete = true;
      relatedDeletesMsg = "";

      try
      {
        relatedDeletesMsg = " Records to be deleted:\n";

        // Any other operation only builds the message and writes nothing.
        if (operation == Operation.Delete)
        {
          // mark the record for deletion by setting the delete flag
          _sRtnMaxLdSize.deletedFlag = 1;
          _sRtnMaxLdSize.dateTime = dt.Ticks;
          ezrc = ezDB.PutRtnMaxLdSize(ref _sRtnMaxLdSize);
          if (ezrc != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // The entry is removed from the cache only after the put succeeds. A later Constructor
          // call then reads the stored record again instead of returning this object.
          if (AllLoadTgtMaxLdSizeDatasHT.ContainsKey(this.RtnID))
          {
            System.Collections.Hashtable rtnMaxLdSizeHT = (System.Collections.Hashtable)AllLoadTgtMaxLdSizeDatasHT[this.RtnID];
            if (rtnMaxLdSizeHT.ContainsKey(this.MixerID))
              rtnMaxLdSizeHT.Remove(MixerID);
          }

          relatedDeletesMsg = relatedDeletesMsg + string.Format("RtnMaxMaxLdSize record for rtnID:{0}\n", 
            this.RtnID);
        }
      }
      catch (Exception e)
      {
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0} RationID: {1}, MixerID: {2}",
             dt.ToString("G"),
            _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }
    private static System.Collections.Hashtable _allLoadTgtMaxLdSizeDatasHT = new System.Collections.Hashtable();
    /// <summary>
    /// This starts at the current time, so the first Constructor call for today's date keeps the
    /// empty table and does not clear it.
    /// </summary>
    private static System.DateTime _hashDateTime = System.DateTime.Now;
  }
}

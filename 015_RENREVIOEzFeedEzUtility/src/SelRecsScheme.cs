/*
 * Holds the record type, user and device selections that EzfeedRecChanges reads to filter record
 * changes, kept as hash tables where the presence of a key alone marks an item as selected.
 * GetData must run first. It fills the lists of active record types, schemes, users and devices,
 * selects every user and device and the members of two schemes, then clones the three tables as a
 * saved copy. The Set and Get methods change or query the live tables. In those tables a record
 * type value of 200 or more goes through the scheme branches and is expanded into member types.
 * AcceptChanges copies the live tables over the saved ones, CancelChanges copies the saved ones
 * back, and failures are logged on the shared EzDB's error list and reported as EZRC codes or a
 * false result.
 */
using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
  /// <summary>
  /// Selection of record types, users and devices used to filter record changes
  /// </summary>
  public class SelRecsScheme
  {

    /// <summary>
    /// Handle to database connectivity parameters.
    /// </summary>
    private EzDB _ezdb;

    /// <summary>
    /// Encapsulation access method to _ezdb (see private members) under 
    /// the read-only property Ezdb.
    /// </summary>
    public EzDB Ezdb
    {
      get
      {
        return _ezdb;
      }
    }


    /// <summary>
    /// List of selected record types.
    /// </summary>
    Hashtable _htSelRecTypes = new Hashtable();

    /// <summary>
    /// List of previously accepted record types.
    /// </summary>
    Hashtable _htOldSelRecTypes = new Hashtable();

    /// <summary>
    /// Encapsulation access method to _htSelRecTypes (see private members) under 
    /// the read-only property SelectedRecTypes.
    /// </summary>
    public Hashtable SelectedRecTypes
    {
      get
      {
        // Returns the live table, not a copy. EzfeedRecChanges stores this reference and tests
        // record types against it with ContainsKey, so later SetRecTypeSelection calls are visible
        // there until CancelChanges assigns a new table to the field.
        return _htSelRecTypes;
      }
    }





    /// <summary>
    /// List of all users.
    /// </summary>
    ArrayList _allUsers = new ArrayList();

    /// <summary>
    /// List of selected users.
    /// </summary>
    Hashtable _htSelUsers = new Hashtable();

    /// <summary>
    /// List of previously accepted users.
    /// </summary>
    Hashtable _htOldSelUsers = new Hashtable();

    /// <summary>
    /// Encapsulation access method to _htSelUsers (see private members) under 
    /// the read-only property SelectedUsers.
    /// </summary>
    public Hashtable SelectedUsers
    {
      get
      {
        // Keys are user IDs and every stored value is 1. Only whether a key is present counts as
        // selected; the value is never read by the shown code.
        return _htSelUsers;
      }
    }




    /// <summary>
    /// List of all devices.
    /// </summary>
    ArrayList _allDevices = new ArrayList();

    /// <summary>
    /// List of selected devices.
    /// </summary>
    Hashtable _htSelDevices = new Hashtable();

    /// <summary>
    /// List of previously accepted devices.
    /// </summary>
    Hashtable _htOldSelDevices = new Hashtable();

    /// <summary>
    /// Encapsulation access method to _htSelDevices (see private members) under 
    /// the read-only property SelectedDevices.
    /// </summary>
    public Hashtable SelectedDevices
    {
      get
      {
        // EzfeedRecChanges accepts a record from device 243 when either 243 or 0 is a key in this
        // table, so this table's keys decide more than one device's records.
        return _htSelDevices;
      }
    }

    /// <summary>
    /// List of active record types.
    /// </summary>
    ArrayList _activeRecTypes = new ArrayList();

    /// <summary>
    /// Encapsulation access method to _activeRecTypes (see private members) under 
    /// the read-only property ActiveRecTypes.
    /// </summary>
    public ArrayList ActiveRecTypes
    {
      get
      {
        // Filled by GetData_ActiveRecTypes with the directly stored record types of the nine
        // schemes it selects. It is taken before most of those schemes are deselected again, so it
        // lists more types than the initial selection holds, and later selection changes do not
        // alter it.
        return _activeRecTypes;
      }
    }

    /// <summary>
    /// List of active schemes.
    /// </summary>
    ArrayList _activeSchemes = new ArrayList();

    /// <summary>
    /// Encapsulation access method to _activeSchemes (see private members) under 
    /// the read-only property ActiveSchemes.
    /// </summary>
    public ArrayList ActiveSchemes
    {
      get
      {
        // Holds the nine scheme values that GetData_Schemes adds in a fixed order. Nothing here
        // clears it, so a second GetData call appends the same nine entries again.
        return _activeSchemes;
      }
    }




    /// <summary>
    /// Encapsulation access method to _allUsers (see private members) under 
    /// the read-only property AllUsers.
    /// </summary>
    public ArrayList AllUsers
    {
      get
      {
        // GetData_Users assigns a new list here on each run, so a reference obtained earlier keeps
        // the entries it had at that time.
        return _allUsers;
      }
    }

    /// <summary>
    /// Encapsulation access method to _allDevices (see private members) under 
    /// the read-only property AllDevices.
    /// </summary>
    public ArrayList AllDevices
    {
      get
      {
        // Holds the sDevice objects themselves, including those whose name GetData_Devices set to
        // desktop for IDs 0 and 243.
        return _allDevices;
      }
    }



    #region Public members --------------------

    /// <summary>
    /// Instanciate the Selected Record Scheme object. 
    /// This simply tells EzDB to use the same database opened from EZfeed . 
    /// Calling the methods for retreiving data and processing records is NOT done here.
    /// </summary>
    [EZMethodInfo("Creating Selected Record Scheme object")]
    public SelRecsScheme(EzDB ezdb)
    {
      // Only the database handle is stored. The lists and tables stay empty until GetData runs, so
      // every Get*Selection call before then returns false.
      _ezdb = ezdb;

    }


    /// <summary>
    /// Retrieves the active record types, schemes, users and devices and keeps 
    /// a copy of the initial selections.
    /// </summary>
    [EZMethodInfo("Retrieving data for a selected record scheme")]
    public EZRC GetData()
    {

      // When a step below reports failure, the failure is logged as critical and ezrc is reset to
      // Successful, so the remaining steps still run. As a result GetData returns Successful
      // unless an exception reaches its own catch.
      EZRC ezrc = EZRC.Successful;
      try
      {
        //Get active rec types
        ezrc = GetData_ActiveRecTypes();
        if (ezrc != EZRC.Successful)
        {
          _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          ezrc = EZRC.Successful;
        }

        //Get schemes
        ezrc = GetData_Schemes();
        if (ezrc != EZRC.Successful)
        {
          _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          ezrc = EZRC.Successful;
        }

        //Get users
        ezrc = GetData_Users();
        if (ezrc != EZRC.Successful)
        {
          _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          ezrc = EZRC.Successful;
        }

        //Get devices
        ezrc = GetData_Devices();
        if (ezrc != EZRC.Successful)
        {
          _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          ezrc = EZRC.Successful;
        }

        //Clone the hash tables
        _htOldSelRecTypes = (Hashtable)_htSelRecTypes.Clone();
        // The cloned tables form the saved selection that CancelChanges restores. Hashtable.Clone
        // builds a new table with the same keys, so later Set calls on the live tables leave these
        // copies unchanged.
        _htOldSelUsers = (Hashtable)_htSelUsers.Clone();
        _htOldSelDevices = (Hashtable)_htSelDevices.Clone();
      }
      catch (Exception ex)
      {
        // Each GetData_* method catches its own exceptions, so this catch mainly receives failures
        // from the cloning step.
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;

    }


    /// <summary>
    /// Selects the record types of the active schemes and lists them as active record types.
    /// </summary>
    [EZMethodInfo("Retrieving active record types")]
    EZRC GetData_ActiveRecTypes()
    {

      // Works on the live table in three stages. First it selects nine schemes and passes false
      // for SchemeUnusedRecs. Next it copies the resulting record types into _activeRecTypes. Last
      // it deselects seven of the schemes, so after GetData,
      // GetRecTypeSelection(SchemeDailyPenChangeRecs) is true while
      // GetRecTypeSelection(SchemeMilkRecs) is false.
      EZRC ezrc = EZRC.Successful;
      try
      {
        // Each call overwrites ezrc, so the method returns only the result of its last
        // SetRecTypeSelection call.
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeDailyPenChangeRecs, true);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeRtnPremixChangeRecs, true);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeActualLoadRecs, true);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeTgtLoadRecs, true);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeInvActionRecs, true);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeEndOfDayInvRecs, true);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeSetupMiscRecs, true);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeSyncRecs, true);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeMilkRecs, true);
        // Passing false removes any member types of this scheme that are already in the table, so
        // they are left out of the active list built next.
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeUnusedRecs, false);

        // Hashtable keys come out in hash order, not sorted by value, so the order of
        // _activeRecTypes follows the table and not the record type numbers.
        ArrayList allKeys = new ArrayList(_htSelRecTypes.Keys);
        foreach (EZfeedRecType rectype in allKeys)
        {
          // Only values below 200 are listed. This is the same range that SetRecTypeSelection
          // stores as single record types.
          if ((short)rectype < 200)
          {
            _activeRecTypes.Add(rectype);
          }
        }
        // Deselecting these seven schemes leaves the members of SchemeDailyPenChangeRecs and
        // SchemeRtnPremixChangeRecs as the initial selection. _activeRecTypes, taken above, still
        // lists the members of all nine schemes.
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeActualLoadRecs, false);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeTgtLoadRecs, false);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeInvActionRecs, false);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeEndOfDayInvRecs, false);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeSetupMiscRecs, false);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeSyncRecs, false);
        ezrc = SetRecTypeSelection(EZfeedRecType.SchemeMilkRecs, false);
      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;

    }


    /// <summary>
    /// Lists the active record schemes.
    /// </summary>
    [EZMethodInfo("Retrieving record schemes")]
    EZRC GetData_Schemes()
    {

      EZRC ezrc = EZRC.Successful;
      try
      {
        // Adds the same nine scheme values that GetData_ActiveRecTypes selects, in a different
        // order. SchemeUnusedRecs is not among them.
        _activeSchemes.Add(EZfeedRecType.SchemeDailyPenChangeRecs);
        _activeSchemes.Add(EZfeedRecType.SchemeRtnPremixChangeRecs);
        _activeSchemes.Add(EZfeedRecType.SchemeActualLoadRecs);
        _activeSchemes.Add(EZfeedRecType.SchemeTgtLoadRecs);
        _activeSchemes.Add(EZfeedRecType.SchemeInvActionRecs);
        _activeSchemes.Add(EZfeedRecType.SchemeEndOfDayInvRecs);
        _activeSchemes.Add(EZfeedRecType.SchemeMilkRecs);
        _activeSchemes.Add(EZfeedRecType.SchemeSyncRecs);
        _activeSchemes.Add(EZfeedRecType.SchemeSetupMiscRecs);

      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;

    }

    /// <summary>
    /// Retrieves all users and selects each of them
    /// </summary>
    [EZMethodInfo("Retrieving users")]
    EZRC GetData_Users()
    {

      EZRC ezrc = EZRC.Successful;
      try
      {
        //Get all users
        Hashtable users;
        // On failure the error is logged and the method goes on with whatever the out parameter
        // holds. Any exception from using that table is caught below and becomes Failed.
        ezrc = CurrentRecs.GetCurrentUserRecs(_ezdb, out users);
        if (ezrc != EZRC.Successful)
        {
          _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          ezrc = EZRC.Successful;
        }

        // AllUsers keeps the full user records, while only their userIDKey values go into the
        // selection table.
        _allUsers = new ArrayList(users.Values);

        foreach (sUser user in _allUsers)
        {
          // Hashtable.Add throws on a duplicate key. The check keeps two users with the same key
          // from ending the loop early; an ID already selected stays selected, so every listed
          // user ends up selected.
          if (!_htSelUsers.ContainsKey(user.userIDKey))
          {
            _htSelUsers.Add(user.userIDKey, 1);
          }

        }

      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;

    }

    /// <summary>
    /// Retrieves all devices and selects each of them
    /// </summary>
    [EZMethodInfo("Retrieving devices")]
    EZRC GetData_Devices()
    {

      EZRC ezrc = EZRC.Successful;
      try
      {
        //Get all devices
        Hashtable devices;
        // Failure handling matches GetData_Users: the error is logged, the method continues with
        // the returned table, and exceptions turn into Failed.
        ezrc = CurrentRecs.GetCurrentDeviceRecs(_ezdb, out devices);
        if (ezrc != EZRC.Successful)
        {
          _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          ezrc = EZRC.Successful;
        }

        _allDevices = new ArrayList(devices.Values);

        foreach (sDevice device in _allDevices)
        {
          //Manually set the device name if DeviceID is 0 or 243 since LANNOLOR recs do not carry name
          if (device.deviceID == 0 || device.deviceID == 243)
          {
            // A foreach variable's fields cannot be assigned if its type is a struct, so sDevice
            // is a class. This rename therefore changes the objects held in AllDevices.
            device.name = "desktop";
          }

          // The guard avoids the exception Hashtable.Add raises for a repeated ID. Both 0 and 243
          // are added here like any other device, so every listed device starts out selected.
          if (!_htSelDevices.ContainsKey(device.deviceID))
          {
            _htSelDevices.Add(device.deviceID, 1);
          }

        }
      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;

    }


    /// <summary>
    /// Accepts current settings instead of initial settings
    /// </summary>
    [EZMethodInfo("Accepting temporary settings")]
    public EZRC AcceptChanges()
    {

      // Makes the current live selections the new restore point for CancelChanges. The live tables
      // are not replaced, so references already handed out through the Selected* properties keep
      // tracking later edits.
      EZRC ezrc = EZRC.Successful;
      try
      {
        _htOldSelRecTypes = (Hashtable)_htSelRecTypes.Clone();
        _htOldSelUsers = (Hashtable)_htSelUsers.Clone();
        _htOldSelDevices = (Hashtable)_htSelDevices.Clone();
      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;

    }


    /// <summary>
    /// Keeps the initial establised settings instead of current settings
    /// </summary>
    [EZMethodInfo("Cancelling temporary setting changes")]
    public EZRC CancelChanges()
    {

      EZRC ezrc = EZRC.Successful;
      try
      {
        // Restores clones rather than the saved tables themselves, so the saved copy survives
        // further edits and can be restored again.
        _htSelRecTypes = (Hashtable)_htOldSelRecTypes.Clone();
        _htSelUsers = (Hashtable)_htOldSelUsers.Clone();
        // After these assignments the fields point to new table objects. Any table fetched earlier
        // from SelectedRecTypes, SelectedUsers or SelectedDevices keeps the cancelled entries,
        // including one held by an EzfeedRecChanges built before this call.
        _htSelDevices = (Hashtable)_htOldSelDevices.Clone();
      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;

    }

    /// <summary>
    /// Sets a rec type selection
    /// </summary>
    [EZMethodInfo("Set the value for a record selection")]
    public EZRC SetRecTypeSelection(EZfeedRecType recType, bool val)
    {
      EZRC ezrc = EZRC.Successful;
      try
      {
        // Values below 200 are stored directly. True adds the key only when it is absent, and
        // false removes it only when it is present, so repeating a call with the same arguments
        // changes nothing.
        if ((short)recType < 200)
        {
          if (!_htSelRecTypes.ContainsKey(recType))
          {
            if (val == true)
            {
              _htSelRecTypes.Add(recType, 1);
            }
          }
          else
          {
            if (val == false)
            {
              _htSelRecTypes.Remove(recType);
            }
          }
        }
        else
        {
          //User Defined Schemes
          if (recType == EZfeedRecType.SchemeDailyPenChangeRecs)
          {
            // Values of 200 or more are matched against the scheme values and expanded by calling
            // this method once per member with the same val. A value that matches no branch
            // changes nothing and returns Successful, and ezrc holds only the result of the last
            // member call.
            ezrc = SetRecTypeSelection(EZfeedRecType.PenTgtCount, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PenFdngTgtAmt, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PenFdngTgtRtn, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.FSPenFdng, val);
          }
          else if (recType == EZfeedRecType.SchemeRtnPremixChangeRecs)
          {
            ezrc = SetRecTypeSelection(EZfeedRecType.IngrDm, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.RtnIngr, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PreIngr, val);
          }
          else if (recType == EZfeedRecType.SchemeTgtLoadRecs)
          {
            ezrc = SetRecTypeSelection(EZfeedRecType.LoadTgt, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.UnldingTgt, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.RtnList, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.RtnListItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.LoadList, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.LoadListItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.RtnMaxLdSize, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.LoadSeTgt, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.IngrSeTgt, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.RtnIngrSeTgt, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PenSeTgt, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PenFdngSeTgt, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.RtnSeTgt, val);
          }
          else if (recType == EZfeedRecType.SchemeActualLoadRecs)
          {
            ezrc = SetRecTypeSelection(EZfeedRecType.LoadAct, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.LdingAct, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.UnldingAct, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.LoadSeAct, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.LdingSeAct, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.UnldingSeAct, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.RtnSeAct, val);
          }
          else if (recType == EZfeedRecType.SchemeInvActionRecs)
          {
            ezrc = SetRecTypeSelection(EZfeedRecType.Contract, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.InvAction, val);
          }
          else if (recType == EZfeedRecType.SchemeEndOfDayInvRecs)
          {
            ezrc = SetRecTypeSelection(EZfeedRecType.IngrInv, val);
          }
          else if (recType == EZfeedRecType.SchemeMilkRecs)
          {
            // For example, SetRecTypeSelection(SchemeMilkRecs, false) removes the PenMilk and
            // MilkPrice keys if present, and passing true adds whichever of them is missing.
            ezrc = SetRecTypeSelection(EZfeedRecType.PenMilk, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.MilkPrice, val);
          }
          else if (recType == EZfeedRecType.SchemeSyncRecs)
          {
            ezrc = SetRecTypeSelection(EZfeedRecType.SyncLog, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Device, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.DeviceSettings, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.FileRequest, val);
          }
          else if (recType == EZfeedRecType.SchemeSetupMiscRecs)
          {
            ezrc = SetRecTypeSelection(EZfeedRecType.Rtn, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Pre, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.FdngScen, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Fdng, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Ingr, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.IngrGrp, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.IngrGrpItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Location, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Pen, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PenGrp, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PenGrpItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Tolerance, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Broker, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Note, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Mixer, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.User, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Settings, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.HerdProgram, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Tolerance, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.TolIdent, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.TolItem, val);
          }
          else if (recType == EZfeedRecType.SchemeUnusedRecs)
          {
            // GetData_ActiveRecTypes only passes false for this scheme, so the shown code never
            // selects these types on its own.
            ezrc = SetRecTypeSelection(EZfeedRecType.PenFdngAct, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.IngrComp, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.IngrCompItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.ScaleEffect, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.IngrTolItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PenTolItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.RtnIngrTolItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PenFdngTolItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.OpLocale, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.CompGrp, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.CompGrpItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.SiblingSet, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.SiblingSetMember, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Profile, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.ProfileItem, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PreRtnAct, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.PreRtnActIngr, val);
            ezrc = SetRecTypeSelection(EZfeedRecType.Event, val);
          }
        }

      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }


    /// <summary>
    /// Gets a rec type selection
    /// </summary>
    [EZMethodInfo("Retrieving a record type selection")]
    public bool GetRecTypeSelection(EZfeedRecType recType)
    {
      EZRC ezrc = EZRC.Successful;
      try
      {
        // A single record type counts as selected exactly when its key is present in the live
        // table.
        if ((short)recType < 200)
        {
          if (_htSelRecTypes.ContainsKey(recType))
          {
            return true;
          }
          else
          {
            return false;
          }
        }
        else
        {
          //User Defined Schemes
          if (recType == EZfeedRecType.SchemeDailyPenChangeRecs)
          {
            // A scheme reports true only when every member type is selected, so one missing member
            // makes it false. Right after GetData this holds for SchemeDailyPenChangeRecs.
            if (
              GetRecTypeSelection(EZfeedRecType.PenTgtCount) &&
              GetRecTypeSelection(EZfeedRecType.PenFdngTgtAmt) &&
              GetRecTypeSelection(EZfeedRecType.PenFdngTgtRtn) &&
              GetRecTypeSelection(EZfeedRecType.FSPenFdng)
              )
            {
              return true;
            }
            return false;
          }
          else if (recType == EZfeedRecType.SchemeRtnPremixChangeRecs)
          {
            if (
              GetRecTypeSelection(EZfeedRecType.IngrDm) &&
              GetRecTypeSelection(EZfeedRecType.RtnIngr) &&
              GetRecTypeSelection(EZfeedRecType.PreIngr)
              )
            {
              return true;
            }
            return false;
          }
          else if (recType == EZfeedRecType.SchemeTgtLoadRecs)
          {
            if (
              GetRecTypeSelection(EZfeedRecType.LoadTgt) &&
              GetRecTypeSelection(EZfeedRecType.UnldingTgt) &&
              GetRecTypeSelection(EZfeedRecType.RtnList) &&
              GetRecTypeSelection(EZfeedRecType.RtnListItem) &&
              GetRecTypeSelection(EZfeedRecType.LoadList) &&
              GetRecTypeSelection(EZfeedRecType.LoadListItem) &&
              GetRecTypeSelection(EZfeedRecType.RtnMaxLdSize) &&
              GetRecTypeSelection(EZfeedRecType.LoadSeTgt) &&
              GetRecTypeSelection(EZfeedRecType.IngrSeTgt) &&
              GetRecTypeSelection(EZfeedRecType.RtnIngrSeTgt) &&
              GetRecTypeSelection(EZfeedRecType.PenSeTgt) &&
              GetRecTypeSelection(EZfeedRecType.PenFdngSeTgt) &&
              GetRecTypeSelection(EZfeedRecType.RtnSeTgt)
              )
            {
              return true;
            }
            return false;
          }
          else if (recType == EZfeedRecType.SchemeActualLoadRecs)
          {
            if (
              GetRecTypeSelection(EZfeedRecType.LoadAct) &&
              GetRecTypeSelection(EZfeedRecType.LdingAct) &&
              GetRecTypeSelection(EZfeedRecType.UnldingAct) &&
              GetRecTypeSelection(EZfeedRecType.LoadSeAct) &&
              GetRecTypeSelection(EZfeedRecType.LdingSeAct) &&
              GetRecTypeSelection(EZfeedRecType.UnldingSeAct) &&
              GetRecTypeSelection(EZfeedRecType.RtnSeAct)
              )
            {
              return true;
            }
            return false;
          }
          else if (recType == EZfeedRecType.SchemeInvActionRecs)
          {
            if (
              GetRecTypeSelection(EZfeedRecType.Contract) &&
              GetRecTypeSelection(EZfeedRecType.InvAction) 
              )
            {
              return true;
            }
            return false;
          }
          else if (recType == EZfeedRecType.SchemeEndOfDayInvRecs)
          {
            if (GetRecTypeSelection(EZfeedRecType.IngrInv))
            {
              return true;
            }
            return false;
          }
          else if (recType == EZfeedRecType.SchemeMilkRecs)
          {
            if (
              GetRecTypeSelection(EZfeedRecType.PenMilk) &&
              GetRecTypeSelection(EZfeedRecType.MilkPrice)
              )
            {
              return true;
            }
            return false;
          }
          else if (recType == EZfeedRecType.SchemeSyncRecs)
          {
            if (
              GetRecTypeSelection(EZfeedRecType.SyncLog) &&
              GetRecTypeSelection(EZfeedRecType.Device) &&
              GetRecTypeSelection(EZfeedRecType.DeviceSettings) &&
              GetRecTypeSelection(EZfeedRecType.FileRequest)
              )
            {
              return true;
            }
            return false;
          }
          else if (recType == EZfeedRecType.SchemeSetupMiscRecs)
          {
            // These members are checked in a different order from the one SetRecTypeSelection
            // uses. Because they are joined with &&, the order does not change the result.
            if (
              GetRecTypeSelection(EZfeedRecType.FdngScen) &&
              GetRecTypeSelection(EZfeedRecType.Rtn) &&
              GetRecTypeSelection(EZfeedRecType.Pre) &&
              GetRecTypeSelection(EZfeedRecType.Fdng) &&
              GetRecTypeSelection(EZfeedRecType.Ingr) &&
              GetRecTypeSelection(EZfeedRecType.IngrGrp) &&
              GetRecTypeSelection(EZfeedRecType.IngrGrpItem) &&
              GetRecTypeSelection(EZfeedRecType.Location) &&
              GetRecTypeSelection(EZfeedRecType.Pen) &&
              GetRecTypeSelection(EZfeedRecType.PenGrp) &&
              GetRecTypeSelection(EZfeedRecType.PenGrpItem) &&
              GetRecTypeSelection(EZfeedRecType.Tolerance) &&
              GetRecTypeSelection(EZfeedRecType.Broker) &&
              GetRecTypeSelection(EZfeedRecType.Note) &&
              GetRecTypeSelection(EZfeedRecType.Mixer) &&
              GetRecTypeSelection(EZfeedRecType.User) &&
              GetRecTypeSelection(EZfeedRecType.Settings) &&
              GetRecTypeSelection(EZfeedRecType.Tolerance) &&
              GetRecTypeSelection(EZfeedRecType.TolIdent) &&
              GetRecTypeSelection(EZfeedRecType.TolItem) &&
              GetRecTypeSelection(EZfeedRecType.HerdProgram)
              )
            {
              return true;
            }
            return false;
          }
          else if (recType == EZfeedRecType.SchemeUnusedRecs)
          {
            if (
              GetRecTypeSelection(EZfeedRecType.PenFdngAct) &&
              GetRecTypeSelection(EZfeedRecType.IngrComp) &&
              GetRecTypeSelection(EZfeedRecType.IngrCompItem) &&
              GetRecTypeSelection(EZfeedRecType.ScaleEffect) &&
              GetRecTypeSelection(EZfeedRecType.IngrTolItem) &&
              GetRecTypeSelection(EZfeedRecType.PenTolItem) &&
              GetRecTypeSelection(EZfeedRecType.RtnIngrTolItem) &&
              GetRecTypeSelection(EZfeedRecType.PenFdngTolItem) &&
              GetRecTypeSelection(EZfeedRecType.OpLocale) &&
              GetRecTypeSelection(EZfeedRecType.CompGrp) &&
              GetRecTypeSelection(EZfeedRecType.CompGrpItem) &&
              GetRecTypeSelection(EZfeedRecType.SiblingSet) &&
              GetRecTypeSelection(EZfeedRecType.SiblingSetMember) &&
              GetRecTypeSelection(EZfeedRecType.Profile) &&
              GetRecTypeSelection(EZfeedRecType.ProfileItem) &&
              GetRecTypeSelection(EZfeedRecType.PreRtnAct) &&
              GetRecTypeSelection(EZfeedRecType.PreRtnActIngr) &&
              GetRecTypeSelection(EZfeedRecType.Event)
              )
            {
              return true;
            }
            return false;
          }
        }

      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
      }
      // This false is returned both after a logged exception and for a value of 200 or more that
      // matches no scheme branch.
      return false;
    }


    /// <summary>
    /// Sets a user selection
    /// </summary>
    [EZMethodInfo("Setting a user selection")]
    public EZRC SetUserSelection(int userID, bool val)
    {
      EZRC ezrc = EZRC.Successful;
      try
      {
        // Follows the same add-if-absent and remove-if-present rule as record types. Hashtable
        // compares keys with Equals on the boxed int, so a key here matches an entry stored by
        // GetData_Users only when userIDKey boxes to an equal int.
        if (!_htSelUsers.ContainsKey(userID))
        {
          if (val == true)
          {
            _htSelUsers.Add(userID, 1);
          }
        }
        else
        {
          if (val == false)
          {
            _htSelUsers.Remove(userID);
          }
        }
      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }

    /// <summary>
    /// Gets a user selection
    /// </summary>
    [EZMethodInfo("Retrieving a user selection")]
    public bool GetUserSelection(int userID)
    {
      EZRC ezrc = EZRC.Successful;
      try
      {
        // Presence of the key is the whole answer; the stored value 1 is never read.
        if (_htSelUsers.ContainsKey(userID))
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
      }
      return false;
    }


    /// <summary>
    /// Sets a device selection
    /// </summary>
    [EZMethodInfo("Setting a device selection")]
    public EZRC SetDeviceSelection(int deviceID, bool val)
    {
      EZRC ezrc = EZRC.Successful;
      try
      {
        // EzfeedRecChanges accepts a device 243 record when either 243 or 0 is a key here.
        // Excluding those records therefore needs both keys removed, while removing only 0 also
        // drops device 0 itself.
        if (!_htSelDevices.ContainsKey(deviceID))
        {
          if (val == true)
          {
            _htSelDevices.Add(deviceID, 1);
          }
        }
        else
        {
          if (val == false)
          {
            _htSelDevices.Remove(deviceID);
          }
        }
      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;
    }

    /// <summary>
    /// Gets a device selection
    /// </summary>
    [EZMethodInfo("Retrieving a device selection")]
    public bool GetDeviceSelection(int deviceID)
    {
      EZRC ezrc = EZRC.Successful;
      try
      {
        // Checks only the key for the given ID. It does not apply the rule by which
        // EzfeedRecChanges admits device 243 records through key 0.
        if (_htSelDevices.ContainsKey(deviceID))
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
      }
      return false;
    }

    #endregion

  }

}

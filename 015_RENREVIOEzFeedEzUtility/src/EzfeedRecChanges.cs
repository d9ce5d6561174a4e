using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace RENREVIO.EzFeed.EzUtility
{
  /// <summary>
  /// Record changes within a date/time range for the selected record types, users and devices
  /// </summary>
  public class EzfeedRecChanges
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
    /// Start of date/time range
    /// </summary>
    DateTime _dtStart = new DateTime(0);

    /// <summary>
    /// Encapsulation access method to _dtStart (see private members) under 
    /// the read-only property Start.
    /// </summary>
    public DateTime Start
    {
      get
      {
        return _dtStart;
      }
    }

    /// <summary>
    /// End of date/time range
    /// </summary>
    DateTime _dtEnd = new DateTime(0);

    /// <summary>
    /// Encapsulation access method to _dtEnd (see private members) under 
    /// the read-only property End.
    /// </summary>
    public DateTime End
    {
      get
      {
        return _dtEnd;
      }
    }



    /// <summary>
    /// List of selected users.
    /// </summary>
    Hashtable _htUserIDs = new Hashtable();

    /// <summary>
    /// List of selected devices.
    /// </summary>
    Hashtable _htDeviceIDs = new Hashtable();


    /// <summary>
    /// List of selected rec types.
    /// </summary>
    Hashtable _htSelRecTypes = new Hashtable();



    /// <summary>
    /// List of changed recs based on selected record changes
    /// </summary>
    List<RecChangeData> _changedRecs = new List<RecChangeData>();

    /// <summary>
    /// Encapsulation access method to _changedRecs (see private members) under 
    /// the read-only property ChangedRecs.
    /// </summary>
    public List<RecChangeData> ChangedRecs
    {
      get
      {
        return _changedRecs;
      }
    }


    #region Public members --------------------

    /// <summary>
    /// Instanciate the EZfeed Rec Changes object. 
    /// This simply tells EzDB to use the same database opened from EZfeed . 
    /// Calling the methods for retreiving data and processing records is NOT done here.
    /// </summary>
    [EZMethodInfo("Creating an EZfeed record changes object")]
    public EzfeedRecChanges(EzDB ezdb, DateTime start, DateTime end, SelRecsScheme selRecScheme)
    {
      _ezdb = ezdb;
      _dtStart = start;
      _dtEnd = end;
      // These are references to the scheme's live tables, not copies. Later Set calls are seen
      // here, but a CancelChanges after this point is not, because it replaces the tables.
      _htUserIDs = selRecScheme.SelectedUsers;
      _htDeviceIDs = selRecScheme.SelectedDevices;
      _htSelRecTypes = selRecScheme.SelectedRecTypes;
    }


    /// <summary>
    /// Reads the database records and collects the changes within the date/time range 
    /// for the selected record types, users and devices.
    /// </summary>
    [EZMethodInfo("Retrieving record change data")]
    public EZRC GetData()
    {

      EZRC ezrc = EZRC.Successful;
      try
      {
        bool admFileExists = false;
        // Whether a ".admin" file sits next to the ".ezw" database is passed on to
        // RecChangeData.Constructor.
        string adminFileName = Path.ChangeExtension(_ezdb.DatabaseName, ".admin");
        if (File.Exists(adminFileName))
        {
          admFileExists = true;
        }

        LANNOLOR.DB4CLR.DB4RC rc = LANNOLOR.DB4CLR.DB4RC.OK;
        int bytesRead = 0;
        byte[] data = null;

        //Read first rec
        byte[] key = new byte[DBData.KEY_LTH];
        // This read positions the cursor on the first record. Its data is never examined, and the
        // loop starts with Next.
        rc = _ezdb.Database.Read(key, DBData.MAX_REC_LTH, out data, out bytesRead);

        //Read each remaining recs in file
        data = new byte[DBData.MAX_REC_LTH];
        rc = _ezdb.Database.Next(data, out bytesRead);
        while (rc == LANNOLOR.DB4CLR.DB4RC.Ok)
        {
          //Assign and validate record data for database
          RecChangeData recData;
          ezrc = RecChangeData.Constructor(_ezdb, data, bytesRead, admFileExists, out recData);
          if (ezrc != EZRC.Successful)
          {
            _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
          //Break loop when encountering diary recs
          if ((short)recData.RecType >= (short)EZfeedRecType.DiaryParameter &&
            recData.RecType != EZfeedRecType.Pre &&
            recData.RecType != EZfeedRecType.PreIngr)
          {
            break;
          }

          //Check if in range, and is selected rec type, user, and device and add to record changes
          if ((recData.DateTime >= this.Start) && (recData.DateTime <= this.End))
          {
            if (_htSelRecTypes.ContainsKey(recData.RecType) && _htUserIDs.ContainsKey(recData.UserID))
            {
              // A record from device 243 also matches when device 0 is selected, which is
              // consistent with both IDs being shown as "desktop".
              if (_htDeviceIDs.ContainsKey(recData.DeviceID) || ((recData.DeviceID == 243) && 
                (_htDeviceIDs.ContainsKey(0))))
              {
                _changedRecs.Add(recData);
              }
            }

          }

          rc = _ezdb.Database.Next(data, out bytesRead);
        }
      }
      catch (LANNOLOR.DB4CLR.DB4Exception db4Ex)
      {
        //End of file : 5
        if (db4Ex.ReturnCode != LANNOLOR.DB4CLR.DB4RETCODES.Eof)
        {
          _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), db4Ex, EZErrorLevel.bException);
          return EZRC.Failed;
        }
      }
      catch (Exception ex)
      {
        _ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezrc;

    }
    #endregion

  }

}

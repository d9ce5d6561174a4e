/*
 * Turns a raw record buffer into a read-only object that exposes the record type, dates,
 * identifiers, user, device and heading and detail lists. The static Constructor builds the
 * instance with the database handle and the showIDs flag, then passes the buffer and its length to
 * GetData. A non-successful code is logged as critical and returned as RequestNotSuccessful. An
 * exception is logged and returned as Failed. Every public member is get-only.
 */
using System;
using System.Collections;

using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzUtility
{
public partial class RecChangeData
{
    private EzDB _ezdb;

    public EzDB Ezdb
    {
        get { return _ezdb; }
    }


    /// <summary>
    /// new DateTime(0) is zero ticks, equal to DateTime.MinValue; it stays so until set inside the
    /// class.
    /// </summary>
    private DateTime _dateTime = new DateTime(0);
    public DateTime DateTime
    {
        get { return _dateTime; }
    }

    /// <summary>
    /// Reads the same field as DateTime, so the two properties always agree.
    /// </summary>
    public DateTime NewRecDateTime
    {
        get { return _dateTime; }
    }

    private DateTime _oldRecDateTime = new DateTime(0);
    public DateTime OldRecDateTime
    {
        get { return _oldRecDateTime; }
    }



    private int _userID;
    private int _deviceID;
    private EZfeedRecType _recType; // Record Type
    public EZfeedRecType RecType
    {
        get { return _recType; }
    }

    private object _objRec; // Object to get specific fields.
    public object ObjRecord
    {
        get { return _objRec; }
    }


    private string _identifier1 = "";
    public string Identifier1
    {
        get {return _identifier1; }
    }

    private string _identifier2 = "";
    public string Identifier2
    {
        get { return _identifier2; }
    }

    private string _identifier3 = "";
    public string Identifier3
    {
        get { return _identifier3; }
    }

    private string _identifier4 = "";
    public string Identifier4
    {
        get { return _identifier4; }
    }


    private string _userName = "";
    public string User
    {
        get { return _userName; }
    }

    public int UserID
    {
        get { return _userID; }
    }


    private string _deviceName = "";
    public string Device
    {
        get { return _deviceName; }
    }

    public int DeviceID
    {
        get { return _deviceID; }
    }


    private bool _showDiff;
    public bool ShowDiff
    {
        get { return _showDiff; }
    }


    bool _isFirstRec = false;

    /// <summary>
    /// Holds the showIDs argument passed to Constructor.
    /// </summary>
    bool _showSpptInfo;



    private ArrayList _extHeadingInfo = new ArrayList();
    public ArrayList HeadingInfo { get { return _extHeadingInfo; } }

    private ArrayList _extDetailInfo = new ArrayList();
    public ArrayList DetailInfo { get { return _extDetailInfo; } }


    [EZMethodInfo("Creating record changed information")]
    public static EZRC Constructor(EzDB ezdb, byte[] baRecord, int iRecLth, bool showIDs,
            out RecChangeData recChangeData)
    {
        // An out parameter must be assigned on every path, so it starts as null.
        recChangeData = null;
        EZRC ezrc = EZRC.Successful;

        try
        {
            recChangeData = new RecChangeData(ezdb, showIDs);
            ezrc = recChangeData.GetData(baRecord, iRecLth);
            // On this path recChangeData is not reset, so the caller still receives the instance
            // along with RequestNotSuccessful.
            if (ezrc != EZRC.Successful)
            {
                ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
        }
        catch (Exception ee)
        {
            // Either the constructor or GetData may have thrown after assignment, so the out value
            // is cleared here.
            recChangeData = null;
            ezdb.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ee, EZErrorLevel.bException);
            return EZRC.Failed;
        }

        return ezrc;

    }


    /// <summary>
    /// Stores only the handle and the flag.
    /// </summary>
    [EZMethodInfo("Creating record changed information")]
    private RecChangeData(EzDB ezdb, bool showIDs)
    {
        _ezdb = ezdb;
        _showSpptInfo = showIDs;
    }
}
}

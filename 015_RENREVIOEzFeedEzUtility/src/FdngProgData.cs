/*
 * Holds one node of a per-day tree of feeding progress totals, where a node is a ration, pen,
 * feeding, pen group, ration list or load list identified by an id. The constructor copies
 * ancestor names and ids by walking up the parent chain. GetData then loads the node's own name
 * and display order from current records. Children are kept in a hashtable keyed by id and are
 * handed out sorted by display order. Per-pen amounts are assigned through setters, and per-head
 * and fractional properties are derived from them and the head count. GetMissingAmtDatas turns
 * this node and up to three ancestors into filters, then pairs the day's pen targets with actual
 * unloading records.
 */
namespace RENREVIO.EzFeed.EzUtility
{
  using System;
  using System.Collections;
  using EzFeed.EzRecs;

  public class FdngProgData : IDispOrder
  {
    #region Variables

    /// <summary>
    /// Database context used for every record lookup and as the sink for logged errors.
    /// </summary>
    private EzDB _ezDB;
    /// <summary>
    /// Day being reported, kept without its time part; GetMissingAmtDatas derives the last tick of
    /// this day from it.
    /// </summary>
    private DateTime _date;
    private int _id;
    private FdngProgType _type;
    /// <summary>
    /// When false, GetMissingAmtDatas skips loading unloading history, so each missing-amount entry
    /// is built from an empty list of actual unloads.
    /// </summary>
    private bool _getActualInfo = true;
    /// <summary>
    /// Depth of this node; GetMissingAmtDatas stops climbing to a parent once it reaches a node
    /// whose Level is 0.
    /// </summary>
    private int _level;
    private int _numChildLevels;
    /// <summary>
    /// Child nodes keyed by their id; the lookups below probe it with int keys.
    /// </summary>
    private Hashtable _fdngProgDatasHT = new Hashtable();
    /// <summary>
    /// Null for a root node; the constructor and GetMissingAmtDatas walk this link upward.
    /// </summary>
    private FdngProgData _parentFdngProgData;
    /// <summary>
    /// Own name, filled by GetData; the type-specific names below start empty and are filled from
    /// ancestors or from this node's own record.
    /// </summary>
    private string _name = "";
    private string _nameRation = "";
    private string _namePen = "";
    private string _nameFeeding = "";
    private string _namePenGroup = "";
    private string _nameRationList = "";
    private string _nameLoadList = "";
    /// <summary>
    /// Ration and feeding ids are set from a matching ancestor in the constructor, or from this
    /// node's id in GetData.
    /// </summary>
    private int _rtnID;
    private int _fdngID;
    /// <summary>
    /// Sort key used by FdngProgDataSorter when children are listed.
    /// </summary>
    private int _dispOrder;
    /// <summary>
    /// Exposed through PenIDsHT and emptied by ClearAll.
    /// </summary>
    private Hashtable _htPenIDs = new Hashtable();
    /// <summary>
    /// Head count that divides every per-pen amount into a per-head amount.
    /// </summary>
    private int _count;
    /// <summary>
    /// Per-pen totals; every PerHd and Perc property below is computed from these on each read, so
    /// nothing is cached.
    /// </summary>
    private double _asfedTgtPerPen;
    private double _asfedAdjCompletePerPen;
    private double _asfedAdjOverfedPerPen;
    private double _asfedUnadjCompletePerPen;
    private double _asfedPendingPerPen;
    private double _dmfedTgtPerPen;
    private double _dmfedAdjCompletePerPen;
    private double _dmfedAdjOverfedPerPen;
    private double _dmfedUnadjCompletePerPen;
    /// <summary>
    /// One comparer instance is created per node and reused for every sort of its children.
    /// </summary>
    private FdngProgDataSorter _fdngProgDataSorter = new FdngProgDataSorter();
    private int _dispOrderTmp;
    #endregion

    public FdngProgData Parent { get { return _parentFdngProgData; } }
    public EzDB ezDB { get { return _ezDB; } }
    public Hashtable FdngProgDatasHT { get { return _fdngProgDatasHT; } }
    public Hashtable PenIDsHT { get { return _htPenIDs; } }
    public int ID { get { return _id; } }
    public int RtnID { get { return _rtnID; } }
    public int FdngID { get { return _fdngID; } }
    public FdngProgType Type { get { return _type; } }
    public bool GetActualInfo { get { return _getActualInfo; } }
    public string Name { get { return _name; } }
    public string NameRation { get { return _nameRation; } }
    public string NamePen { get { return _namePen; } }
    public string NameFeeding { get { return _nameFeeding; } }
    public string NamePenGroup { get { return _namePenGroup; } }
    public string NameRationList { get { return _nameRationList; } }
    public string NameLoadList { get { return _nameLoadList; } }
    public int DispOrder { get { return _dispOrder; } set { _dispOrder = value; } }
    public int DispOrderTmp { get { return _dispOrderTmp; } set { _dispOrderTmp = value; } }
    public int Level { get { return _level; } }
    public int NumChildLevels { get { return _numChildLevels; } }
    public int Count { get { return _count; } set { _count = value; } }

    /// <summary>
    /// Guarded because dividing a double by zero gives infinity or NaN rather than throwing; for
    /// example, 1200 over 100 head is 12, and a count of 0 reads as 0.
    /// </summary>
    public double AsfedTgtPerHd
    {
      get
      {
        if (_count != 0)
          return _asfedTgtPerPen / _count;
        return 0;
      }
    }

    public double AsfedTgtPerPen { get { return _asfedTgtPerPen; } set { _asfedTgtPerPen = value; } }

    public double AsfedUnadjActualPerPen { get { return _asfedUnadjCompletePerPen; } set { _asfedUnadjCompletePerPen = value; } }

    public double AsfedPendingPerPen { get { return _asfedPendingPerPen; } set { _asfedPendingPerPen = value; } }

    /// <summary>
    /// Completed toward target counts pending amounts as done but leaves overfeeding out; completed
    /// 800 plus pending 200 over 100 head gives 10.
    /// </summary>
    public double AsfedAdjCompletedTgtPerHd
    {
      get
      {
        if (_count != 0)
          return (_asfedAdjCompletePerPen + _asfedPendingPerPen) / _count;
        return 0;
      }
    }

    /// <summary>
    /// The getter adds the pending amount, while the setter writes only the completed field, so
    /// reading back gives the assigned value plus pending.
    /// </summary>
    public double AsfedAdjCompletedTgtPerPen { get { return _asfedAdjCompletePerPen + _asfedPendingPerPen; } set { _asfedAdjCompletePerPen = value; } }

    /// <summary>
    /// Adds the overfed amount on top of completed and pending; with 800, 100 and 200 over 100 head
    /// this gives 11.
    /// </summary>
    public double AsfedAdjCompletedPerHd
    {
      get
      {
        if (_count != 0)
          return (_asfedAdjCompletePerPen + _asfedAdjOverfedPerPen + _asfedPendingPerPen) / _count;
        return 0;
      }
    }

    public double AsfedAdjCompletedPerPen { get { return _asfedAdjCompletePerPen + _asfedAdjOverfedPerPen + _asfedPendingPerPen; } }

    public double AsfedAdjOverPerHd
    {
      get
      {
        if (_count != 0)
          return _asfedAdjOverfedPerPen / _count;
        return 0;
      }
    }

    public double AsfedAdjOverPerPen { get { return _asfedAdjOverfedPerPen; } set { _asfedAdjOverfedPerPen = value; } }
    /// <summary>
    /// Remaining counts only completed plus pending against target, not overfeeding, and turns
    /// negative once those pass the target; 12 minus 10 gives 2.
    /// </summary>
    public double AsfedAdjRemainingPerHd { get { return AsfedTgtPerHd - AsfedAdjCompletedTgtPerHd; } }
    /// <summary>
    /// Scales the per-head remainder back up by the count, so a count of 0 yields 0 through
    /// AsfedTgtPerHd.
    /// </summary>
    public double AsfedAdjRemainingPerPen { get { return AsfedAdjRemainingPerHd * _count; } }

    /// <summary>
    /// Returns a fraction, not a percentage, and includes overfeeding; 11 over a target of 12 gives
    /// about 0.917.
    /// </summary>
    public double AsfedAdjPercCompletedOfTgt
    {
      get
      {
        if (AsfedTgtPerHd != 0)
          return AsfedAdjCompletedPerHd / AsfedTgtPerHd;
        return 0;
      }
    }

    /// <summary>
    /// Same ratio without the overfed part; 10 over 12 gives about 0.833, so it plus
    /// AsfedAdjPercRemaining adds up to 1 whenever the target is nonzero.
    /// </summary>
    public double AsfedAdjPercCompletedTgt
    {
      get
      {
        if (AsfedTgtPerHd != 0)
          return AsfedAdjCompletedTgtPerHd / AsfedTgtPerHd;
        return 0;
      }
    }

    /// <summary>
    /// Fraction of the per-head target still left; 2 over 12 gives about 0.167.
    /// </summary>
    public double AsfedAdjPercRemaining
    {
      get
      {
        if (AsfedTgtPerHd != 0)
          return AsfedAdjRemainingPerHd / AsfedTgtPerHd;
        return 0;
      }
    }

    /// <summary>
    /// Overfed share of the per-head target; 1 over 12 gives about 0.083.
    /// </summary>
    public double AsfedAdjPercOverfed
    {
      get
      {
        if (AsfedTgtPerHd != 0)
          return AsfedAdjOverPerHd / AsfedTgtPerHd;
        return 0;
      }
    }

    /// <summary>
    /// Dry-matter counterpart of AsfedTgtPerHd, with the same zero-count guard.
    /// </summary>
    public double DmfedTgtPerHd
    {
      get
      {
        if (_count != 0)
          return _dmfedTgtPerPen / _count;
        return 0;
      }
    }

    public double DmfedTgtPerPen { get { return _dmfedTgtPerPen; } set { _dmfedTgtPerPen = value; } }

    /// <summary>
    /// Dry-matter completed adds overfed but has no pending term, because no dry-matter pending
    /// amount is kept.
    /// </summary>
    public double DmfedAdjCompletedPerHd
    {
      get
      {
        if (_count != 0)
          return (_dmfedAdjCompletePerPen + _dmfedAdjOverfedPerPen) / _count;
        return 0;
      }
    }

    public double DmfedAdjCompletedPerPen { get { return _dmfedAdjCompletePerPen + _dmfedAdjOverfedPerPen; } }

    /// <summary>
    /// Per-pen sum of completed and overfed dry matter, not divided by the count.
    /// </summary>
    public double DmfedAdjCompletedTgtPerHd
    {
      get
      {
        if (_count != 0)
          return _dmfedAdjCompletePerPen / _count;
        return 0;
      }
    }

    /// <summary>
    /// Unlike the as-fed version, this reads and writes the completed field directly, with no
    /// pending part.
    /// </summary>
    public double DmfedAdjCompletedTgtPerPen { get { return _dmfedAdjCompletePerPen; } set { _dmfedAdjCompletePerPen = value; } }

    /// <summary>
    /// Target minus completed per head; negative once completion passes the target.
    /// </summary>
    public double DmfedAdjRemainingPerHd { get { return DmfedTgtPerHd - DmfedAdjCompletedTgtPerHd; } }
    /// <summary>
    /// Per-head remainder times the count.
    /// </summary>
    public double DmfedAdjRemainingPerPen { get { return DmfedAdjRemainingPerHd * _count; } }

    /// <summary>
    /// Overfed dry matter per head; 0 when the count is 0.
    /// </summary>
    public double DmfedAdjOverPerHd
    {
      get
      {
        if (_count != 0)
          return _dmfedAdjOverfedPerPen / _count;
        return 0;
      }
    }

    public double DmfedAdjOverPerPen { get { return _dmfedAdjOverfedPerPen; } set { _dmfedAdjOverfedPerPen = value; } }

    /// <summary>
    /// Fraction including overfeeding, 0 when the per-head target is 0.
    /// </summary>
    public double DmfedAdjPercCompletedOfTgt
    {
      get
      {
        if (DmfedTgtPerHd != 0)
          return DmfedAdjCompletedPerHd / DmfedTgtPerHd;
        return 0;
      }
    }

    /// <summary>
    /// Fraction excluding overfeeding; it and DmfedAdjPercRemaining add up to 1 for a nonzero
    /// target.
    /// </summary>
    public double DmfedAdjPercCompletedTgt
    {
      get
      {
        if (DmfedTgtPerHd != 0)
          return DmfedAdjCompletedTgtPerHd / DmfedTgtPerHd;
        return 0;
      }
    }

    /// <summary>
    /// Fraction of the dry-matter target still left.
    /// </summary>
    public double DmfedAdjPercRemaining
    {
      get
      {
        if (DmfedTgtPerHd != 0)
          return DmfedAdjRemainingPerHd / DmfedTgtPerHd;
        return 0;
      }
    }

    /// <summary>
    /// Overfed share of the dry-matter target.
    /// </summary>
    public double DmfedAdjPercOverfed
    {
      get
      {
        if (DmfedTgtPerHd != 0)
          return DmfedAdjOverPerHd / DmfedTgtPerHd;
        return 0;
      }
    }

    /// <summary>
    /// Stored and returned as given; no derived property reads it.
    /// </summary>
    public double DmfedUnadjActualPerPen { get { return _dmfedUnadjCompletePerPen; } set { _dmfedUnadjCompletePerPen = value; } }

    /// <summary>
    /// Only stores its arguments and copies ancestor data; the node's own name and display order
    /// stay empty until GetData runs.
    /// </summary>
    [EZMethodInfo("Creating feeding progress data")]
    public FdngProgData(EzDB ezDB, DateTime date, FdngProgType type, bool getActualInfo, int id, int level, int numChildLevels, FdngProgData parentFPD)
    {
      _ezDB = ezDB;
      // The time part is dropped so that the end-of-day values built later always mean the last
      // tick of this calendar day.
      _date = date.Date;
      _type = type;
      _getActualInfo = getActualInfo;
      _id = id;
      _level = level;
      _numChildLevels = numChildLevels;
      _parentFdngProgData = parentFPD;

      // Reads the ancestors' Name values, so parents should already have run GetData, otherwise
      // empty names are copied.
      FdngProgData tmpFPD = parentFPD;

      // Climbs from the nearest ancestor to the root; when two ancestors share a type, the farther
      // one is met later and overwrites the nearer one's name and id.
      while (tmpFPD != null)
      {
        // Only Ration and Feeding ancestors also supply an id; the other types contribute just a
        // name.
        if (tmpFPD._type == FdngProgType.Ration)
        {
          _nameRation = tmpFPD.Name;
          _rtnID = tmpFPD.ID;
        }
        else if (tmpFPD._type == FdngProgType.Feeding)
        {
          _nameFeeding = tmpFPD.Name;
          _fdngID = tmpFPD.ID;
        }
        else if (tmpFPD._type == FdngProgType.LoadList)
        {
          _nameLoadList = tmpFPD.Name;
        }
        else if (tmpFPD._type == FdngProgType.Pen)
        {
          _namePen = tmpFPD.Name;
        }
        else if (tmpFPD._type == FdngProgType.PenGroup)
        {
          _namePenGroup = tmpFPD.Name;
        }
        else if (tmpFPD._type == FdngProgType.RationList)
        {
          _nameRationList = tmpFPD.Name;
        }

        tmpFPD = tmpFPD.Parent;
      }
    }

    /*****************************************************************************
     *****************************************************************************
     ** Method: ClearAll
     *****************************************************************************
     *****************************************************************************/
    [EZMethodInfo("Clearing a feeding progress data")]
    public EZRC ClearAll()
    {
      // Resets children, id, type, pen ids and all stored amounts; names, level, parent, count and
      // display order keep their values.
      EZRC ezrc = EZRC.Successful;

      try
      {
        _fdngProgDatasHT.Clear();
        _id = 0;
        _type = FdngProgType.None;
        _htPenIDs.Clear();
        _asfedTgtPerPen = 0;
        _asfedAdjCompletePerPen = 0;
        _asfedUnadjCompletePerPen = 0;
        _asfedAdjOverfedPerPen = 0;
        _asfedPendingPerPen = 0;
        _dmfedTgtPerPen = 0;
        _dmfedAdjCompletePerPen = 0;
        _dmfedAdjOverfedPerPen = 0;
        _dmfedUnadjCompletePerPen = 0;
      }
      catch (Exception e)
      {
        // Failures are logged on the database error list and reported as Failed instead of being
        // rethrown.
        this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    /*****************************************************************************
     *****************************************************************************
     ** Method: UpdateDb
     *****************************************************************************
     *****************************************************************************/
    [EZMethodInfo("Saving changed feeding progress information")]
    public EZRC UpdateDb(UpdateRec updateRec)
    {
      EZRC ezrc = EZRC.Successful;

      return ezrc;
    }

    /*****************************************************************************
     *****************************************************************************
     ** Method: GetData
     *****************************************************************************
     *****************************************************************************/
    [EZMethodInfo("Retrieving data for a feeding progress object")]
    internal EZRC GetData()
    {
      // Type None, or any type not handled below, leaves every field untouched and returns
      // Successful.
      EZRC ezrc = EZRC.Successful;

      try
      {
        if (_type == FdngProgType.Ration)
        {
          sRtn sRtn;
          // A missing or failed record lookup is logged as critical and returned as
          // RequestNotSuccessful, leaving the fields unchanged.
          ezrc = CurrentRecs.GetCurrentRtnRec(_ezDB, _id, out sRtn);

          if (ezrc != EZRC.Successful)
          {
            this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          _name = sRtn.name;
          // Writing the own name into the type-specific field as well lets list consumers read,
          // for example, NameRation on a ration node itself, not only on its descendants.
          _nameRation = _name;
          _rtnID = _id;
          _dispOrder = sRtn.dispOrder;
        }
        else if (_type == FdngProgType.Pen)
        {
          sPen sPen;
          ezrc = CurrentRecs.GetCurrentPenRec(_ezDB, _id, out sPen);

          if (ezrc != EZRC.Successful)
          {
            this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          _name = sPen.name;
          _namePen = _name;
          _dispOrder = sPen.dispOrder;
        }
        else if (_type == FdngProgType.Feeding)
        {
          sFdng sFdng;
          ezrc = CurrentRecs.GetCurrentFdngRec(_ezDB, _id, out sFdng);

          if (ezrc != EZRC.Successful)
          {
            this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          _name = sFdng.name;
          // A feeding node records its own id as the feeding id, in the same way that a ration
          // node records its id as the ration id.
          _fdngID = _id;
          _nameFeeding = _name;
          _dispOrder = sFdng.dispOrder;
        }
        else if (_type == FdngProgType.PenGroup)
        {
          sPenGroup sPenGroup;
          ezrc = CurrentRecs.GetCurrentPenGroupRec(_ezDB, _id, out sPenGroup);

          if (ezrc != EZRC.Successful)
          {
            this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          _name = sPenGroup.name;
          _namePenGroup = _name;
          _dispOrder = sPenGroup.dispOrder;
        }
        else if (_type == FdngProgType.RationList)
        {
          sRtnList sRtnList;
          ezrc = CurrentRecs.GetCurrentRtnListRec(_ezDB, _id, out sRtnList);

          if (ezrc != EZRC.Successful)
          {
            this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          _name = sRtnList.name;
          _nameRationList = _name;
          _dispOrder = sRtnList.dispOrder;
        }
        else if (_type == FdngProgType.LoadList)
        {
          sLoadList sLoadList;
          ezrc = CurrentRecs.GetCurrentLoadListRec(_ezDB, _id, out sLoadList);

          if (ezrc != EZRC.Successful)
          {
            this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          _name = sLoadList.name;
          _nameLoadList = _name;
          _dispOrder = sLoadList.dispOrder;
        }
      }
      catch (Exception e)
      {
        this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    /*****************************************************************************
     *****************************************************************************
     ** Method: GetFdngProgDatas
     *****************************************************************************
     *****************************************************************************/
    [EZMethodInfo("Retrieving all child feeding progress datas")]
    public EZRC GetFdngProgDatas(out ArrayList fdngProgDatas)
    {
      // The output list is assigned before the try so the caller always receives a list, even when
      // Failed is returned.
      fdngProgDatas = new ArrayList();
      EZRC ezrc = EZRC.Successful;

      try
      {
        // Hashtable values come out in no defined order, so sorting by DispOrder is what makes the
        // list order stable between calls; nodes with equal DispOrder may still come out in any
        // order.
        fdngProgDatas = new ArrayList(_fdngProgDatasHT.Values);
        fdngProgDatas.Sort(_fdngProgDataSorter);
      }
      catch (Exception e)
      {
        this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format(""), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    /*****************************************************************************
     *****************************************************************************
     ** Method: GetChildFdngProgData
     *****************************************************************************
     *****************************************************************************/
    [EZMethodInfo("Retrieving a specific child feeding progress data")]
    public EZRC GetChildFdngProgData(int ID, out FdngProgData fdngProgData)
    {
      // Returns RequestNotSuccessful with a null output when the id is absent or maps to null.
      fdngProgData = null;

      EZRC ezrc = EZRC.Successful;

      try
      {
        if (_fdngProgDatasHT.ContainsKey(ID))
          fdngProgData = (FdngProgData)_fdngProgDatasHT[ID];

        if (fdngProgData == null)
          ezrc = EZRC.RequestNotSuccessful;
      }
      catch (Exception e)
      {
        _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format(""), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    [EZMethodInfo("Retrieving a specific child feeding progress data")]
    public EZRC GetChildFdngProgData(int ID1, int ID2, out FdngProgData fdngProgData)
    {
      // Two-level lookup: ID1 selects a child and ID2 selects one of that child's own children; a
      // miss at either level gives RequestNotSuccessful.
      fdngProgData = null;

      EZRC ezrc = EZRC.Successful;

      try
      {
        if (_fdngProgDatasHT.ContainsKey(ID1))
        {
          FdngProgData tmpFdngProgData = (FdngProgData)_fdngProgDatasHT[ID1];

          if (tmpFdngProgData._fdngProgDatasHT.ContainsKey(ID2))
            fdngProgData = (FdngProgData)tmpFdngProgData._fdngProgDatasHT[ID2];
        }

        if (fdngProgData == null)
          ezrc = EZRC.RequestNotSuccessful;
      }
      catch (Exception e)
      {
        _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format(""), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    /*****************************************************************************
     *****************************************************************************
     ** Method: GetMissingAmtDatas
     *****************************************************************************
     *****************************************************************************/
    [EZMethodInfo("Building Missing Amts")]
    public EZRC GetMissingAmtDatas(bool bGetCompleteAmts, out ArrayList missingAmtDatas)
    {
      // Entries already added stay in the output list when a later step returns
      // RequestNotSuccessful or Failed.
      missingAmtDatas = new ArrayList();
      EZRC ezrc = EZRC.Successful;

      try
      {
        // Gathers this node plus up to three ancestors, stopping at a Level 0 node; a node at
        // level 3 adds its parents at levels 2, 1 and 0.
        ArrayList fdngProgData = new ArrayList();
        fdngProgData.Add(this);

        if (Level > 0 && Parent != null)
        {
          fdngProgData.Add(Parent);

          if (Parent.Level > 0 && Parent.Parent != null)
          {
            fdngProgData.Add(Parent.Parent);

            if (Parent.Parent.Level > 0 && Parent.Parent.Parent != null)
            {
              fdngProgData.Add(Parent.Parent.Parent);
            }
          }
        }

        // Maps each node type to a filter: ration, feeding, ration list and load list keep one id,
        // and the first one met, which is the nearest node, wins; pens keep a set of pen ids.
        Hashtable ht = new Hashtable();

        foreach (FdngProgData fdngProgDataItem in fdngProgData)
        {
          if (fdngProgDataItem.Type == FdngProgType.Ration)
          {
            if (!ht.ContainsKey(FdngProgType.Ration))
              ht.Add(FdngProgType.Ration, fdngProgDataItem.ID);
          }
          else if (fdngProgDataItem.Type == FdngProgType.Pen)
          {
            if (!ht.ContainsKey(FdngProgType.Pen))
              ht.Add(FdngProgType.Pen, new Hashtable());

            Hashtable htPen = (Hashtable)ht[FdngProgType.Pen];

            if (!htPen.ContainsKey(fdngProgDataItem.ID))
              htPen.Add(fdngProgDataItem.ID, 1);
          }
          else if (fdngProgDataItem.Type == FdngProgType.Feeding)
          {
            if (!ht.ContainsKey(FdngProgType.Feeding))
              ht.Add(FdngProgType.Feeding, fdngProgDataItem.ID);
          }
          else if (fdngProgDataItem.Type == FdngProgType.PenGroup)
          {
            // Pen group members go into the same pen id set as direct pen nodes, so the pen filter
            // is the union of both.
            if (!ht.ContainsKey(FdngProgType.Pen))
              ht.Add(FdngProgType.Pen, new Hashtable());

            Hashtable htPen = (Hashtable)ht[FdngProgType.Pen];

            PenGroupData penGroupData;
            // Membership is read as of the last tick of the day; for midnight on a given day that
            // is 23:59:59.9999999 of the same day.
            ezrc = PenGroupData.Get(_ezDB, _date.Date.AddDays(1).AddTicks(-1), fdngProgDataItem.ID, out penGroupData);

            if (ezrc != EZRC.Successful)
            {
              this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
              return EZRC.RequestNotSuccessful;
            }

            ArrayList penGroupItemDatas;
            ezrc = penGroupData.Get(out penGroupItemDatas);

            foreach (PenGroupItemData penGroupItemData in penGroupItemDatas)
            {
              if (!htPen.ContainsKey(penGroupItemData.PenID))
                htPen.Add(penGroupItemData.PenID, 1);
            }
          }
          else if (fdngProgDataItem.Type == FdngProgType.RationList)
          {
            if (!ht.ContainsKey(FdngProgType.RationList))
              ht.Add(FdngProgType.RationList, fdngProgDataItem.ID);
          }
          else if (fdngProgDataItem.Type == FdngProgType.LoadList)
          {
            if (!ht.ContainsKey(FdngProgType.LoadList))
              ht.Add(FdngProgType.LoadList, fdngProgDataItem.ID);
          }
        }

        // Stays empty when GetActualInfo is false, so no actual unloads are matched below.
        ArrayList unldingData = new ArrayList();

        if (GetActualInfo)
        {
          ArrayList loadData;
          // Start, end and reference date are all the same day, so only that day's loads are read.
          ezrc = HistLoadActData.Get(_date, _date, ezDB, _date, false, out loadData);

          if (ezrc != EZRC.Successful)
          {
            this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // Flattens the unloading records of every load into one list for matching below.
          foreach (HistLoadActData loadDataItem in loadData)
          {
            foreach (HistUnldingActData unldingDataItem in loadDataItem.HistUnldingActDatas)
              unldingData.Add(unldingDataItem);
          }
        }

        ArrayList penTgtData = new ArrayList();
        ArrayList penTgtDatas = new ArrayList();

        // These flags are static and shared, so their current values are saved, forced on for this
        // call, and restored afterwards for other users.
        bool getCountData = PenTgtData.GetCountData;
        bool getPenFdngData = PenTgtData.GetPenFdngData;
        bool getPfFdngData = PenTgtData.GetPfFdngData;
        PenTgtData.GetCountData = true;
        PenTgtData.GetPenFdngData = true;
        PenTgtData.GetPfFdngData = true;

        // Last tick of the reporting day, the same moment used for pen group membership.
        DateTime dateToUse = _date.AddDays(1).AddTicks(-1);

        ezrc = PenTgtData.GetAllPenTgtDatas(ezDB, new DateTime(dateToUse.Ticks), ref penTgtDatas);

        PenTgtData.GetCountData = getCountData;
        PenTgtData.GetPenFdngData = getPenFdngData;
        PenTgtData.GetPfFdngData = getPfFdngData;

        if (ezrc != EZRC.Successful)
        {
          this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }


        foreach (PenTgtData penTgtDataItem in penTgtDatas)
        {
          // The pen filter applies only when some pen or pen group node was found; without it,
          // every pen is considered.
          if (ht.ContainsKey(FdngProgType.Pen))
          {
            Hashtable htPen = (Hashtable)ht[FdngProgType.Pen];

            if (!htPen.ContainsKey(penTgtDataItem.PenID))
              continue;
          }

          foreach (PenFdngTgtData penFdngTgtData in penTgtDataItem.PenFdngTgtDatas)
          {
            // Targets with a zero as-fed amount produce no entry.
            if (penFdngTgtData.AsFedPerPen == 0) continue;

            // Feeding and ration filters skip any target whose id differs from the id collected
            // above.
            if (ht.ContainsKey(FdngProgType.Feeding))
            {
              int fdngID = (int)ht[FdngProgType.Feeding];

              if (fdngID != penFdngTgtData.FdngID)
                continue;
            }

            if (ht.ContainsKey(FdngProgType.Ration))
            {
              int rtnID = (int)ht[FdngProgType.Ration];

              if (rtnID != penFdngTgtData.RtnID)
                continue;
            }

            // Unloads are matched to a target by pen, feeding and sub-feeding together.
            ArrayList filteredUnldingData = new ArrayList();

            foreach (HistUnldingActData unldingDataItem in unldingData)
            {
              if (unldingDataItem.PenID == penFdngTgtData.PenID &&
                unldingDataItem.FdngID == penFdngTgtData.FdngID &&
                unldingDataItem.SubFdngID == penFdngTgtData.SubFdngID)
              {
                filteredUnldingData.Add(unldingDataItem);
              }
            }

            MissingAmtData tmpMissingAmtData;
            ezrc = MissingAmtData.New(_ezDB, _date, penFdngTgtData, filteredUnldingData, out tmpMissingAmtData);

            if (ezrc != EZRC.Successful)
            {
              this.ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
              return EZRC.RequestNotSuccessful;
            }

            // When complete amounts are not wanted, entries already past their target are dropped:
            // a target of 500 with 520 complete is skipped, while exactly 500 complete is kept
            // because the test is strict.
            if (!bGetCompleteAmts)
            {
              if (tmpMissingAmtData.AsfedTgtPerPen > 0 && tmpMissingAmtData.AsfedCompletePerPen > tmpMissingAmtData.AsfedTgtPerPen)
                continue;
              else if (tmpMissingAmtData.AsfedTgtPerPen < 0 && tmpMissingAmtData.AsfedCompletePerPen < tmpMissingAmtData.AsfedTgtPerPen)
                continue;
            }

            missingAmtDatas.Add(tmpMissingAmtData);
          }
        }

        // Final order is decided by MissingAmtData's own comparer, not by the order of the pens or
        // targets.
        MissingAmtData.MissingAmtDataSorter missingAmtDataSorter = new MissingAmtData.MissingAmtDataSorter();
        missingAmtDatas.Sort(missingAmtDataSorter);
      }
      catch (Exception e)
      {
        // Any exception is logged and reported as Failed, and the partly built list is left in the
        // output.
        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format(""), e, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezrc;
    }

    /// <summary>
    /// Orders nodes by ascending DispOrder; passing anything that is not a FdngProgData causes an
    /// InvalidCastException.
    /// </summary>
    public class FdngProgDataSorter : IComparer
    {
      public FdngProgDataSorter() { }

      #region IComparer Members

      /*****************************************************************************
       *****************************************************************************
       ** Method: Compare
       *****************************************************************************
       *****************************************************************************/
      [EZMethodInfo("Comparing feeding progress data objects")]
      public int Compare(Object x, Object y)
      {
        // Explicit comparisons are used instead of subtraction, so extreme display-order values
        // cannot overflow the result.
        long orderX = ((FdngProgData)x).DispOrder;
        long orderY = ((FdngProgData)y).DispOrder;

        if (orderX < orderY)
          return -1;
        else if (orderX > orderY)
          return 1;
        return 0;
      }

      #endregion
    }
  }
}

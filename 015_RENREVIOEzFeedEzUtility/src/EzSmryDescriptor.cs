/*
 * Loads summary descriptor records from the database and wraps each one as an object that exposes
 * the record's fields as typed properties. All three loaders follow the same steps: read every
 * descriptor record through EzDB, sort them with EzSmryDescriptorRecSorter (by descriptor type,
 * then display order), then keep the ones wanted. GetDescriptors_All splits the records into four
 * dictionaries keyed by descriptor ID. Each GetDescriptors overload keeps a single type. DeleteAll
 * removes every descriptor record with one range delete. Every method reports problems through
 * ezDB.Errors and an EZRC code instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility {
  public class EzSmryDescriptor {

    private EzDB _ezDB;
    private sEzSmryDescriptor _sEzSmryDescriptor;

    #region Properties

    public sEzSmryDescriptor EzSmryDescriptorRec { get { return _sEzSmryDescriptor; } }
    public EzSmryObjType DescriptorType { get { return (EzSmryObjType)_sEzSmryDescriptor.descriptorType; } }
    public int DescriptorID { get { return _sEzSmryDescriptor.descriptorID; } }
    public int DispOrder { get { return _sEzSmryDescriptor.dispOrder; } }
    public int NumDecimals { get { return _sEzSmryDescriptor.dataValueDecimals; } }
    public ColumnTypes ColumnType { get { return (ColumnTypes)_sEzSmryDescriptor.dataValueType; } }
    /// <summary>
    /// For data-value descriptors, the descriptor ID is read as an EzDataValues member, and the
    /// sub-type comes from that member's custom attribute. Every other descriptor type gets
    /// InvIngr.
    /// </summary>
    public ReportGraphSubTypes ReportGraphSubType {
      get {
        if (DescriptorType == EzSmryObjType.EzDataValue) {
          EzDataValues estr = (EzDataValues)DescriptorID;
          return CustomAttrib.GetType(estr).ReportGraphSubType;
        }
        return ReportGraphSubTypes.InvIngr;
      }
    }
    public string Name { get { return _sEzSmryDescriptor.name; } }
    public string Tooltip { get { return _sEzSmryDescriptor.tooltip; } }

    #endregion  Properties

    /// <summary>
    /// Internal, so instances come only from this assembly, in practice from the loaders below,
    /// which pass the shared EzDB together with the raw record.
    /// </summary>
    internal EzSmryDescriptor(EzDB ezDB, sEzSmryDescriptor ezSmryDescriptorRec) {
      this._ezDB = ezDB;
      this._sEzSmryDescriptor = ezSmryDescriptorRec;
    }

    /// <summary>
    /// Fills four dictionaries, one each for data values, ingredient groups, routine groups and
    /// ingredients. Records of any other type are skipped. The out dictionaries are created first,
    /// so callers get empty collections even when the method returns Failed.
    /// </summary>
    [EZMethodInfo("Retrieving all EzSmryDescriptors.")]
    public static EZRC GetDescriptors_All(EzDB ezDB, out Dictionary<int, EzSmryDescriptor> datavalueDescriptors,
      out Dictionary<int, EzSmryDescriptor> ingrDescriptors, out Dictionary<int, EzSmryDescriptor> pengroupDescriptors,
      out Dictionary<int, EzSmryDescriptor> rtnDescriptors) {

      datavalueDescriptors = new Dictionary<int, EzSmryDescriptor>();
      pengroupDescriptors = new Dictionary<int, EzSmryDescriptor>();
      rtnDescriptors = new Dictionary<int, EzSmryDescriptor>();
      ingrDescriptors = new Dictionary<int, EzSmryDescriptor>();

      EZRC ezRC = EZRC.Successful;
      try {
        List<sEzSmryDescriptor> descRecs = null;
        ezRC = ezDB.GetEzSmryDescriptorRecs(out descRecs);
        // A failed read is logged as critical but the method does not stop. It goes on with
        // whatever descRecs holds and finally returns that read code.
        if (ezRC != EZRC.Successful) ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);

        // Sorting before inserting decides which record wins when IDs repeat, because the first
        // one inserted is kept.
        descRecs.Sort(new EzSmryDescriptorRecSorter());

        foreach (sEzSmryDescriptor desc in descRecs) {
          if (desc.descriptorType == (byte)EzSmryObjType.EzDataValue) {
            EzSmryDescriptor dvdesc = new EzSmryDescriptor(ezDB, desc);
            // When two data-value records share an ID, the one with the lower dispOrder is kept.
            // For example, ID 5 at dispOrder 3 and ID 5 at dispOrder 1 yields only the dispOrder-1
            // record.
            if (!datavalueDescriptors.ContainsKey(desc.descriptorID)) datavalueDescriptors.Add(desc.descriptorID, dvdesc);
          }

          else if (desc.descriptorType == (byte)EzSmryObjType.IngrGroup) {
            EzSmryDescriptor pengroupdesc = new EzSmryDescriptor(ezDB, desc);
            if (!pengroupDescriptors.ContainsKey(desc.descriptorID)) pengroupDescriptors.Add(desc.descriptorID, pengroupdesc);
          }

          else if (desc.descriptorType == (byte)EzSmryObjType.RtnGroup) {
            EzSmryDescriptor rtndesc = new EzSmryDescriptor(ezDB, desc);
            if (!rtnDescriptors.ContainsKey(desc.descriptorID)) rtnDescriptors.Add(desc.descriptorID, rtndesc);
          }

          else if (desc.descriptorType == (byte)EzSmryObjType.Ingr) {
            EzSmryDescriptor ingrdesc = new EzSmryDescriptor(ezDB, desc);
            if (!ingrDescriptors.ContainsKey(desc.descriptorID)) ingrDescriptors.Add(desc.descriptorID, ingrdesc);
          }
          else continue;
        }
      }

      catch (Exception Ex) {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezRC;
    }

    [EZMethodInfo("Retrieving ingr group EzSmryDescriptors.")]
    public static EZRC GetDescriptors(EzDB ezDB, EzSmryObjType descriptorType, out List<EzSmryDescriptor> descriptors) {
      // The list comes back in sorter order. Because every record here has the same type, that
      // means ascending dispOrder.
      descriptors = new List<EzSmryDescriptor>();

      EZRC ezRC = EZRC.Successful;
      try {
        List<sEzSmryDescriptor> descRecs = null;
        ezRC = ezDB.GetEzSmryDescriptorRecs(out descRecs);
        if (ezRC != EZRC.Successful) ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);

        descRecs.Sort(new EzSmryDescriptorRecSorter());

        foreach (sEzSmryDescriptor desc in descRecs) {
          if (desc.descriptorType == ((byte)descriptorType)) {
            descriptors.Add(new EzSmryDescriptor(ezDB, desc));
          }
        }
      }
      catch (Exception Ex) {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezRC;
    }

    /// <summary>
    /// This is the dictionary form of the loader above. A repeated descriptor ID makes
    /// Dictionary.Add throw here, which the catch below logs and turns into Failed.
    /// </summary>
    [EZMethodInfo("Retrieving ingr group EzSmryDescriptors.")]
    public static EZRC GetDescriptors(EzDB ezDB, EzSmryObjType descriptorType, out Dictionary<int, EzSmryDescriptor> descriptors) {
      descriptors = new Dictionary<int, EzSmryDescriptor>();

      EZRC ezRC = EZRC.Successful;
      try {
        List<sEzSmryDescriptor> descRecs = null;
        ezRC = ezDB.GetEzSmryDescriptorRecs(out descRecs);
        if (ezRC != EZRC.Successful) ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);

        descRecs.Sort(new EzSmryDescriptorRecSorter());

        foreach (sEzSmryDescriptor desc in descRecs) {
          if (desc.descriptorType == ((byte)descriptorType)) {
            descriptors.Add(desc.descriptorID, new EzSmryDescriptor(ezDB, desc));
          }
        }
      }

      catch (Exception Ex) {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return ezRC;
    }

    [EZMethodInfo("deleting EzSmryDescriptors.")]
    public static EZRC DeleteAll(EzDB ezDB) {
      EZRC ezRC = EZRC.Successful;
      try {
        // Set up start and end recs.
        sEzSmryDescriptor desc1 = new sEzSmryDescriptor();
        // The two records act as range bounds. Type 0 through int.MaxValue spans every descriptor
        // type, so the range delete clears the whole set.
        desc1.descriptorType = 0;

        sEzSmryDescriptor desc2 = new sEzSmryDescriptor();
        desc2.descriptorType = int.MaxValue;

        int count = 0;

        // Count receives the number of deleted records but is not used afterwards.
        switch (ezDB.Database.RangeDelete(desc1, desc2, out count)) {
        case LANNOLOR.DB4CLR.DB4RC.Successful:
        // Reaching end of file during the range delete counts as a normal finish, just like
        // Successful.
        case LANNOLOR.DB4CLR.DB4RC.ReachedEOF:
          break;
        default:
          ezRC = EZRC.RequestNotSuccessful;
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.bException);
          break;
        }
      }
      catch (Exception Ex) {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return ezRC;
    }

    [EZMethodInfo("sorting EzSmryDescriptors.")]
    public class EzSmryDescriptorRecSorter : IComparer<sEzSmryDescriptor> {
      public EzSmryDescriptorRecSorter() { }

      /// <summary>
      /// Orders records by descriptor type first, then by dispOrder. For example, (type 1, order 9)
      /// sorts before (type 2, order 0), and (type 2, order 1) sorts before (type 2, order 4).
      /// </summary>
      public int Compare(sEzSmryDescriptor x, sEzSmryDescriptor y) {
        if ((x != null) && (y != null)) {
          sEzSmryDescriptor d1 = x;
          sEzSmryDescriptor d2 = y;
          int dt1 = d1.descriptorType;
          int dt2 = d2.descriptorType;
          int dispOrder1 = d1.dispOrder;
          int dispOrder2 = d2.dispOrder;

          if (dt1 < dt2) return -1;
          else if (dt1 > dt2) return 1;
          else {
            if (dispOrder1 < dispOrder2) return -1;
            else if (dispOrder1 > dispOrder2) return 1;
            else return 0;
          }
        }
        // If either argument is null, the pair is reported as equal.
        return 0;
      }
    }
  }
}

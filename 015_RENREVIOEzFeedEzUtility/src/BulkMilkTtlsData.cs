/*
 * Keeps bulk tank milk totals for each day and pen group, and derives feed-efficiency figures from
 * them, corrected to energy-corrected milk. A static two-level table maps each date to a table of
 * pen group IDs, and each of those to an instance. Build fills that table for a date range from
 * bulk milk weight records, daily weather, pen group history and milk prices, and also files each
 * weight record into BulkMilkWtData's static tables and into its owner's list. ReCalcMilkTotals
 * then sums each owner's list into daily totals, which the per-head, percentage and value
 * properties read. The Zn and Zin properties form a chain of nullable formulas, so any absent
 * input (weather, settings or pen averages) makes every result that depends on it null. Get runs
 * Build and then returns or creates the instance for one date and pen group, and ClearAll drops
 * all cached state so that the next Build reloads.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using RENREVIO.EzFeed.EzRecs;

#endregion

namespace RENREVIO.EzFeed.EzUtility {
  public class BulkMilkTtlsData {
    /// <summary>
    /// Weight records that Build files under this pen group and date. ReCalcMilkTotals sums them
    /// into the daily totals, so it must run again after this list changes.
    /// </summary>
    private List<BulkMilkWtData> _bulkMilkWtDatas = new List<BulkMilkWtData>();

    /// <summary>
    /// Static cache shared by all instances. Keys are midnight dates and values are Hashtables that
    /// map a pen group ID to a BulkMilkTtlsData. Build and Get add to it, and ClearAll empties it.
    /// </summary>
    private static Hashtable _allBulkMilkTtlsDatasHT = new Hashtable();
    /// <summary>
    /// Date range the cache was built for. Because it starts at tick zero, the first Build sees any
    /// end date as outside the range, then clears and adopts the new range.
    /// </summary>
    private static DateTime _htStartDate = new DateTime(0);
    private static DateTime _htEndDate = new DateTime(0);
    /// <summary>
    /// Set while Build runs. A Build call that arrives while it is set returns Successful at once
    /// and loads nothing.
    /// </summary>
    private static bool _building = false;
    /// <summary>
    /// True once Build has loaded the records for the current range, so a later Build inside that
    /// range skips the database reads.
    /// </summary>
    private static bool _haveCoreInfo = false;
    private EzDB _ezDB;
    private DateTime _date;
    private MilkPriceData _milkPriceData;
    private HistPenGroupData _histPenGroupData;

    /// <summary>
    /// Daily totals that ReCalcMilkTotals sums from the weight records. They stay zero until it
    /// runs, which makes every per-head, percentage and value figure zero.
    /// </summary>
    private double _dailyTtlMilkWtPerPen;
    private double _dailyTtlMilkFcmWtPerPen;
    private double _dailyTtlMilkEcmSnfWtPerPen;
    private double _dailyTtlMilkEcmProtWtPerPen;
    private double _dailyTtlButterfatLbs;
    private double _dailyTtlProteinLbs;
    private double _dailyTtlSolidsNotFatLbs;

    /// <summary>
    /// Lazily filled caches. _penCount comes from GetCount or from GetPenDataTotals, which also
    /// fills the next three fields and _avgDryMatterIntakeLbs. The lactation, Dcc191 and weight
    /// fields come together from GetPenInfoTotals. A field the fetch leaves null is fetched again
    /// on its next read.
    /// </summary>
    private int? _penCount;
    private int? _avgDistanceToParlor;
    private int? _avgMilkingsPerDay;
    private double? _avgHoursInSun;
    private double? _avgDryMatterIntakeLbs;
    private double? _avgLact1Period1_Perc;
    private double? _avgLact1Period2_Perc;
    private double? _avgLact1Period3_Perc;
    private double? _avgLact2Period1_Perc;
    private double? _avgLact2Period2_Perc;
    private double? _avgLact2Period3_Perc;
    private double? _avgDcc191Perc;
    private double? _avgAnimalWt;

    /// <summary>
    /// Daily weather that Build sets from the weather record for this date. These fields stay null
    /// for dates with no weather record and for instances that Get creates, and that makes every
    /// weather-based Zn result null.
    /// </summary>
    private short? _avgWindChillTemp;
    private short? _avgTemp;
    private short? _avgRelativeHumidity;
    private short? _avgWindSpeed;
    private double? _avgCetiNoSun;

    /// <summary>
    /// Exposes the live shared table rather than a copy, so changes made through it affect every
    /// reader and every later Build.
    /// </summary>
    public static Hashtable AllBulkMilkTtlsDatasHT {
      get { return _allBulkMilkTtlsDatasHT; }
    }

    /// <summary>
    /// Start of the cached range. It is tick zero until the first Build and after ClearAll.
    /// </summary>
    internal static DateTime HtStartDate {
      get { return _htStartDate.Date; }
    }

    internal static DateTime HtEndDate {
      get { return _htEndDate.Date; }
    }

    public EzDB ezDB {
      get { return _ezDB; }
    }

    public MilkPriceData MilkPriceData {
      get { return _milkPriceData; }
    }

    /// <summary>
    /// Unit cost from the milk price record, or 0 when the instance has none, which turns every
    /// value and cost figure into 0.
    /// </summary>
    public double MilkPricePerUnit {
      get {
        if(_milkPriceData != null) {
          return _milkPriceData.UnitCost;
        }
        return 0;
      }
    }

    /// <summary>
    /// Unit cost scaled by 100, so a unit cost of 0.18 gives 18. With no price record it is 0.
    /// </summary>
    public double MilkPricePerCwt {
      get {
        if(_milkPriceData != null) {
          return _milkPriceData.UnitCost * 100;
        }
        return 0;
      }
    }

    public HistPenGroupData HistPenGroupData {
      get { return _histPenGroupData; }
    }

    /// <summary>
    /// Asks the pen group history for its count once and caches the answer. A failed call logs a
    /// critical error and returns 0 without caching, so the next read tries again. That 0 also
    /// makes MilkWeightPerHd return 0.
    /// </summary>
    public int PenCount {
      get {
        if(!_penCount.HasValue) {
          int penCnt = 0;
          EZRC rc = _histPenGroupData.GetCount(out penCnt);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _penCount = penCnt;
        }
        return _penCount.Value;
      }
    }

    public int PenGroupID {
      get { return _histPenGroupData.PenGroupID; }
    }

    public List<BulkMilkWtData> bulkMilkWtDatas {
      get { return _bulkMilkWtDatas; }
    }

    /// <summary>
    /// Pen total divided by head count, so a total of 1000 over 50 head gives 20. A count of 0
    /// returns 0 instead of dividing.
    /// </summary>
    public double MilkWeightPerHd {
      get {
        if(PenCount != 0) {
          return _dailyTtlMilkWtPerPen / PenCount;
        }
        return 0;
      }
    }

    public double MilkWeightPerPen {
      get { return _dailyTtlMilkWtPerPen; }
    }

    public double MilkFcmWeightPerPen {
      get { return _dailyTtlMilkFcmWtPerPen; }
    }

    public double MilkEcmSnfWeightPerPen {
      get { return _dailyTtlMilkEcmSnfWtPerPen; }
    }

    public double MilkEcmProtWeightPerPen {
      get { return _dailyTtlMilkEcmProtWtPerPen; }
    }

    /// <summary>
    /// Returns a fraction, not a percent: 37 units of fat in 1000 units of milk gives 0.037, and
    /// ZnButterfatPerc scales that by 100. A zero milk total returns 0.
    /// </summary>
    public double ButterFat_AvgPerc {
      get { return (_dailyTtlMilkWtPerPen != 0) ? _dailyTtlButterfatLbs / _dailyTtlMilkWtPerPen : 0; }
    }

    public double Protein_AvgPerc {
      get { return (_dailyTtlMilkWtPerPen != 0) ? _dailyTtlProteinLbs / _dailyTtlMilkWtPerPen : 0; }
    }

    public double SolidsNotFat_AvgPerc {
      get { return (_dailyTtlMilkWtPerPen != 0) ? _dailyTtlSolidsNotFatLbs / _dailyTtlMilkWtPerPen : 0; }
    }

    /// <summary>
    /// Weight per head times unit price, so 20 per head at 0.18 gives 3.6.
    /// </summary>
    public double MilkValuePerHd {
      get { return MilkWeightPerHd * MilkPricePerUnit; }
    }

    public double MilkValuePerPen {
      get { return MilkWeightPerPen * MilkPricePerUnit; }
    }

    public double MilkCostPerPen {
      get { return MilkWeightPerPen * MilkPricePerUnit; }
    }

    public double MilkCostPerHd {
      get { return MilkWeightPerHd * MilkPricePerUnit; }
    }

    /// <summary>
    /// The weather setters let Build copy a day's weather into an instance after it is constructed.
    /// </summary>
    public short? AvgWindChillTemp {
      get { return _avgWindChillTemp; }
      set { _avgWindChillTemp = value; }
    }

    public short? AvgTemp {
      get { return _avgTemp; }
      set { _avgTemp = value; }
    }

    public short? AvgRelativeHumidity {
      get { return _avgRelativeHumidity; }
      set { _avgRelativeHumidity = value; }
    }

    public short? AvgWindSpeed {
      get { return _avgWindSpeed; }
      set { _avgWindSpeed = value; }
    }

    public double? AvgCetiNoSun {
      get { return _avgCetiNoSun; }
      set { _avgCetiNoSun = value; }
    }

    /// <summary>
    /// The first read that finds this field empty loads all pen data totals in one call and caches
    /// the count, distance, milkings, sun hours and intake. The next three getters then read that
    /// cache. A failed load logs a critical error and returns 0, which is a value and not null, so
    /// dependent formulas go on with 0.
    /// </summary>
    public int? AvgDistanceToParlor {
      get {
        if(!_avgDistanceToParlor.HasValue) {
          int penCnt = 0;
          int? distTo;
          int? milkings;
          double? sun;
          double? dmi;
          EZRC rc = _histPenGroupData.GetPenDataTotals(out penCnt, out distTo, out milkings, out sun, out dmi);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _penCount = penCnt;
          _avgDistanceToParlor = distTo;
          _avgMilkingsPerDay = milkings;
          _avgHoursInSun = sun;
          _avgDryMatterIntakeLbs = dmi;
        }
        return _avgDistanceToParlor;
      }
    }

    /// <summary>
    /// Shares the single pen data load with AvgDistanceToParlor. Whichever getter runs first fills
    /// all five fields.
    /// </summary>
    public int? AvgMilkingsPerDay {
      get {
        if(!_avgMilkingsPerDay.HasValue) {
          int penCnt = 0;
          int? distTo;
          int? milkings;
          double? sun;
          double? dmi;
          EZRC rc = _histPenGroupData.GetPenDataTotals(out penCnt, out distTo, out milkings, out sun, out dmi);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _penCount = penCnt;
          _avgDistanceToParlor = distTo;
          _avgMilkingsPerDay = milkings;
          _avgHoursInSun = sun;
          _avgDryMatterIntakeLbs = dmi;
        }
        return _avgMilkingsPerDay;
      }
    }

    /// <summary>
    /// Same shared pen data load. A null sun-hours result is fetched again on every read, and it
    /// keeps ZnCETI null.
    /// </summary>
    public double? AvgHoursInSun {
      get {
        if(!_avgHoursInSun.HasValue) {
          int penCnt = 0;
          int? distTo;
          int? milkings;
          double? sun;
          double? dmi;
          EZRC rc = _histPenGroupData.GetPenDataTotals(out penCnt, out distTo, out milkings, out sun, out dmi);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _penCount = penCnt;
          _avgDistanceToParlor = distTo;
          _avgMilkingsPerDay = milkings;
          _avgHoursInSun = sun;
          _avgDryMatterIntakeLbs = dmi;
        }
        return _avgHoursInSun;
      }
    }

    /// <summary>
    /// Same shared pen data load. A null or zero intake makes both feed-efficiency ratios null.
    /// </summary>
    public double? AvgDryMatterIntakeLbs {
      get {
        if(!_avgDryMatterIntakeLbs.HasValue) {
          int penCnt = 0;
          int? distTo;
          int? milkings;
          double? sun;
          double? dmi;
          EZRC rc = _histPenGroupData.GetPenDataTotals(out penCnt, out distTo, out milkings, out sun, out dmi);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _penCount = penCnt;
          _avgDistanceToParlor = distTo;
          _avgMilkingsPerDay = milkings;
          _avgHoursInSun = sun;
          _avgDryMatterIntakeLbs = dmi;
        }
        return _avgDryMatterIntakeLbs;
      }
    }

    /// <summary>
    /// The first read that finds this field empty loads all eight pen info averages in one call and
    /// caches them. The other lactation getters, the Dcc191 getter and the weight getter share that
    /// load. A failure logs a critical error and returns 0 without caching.
    /// </summary>
    public double? AvgLact1Period1_Perc {
      get {
        if(!_avgLact1Period1_Perc.HasValue) {
          double? lact1period1;
          double? lact1period2;
          double? lact1period3;
          double? lact2period1;
          double? lact2period2;
          double? lact2period3;
          double? dcc191;
          double? animalWt;
          EZRC rc = _histPenGroupData.GetPenInfoTotals(out lact1period1, out lact1period2, out lact1period3,
                                                       out lact2period1, out lact2period2, out lact2period3,
                                                       out dcc191, out animalWt);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _avgLact1Period1_Perc = lact1period1;
          _avgLact1Period2_Perc = lact1period2;
          _avgLact1Period3_Perc = lact1period3;
          _avgLact2Period1_Perc = lact2period1;
          _avgLact2Period2_Perc = lact2period2;
          _avgLact2Period3_Perc = lact2period3;
          _avgDcc191Perc = dcc191;
          _avgAnimalWt = animalWt;
        }
        return _avgLact1Period1_Perc;
      }
    }

    /// <summary>
    /// Shares the single pen info load with AvgLact1Period1_Perc.
    /// </summary>
    public double? AvgLact1Period2_Perc {
      get {
        if(!_avgLact1Period2_Perc.HasValue) {
          double? lact1period1;
          double? lact1period2;
          double? lact1period3;
          double? lact2period1;
          double? lact2period2;
          double? lact2period3;
          double? dcc191;
          double? animalWt;
          EZRC rc = _histPenGroupData.GetPenInfoTotals(out lact1period1, out lact1period2, out lact1period3,
                                                       out lact2period1, out lact2period2, out lact2period3,
                                                       out dcc191, out animalWt);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _avgLact1Period1_Perc = lact1period1;
          _avgLact1Period2_Perc = lact1period2;
          _avgLact1Period3_Perc = lact1period3;
          _avgLact2Period1_Perc = lact2period1;
          _avgLact2Period2_Perc = lact2period2;
          _avgLact2Period3_Perc = lact2period3;
          _avgDcc191Perc = dcc191;
          _avgAnimalWt = animalWt;
        }
        return _avgLact1Period2_Perc;
      }
    }

    public double? AvgLact1Period3_Perc {
      get {
        if(!_avgLact1Period3_Perc.HasValue) {
          double? lact1period1;
          double? lact1period2;
          double? lact1period3;
          double? lact2period1;
          double? lact2period2;
          double? lact2period3;
          double? dcc191;
          double? animalWt;
          EZRC rc = _histPenGroupData.GetPenInfoTotals(out lact1period1, out lact1period2, out lact1period3,
                                                       out lact2period1, out lact2period2, out lact2period3,
                                                       out dcc191, out animalWt);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _avgLact1Period1_Perc = lact1period1;
          _avgLact1Period2_Perc = lact1period2;
          _avgLact1Period3_Perc = lact1period3;
          _avgLact2Period1_Perc = lact2period1;
          _avgLact2Period2_Perc = lact2period2;
          _avgLact2Period3_Perc = lact2period3;
          _avgDcc191Perc = dcc191;
          _avgAnimalWt = animalWt;
        }
        return _avgLact1Period3_Perc;
      }
    }

    public double? AvgLact2Period1_Perc {
      get {
        if(!_avgLact2Period1_Perc.HasValue) {
          double? lact1period1;
          double? lact1period2;
          double? lact1period3;
          double? lact2period1;
          double? lact2period2;
          double? lact2period3;
          double? dcc191;
          double? animalWt;
          EZRC rc = _histPenGroupData.GetPenInfoTotals(out lact1period1, out lact1period2, out lact1period3,
                                                       out lact2period1, out lact2period2, out lact2period3,
                                                       out dcc191, out animalWt);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _avgLact1Period1_Perc = lact1period1;
          _avgLact1Period2_Perc = lact1period2;
          _avgLact1Period3_Perc = lact1period3;
          _avgLact2Period1_Perc = lact2period1;
          _avgLact2Period2_Perc = lact2period2;
          _avgLact2Period3_Perc = lact2period3;
          _avgDcc191Perc = dcc191;
          _avgAnimalWt = animalWt;
        }
        return _avgLact2Period1_Perc;
      }
    }

    public double? AvgLact2Period2_Perc {
      get {
        if(!_avgLact2Period2_Perc.HasValue) {
          double? lact1period1;
          double? lact1period2;
          double? lact1period3;
          double? lact2period1;
          double? lact2period2;
          double? lact2period3;
          double? dcc191;
          double? animalWt;
          EZRC rc = _histPenGroupData.GetPenInfoTotals(out lact1period1, out lact1period2, out lact1period3,
                                                       out lact2period1, out lact2period2, out lact2period3,
                                                       out dcc191, out animalWt);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _avgLact1Period1_Perc = lact1period1;
          _avgLact1Period2_Perc = lact1period2;
          _avgLact1Period3_Perc = lact1period3;
          _avgLact2Period1_Perc = lact2period1;
          _avgLact2Period2_Perc = lact2period2;
          _avgLact2Period3_Perc = lact2period3;
          _avgDcc191Perc = dcc191;
          _avgAnimalWt = animalWt;
        }
        return _avgLact2Period2_Perc;
      }
    }

    /// <summary>
    /// Same shared pen info load. ZnBwNel needs this value and the other five lactation shares to
    /// be non-null.
    /// </summary>
    public double? AvgLact2Period3_Perc {
      get {
        if(!_avgLact2Period3_Perc.HasValue) {
          double? lact1period1;
          double? lact1period2;
          double? lact1period3;
          double? lact2period1;
          double? lact2period2;
          double? lact2period3;
          double? dcc191;
          double? animalWt;
          EZRC rc = _histPenGroupData.GetPenInfoTotals(out lact1period1, out lact1period2, out lact1period3,
                                                       out lact2period1, out lact2period2, out lact2period3,
                                                       out dcc191, out animalWt);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _avgLact1Period1_Perc = lact1period1;
          _avgLact1Period2_Perc = lact1period2;
          _avgLact1Period3_Perc = lact1period3;
          _avgLact2Period1_Perc = lact2period1;
          _avgLact2Period2_Perc = lact2period2;
          _avgLact2Period3_Perc = lact2period3;
          _avgDcc191Perc = dcc191;
          _avgAnimalWt = animalWt;
        }
        return _avgLact2Period3_Perc;
      }
    }

    /// <summary>
    /// Same shared pen info load. ZinEcmLossForPregnancy multiplies by this value exactly as it is
    /// returned.
    /// </summary>
    public double? AvgDcc191Perc {
      get {
        if(!_avgDcc191Perc.HasValue) {
          double? lact1period1;
          double? lact1period2;
          double? lact1period3;
          double? lact2period1;
          double? lact2period2;
          double? lact2period3;
          double? dcc191;
          double? animalWt;
          EZRC rc = _histPenGroupData.GetPenInfoTotals(out lact1period1, out lact1period2, out lact1period3,
                                                       out lact2period1, out lact2period2, out lact2period3,
                                                       out dcc191, out animalWt);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _avgLact1Period1_Perc = lact1period1;
          _avgLact1Period2_Perc = lact1period2;
          _avgLact1Period3_Perc = lact1period3;
          _avgLact2Period1_Perc = lact2period1;
          _avgLact2Period2_Perc = lact2period2;
          _avgLact2Period3_Perc = lact2period3;
          _avgDcc191Perc = dcc191;
          _avgAnimalWt = animalWt;
        }
        return _avgDcc191Perc;
      }
    }

    /// <summary>
    /// Same shared pen info load. The value is in pounds, and ZnAnimalWtKg converts it for the
    /// maintenance, walking and cold-stress formulas.
    /// </summary>
    public double? AvgAnimalWt {
      get {
        if(!_avgAnimalWt.HasValue) {
          double? lact1period1;
          double? lact1period2;
          double? lact1period3;
          double? lact2period1;
          double? lact2period2;
          double? lact2period3;
          double? dcc191;
          double? animalWt;
          EZRC rc = _histPenGroupData.GetPenInfoTotals(out lact1period1, out lact1period2, out lact1period3,
                                                       out lact2period1, out lact2period2, out lact2period3,
                                                       out dcc191, out animalWt);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return 0;
          }
          _avgLact1Period1_Perc = lact1period1;
          _avgLact1Period2_Perc = lact1period2;
          _avgLact1Period3_Perc = lact1period3;
          _avgLact2Period1_Perc = lact2period1;
          _avgLact2Period2_Perc = lact2period2;
          _avgLact2Period3_Perc = lact2period3;
          _avgDcc191Perc = dcc191;
          _avgAnimalWt = animalWt;
        }
        return _avgAnimalWt;
      }
    }

    /// <summary>
    /// Adjusted ECM per unit of dry matter intake, so 60 over 50 gives 1.2. It is null when either
    /// value is null or the intake is 0, so it never divides by zero.
    /// </summary>
    public double? ZinFEwithMaint {
      get { return (ZinEcmAdjustedWithMaint != null && ZnDryMatterIntakeLbs != null && ZnDryMatterIntakeLbs != 0) ? ZinEcmAdjustedWithMaint / ZnDryMatterIntakeLbs : (double?)null; }
    }

    /// <summary>
    /// Same ratio, using the adjustment that leaves out the maintenance term.
    /// </summary>
    public double? ZinFEwithoutMaint {
      get { return (ZinEcmAdjustedWithoutMaint != null && ZnDryMatterIntakeLbs != null && ZnDryMatterIntakeLbs != 0) ? ZinEcmAdjustedWithoutMaint / ZnDryMatterIntakeLbs : (double?)null; }
    }

    // of American Dairy Science http://www.journalofdairyscience.org/article/S0022-0302(86)81096-X/abstract
    // ECM = Milk * Milk NEl / ECM energy requirement.
    // Note: Milk NEl and ECM NEl are in kcal per kg of corrected milk),
    //       ECM is expressed in pounds and Milk in = Milk (kg).

    public double? ZinEcm {
      // Converts milk per head to kilograms, scales it by the herd's milk NEl over the target ECM
      // NEl, and converts back to pounds. For example, 80 per head is 36.288 kg, and 0.71026 over
      // 0.73813 makes that 34.918 kg, or about 76.98 pounds.
      get {
        return (ZnMilkYieldKg != null && ZnMilkNel != null && ZnEcmNel != null)
                 ? ZnMilkYieldKg * (ZnMilkNel / ZnEcmNel) / PoundsToKgConversionFactor_0d4536
                 : (double?)null;
      }
    }

    /// <summary>
    /// Each loss term is already negated by its own getter, so subtracting it adds that energy back
    /// as ECM pounds. A single null term makes the whole result null.
    /// </summary>
    public double? ZinEcmAdjustedWithMaint {
      get {
        return (ZinEcm != null && ZinEcmLossForHeatStress != null && ZinEcmLossForColdStress != null &&
                ZinEcmLossForMaintenance != null && ZinEcmLossForWalking != null && ZinEcmLossGainForStageOfLactation != null &&
                ZinEcmLossForPregnancy != null)
                 ? ZinEcm - ZinEcmLossForHeatStress - ZinEcmLossForColdStress - ZinEcmLossForMaintenance - ZinEcmLossForWalking -
                   ZinEcmLossGainForStageOfLactation - ZinEcmLossForPregnancy
                 : (double?)null;
      }
    }

    /// <summary>
    /// Same sum as ZinEcmAdjustedWithMaint without the maintenance term, so it needs one input
    /// fewer to be non-null.
    /// </summary>
    public double? ZinEcmAdjustedWithoutMaint {
      get {
        return (ZinEcm != null && ZinEcmLossForHeatStress != null && ZinEcmLossForColdStress != null && ZinEcmLossForWalking != null &&
                ZinEcmLossGainForStageOfLactation != null && ZinEcmLossForPregnancy != null)
                 ? ZinEcm - ZinEcmLossForHeatStress - ZinEcmLossForColdStress - ZinEcmLossForWalking - ZinEcmLossGainForStageOfLactation -
                   ZinEcmLossForPregnancy
                 : (double?)null;
      }
    }

    /// <summary>
    /// Weighted shares of the three Lact1 groups divided by the target ECM NEl, converted to pounds
    /// and negated.
    /// </summary>
    public double? ZinEcmLossGainForHfrGrowth {
      get {
        return (ZnEcmNel != null && ZnLact1Period1_Perc != null && ZnLact1Period2_Perc != null && ZnLact1Period3_Perc != null)
                 ? ((((ZnLact1Period1_Perc * NelWtLossFactor_Hfrs_N1d17) +
                      ((ZnLact1Period2_Perc + ZnLact1Period3_Perc) * NelWtGainFactor_HfrsCows_1d442)) / ZnEcmNel) /
                    PoundsToKgConversionFactor_0d4536) * -1
                 : (double?)null;
      }
    }

    /// <summary>
    /// Three cases. A THI below 68 gives 0. Otherwise a heat milk loss in kg becomes negated
    /// pounds, and with no loss figure the result is null. A null THI falls through to the second
    /// case. For example, 85 degrees at 50 percent humidity gives a THI of 77.575, and a loss of
    /// 1.467 kg becomes about -3.23.
    /// </summary>
    public double? ZinEcmLossForHeatStress {
      get {
        return (ZnTHIaz != null && ZnTHIaz < 68) ? 0 : (ZnMilkDueToHeat != null) ? (ZnMilkDueToHeat / PoundsToKgConversionFactor_0d4536) * -1 : (double?)null;
      }
    }

    /// <summary>
    /// The cold loss applies only below 41 degrees. A null temperature falls through to the
    /// cold-stress figure, and that figure also needs the temperature, so the result is null.
    /// </summary>
    public double? ZinEcmLossForColdStress {
      get {
        return (AvgTemp != null && AvgTemp >= 41) ? 0 : (ZnEcmLossForColdStressKgPerDay != null) ? (ZnEcmLossForColdStressKgPerDay / PoundsToKgConversionFactor_0d4536) * -1 : (double?)null;
      }
    }

    /// <summary>
    /// Maintenance NEl expressed as ECM: divided by the target ECM NEl, converted to pounds and
    /// negated. 10.12 over 0.73813 over 0.4536 gives about -30.2.
    /// </summary>
    public double? ZinEcmLossForMaintenance {
      get { return (ZnMaintenanceNel != null && ZnEcmNel != null) ? ((ZnMaintenanceNel / ZnEcmNel / PoundsToKgConversionFactor_0d4536) * -1) : (double?)null; }
    }

    /// <summary>
    /// Walking NEl converted the same way, so 0.2606 gives about -0.78.
    /// </summary>
    public double? ZinEcmLossForWalking {
      get { return (ZnWalkingNel != null && ZnEcmNel != null) ? ((ZnWalkingNel / ZnEcmNel / PoundsToKgConversionFactor_0d4536) * -1) : (double?)null; }
    }

    /// <summary>
    /// Body-weight-change NEl from ZnBwNel, converted the same way. It also returns null when
    /// milkings per day is unknown.
    /// </summary>
    public double? ZinEcmLossGainForStageOfLactation {
      get { return (ZnBwNel != null && ZnEcmNel != null && ZnMilkingsPerDay != null) ? ((ZnBwNel / ZnEcmNel / PoundsToKgConversionFactor_0d4536) * -1) : (double?)null; }
    }

    /// <summary>
    /// Pregnancy NEl converted to pounds, multiplied by the Dcc191 average as returned, and
    /// negated. For example, 2.902 over 0.73813 over 0.4536 is about 8.67, and a value of 0.4 gives
    /// -3.47.
    /// </summary>
    public double? ZinEcmLossForPregnancy {
      get { return (ZnPregnancyNel != null && ZnEcmNel != null && ZnDcc191Perc != null) ? (((ZnPregnancyNel / ZnEcmNel) / PoundsToKgConversionFactor_0d4536) * ZnDcc191Perc) * -1 : (double?)null; }
    }

    /// <summary>
    /// Energy per unit of the herd's milk from its fat and protein percents. Fat 3.7 and protein
    /// 3.1 give 0.34373 + 0.17453 + 0.192 = 0.71026. The result is null when either average is 0,
    /// because the percent getters return null in that case.
    /// </summary>
    public double? ZnMilkNel {
      get {
        return (ZnProteinPerc != null && ZnButterfatPerc != null)
                 ? (EnergyConstantForMilkFat_0d0929 * ZnButterfatPerc) + (EnergyConstantForMilkProtein_0d0563 * ZnProteinPerc) + EnergyConstantForMilk_0d192
                 : (double?)null;
      }
    }

    /// <summary>
    /// Same formula on the regional target percents from settings: 4.0 and 3.1 give 0.73813. This
    /// value is the divisor in every ECM conversion, so an unset target makes all of them null.
    /// </summary>
    public double? ZnEcmNel {
      get {
        return (ZnRegECM_TgtProtienPerc != null && ZnRegECM_TgtButterfatPerc != null)
                 ? (EnergyConstantForMilkFat_0d0929 * ZnRegECM_TgtButterfatPerc) + (EnergyConstantForMilkProtein_0d0563 * ZnRegECM_TgtProtienPerc) + EnergyConstantForMilk_0d192
                 : (double?)null;
      }
    }

    /// <summary>
    /// Sums each lactation group's share times its weight-change factor. The factor for the mature
    /// middle group is 0, yet all six shares must be non-null.
    /// </summary>
    public double? ZnBwNel {
      get {
        return (ZnLact1Period1_Perc != null && ZnLact1Period2_Perc != null && ZnLact1Period3_Perc != null && ZnLact2Period1_Perc != null &&
                ZnLact2Period2_Perc != null && ZnLact2Period3_Perc != null)
                 ? ((ZnLact1Period1_Perc * NelWtLossFactor_Hfrs_N1d17) + ((ZnLact1Period2_Perc + ZnLact1Period3_Perc) * NelWtGainFactor_HfrsCows_1d442)) +
                   ((ZnLact2Period1_Perc * NelWtLossFactor_MatureCows_N3d323) + (ZnLact2Period2_Perc * NelWtMaintFactor_MatureCows_0) + (ZnLact2Period3_Perc * NelWtGainFactor_HfrsCows_1d442))
                 : (double?)null;
      }
    }

    /// <summary>
    /// Quadratic in CETI. A CETI of 30 gives 1.09857 - 0.4029 + 0.4113 = 1.107, which
    /// ZnMilkDueToHeat reduces to 0.107.
    /// </summary>
    public double? ZnCorrectedFeedConversionMultiplier {
//      Value Of FE Correction Due To heat = (CTI_CORR_FACTOR_INTRCPT) - (CTI_CORR_FACTOR_SLOPE * CETI) + (CTI_SQSLOPE * ((CETI ^ 2))

      get {
        return (ZnCETI != null)
                 ? (CtiMulitplierConstant_1d09857 - (CtiConstant_0d01343 * ZnCETI) + (CtiSqrdConstant_0d000457 * Math.Pow((double)ZnCETI, 2)))
                 : (double?)null;
      }
    }

    /// <summary>
    /// Body weight in kg raised to the power 0.75, times 0.08. For example, 635.04 kg gives about
    /// 126.5, and then 10.12.
    /// </summary>
    public double? ZnMaintenanceNel {
      get { return (ZnAnimalWtKg != null) ? (Math.Pow((double)ZnAnimalWtKg, MetabolicBodyWtPower_0d75) * MaintenanceNelConstant_0d08) : (double?)null; }
    }

    /// <summary>
    /// Extra maintenance energy above a multiplier of 1, expressed in kg of target ECM: (1.107 - 1)
    /// * 10.12 / 0.73813 is about 1.467. A multiplier below 1 gives a negative value.
    /// </summary>
    public double? ZnMilkDueToHeat {
      get {
        return (ZnCorrectedFeedConversionMultiplier != null && ZnMaintenanceNel != null && ZnEcmNel != null)
                 ? (((ZnCorrectedFeedConversionMultiplier - 1) * ZnMaintenanceNel) / ZnEcmNel)
                 : (double?)null;
      }
    }

    //Value of Energy to correct for CF Loss when temp<41F for all Holsteins ADD TO BBDECM: LCFHOL =  (CFCHOL / (FAT * EFATHOL) +( PROT * EPROTHOL) + 0.192)
    public double? ZnEcmLossForColdStressKgPerDay {
      get {
        // The divisor is target ECM NEl, so the null checks test the regional targets as well as
        // the herd's fat and protein.
        return (ZnIncreaseInNelRequirementsDueToColdStress != null && ZnButterfatPerc != null && ZnProteinPerc != null && ZnRegECM_TgtButterfatPerc != null && ZnRegECM_TgtProtienPerc != null)
                 ? (double)ZnIncreaseInNelRequirementsDueToColdStress / ((EnergyConstantForMilkFat_0d0929 * (double)ZnRegECM_TgtButterfatPerc) + (EnergyConstantForMilkProtein_0d0563 * (double)ZnRegECM_TgtProtienPerc) + EnergyConstantForMilk_0d192)
                 : (double?)null;
      }
    }

    /// <summary>
    /// The rise above 100, as a fraction, times a maintenance NEl that is computed inline. An
    /// adjustment of 104.0 at 635.04 kg gives 0.04 * 10.12, about 0.405.
    /// </summary>
    public double? ZnIncreaseInNelRequirementsDueToColdStress {
      get {
        return (ZnIncreaseInMaintRequirementAdjustment != null && ZnAnimalWtKg != null)
                 ? ((ZnIncreaseInMaintRequirementAdjustment - 100) / 100) *
                   (Math.Pow((double)ZnAnimalWtKg, MetabolicBodyWtPower_0d75) * MaintenanceNelConstant_0d08)
                 : (double?)null;
      }
    }

    /// <summary>
    /// Starts at 100 and adds 0.67 for each degree of wind chill below 0 C, so -5.973 C gives about
    /// 104.0. Above 0 C the result falls below 100.
    /// </summary>
    public double? ZnIncreaseInMaintRequirementAdjustment {
      get {
        return (ZnWindChillTempCelcius != null)
                 ? 100 - ((double)ZnWindChillTempCelcius * BWeissWindChillReductionFactor_0d67)
                 : (double?)null;
      }
    }

    // Div 1000 to convert to kilometers
    public double? ZnWalkingNel {
      // For example, 635.04 kg, a distance of 500 and 3 milkings give 0.285768 * 152 * 6 / 1000,
      // about 0.2606.
      get {
        return (ZnAnimalWtKg != null && ZnDistanceToParlor != null && ZnMilkingsPerDay != null)
                 ? ((WalkingBodyWtConstant_0d00045 * ZnAnimalWtKg) * (ZnDistanceToParlor * WalkingDistanceConstant_0d304) * (ZnMilkingsPerDay * ToFromParlorConstant_2)) /
                 MetersToKilometersConversionFactor_1000
                 : (double?)null;
      }
    }

    // Assumes 45kg at normal birth weight, an increase of ± 4 kg for twins and a decrease of ± 5 kg for heifers
    // Meaning that the dams yield should be better than the heifers yield.
    // Some of the research papers indicate both but we just don't have the input values to determine which, so we assume
    // 45 kilos for the calf birth weight and let the customer override that from the settings
    public double? ZnPregnancyNel {
      // For example, a setting of 99.2 pounds is 45.0 kg, so 0.6326 * (1 / 0.218) gives about
      // 2.902.
      get {
        return (ZnCalfBirthWtKg != null)
                 ? (0.6326 * ((double)ZnCalfBirthWtKg / 45 / 0.218))
                 : (double?)null;
      }
    }

    /// <summary>
    /// Null unless milk per head is positive, so a day with no weights or no head count ends the
    /// whole ECM chain.
    /// </summary>
    public double? ZnMilkYieldKg {
      get { return (MilkWeightPerHd > 0) ? MilkWeightPerHd * PoundsToKgConversionFactor_0d4536 : (double?)null; }
    }

    public double? ZnCalfBirthWtKg {
      // The settings value in pounds, converted to kg. It is null only when there are no settings.
      get { return (ezDB.Settings != null) ? ezDB.Settings.avgCalfBirthWt * PoundsToKgConversionFactor_0d4536 : (double?)null; }
    }

    /// <summary>
    /// Settings hold the target as a fraction, so 0.04 becomes 4.0. A value of 0 or less is treated
    /// as unset.
    /// </summary>
    public double? ZnRegECM_TgtButterfatPerc {
      get { return (ezDB.Settings != null && ezDB.Settings.regionalTgtEcmBfPerc > 0) ? ezDB.Settings.regionalTgtEcmBfPerc * 100 : (double?)null; }
    }

    public double? ZnRegECM_TgtProtienPerc {
      get { return (ezDB.Settings != null && ezDB.Settings.regionalTgtEcmProtPerc > 0) ? ezDB.Settings.regionalTgtEcmProtPerc * 100 : (double?)null; }
    }

    //Calculation from http://www.nws.noaa.gov/om/windchill/index.shtml
    public double? ZnWindChillTemp {
      // At 50 degrees or above, the air temperature is returned unchanged. Below that, 30 degrees
      // with a wind of 10 gives 54.385 - 51.673 + 18.537, about 21.25.
      get {
        return (AvgTemp != null && AvgWindSpeed != null)
                 ? (AvgTemp >= 50)
                     ? (double)AvgTemp
                     : ((WindChillConstantA_35d74 + (WindChillConstantB_0d6215 * (double)AvgTemp)) -
                        (WindChillConstantC_35d75 * Math.Pow(Convert.ToDouble(AvgWindSpeed), WindChillConstantSpeedPwr_0d16))) +
                       (WindChillConstantD_0d4275 * (double)AvgTemp * Math.Pow(Convert.ToDouble(AvgWindSpeed), WindChillConstantSpeedPwr_0d16))
                 : (double?)null;
      }
    }

    public double? ZnWindChillTempCelcius {
      // Fahrenheit to Celsius: 21.25 gives (21.25 - 32) * 0.5556, about -5.97.
      get { return ((ZnWindChillTemp != null) ? ((double)ZnWindChillTemp - DegreesCtoFconversionFactorA_32d0) * DegreesCtoFconversionFactorB_0d5556 : (double?)null); }
    }

    public double? ZnAvgTempCelcius {
      get { return (AvgTemp != null) ? ((double)AvgTemp - DegreesCtoFconversionFactorA_32d0) * DegreesCtoFconversionFactorB_0d5556 : (double?)null; }
    }

    public double? ZnRelativeHumidity {
      get { return (AvgRelativeHumidity != null) ? (double)AvgRelativeHumidity : (double?)null; }
    }

    public double? ZnWindSpeedMetersPerSec {
      // Scales wind speed by 0.447 for the CETI formula, so 10 becomes 4.47.
      get { return (AvgWindSpeed != null) ? AvgWindSpeed * ConversionFactorMilesPerHourToMetersPerSec_0d447 : (double?)null; }
    }

    /// <summary>
    /// Quadratic in Celsius temperature, humidity and wind speed, with temperature cross terms,
    /// plus 0.4167 for each hour of sun. Any null input, including the pen's sun hours, makes the
    /// result null.
    /// </summary>
    public double? ZnCETI {
      get {
        return (ZnRelativeHumidity != null
                && ZnAvgTempCelcius != null
                && ZnWindSpeedMetersPerSec != null
                && ZnHoursInSun != null)
                 ? ((CeTempIndexConstant_27d88 -
                     (TempConstant_0d456 * (double)ZnAvgTempCelcius)) +
                    (TempSqrdConstant_0d010754 * Math.Pow((double)ZnAvgTempCelcius, 2)) -
                    (RelHumidityConstant_0d4905 * (double)ZnRelativeHumidity)
                    +
                    (RelHumiditySqrdConstant_0d00088 * Math.Pow((double)ZnRelativeHumidity, 2)) +
                    (WindSpeedConstant_1d1507 * (double)ZnWindSpeedMetersPerSec) -
                    (WindSpeedSqrdConstant_0d126447 * Math.Pow((double)ZnWindSpeedMetersPerSec, 2)) +
                    (TempTimesRelHumidityConstant_0d019876 * (double)ZnAvgTempCelcius * (double)ZnRelativeHumidity) -
                    (TempTimesWindSpeedConstant_0d046313 * (double)ZnAvgTempCelcius * (double)ZnWindSpeedMetersPerSec))
                   +
                   (SunlightConstant_0d4167 * (double)ZnHoursInSun)
                 : (double?)null;
      }
    }

    /// <summary>
    /// For example, 70 degrees at 40 percent humidity gives 70 - 0.33 * 12 = 66.04, which is below
    /// the threshold of 68 used in ZinEcmLossForHeatStress.
    /// </summary>
    public double? ZnTHIaz {
      get {
        return (ZnRelativeHumidity != null && AvgTemp != null)
                 ? (double)AvgTemp - ((ThiConstantA_0d55 - (ThiConstantA_0d55 * ZnRelativeHumidity / 100)) * (AvgTemp - ThiConstantB_58d0))
                 : (double?)null;
      }
    }

    /// <summary>
    /// Scales the fraction to a percent. A value of 0, from no milk or no fat, becomes null.
    /// </summary>
    public double? ZnButterfatPerc {
      get { return (ButterFat_AvgPerc > 0) ? ButterFat_AvgPerc * 100 : (double?)null; }
    }

    public double? ZnProteinPerc {
      get { return (Protein_AvgPerc > 0) ? Protein_AvgPerc * 100 : (double?)null; }
    }

    /// <summary>
    /// The Zn lactation, Dcc191 and pen data getters pass the lazily loaded averages through, so
    /// reading any of them can trigger a pen history load.
    /// </summary>
    public double? ZnLact1Period1_Perc {
      get { return AvgLact1Period1_Perc; }
    }

    public double? ZnLact1Period2_Perc {
      get { return AvgLact1Period2_Perc; }
    }

    public double? ZnLact1Period3_Perc {
      get { return AvgLact1Period3_Perc; }
    }

    public double? ZnLact2Period1_Perc {
      get { return AvgLact2Period1_Perc; }
    }

    public double? ZnLact2Period2_Perc {
      get { return AvgLact2Period2_Perc; }
    }

    public double? ZnLact2Period3_Perc {
      get { return AvgLact2Period3_Perc; }
    }

    public double? ZnDcc191Perc {
      get { return AvgDcc191Perc; }
    }

    /// <summary>
    /// Average weight in pounds converted to kg, so 1400 gives 635.04.
    /// </summary>
    public double? ZnAnimalWtKg {
      get { return (AvgAnimalWt != null) ? AvgAnimalWt * PoundsToKgConversionFactor_0d4536 : (double?)null; }
    }

    public int? ZnDistanceToParlor {
      get { return AvgDistanceToParlor; }
    }

    public int? ZnMilkingsPerDay {
      get { return AvgMilkingsPerDay; }
    }

    public double? ZnHoursInSun {
      get { return AvgHoursInSun; }
    }

    public double? ZnDryMatterIntakeLbs {
      get { return AvgDryMatterIntakeLbs; }
    }

    // Constants
    public const double EnergyConstantForMilkFat_0d0929 = .0929;
    public const double EnergyConstantForMilkProtein_0d0563 = .0563;
    public const double EnergyConstantForMilk_0d192 = .192;

    public const double PoundsToKgConversionFactor_0d4536 = .4536;

    public const double NelWtLossFactor_Hfrs_N1d17 = -1.17;
    public const double NelWtLossFactor_MatureCows_N3d323 = -3.323;
    public const double NelWtMaintFactor_MatureCows_0 = 0;
    public const double NelWtGainFactor_HfrsCows_1d442 = 1.442;

    public const double CtiMulitplierConstant_1d09857 = 1.09857;
    public const double CtiConstant_0d01343 = 0.01343;
    public const double CtiSqrdConstant_0d000457 = 0.000457;

    public const double MetabolicBodyWtPower_0d75 = 0.75;
    public const double MaintenanceNelConstant_0d08 = 0.08;
    public const double WalkingBodyWtConstant_0d00045 = 0.00045;
    public const double WalkingDistanceConstant_0d304 = 0.304;
    public const double ToFromParlorConstant_2 = 2;
    public const double MetersToKilometersConversionFactor_1000 = 1000;
    public const int AvgDaysCarriedCalf_210 = 210;

    public const double CeTempIndexConstant_27d88 = 27.88;
    public const double TempConstant_0d456 = .456;
    public const double DegreesCtoFconversionFactorA_32d0 = 32;
    public const double DegreesCtoFconversionFactorB_0d5556 = .5556;
    public const double ConversionFactorMilesPerHourToMetersPerSec_0d447 = .447;
    public const double TempSqrdConstant_0d010754 = .010754;
    public const double RelHumidityConstant_0d4905 = .4905;
    public const double RelHumiditySqrdConstant_0d00088 = .00088;
    public const double WindSpeedConstant_1d1507 = 1.1507;
    public const double WindSpeedSqrdConstant_0d126447 = .126447;
    public const double TempTimesRelHumidityConstant_0d019876 = .019876;
    public const double TempTimesWindSpeedConstant_0d046313 = .046313;
    public const double SunlightConstant_0d4167 = .4167;

    public const double WindChillConstantA_35d74 = 35.74;
    public const double WindChillConstantB_0d6215 = 0.6215;
    public const double WindChillConstantC_35d75 = 35.75;
    public const double WindChillConstantSpeedPwr_0d16 = 0.16;
    public const double WindChillConstantD_0d4275 = 0.4275;

    // http://journals.ametsoc.org/doi/pdf/10.1175/1520-0493%281945%29073%3C0120%3AAOTTEO%3E2.0.CO%3B2
    public const double BWeissWindChillReductionFactor_0d67 = .67;

    public const double ThiConstantA_0d55 = .55;
    public const double ThiConstantB_58d0 = 58.0;

    /// <summary>
    /// Stores the references only. The totals stay zero until ReCalcMilkTotals runs, and pen data
    /// loads on its first read.
    /// </summary>
    public BulkMilkTtlsData(EzDB ezDB, DateTime dt, HistPenGroupData histPenGroupData, MilkPriceData milkPriceData) {
      _ezDB = ezDB;
      _date = dt;
      _histPenGroupData = histPenGroupData;
      _milkPriceData = milkPriceData;
    }

    /// <summary>
    /// Puts the static cache and range back to their starting state and also clears
    /// BulkMilkWtData's tables, so the two stay in step. Any exception is logged and returns
    /// Failed.
    /// </summary>
    [EZMethodInfo("Clearing all pen group information")]
    public static EZRC ClearAll(EzDB ezDB) {
      EZRC rc = EZRC.Successful;
      try {
        _htStartDate = new DateTime(0);
        _htEndDate = new DateTime(0);
        _haveCoreInfo = false;
        _building = false;
        _allBulkMilkTtlsDatasHT.Clear();
        BulkMilkWtData.ClearAll(ezDB);
      } catch(Exception exc) {
        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return rc;
    }

    /// <summary>
    /// Loads one range into the static cache, with both dates cut to midnight. A range that reaches
    /// past the cached one clears everything and adopts the new range, while a range inside it
    /// reuses the cache. With days 1 to 30 cached, days 5 to 20 load nothing and days 5 to 35
    /// reload. The adopted range replaces the old one rather than widening it.
    /// </summary>
    [EZMethodInfo("Building/retrieving records for all pen groups")]
    internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end) {
      EZRC rc = EZRC.Successful;
      try {
        start = start.Date;
        end = end.Date;

        // Returns at once while another Build is running, leaving the cache as it is.
        if(_building) {
          return rc;
        }

        // A failed clear is logged, but the range is still replaced and loading goes on.
        if(start < _htStartDate || end > _htEndDate) {
          rc = ClearAll(ezDB);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            rc = EZRC.Successful;
          }
          _htStartDate = start;
          _htEndDate = end;
        }

        // Set before loading. The finally block clears it on every exit, including early returns
        // and exceptions.
        _building = true;

        if(!_haveCoreInfo) {
          DateTime lastMilkWtDt = new DateTime(0);
          List<sBulkMilkWt> bulkMilkWtRecs;

          int lastPenGroupID = 0;
          int lastSubID = 0;

          Dictionary<DateTime, sDailyWeather> weatherDic;
          // Weather for the whole range is read once into a dictionary keyed by date. A failure
          // here aborts before any record is filed.
          rc = ezDB.GetDailyWeather(start, end, out weatherDic);
          if (rc != EZRC.Successful)
          {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          rc = ezDB.GetBulkMilkWtRecs_All(start, end, out bulkMilkWtRecs);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // Each record is filed in three places: a BulkMilkTtlsData per date and pen group, a
          // BulkMilkWtData per date, pen group and sub ID in BulkMilkWtData's tables, and the
          // owner's list.
          foreach(sBulkMilkWt b in bulkMilkWtRecs) {
            lastMilkWtDt = new DateTime(b.date).Date;
            lastPenGroupID = b.penGroupID;
            lastSubID = b.subID;

            if(!_allBulkMilkTtlsDatasHT.ContainsKey(lastMilkWtDt)) {
              //Start a new pen group date metrics table; one new table for each evaluation date.
              _allBulkMilkTtlsDatasHT.Add(lastMilkWtDt, new Hashtable());
            }

            Hashtable penGroupsHT = (Hashtable)_allBulkMilkTtlsDatasHT[lastMilkWtDt];
            // The first record for a date and pen group creates its instance, fetching its history
            // and price. A failed fetch returns RequestNotSuccessful and leaves _haveCoreInfo
            // false, so the next Build loads again, with the entries already made still in place.
            if(!penGroupsHT.ContainsKey(lastPenGroupID)) {
              //Start a new penGroup reports metrics table; one table for each penGroup.

              HistPenGroupData histPenGroupData;
              rc = HistPenGroupData.Get(start, end, ezDB, lastMilkWtDt, lastPenGroupID, out histPenGroupData);
              if(rc != EZRC.Successful) {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
              }

              MilkPriceData milkPriceData;
              rc = MilkPriceData.Get(start, end, ezDB, lastMilkWtDt, lastPenGroupID, out milkPriceData);
              if(rc != EZRC.Successful) {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
              }

              BulkMilkTtlsData newBulkMilkTtlsData = new BulkMilkTtlsData(ezDB, lastMilkWtDt, histPenGroupData, milkPriceData);

              // Weather is copied only when the dictionary has this date. Humidity and wind speed
              // are cast to short.
              if(weatherDic != null && weatherDic.ContainsKey(lastMilkWtDt.Date)) {
                  newBulkMilkTtlsData.AvgCetiNoSun = Convert.ToDouble(weatherDic[lastMilkWtDt.Date].avgCetiNoSun);
                  newBulkMilkTtlsData.AvgWindChillTemp = weatherDic[lastMilkWtDt.Date].avgWindChillTemperature;
                  newBulkMilkTtlsData.AvgTemp = weatherDic[lastMilkWtDt.Date].avgTemperature;
                  newBulkMilkTtlsData.AvgRelativeHumidity = (short)weatherDic[lastMilkWtDt.Date].avgRelativeHumidity;
                  newBulkMilkTtlsData.AvgWindSpeed = (short)weatherDic[lastMilkWtDt.Date].avgWindSpeed;
              }

              penGroupsHT.Add(lastPenGroupID, newBulkMilkTtlsData);
            }

            BulkMilkTtlsData bulkMilkTtlsData = (BulkMilkTtlsData)penGroupsHT[lastPenGroupID];

            if(!BulkMilkWtData.AllBulkMilkWtDatasHT.ContainsKey(lastMilkWtDt)) {
              //Start a new pen group date metrics table; one new table for each evaluation date.
              BulkMilkWtData.AllBulkMilkWtDatasHT.Add(lastMilkWtDt, new Hashtable());
            }

            Hashtable subHT = (Hashtable)BulkMilkWtData.AllBulkMilkWtDatasHT[lastMilkWtDt];
            if(!subHT.ContainsKey(lastPenGroupID)) {
              //Start a new pen reports metrics table; one table for each penGroup.
              subHT.Add(lastPenGroupID, new Hashtable());
            }

            Hashtable penHT = (Hashtable)subHT[lastPenGroupID];
            // When an entry for the same sub ID already exists, it is reused rather than replaced.
            if(!penHT.ContainsKey(lastSubID)) {
              //Start a new pen metrics table; one table for each evaluation date.
              penHT.Add(lastSubID, new BulkMilkWtData(ezDB, lastMilkWtDt, b, bulkMilkTtlsData));
            }

            BulkMilkWtData bulkMilkWtData = (BulkMilkWtData)penHT[lastSubID];

            // A broker ID of 0 gets an empty name. A failed name lookup is logged, and the record
            // keeps the name the lookup returned.
            if(bulkMilkWtData.BrokerID == 0) {
              bulkMilkWtData.BrokerName = "";
            } else {
              string carrierName = "";
              rc = CurrentRecs.GetBrokerName(ezDB, bulkMilkWtData.BrokerID, out carrierName);
              if(rc != EZRC.Successful) {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                rc = EZRC.Successful;
              }
              bulkMilkWtData.BrokerName = carrierName;
            }

            // Adds the weight record to its owner's list. The totals do not change until
            // ReCalcMilkTotals runs.
            bulkMilkTtlsData.bulkMilkWtDatas.Add(bulkMilkWtData);
          }
          // Recomputes totals for every cached instance once all records are filed, not only for
          // the instances touched in this call.
          rc = ReCalcMilkTotals(ezDB);
          if (rc != EZRC.Successful)
          {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

        }
        // Also reached when loading was skipped. An early return from inside loading skips this
        // line.
        _haveCoreInfo = true;
      } catch(Exception exc) {
        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      } finally {
        _building = false;
      }
      return rc;
    }

    /// <summary>
    /// Zeroes the seven totals and sums them over the weight list, so running it again on the same
    /// list gives the same result.
    /// </summary>
    [EZMethodInfo("Calculating pen milk related totals")]
    internal EZRC ReCalcMilkTotals() {
      EZRC rc = EZRC.Successful;
      try {
        _dailyTtlMilkWtPerPen = 0;
        _dailyTtlMilkFcmWtPerPen = 0;
        _dailyTtlMilkEcmSnfWtPerPen = 0;
        _dailyTtlMilkEcmProtWtPerPen = 0;
        _dailyTtlButterfatLbs = 0;
        _dailyTtlProteinLbs = 0;
        _dailyTtlSolidsNotFatLbs = 0;
        foreach(BulkMilkWtData bulk in bulkMilkWtDatas) {
          _dailyTtlMilkWtPerPen += bulk.MilkWeightPerPen;
          _dailyTtlMilkFcmWtPerPen += bulk.MilkFcmWeightPerPen;
          _dailyTtlMilkEcmSnfWtPerPen += bulk.MilkEcmSnfWeightPerPen;
          _dailyTtlMilkEcmProtWtPerPen += bulk.MilkEcmProtWeightPerPen;
          _dailyTtlButterfatLbs += bulk.ButterfatLbsPerPen;
          _dailyTtlProteinLbs += bulk.ProteinLbsPerPen;
          _dailyTtlSolidsNotFatLbs += bulk.SolidsNotFatLbsPerPen;
        }
      } catch(Exception exc) {
        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return rc;
    }

    /// <summary>
    /// Runs the instance recalculation for every cached date and pen group. The values are copied
    /// into ArrayLists first, so the loops do not enumerate the live tables. A failure for one
    /// instance is logged and the rest still run.
    /// </summary>
    [EZMethodInfo("Calculating pen milk related totals")]
    internal static EZRC ReCalcMilkTotals(EzDB ezDB) {
      EZRC rc = EZRC.Successful;
      try {
        ArrayList dates = new ArrayList(_allBulkMilkTtlsDatasHT.Values);
        foreach(Hashtable penGroupsHT in dates) {
          ArrayList penGroups = new ArrayList(penGroupsHT.Values);
          foreach(BulkMilkTtlsData bulkMilkTtlsData in penGroups) {
            rc = bulkMilkTtlsData.ReCalcMilkTotals();
            if(rc != EZRC.Successful) {
              ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
              rc = EZRC.Successful;
            }
          }
        }
      } catch(Exception exc) {
        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return rc;
    }

    /// <summary>
    /// Builds the range, then returns the instance for one date and pen group, creating it if Build
    /// did not. A created instance must belong to a bulk tank group and gets no weather and no
    /// weight records, so its totals are zero. On any failure the out value stays null.
    /// </summary>
    [EZMethodInfo("Retrieving bulk milk totals information.")]
    public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penGroupID, out BulkMilkTtlsData bulkMilkTtlsData) {
      bulkMilkTtlsData = null;
      EZRC rc = EZRC.Successful;
      try {
        // Cache keys are midnight dates, so dt is cut to its date before the lookup.
        dt = dt.Date;

        buildStart = buildStart.Date;
        buildEnd = buildEnd.Date;
        rc = Build(ezDB, buildStart, buildEnd);
        if(rc != EZRC.Successful) {
          ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }

        HistPenGroupData histPenGroupData = null;
        Hashtable penGroupsHT = null;

        // A date with no loaded records still gets an empty table here, and that table stays in
        // the cache until ClearAll.
        if(!_allBulkMilkTtlsDatasHT.ContainsKey(dt)) {
          //Start a new core metrics table; one new table for each evaluation date.
          _allBulkMilkTtlsDatasHT.Add(dt, new Hashtable());
        }

        penGroupsHT = (Hashtable)_allBulkMilkTtlsDatasHT[dt];
        if(!penGroupsHT.ContainsKey(penGroupID)) {

          rc = HistPenGroupData.Get(buildStart, buildEnd, ezDB, dt, penGroupID, out histPenGroupData);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
          if(!histPenGroupData.IsBulkTankGroup) {
            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), "This is not a bulk tank group", EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // Insert milk prices via an evaluation date and pen group ID
          MilkPriceData milkPriceData;
          rc = MilkPriceData.Get(buildStart, buildEnd, ezDB, dt, penGroupID, out milkPriceData);
          if(rc != EZRC.Successful) {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          penGroupsHT.Add(penGroupID, new BulkMilkTtlsData(ezDB, dt, histPenGroupData, milkPriceData));
        }

        bulkMilkTtlsData = (BulkMilkTtlsData)penGroupsHT[penGroupID];
      } catch(Exception exc) {
        // The logged message includes the three dates in general format so the failing request can
        // be identified.
        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return rc;
    }
  }
}

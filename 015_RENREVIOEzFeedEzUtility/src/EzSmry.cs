/*
 * Builds, reads, deletes and exports daily summary records (sEzSmry) and their descriptor records
 * in the EzDB database. ProcessEzSmrys chooses the data-value lists and a date window from its
 * arguments. It then clears old records with Delete or DeleteAll and calls CreateEzSmrys.
 * CreateEzSmrys walks week ranges and days, asks the Hist*Smry classes for values by pen group,
 * ingredient, ingredient group and ration through GetEzDataValue_Value, and writes one record per
 * usable value, then the descriptors. Get wraps stored records as EzSmry instances with their
 * descriptors, and ExportToCsv streams records and descriptors into CSV files.
 */
using System;
using System.Collections.Generic;
using RENREVIO.EzFeed.EzRecs;
using LANNOLOR.DB4CLR;
using RENREVIO.Ctrls;
using System.Collections;
using System.Diagnostics;
using RENREVIO.Ctrls.DateRangePicker;
using System.Reflection;
using System.IO;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// An instance is a read-side view: one stored summary record plus the three descriptors that
    /// name its data value and its first and second objects. Instances are created only by Get in
    /// this file.
    /// </summary>
    public class EzSmry
    {
        // Privates
        private EzDB _ezDB;
        /// <summary>
        /// The wrapped record; every typed property below reads straight from it, converting the
        /// raw int, byte and tick fields into enums and dates.
        /// </summary>
        private sEzSmry _sEzSmry;
        /// <summary>
        /// Descriptors passed in by Get. Every EzSmry built in one Get call shares the same three,
        /// because Get looks them up once from its arguments rather than per record. Any of them
        /// can be null when the lookup failed.
        /// </summary>
        private EzSmryDescriptor _selectionDescriptor;
        private EzSmryDescriptor _selection2Descriptor;
        private EzSmryDescriptor _datavalueDescriptor;

        // Representative record
        public sEzSmry EzSmryRec { get { return _sEzSmry; } }
        /// <summary>
        /// EzDataValueID returns the raw stored int, and EzDataValue casts that same int to the
        /// EzDataValues enum. CreateEzSmrys stores the enum value cast to int, so the cast
        /// round-trips.
        /// </summary>
        public int EzDataValueID { get { return _sEzSmry.ezDataValueID; } }
        public EzDataValues EzDataValue { get { return (EzDataValues)_sEzSmry.ezDataValueID; } }

        /// <summary>
        /// objType is stored as a byte and cast back to EzSmryObjType here. CreateEzSmrys writes
        /// PenGroup or Rtn into this field.
        /// </summary>
        public EzSmryObjType ObjType { get { return (EzSmryObjType)_sEzSmry.objType; } }
        public int ObjID { get { return _sEzSmry.objID; } }

        /// <summary>
        /// The second object is only filled for pen group records broken down by ingredient or
        /// ingredient group. For other records the field keeps whatever the new record held, which
        /// ExportToCsv tests against NA.
        /// </summary>
        public EzSmryObjType Obj2Type { get { return (EzSmryObjType)_sEzSmry.obj2Type; } }
        public int Obj2ID { get { return _sEzSmry.obj2ID; } }

        public EzSmryDateRangeType DateRangeType { get { return (EzSmryDateRangeType)_sEzSmry.dateRangeType; } }
        /// <summary>
        /// Builds a DateTime from the raw tick count held in the record. CreateEzSmrys writes the
        /// day's midnight ticks, so the time part is midnight.
        /// </summary>
        public DateTime Date { get { return new DateTime(_sEzSmry.date); } }

        /// <summary>
        /// The setter only changes the in-memory record; nothing in this class writes the changed
        /// value back to the database.
        /// </summary>
        public double DataValue { get { return _sEzSmry.dataValue; } set { _sEzSmry.dataValue = value; } }
        public EzSmryDescriptor DataValueDescriptor { get { return _datavalueDescriptor; } }
        public EzSmryDescriptor SelectionDescriptor { get { return _selectionDescriptor; } }
        public EzSmryDescriptor Selection2Descriptor { get { return _selection2Descriptor; } }

        // Constructors
        internal EzSmry(EzDB ezDB, sEzSmry ezSmryRec,
            EzSmryDescriptor datavalueDescriptor, EzSmryDescriptor selectionDescriptor, EzSmryDescriptor selection2Descriptor)
        {
            // Stores the database handle and the three descriptors alongside the record so the
            // properties above need no further lookups.
            _ezDB = ezDB;
            _sEzSmry = ezSmryRec;
            _datavalueDescriptor = datavalueDescriptor;
            _selectionDescriptor = selectionDescriptor;
            _selection2Descriptor = selection2Descriptor;
        }

        #region Methods - Public

        //------------------------------------------------------------------------------
        // CreateEzSmrys (all records)
        //------------------------------------------------------------------------------
        //
        // Description:
        //     Create all the EzSmry records for record type ("Ingr","Pen","Rtn")
        // 
        // Input Arguments:
        //     ezDB          = RENREVIO.EzFeed.EzRecs.EzDB
        //     startDate     = Start date for the summaries
        //     endDate       = End date for the summaries
        //     DataEzValues   = list of type EzDataValues
        //
        [EZMethodInfo("creating EzSmry records.")]
        public static EZRC CreateEzSmrys(EzDB ezDB, DateTime startDate, DateTime endDate, List<EzDataValues> ezDataValues_Ingr, List<EzDataValues> ezDataValues_Pen, List<EzDataValues> ezDataValues_Rtn, List<EzDataValues> ezDataValues_Load)
        {
            // cRC ends up holding the result of the last call assigned to it, not an overall
            // status. Failures inside the loops are logged to ezDB.Errors and then reset to
            // Successful so the build keeps going.
            EZRC cRC = EZRC.Successful;

            try
            {
                // error1 holds a snapshot of ezDB.Errors.ErrorCount. errorCount accumulates the
                // errors reported so far and drives the progress and summary messages.
                int error1 = 0;
                int errorCount = 0;
                int saveCount = 0;

                // emptyList is passed where a Hist query wants "no filter" for a list argument.
                // selection is one shared list that the pen and ration loops clear and refill with
                // a single ID before each query.
                ArrayList emptyList = new ArrayList();
                ArrayList selection = new ArrayList();
                List<int> ingrRecsUsed = null;
                List<int> ingrGroupRecsUsed = null;
                List<int> penGroupRecsUsed = null;
                List<int> rtnRecsUsed = null;
                // These ArrayLists collect each distinct ID seen anywhere in the run, checked with
                // Contains before Add. They feed the descriptor writing and the counts in the
                // final summary message.
                ArrayList ingrRecsUsedList = new ArrayList();
                ArrayList ingrGroupRecsUsedList = new ArrayList();
                ArrayList penGroupRecsUsedList = new ArrayList();
                ArrayList rtnRecsUsedList = new ArrayList();

                // Create ranges
                DateRangeCollection mergedDateRanges = DateResolverEx.ResolveDateRanges(startDate, endDate, DateType.Weekly, 1);

                // Build up- and down-times
                DateTime actStartDate = ezDB.GetDataStartDate();
                // The progress base is the later of the database's first data date and the
                // requested start. Days before the data start then do not count toward the
                // percentage.
                if (startDate > actStartDate)
                    actStartDate = startDate;
                // Total span in whole days between the clamped start and the end date. It is the
                // denominator of the progress fraction.
                System.TimeSpan deltaTS = new TimeSpan(endDate.Date.Ticks - actStartDate.Date.Ticks);
                double deltaTicks = deltaTS.TotalDays;
                System.TimeSpan doneTS = new TimeSpan();
                double doneTicks = 0;
                String fileName = "";

                // Build the hist data before starting
                // Only need to worry about Act values
                List<EzDataValues> ezDataValues_All = new List<EzDataValues>();
                // AddRange throws ArgumentNullException on a null list, caught below as Failed. So
                // the Ingr, Pen and Rtn lists must all be non-null, even though only the Pen list
                // is null-checked later.
                ezDataValues_All.AddRange(ezDataValues_Ingr);
                ezDataValues_All.AddRange(ezDataValues_Pen);
                ezDataValues_All.AddRange(ezDataValues_Rtn);
                // PreBuild runs once for the combined list before any day is queried. A failure
                // here is logged as critical and ends the method with PreBuild's return code, so
                // nothing is deleted or written by this method.
                cRC = HistSmry.PreBuild(ezDB, ezDataValues_All);
                if (cRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return cRC;
                }

                // Prebuild will build all Hist Data for Pen type values, but not Act type
                // Change the setting in HistPenInfoData to allow building Act type values
                HistPenInfoData.penInfoDataScope = HistPenInfoData.PenInfoDataScope.All;

                // Force reading actual data
                HistPenData.GetActualInfo = true;

                // All record and descriptor writing sits inside this block. With an empty or null
                // Pen list no ration or ingredient summaries are built either, and no summary
                // message is logged.
                if (ezDataValues_Pen != null && ezDataValues_Pen.Count > 0)
                {
                    // Both counters start from the errors already in ezDB.Errors, so errors logged
                    // before the build are included in the reported totals.
                    error1 = ezDB.Errors.ErrorCount;
                    errorCount = error1;

                    // Loop for each time period
                    foreach (RENREVIO.Ctrls.DateRangePicker.DateRange dateRange in mergedDateRanges)
                    {
                        // Each range comes from ResolveDateRanges with DateType.Weekly, so the day
                        // loop below normally runs once per day of each week.
                        DateTime dateStart = dateRange.Beginning; // 12am
                        DateTime dateEnd = dateRange.Ending; // 11:59

                        // Update status
                        if (dateStart > actStartDate)
                        {
                            // The fraction done is the elapsed days divided by the total days.
                            // Example: a 100-day span whose current range starts 25 days in gives
                            // 25/100 = 0.25, printed as "25%" by {0:F0} after multiplying by 100.
                            doneTS = new TimeSpan(dateStart.Date.Ticks - actStartDate.Date.Ticks);
                            doneTicks = doneTS.TotalDays / deltaTS.TotalDays;
                        }
                        else
                            doneTicks = 0;
                        // LogMessage writes to the event log and console once per range. The
                        // per-day lines further down use DisplayMessage, which writes to the
                        // console only.
                        if (errorCount == 0)
                            LogMessage(string.Format("Building now: {0:F0}% \n...({1}-{2})", doneTicks * 100, dateStart.ToShortDateString(), dateEnd.ToShortDateString()), false);
                        else
                            LogMessage(string.Format("Building now: {0:F0}% \n...({1}-{2}) \n...{3} errors", doneTicks * 100, dateStart.ToShortDateString(), dateEnd.ToShortDateString(), errorCount), false);

                        // Get all Ingr ID that may be in the recipes
                        ingrRecsUsed = null;
                        // Ingredient IDs for the whole range are fetched once and reused for every
                        // day and pen group in it. The adjusted build start and end come from
                        // HistSmry, while dateStart and dateEnd are passed alongside.
                        cRC = HistIngrData.GetIDs(HistSmry.AdjBuildStart(dateStart), HistSmry.AdjBuildEnd(dateEnd), ezDB, dateStart, dateEnd, out ingrRecsUsed);
                        if (cRC != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            cRC = EZRC.Successful;
                        }

                        // Get all IngrGroups
                        ingrGroupRecsUsed = null;
                        cRC = HistIngrGroupData.GetIDs(HistSmry.AdjBuildStart(dateStart), HistSmry.AdjBuildEnd(dateEnd), ezDB, dateStart, dateEnd, out ingrGroupRecsUsed);
                        if (cRC != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            cRC = EZRC.Successful;
                        }

                        // Get all PenGroups
                        ArrayList histPenGroups = null;
                        // Returns the active pen group objects for the range. Only their
                        // PenGroupID is kept, in penGroupRecsUsed below.
                        cRC = HistPenGroupData.GetActive(HistSmry.AdjBuildStart(dateStart), HistSmry.AdjBuildEnd(dateEnd), ezDB, dateStart, dateEnd, out histPenGroups);
                        if (cRC != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            cRC = EZRC.Successful;
                        }
                        // penGroupRecsUsed is rebuilt for every range, so a pen group active in
                        // one week but not another is only queried in the weeks it appears.
                        penGroupRecsUsed = new List<int>();
                        if (histPenGroups.Count > 0)
                            foreach (HistPenGroupData histPenGroup in histPenGroups)
                                penGroupRecsUsed.Add(histPenGroup.PenGroupID);

                        // Get all Rtn ID
                        rtnRecsUsed = null;
                        // Ration IDs for the range. They drive the ration loop that runs after all
                        // pen groups for each day.
                        cRC = HistRtnData.GetIDs(HistSmry.AdjBuildStart(dateStart), HistSmry.AdjBuildEnd(dateEnd), ezDB, dateStart, dateEnd, out rtnRecsUsed);
                        if (cRC != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            cRC = EZRC.Successful;
                        }

                        // Loop for each day
                        for (DateTime date = dateStart.Date; date <= dateEnd.Date; date = date.AddDays(1))
                        {
                            // A per-day name handed to ExportBuildSmryErrors when errors were
                            // added during that day, so each day's errors go to their own export.
                            fileName = string.Format("BuildingSmrysFor{0}", date.ToString("yyyy-MM-dd"));

                            // Pen loop
                            for (int i1PenGrp = 0; i1PenGrp < penGroupRecsUsed.Count; i1PenGrp++)
                            {
                                // Outer loop per pen group for one day. Every pen group record,
                                // and every ingredient and ingredient group record inside this
                                // loop, is keyed by this penGroupID.
                                int penGroupID = penGroupRecsUsed[i1PenGrp];
                                if (!penGroupRecsUsedList.Contains(penGroupID))
                                    penGroupRecsUsedList.Add(penGroupID);

                                // Get the values
                                HistPenSmry histPenSmry = new HistPenSmry(ezDB);
                                // selection must hold this pen group's ID for the pen query and
                                // for both ingredient queries below, which pass the same list as
                                // their pen group filter. It must not be cleared until the pen
                                // loop ends.
                                selection.Clear();
                                selection.Add(penGroupID);
                                // The single day is passed four times as both year-cycle and date
                                // range, so the summary covers just that day. A failed query logs
                                // a critical error and skips to the next pen group, also skipping
                                // its ingredient and ingredient group breakdowns.
                                cRC = histPenSmry.Get(dateStart, dateEnd,
                                    ezDB,
                                    date, date, date, date,                    // Year-Cycle and Date range
                                    null, null,
                                    emptyList, selection,                      // Pen group
                                    null, null, null, null,
                                    ActInfoTrimType.None,                      // ActInfoTrimType
                                    emptyList
                                    );
                                if (cRC != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    cRC = EZRC.Successful;
                                    continue;
                                }

                                // Go through each ezDataValue
                                foreach (EzDataValues ezDataValue in ezDataValues_Pen)
                                {
                                    // Skip zero's
                                    // Skip MinValue, these are the data types that cannot be done for whatever reason in the functions above
                                    double smryValue = GetEzDataValue_Value(ezDB, histPenSmry, ezDataValue);
                                    // A zero value is treated as "no data" and not stored.
                                    // double.MinValue is the sentinel returned by
                                    // GetEzDataValue_Value when it has no mapping or throws.
                                    // Neither produces a record.
                                    if (smryValue == 0 || smryValue == double.MinValue)
                                        continue;

                                    // Make and write record
                                    sEzSmry ezSmryRec = new sEzSmry();
                                    // Key fields of a pen-level daily record: data value ID,
                                    // PenGroup with its ID, daily range type and the day's
                                    // midnight ticks. The obj2 fields are not set here.
                                    ezSmryRec.ezDataValueID = (int)ezDataValue;
                                    ezSmryRec.objType = (byte)EzSmryObjType.PenGroup;
                                    ezSmryRec.objID = penGroupID;
                                    ezSmryRec.dateRangeType = (byte)EzSmryDateRangeType.Dly;
                                    ezSmryRec.date = date.Date.Ticks;
                                    ezSmryRec.dataValue = smryValue;
                                    // Only successful writes count toward saveCount, so the
                                    // reported record count excludes failed puts.
                                    cRC = ezDB.PutEzSmry(ref ezSmryRec);
                                    if (cRC != EZRC.Successful)
                                    {
                                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        cRC = EZRC.Successful;
                                    }
                                    else
                                        saveCount++;
                                } // ezDataValue

                                // Loop through the Ingr
                                for (int iIngr = 0; iIngr < ingrRecsUsed.Count; iIngr++)
                                {
                                    // For every ingredient found in the range, a separate
                                    // ingredient summary is queried per pen group and day.
                                    // Example: 3 pen groups × 10 ingredients × 7 days gives 210
                                    // ingredient queries per week.
                                    int ingrID = ingrRecsUsed[iIngr];
                                    if (!ingrRecsUsedList.Contains(ingrID))
                                        ingrRecsUsedList.Add(ingrID);

                                    // Get the values
                                    HistIngrSmry histIngrSmry = new HistIngrSmry(ezDB);
                                    ArrayList myIngrID = new ArrayList();
                                    myIngrID.Add(ingrID);
                                    // Filters by the single ingredient and by the pen group still
                                    // held in selection, so the values are that ingredient's usage
                                    // within this pen group on this day.
                                    cRC = histIngrSmry.Get(dateStart, dateEnd,
                                        ezDB,
                                        date, date, date, date,                    // Year-Cycle and Date range
                                        myIngrID, emptyList,                       // Ingredients and IngredientGroups
                                        emptyList, selection,                      // Pen group
                                        null, null, null, null,
                                        ActInfoTrimType.None,                      // ActInfoTrimType
                                        emptyList
                                        );
                                    if (cRC != EZRC.Successful)
                                    {
                                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        cRC = EZRC.Successful;
                                        continue;
                                    }

                                    // Go through each ezDataValue
                                    foreach (EzDataValues ezDataValue in ezDataValues_Ingr)
                                    {
                                        // Skip zero's
                                        double smryValue = GetEzDataValue_Value(ezDB, histIngrSmry, ezDataValue);
                                        if (smryValue == 0 || smryValue == double.MinValue)
                                            continue;

                                        // Make and write record
                                        sEzSmry ezSmryRec = new sEzSmry();
                                        // Ingredient records carry PenGroup as the first object
                                        // and Ingr as the second. ExportToCsv uses this
                                        // combination to fill the pen and ingredient columns.
                                        ezSmryRec.ezDataValueID = (int)ezDataValue;
                                        ezSmryRec.objType = (byte)EzSmryObjType.PenGroup;
                                        ezSmryRec.objID = penGroupID;
                                        ezSmryRec.obj2Type = (byte)EzSmryObjType.Ingr;
                                        ezSmryRec.obj2ID = ingrID;
                                        ezSmryRec.dateRangeType = (byte)EzSmryDateRangeType.Dly;
                                        ezSmryRec.date = date.Date.Ticks;
                                        ezSmryRec.dataValue = smryValue;
                                        cRC = ezDB.PutEzSmry(ref ezSmryRec);
                                        if (cRC != EZRC.Successful)
                                        {
                                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            cRC = EZRC.Successful;
                                        }
                                        else
                                            saveCount++;
                                    } // ezDataValue
                                } // ingrs

                                // Loop through the IngrGroup
                                for (int iIngrGroup = 0; iIngrGroup < ingrGroupRecsUsed.Count; iIngrGroup++)
                                {
                                    // Same pattern as the ingredient loop, but filtering by one
                                    // ingredient group. It reuses the ingredient data-value list,
                                    // not a separate list.
                                    int ingrGroupID = ingrGroupRecsUsed[iIngrGroup];
                                    if (!ingrGroupRecsUsedList.Contains(ingrGroupID))
                                        ingrGroupRecsUsedList.Add(ingrGroupID);

                                    // Get the values
                                    HistIngrSmry histIngrSmry = new HistIngrSmry(ezDB);
                                    ArrayList myIngrGroupID = new ArrayList();
                                    myIngrGroupID.Add(ingrGroupID);
                                    // The ingredient list argument is emptyList and the ingredient
                                    // group list holds only this group, with selection still
                                    // limiting to the current pen group.
                                    cRC = histIngrSmry.Get(dateStart, dateEnd,
                                        ezDB,
                                        date, date, date, date,                    // Year-Cycle and Date range
                                        emptyList, myIngrGroupID,                  // Ingredients and IngredientGroups
                                        emptyList, selection,                      // Pen group
                                        null, null, null, null,
                                        ActInfoTrimType.None,                      // ActInfoTrimType
                                        emptyList
                                        );
                                    if (cRC != EZRC.Successful)
                                    {
                                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        cRC = EZRC.Successful;
                                        continue;
                                    }

                                    // Go through each ezDataValue
                                    foreach (EzDataValues ezDataValue in ezDataValues_Ingr)
                                    {
                                        // Skip zero's
                                        double smryValue = GetEzDataValue_Value(ezDB, histIngrSmry, ezDataValue);
                                        if (smryValue == 0 || smryValue == double.MinValue)
                                            continue;

                                        // Make and write record
                                        sEzSmry ezSmryRec = new sEzSmry();
                                        ezSmryRec.ezDataValueID = (int)ezDataValue;
                                        ezSmryRec.objType = (byte)EzSmryObjType.PenGroup;
                                        ezSmryRec.objID = penGroupID;
                                        // The second object type is IngrGroup here, which keeps
                                        // these records apart from per-ingredient records for the
                                        // same pen group and day.
                                        ezSmryRec.obj2Type = (byte)EzSmryObjType.IngrGroup;
                                        ezSmryRec.obj2ID = ingrGroupID;
                                        ezSmryRec.dateRangeType = (byte)EzSmryDateRangeType.Dly;
                                        ezSmryRec.date = date.Date.Ticks;
                                        ezSmryRec.dataValue = smryValue;
                                        cRC = ezDB.PutEzSmry(ref ezSmryRec);
                                        if (cRC != EZRC.Successful)
                                        {
                                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            cRC = EZRC.Successful;
                                        }
                                        else
                                            saveCount++;
                                    } // ezDataValue
                                } // ingrGroups
                            } // pens

                            // Rtn loop
                            for (int iRtn = 0; iRtn < rtnRecsUsed.Count; iRtn++)
                            {
                                // The ration loop runs after every pen group for the day is done
                                // and is not nested under pen groups. Ration records have only one
                                // object.
                                int rtnID = rtnRecsUsed[iRtn];
                                if (!rtnRecsUsedList.Contains(rtnID))
                                    rtnRecsUsedList.Add(rtnID);

                                // Get the values
                                HistRtnSmry histRtnSmry = new HistRtnSmry(ezDB);
                                // Reuses the shared selection list for the ration ID. This is safe
                                // here only because the pen loop for this day has finished, and
                                // the next day's pen loop refills it.
                                selection.Clear();
                                selection.Add(rtnID);
                                // The ration ID goes in the ration position of the argument list,
                                // with the ingredient and pen group filters left null.
                                cRC = histRtnSmry.Get(dateStart, dateEnd,
                                    ezDB,
                                    date, date, date, date,                    // Year-Cycle and Date range
                                    null, null, null, null,
                                    selection,                                 // Ration
                                    null, null, null,
                                    ActInfoTrimType.None,                      // ActInfoTrimType
                                    emptyList
                                    );
                                if (cRC != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    cRC = EZRC.Successful;
                                    continue;
                                }

                                // Go through each ezDataValue
                                foreach (EzDataValues ezDataValue in ezDataValues_Rtn)
                                {
                                    // Skip zero's
                                    double smryValue = GetEzDataValue_Value(ezDB, histRtnSmry, ezDataValue);
                                    if (smryValue == 0 || smryValue == double.MinValue)
                                        continue;

                                    // Make and write record
                                    sEzSmry ezSmryRec = new sEzSmry();
                                    ezSmryRec.ezDataValueID = (int)ezDataValue;
                                    // Ration records are keyed by Rtn and the ration ID only. No
                                    // pen group is attached.
                                    ezSmryRec.objType = (byte)EzSmryObjType.Rtn;
                                    ezSmryRec.objID = rtnID;
                                    ezSmryRec.dateRangeType = (byte)EzSmryDateRangeType.Dly;
                                    ezSmryRec.date = date.Date.Ticks;
                                    ezSmryRec.dataValue = smryValue;
                                    cRC = ezDB.PutEzSmry(ref ezSmryRec);
                                    if (cRC != EZRC.Successful)
                                    {
                                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        cRC = EZRC.Successful;
                                    }
                                    else
                                        saveCount++;
                                } // ezDataValue
                            } // rtn

                            // Check for error count
                            // Append errors
                            error1 = ezDB.Errors.ErrorCount;
                            // Reports the running total after each day. The sum is errorCount plus
                            // the current ErrorCount snapshot, and saveCount is cumulative across
                            // all days and ranges.
                            if ((errorCount + error1) > 0)
                                DisplayMessage(string.Format(".......{0} complete - {1} records created so far ({2} errors so far)", date.ToShortDateString(), saveCount, errorCount + error1));
                            else
                                DisplayMessage(string.Format(".......{0} complete - {1} records created so far", date.ToShortDateString(), saveCount));

                            // Export errors
                            if (error1 > 0)
                            {
                                // When the day added any errors they are exported under that day's
                                // file name, and the snapshot is folded into errorCount.
                                errorCount = errorCount + error1;
                                ezDB.Errors.ExportBuildSmryErrors(fileName);
                            }
                        } // date
                    } // range

                    // Save the Descriptors after the records
                    // Pen Group Descriptors
                    Dictionary<int, EzSmryDescriptor> descriptors;
                    // Existing PenGroup descriptors are merged into the used list before
                    // rewriting. Pen groups described by earlier builds keep a descriptor even if
                    // absent from this run's date window.
                    cRC = EzSmryDescriptor.GetDescriptors(ezDB, EzSmryObjType.PenGroup, out descriptors);
                    if (cRC != EZRC.Successful)
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    foreach (EzSmryDescriptor d in descriptors.Values)
                    {
                        if (!(penGroupRecsUsedList.Contains(d.DescriptorID)))
                            penGroupRecsUsedList.Add(d.DescriptorID);
                    }
                    String sName = "";
                    // Sorting by current display order before the loop makes dispOrder follow that
                    // order. Example: after sorting, the list [7, 3, 9] gives dispOrder 0 to pen
                    // 7, 1 to pen 3 and 2 to pen 9.
                    cRC = CurrentRecs.SortByCurrentDispOrder(ezDB, EzRecType.PenGrp, penGroupRecsUsedList);
                    for (int iPen = 0; iPen < penGroupRecsUsedList.Count; iPen++)
                    {
                        int penID = (int)penGroupRecsUsedList[iPen];

                        // Pen Group
                        sName = "---";
                        // The stored name is the pen group's current name, looked up at build
                        // time.
                        cRC = CurrentRecs.GetPenGroupName(ezDB, penID, out sName);
                        sEzSmryDescriptor ezSmryDescriptorRec = new sEzSmryDescriptor();
                        ezSmryDescriptorRec.descriptorType = (byte)EzSmryObjType.PenGroup;
                        ezSmryDescriptorRec.descriptorID = penID;
                        // dispOrder is the position in the sorted merged list, so it is rewritten
                        // for every pen group descriptor on each build.
                        ezSmryDescriptorRec.dispOrder = iPen;
                        ezSmryDescriptorRec.name = sName;
                        cRC = ezDB.PutEzSmryDescriptor(ref ezSmryDescriptorRec);
                        if (cRC != EZRC.Successful)
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    // Ingredient Group Descriptors
                    cRC = EzSmryDescriptor.GetDescriptors(ezDB, EzSmryObjType.IngrGroup, out descriptors);
                    if (cRC != EZRC.Successful)
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    foreach (EzSmryDescriptor d in descriptors.Values)
                    {
                        if (!(ingrGroupRecsUsedList.Contains(d.DescriptorID)))
                            ingrGroupRecsUsedList.Add(d.DescriptorID);
                    }
                    sName = "";
                    // Ingredient group descriptors follow the same merge, sort and rewrite steps
                    // as pen groups, using IngrGrp for the sort.
                    cRC = CurrentRecs.SortByCurrentDispOrder(ezDB, EzRecType.IngrGrp, ingrGroupRecsUsedList);
                    for (int iIngrGroup = 0; iIngrGroup < ingrGroupRecsUsedList.Count; iIngrGroup++)
                    {
                        int ingrGroupID = (int)ingrGroupRecsUsedList[iIngrGroup];

                        // Ingredient Group
                        sName = "---";
                        cRC = CurrentRecs.GetIngrGroupName(ezDB, ingrGroupID, out sName);
                        sEzSmryDescriptor ezSmryDescriptorRec = new sEzSmryDescriptor();
                        ezSmryDescriptorRec.descriptorType = (byte)EzSmryObjType.IngrGroup;
                        ezSmryDescriptorRec.descriptorID = ingrGroupID;
                        ezSmryDescriptorRec.dispOrder = iIngrGroup;
                        ezSmryDescriptorRec.name = sName;
                        cRC = ezDB.PutEzSmryDescriptor(ref ezSmryDescriptorRec);
                        if (cRC != EZRC.Successful)
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    // Ingredient Descriptors
                    cRC = EzSmryDescriptor.GetDescriptors(ezDB, EzSmryObjType.Ingr, out descriptors);
                    if (cRC != EZRC.Successful)
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    foreach (EzSmryDescriptor d in descriptors.Values)
                    {
                        if (!(ingrRecsUsedList.Contains(d.DescriptorID)))
                            ingrRecsUsedList.Add(d.DescriptorID);
                    }
                    sName = "";
                    // Ingredient descriptors follow the same steps with EzRecType.Ingr. Ration IDs
                    // get no descriptors of their own here; ExportToCsv derives ration descriptor
                    // rows from pen group descriptors.
                    cRC = CurrentRecs.SortByCurrentDispOrder(ezDB, EzRecType.Ingr, ingrRecsUsedList);
                    for (int iIngr = 0; iIngr < ingrRecsUsedList.Count; iIngr++)
                    {
                        int ingrID = (int)ingrRecsUsedList[iIngr];

                        // Ingredient
                        sName = "---";
                        cRC = CurrentRecs.GetIngrName(ezDB, ingrID, out sName);
                        sEzSmryDescriptor ezSmryDescriptorRec = new sEzSmryDescriptor();
                        ezSmryDescriptorRec.descriptorType = (byte)EzSmryObjType.Ingr;
                        ezSmryDescriptorRec.descriptorID = ingrID;
                        ezSmryDescriptorRec.dispOrder = iIngr;
                        ezSmryDescriptorRec.name = sName;
                        cRC = ezDB.PutEzSmryDescriptor(ref ezSmryDescriptorRec);
                        if (cRC != EZRC.Successful)
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }

                    // Data Value Descriptors
                    sName = "";
                    // Data value descriptors are written from the lists passed in, in list order.
                    // The order of items in ProcessEzSmrys therefore becomes the display order.
                    for (int i1Pen = 0; i1Pen < ezDataValues_Pen.Count; i1Pen++)
                    {
                        EzDataValues ezDataValue = ezDataValues_Pen[i1Pen];
                        HeadingAttribute myHeading = CustomAttrib.GetReportHeading(ezDataValue);
                        DisplayNameAttribute myName = CustomAttrib.GetDisplayNameAttribute(ezDataValue);
                        String myHeading_short = myName.ShortName;
                        // The short name is capped at 75 characters and the tooltip at 600, both
                        // by Substring from the start.
                        if (myHeading_short.Length > 75)
                            myHeading_short = myHeading_short.Substring(0, 75);
                        String myHeading_tooltip = CustomAttrib.GetTooltip(ezDataValue);
                        if (myHeading_tooltip.Length > 600)
                            myHeading_tooltip = myHeading_tooltip.Substring(0, 600);
                        sEzSmryDescriptor ezSmryDescriptorRec = new sEzSmryDescriptor();
                        ezSmryDescriptorRec.descriptorType = (byte)EzSmryObjType.EzDataValue;
                        ezSmryDescriptorRec.descriptorID = (int)ezDataValue;
                        ezSmryDescriptorRec.dispOrder = i1Pen;
                        ezSmryDescriptorRec.dataValueType = (int)myHeading.ColumnType;
                        ezSmryDescriptorRec.dataValueDecimals = myHeading.NumberDecimals;
                        ezSmryDescriptorRec.name = myHeading_short;
                        ezSmryDescriptorRec.tooltip = myHeading_tooltip;
                        cRC = ezDB.PutEzSmryDescriptor(ref ezSmryDescriptorRec);
                        if (cRC != EZRC.Successful)
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    for (int i1Ingr = 0; i1Ingr < ezDataValues_Ingr.Count; i1Ingr++)
                    {
                        EzDataValues ezDataValue = ezDataValues_Ingr[i1Ingr];
                        HeadingAttribute myHeading = CustomAttrib.GetReportHeading(ezDataValue);
                        DisplayNameAttribute myName = CustomAttrib.GetDisplayNameAttribute(ezDataValue);
                        String myHeading_short = myName.ShortName;
                        if (myHeading_short.Length > 75)
                            myHeading_short = myHeading_short.Substring(0, 75);
                        String myHeading_tooltip = CustomAttrib.GetTooltip(ezDataValue);
                        if (myHeading_tooltip.Length > 600)
                            myHeading_tooltip = myHeading_tooltip.Substring(0, 600);
                        sEzSmryDescriptor ezSmryDescriptorRec = new sEzSmryDescriptor();
                        ezSmryDescriptorRec.descriptorType = (byte)EzSmryObjType.EzDataValue;
                        ezSmryDescriptorRec.descriptorID = (int)ezDataValue;
                        // Ingredient data values are numbered after the pen ones. Example: with 5
                        // pen values the first ingredient value gets dispOrder 0 + 5 = 5.
                        ezSmryDescriptorRec.dispOrder = i1Ingr + ezDataValues_Pen.Count;
                        ezSmryDescriptorRec.dataValueType = (int)myHeading.ColumnType;
                        ezSmryDescriptorRec.dataValueDecimals = myHeading.NumberDecimals;
                        ezSmryDescriptorRec.name = myHeading_short;
                        ezSmryDescriptorRec.tooltip = myHeading_tooltip;
                        cRC = ezDB.PutEzSmryDescriptor(ref ezSmryDescriptorRec);
                        if (cRC != EZRC.Successful)
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    for (int i1Rtn = 0; i1Rtn < ezDataValues_Rtn.Count; i1Rtn++)
                    {
                        EzDataValues ezDataValue = ezDataValues_Rtn[i1Rtn];
                        HeadingAttribute myHeading = CustomAttrib.GetReportHeading(ezDataValue);
                        DisplayNameAttribute myName = CustomAttrib.GetDisplayNameAttribute(ezDataValue);
                        String myHeading_short = myName.ShortName;
                        if (myHeading_short.Length > 75)
                            myHeading_short = myHeading_short.Substring(0, 75);
                        String myHeading_tooltip = CustomAttrib.GetTooltip(ezDataValue);
                        if (myHeading_tooltip.Length > 600)
                            myHeading_tooltip = myHeading_tooltip.Substring(0, 600);
                        sEzSmryDescriptor ezSmryDescriptorRec = new sEzSmryDescriptor();
                        ezSmryDescriptorRec.descriptorType = (byte)EzSmryObjType.EzDataValue;
                        ezSmryDescriptorRec.descriptorID = (int)ezDataValue;
                        // Ration data values come after pen and ingredient values. Example: with 5
                        // pen and 4 ingredient values the second ration value gets 1 + 5 + 4 = 10.
                        ezSmryDescriptorRec.dispOrder = i1Rtn + ezDataValues_Pen.Count + ezDataValues_Ingr.Count;
                        ezSmryDescriptorRec.dataValueType = (int)myHeading.ColumnType;
                        ezSmryDescriptorRec.dataValueDecimals = myHeading.NumberDecimals;
                        ezSmryDescriptorRec.name = myHeading_short;
                        ezSmryDescriptorRec.tooltip = myHeading_tooltip;
                        cRC = ezDB.PutEzSmryDescriptor(ref ezSmryDescriptorRec);
                        if (cRC != EZRC.Successful)
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }

                    // Log save
                    error1 = ezDB.Errors.ErrorCount;
                    // Errors raised while writing descriptors are exported under their own fixed
                    // name and added to the total used in the summary below.
                    if (error1 > 0)
                    {
                        errorCount += error1;
                        ezDB.Errors.ExportBuildSmryErrors("BuildingSmrys-Descriptors");
                    }
                    String errorMsg = "";
                    // The summary reports saveCount, the list sizes passed in and the distinct IDs
                    // collected. Only its first line differs between the clean and the error case.
                    if (errorCount == 0)
                        errorMsg = string.Format("EzSmrys successfully built \n" +
                            "Records created:{0} \n" +
                            "Ingr:DataValues:{1} \n" +
                            "IngrGroups:{2} \n" +
                            "Ingrs:{3} \n" +
                            "Pen:DataValues:{4} \n" +
                            "PenGroups:{5} \n" +
                            "Rtn:DataValues:{6} \n" +
                            "Rtns:{7}",
                            saveCount,
                            ezDataValues_Ingr.Count, ingrGroupRecsUsedList.Count, ingrRecsUsedList.Count,
                            ezDataValues_Pen.Count, penGroupRecsUsedList.Count,
                            ezDataValues_Rtn.Count, rtnRecsUsedList.Count);
                    else
                        errorMsg = string.Format("EzSmrys built with {0} errors \n" +
                            "Records created:{1} \n" +
                            "Ingr:DataValues:{2} \n" +
                            "IngrGroups:{3} \n" +
                            "Ingrs:{4} \n" +
                            "Pen:DataValues:{5} \n" +
                            "PenGroups:{6} \n" +
                            "Rtn:DataValues:{7} \n" +
                            "Rtns:{8}",
                            errorCount,
                            saveCount,
                            ezDataValues_Ingr.Count, ingrGroupRecsUsedList.Count, ingrRecsUsedList.Count,
                            ezDataValues_Pen.Count, penGroupRecsUsedList.Count,
                            ezDataValues_Rtn.Count, rtnRecsUsedList.Count);
                    LogMessage(errorMsg, false);
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format(""), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Reaches here with the last assigned return code. Exceptions anywhere above are
            // logged and return Failed instead.
            return cRC;
        }

        //------------------------------------------------------------------------------
        // Get (smrys)
        //------------------------------------------------------------------------------
        //
        // Description:
        //     Retrieves the list of EzSmrys
        //     as prescribed by the parameters
        //
        // Input Arguments:
        //     EzDB         = RENREVIO.EzFeed.EzRecs.EzDB
        //     daterangeType= Date Resolution Type
        //     startDate    = Beginning of Date Range
        //     endDate      = End of Date Range
        //     objType      = Obj Type
        //     objID        = Obj ID
        //     obj2Type     = Obj2 Type
        //     obj2ID       = Obj2 ID
        //
        // Output Arguments:
        //     ezSmrys      = list of EzSmry
        //
        [EZMethodInfo("Retrieving EzSmrys.")]
        public static EZRC Get(EzDB ezDB, EzSmryDateRangeType daterangeType, DateTime startDate, DateTime endDate, EzDataValues ezDataValue, EzSmryObjType objType, int objID, EzSmryObjType obj2Type, int obj2ID, out List<EzSmry> ezSmrys)
        {
            // ezSmrys is assigned first so callers always receive a list, empty when nothing
            // matched or an exception occurred.
            ezSmrys = new List<EzSmry>();
            EZRC cRC = EZRC.Successful;

            try
            {
                // Get the descriptors
                Dictionary<int, EzSmryDescriptor> ezDataValueDescriptors = null;
                // Three descriptor dictionaries are loaded, one per kind: data values, the first
                // object type and the second object type. A missing key is logged as critical and
                // leaves that descriptor null instead of stopping the read.
                cRC = EzSmryDescriptor.GetDescriptors(ezDB, EzSmryObjType.EzDataValue, out ezDataValueDescriptors);
                if (cRC != EZRC.Successful)
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                EzSmryDescriptor ezDataValueDescriptor = null;
                if (ezDataValueDescriptors.ContainsKey((int)ezDataValue))
                    ezDataValueDescriptor = ezDataValueDescriptors[(int)ezDataValue];
                else
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Unable to get data value descriptor for data value:{0}", ezDataValue), EZErrorLevel.cCritical);
                Dictionary<int, EzSmryDescriptor> selectionDescriptors = null;
                cRC = EzSmryDescriptor.GetDescriptors(ezDB, objType, out selectionDescriptors);
                if (cRC != EZRC.Successful)
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                EzSmryDescriptor selectionDescriptor = null;
                // The lookup uses objID within the dictionary for objType, so the same ID can mean
                // different things for different object types.
                if (selectionDescriptors.ContainsKey(objID))
                    selectionDescriptor = selectionDescriptors[objID];
                else
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Unable to get data value descriptor for ID:{0}", objID), EZErrorLevel.cCritical);
                Dictionary<int, EzSmryDescriptor> selection2Descriptors = null;
                cRC = EzSmryDescriptor.GetDescriptors(ezDB, obj2Type, out selection2Descriptors);
                if (cRC != EZRC.Successful)
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                EzSmryDescriptor selection2Descriptor = null;
                // When obj2Type has no descriptor for obj2ID, selection2Descriptor stays null and
                // every returned EzSmry carries that null.
                if (selection2Descriptors.ContainsKey(obj2ID))
                    selection2Descriptor = selection2Descriptors[obj2ID];
                else
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Unable to get data value descriptor for ID:{0}", obj2ID), EZErrorLevel.cCritical);

                // Get the records
                List<sEzSmry> sEzSmrys = null;
                // The database query filters on every key part together: data value, both objects,
                // date range type and the date window.
                cRC = ezDB.GetEzSmryRecs((int)ezDataValue, objType, objID, obj2Type, obj2ID, daterangeType, startDate, endDate, out sEzSmrys);
                if (cRC != EZRC.Successful)
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);

                // Make the array
                foreach (sEzSmry ezSmry in sEzSmrys)
                {
                    // Every wrapped record gets the same three descriptors, since they depend only
                    // on the arguments and not on the record.
                    EzSmry e = new EzSmry(ezDB, ezSmry, ezDataValueDescriptor, selectionDescriptor, selection2Descriptor);
                    ezSmrys.Add(e);
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // The returned code is the one from GetEzSmryRecs, the last call assigned to cRC, even
            // when a descriptor lookup failed earlier.
            return cRC;
        }

        //------------------------------------------------------------------------------
        // Delete (EzSmrys)
        //------------------------------------------------------------------------------
        //
        // Description:
        //     Deletes the EzSmrys as prescribed by the parameters
        //
        // Input Arguments:
        //     EzDB         = RENREVIO.EzFeed.EzRecs.EzDB
        //
        [EZMethodInfo("deleting EzSmrys.")]
        public static EZRC Delete(EzDB ezDB, DateTime startDate, DateTime endDate)
        {
            // Removes summary records whose date falls inside the inclusive tick range of
            // startDate and endDate. Descriptor records are left in place.
            EZRC cRC = EZRC.Successful;

            try
            {
                long startDateTicks = startDate.Ticks;
                long endDateTicks = endDate.Ticks;
                sEzSmry ezSmry;
                sEzSmry ezSmryIndexRec = new sEzSmry();
                // The index is keyed on the negated date, so negating endDate positions the first
                // read at the newest end of the wanted window.
                ezSmryIndexRec.date = endDate.Ticks * -1; // Last record, last date
                try
                {
                    // When no record matches the key exactly, Next moves to the following record
                    // in index order.
                    DB4RC rc = ezDB.Database.Read(ezSmryIndexRec);
                    if (rc != DB4RC.Kerror_OK)
                        rc = ezDB.Database.Next(ezSmryIndexRec);
                    while (rc == DB4RC.Kerror_OK)
                    {
                        // The stored date is negated back before comparing. Records outside the
                        // window are stepped over, and the scan goes on until the index reports
                        // something other than OK.
                        if ((ezSmryIndexRec.date * -1) >= startDateTicks && (ezSmryIndexRec.date * -1) <= endDateTicks)
                        {
                            // The index record is cloned before deletion so the original can still
                            // be passed to Next to continue the scan.
                            ezSmry = (sEzSmry)ezSmryIndexRec.Clone();
                            cRC = ezDB.DeleteRecord(ezSmry);
                        }
                        // The scan is driven by the index record only; the return code of each
                        // DeleteRecord ends up in cRC but does not stop the loop.
                        rc = ezDB.Database.Next(ezSmryIndexRec);
                    }
                }
                catch (DB4Exception)
                {
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return cRC;
        }
        [EZMethodInfo("deleting EzSmrys.")]
        public static EZRC DeleteAll(EzDB ezDB)
        {
            // Deletes every summary record in one range call. ProcessEzSmrys uses it when the
            // start date is DateTime.MinValue.
            EZRC cRC = EZRC.Successful;

            try
            {
                // The range runs from the NA data value ID up to int.MaxValue on the leading key
                // field, which covers every data value ID at or above NA.
                sEzSmry ezSmry = new sEzSmry();
                ezSmry.ezDataValueID = (int)EzDataValues.NA;
                sEzSmry ezSmry2 = new sEzSmry();
                ezSmry2.ezDataValueID = int.MaxValue;
                int ezSmryRecs = 0;
                // ezSmryRecs receives the number deleted but is not reported.
                DB4RC rc = ezDB.Database.RangeDelete(ezSmry, ezSmry2, out ezSmryRecs);
                // Both OK and end-of-file count as success; any other code is logged only, and cRC
                // stays Successful either way.
                switch (rc)
                {
                    case DB4RC.Kerror_OK:
                        break;

                    case DB4RC.Kwarning_eof:
                        break;

                    default:
                        LogMessage(string.Format("Unable to delete continuous gross response records from database.  RC={0}", rc), false);
                        break;
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return cRC;
        }

        [EZMethodInfo("get penSmry value")]
        public static double GetEzDataValue_Value(EzDB ezDB, Object smry, EzDataValues ezDataValue)
        {
            // double.MinValue is the "no value" sentinel. It is returned when the object is of
            // none of the three summary types, when the data value has no mapping for that type,
            // or when reading a property throws.
            double smryValue = double.MinValue;

            try
            {
                // Pen
                if (smry is HistPenSmry)
                {
                    // Each pen data value maps to one HistPenSmry property. The milk price is the
                    // one mapping with a fallback: when the pen's milk price average is 0 the herd
                    // milk price average is used instead.
                    HistPenSmry thisRec = (HistPenSmry)smry;
                    if (ezDataValue == EzDataValues.Pen_AsFedActWRfslPerHdDailyAvg) { smryValue = thisRec.AsFedAct_wRfsl_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_DmFedActWRfslPerHdDailyAvg) { smryValue = thisRec.DmFedAct_wRfsl_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_CostActWRfslPerHdDailyAvg) { smryValue = thisRec.CostAct_wRfsl_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_MCostActWRfslPerHdDailyAvg) { smryValue = thisRec.McostAct_wRfsl_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_MilkPricePerCwtDailyAvg) 
                        { if (thisRec.PenMilk_MilkPricePerCwtDailyAvg != 0) smryValue = thisRec.PenMilk_MilkPricePerCwtDailyAvg; else smryValue = thisRec.HerdMilk_MilkPricePerCwtDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_MilkPerHdDailyAvg) { smryValue = thisRec.PenMilk_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_MilkPerHdDailyAvg) { smryValue = thisRec.HerdMilk_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenEcmProtMilk_MilkPerHdDailyAvg) { smryValue = thisRec.PenEcmProtMilk_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdEcmProtMilk_MilkPerHdDailyAvg) { smryValue = thisRec.HerdEcmProtMilk_PerHdDailyAvg; }

                    else if (ezDataValue == EzDataValues.Pen_PenMilk_MilkPerHdDailyAvgValue) { smryValue = thisRec.PenMilk_PerHdDailyAvgValue; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_MilkPerHdDailyAvgValue) { smryValue = thisRec.HerdMilk_PerHdDailyAvgValue; }

                    else if (ezDataValue == EzDataValues.Pen_PenMilk_CostAct_wRfsl_perMilkCwt) { smryValue = thisRec.PenMilk_Trimmed_FeedCostActwRfsl_perMilkCwt; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_CostAct_wRfsl_perMilkCwt) { smryValue = thisRec.HerdMilk_Trimmed_FeedCostActwRfsl_perMilkCwt; }
                    else if (ezDataValue == EzDataValues.Pen_PenEcmProtMilk_CostAct_wRfsl_perMilkCwt) { smryValue = thisRec.PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt; }
                    else if (ezDataValue == EzDataValues.Pen_HerdEcmProtMilk_CostAct_wRfsl_perMilkCwt) { smryValue = thisRec.HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt; }

                    else if (ezDataValue == EzDataValues.Pen_PenMilk_MCostAct_wRfsl_perMilkCwt) { smryValue = thisRec.PenMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_MCostAct_wRfsl_perMilkCwt) { smryValue = thisRec.HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt; }
                    else if (ezDataValue == EzDataValues.Pen_PenEcmProtMilk_MCostAct_wRfsl_perMilkCwt) { smryValue = thisRec.PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt; }
                    else if (ezDataValue == EzDataValues.Pen_HerdEcmProtMilk_MCostAct_wRfsl_perMilkCwt) { smryValue = thisRec.HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt; }

                    else if (ezDataValue == EzDataValues.Pen_PenMilk_MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg) { smryValue = thisRec.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg) { smryValue = thisRec.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg; }

                    else if (ezDataValue == EzDataValues.Pen_PenMilk_MilkPerHdDailyAvgValue_Minus_MCostActwRfslPerHdDailyAvg) { smryValue = thisRec.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_MilkPerHdDailyAvgValue_Minus_MCostActwRfslPerHdDailyAvg) { smryValue = thisRec.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg; }

                    else if (ezDataValue == EzDataValues.Pen_PenMilk_IncomeOverActFeedCost_perMilkCwt) { smryValue = thisRec.PenMilk_IncomeOverActFeedCost_perMilkCwt; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_IncomeOverActFeedCost_perMilkCwt) { smryValue = thisRec.HerdMilk_IncomeOverActFeedCost_perMilkCwt; }

                    else if (ezDataValue == EzDataValues.Pen_PenMilk_IncomeOverActFeedMCost_perMilkCwt) { smryValue = thisRec.PenMilk_IncomeOverActFeedMCost_perMilkCwt; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_IncomeOverActFeedMCost_perMilkCwt) { smryValue = thisRec.HerdMilk_IncomeOverActFeedMCost_perMilkCwt; }

                    else if (ezDataValue == EzDataValues.Pen_PenMilk_MilkUnits_Per_DmFedActUnit) { smryValue = thisRec.PenMilk_TtlUnits_perDmFedActUnit; }
                    else if (ezDataValue == EzDataValues.Pen_PenEcmProtMilk_MilkUnits_Per_DmFedActUnit) { smryValue = thisRec.PenEcmProtMilk_TtlUnits_perDmFedActUnit; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_MilkUnits_Per_DmFedActUnit) { smryValue = thisRec.HerdMilk_TtlUnits_perDmFedActUnit; }
                    else if (ezDataValue == EzDataValues.Pen_HerdEcmProtMilk_MilkUnits_Per_DmFedActUnit) { smryValue = thisRec.HerdEcmProtMilk_TtlUnits_perDmFedActUnit; }

                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_Butterfat_AvgPerc) { smryValue = thisRec.HerdMilk_Butterfat_AvgPerc; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_Protein_AvgPerc) { smryValue = thisRec.HerdMilk_Protein_AvgPerc; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_Lactose_AvgPerc) { smryValue = thisRec.HerdMilk_Lactose_AvgPerc; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_SolidsNotFat_AvgPerc) { smryValue = thisRec.HerdMilk_SolidsNotFat_AvgPerc; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_OtherSolids_AvgPerc) { smryValue = thisRec.HerdMilk_OtherSolids_AvgPerc; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_SomaticCellCount_Avg) { smryValue = thisRec.HerdMilk_SomaticCellCount_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_MUN_Avg) { smryValue = thisRec.HerdMilk_MUN_Avg; }

                    else if (ezDataValue == EzDataValues.Pen_TdMilkExp_WAvg) { smryValue = thisRec.TdMilkExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_TdBfPercExp_WAvg) { smryValue = thisRec.TdBfPercExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_TdProtPercExp_WAvg) { smryValue = thisRec.TdProtPercExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_TdLactosePercExp_WAvg) { smryValue = thisRec.TdLactosePercExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_TdSnfPercExp_WAvg) { smryValue = thisRec.TdSnfPercExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_TdOsPercExp_WAvg) { smryValue = thisRec.TdOsPercExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_TdSccExp_WAvg) { smryValue = thisRec.TdSccExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_TdMunExp_WAvg) { smryValue = thisRec.TdMunExp_WAvg; }

                    else if (ezDataValue == EzDataValues.Pen_DimExp_WAvg) { smryValue = thisRec.DimExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_DccExp_WAvg) { smryValue = thisRec.DccExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PercpregExp_WAvg) { smryValue = thisRec.PercpregExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_AgeExp_WAvg) { smryValue = thisRec.AgeExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_LactExp_WAvg) { smryValue = thisRec.LactExp_WAvg; }

                    else if (ezDataValue == EzDataValues.Pen_CrudeProtein) { smryValue = thisRec.CrudeProtein; }
                    else if (ezDataValue == EzDataValues.Pen_Nel) { smryValue = thisRec.Nel; }
                    else if (ezDataValue == EzDataValues.Pen_Adf) { smryValue = thisRec.Adf; }
                    else if (ezDataValue == EzDataValues.Pen_Ndf) { smryValue = thisRec.Ndf; }
                    else if (ezDataValue == EzDataValues.Pen_Nfc) { smryValue = thisRec.Nfc; }
                    else if (ezDataValue == EzDataValues.Pen_Calcium) { smryValue = thisRec.Calcium; }
                    else if (ezDataValue == EzDataValues.Pen_Phosphorus) { smryValue = thisRec.Phosphorus; }
                    else if (ezDataValue == EzDataValues.Pen_Fat) { smryValue = thisRec.Fat; }
                    else if (ezDataValue == EzDataValues.Pen_Magnesium) { smryValue = thisRec.Magnesium; }
                    else if (ezDataValue == EzDataValues.Pen_Potassium) { smryValue = thisRec.Potassium; }
                    else if (ezDataValue == EzDataValues.Pen_Sodium) { smryValue = thisRec.Sodium; }
                    else if (ezDataValue == EzDataValues.Pen_Nitrogen) { smryValue = thisRec.Nitrogen; }

                    else if (ezDataValue == EzDataValues.Pen_AnimalWtExp_WAvg) { smryValue = thisRec.AnimalWtExp_WAvg; }
                    else if (ezDataValue == EzDataValues.Pen_BodyScoreExp_WAvg) { smryValue = thisRec.BodyScoreExp_WAvg; }

                    else if (ezDataValue == EzDataValues.Pen_HighTemperature_Avg) { smryValue = thisRec.HighTemperature_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_AvgTemperature_Avg) { smryValue = thisRec.AvgTemperature_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_LowTemperature_Avg) { smryValue = thisRec.LowTemperature_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_HighHeatIndex_Avg) { smryValue = thisRec.HighHeatIndex_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_LowHeatIndex_Avg) { smryValue = thisRec.LowHeatIndex_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_HighWindChillTemperature_Avg) { smryValue = thisRec.HighWindChillTemperature_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_AvgWindChillTemperature_Avg) { smryValue = thisRec.AvgWindChillTemperature_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_LowWindChillTemperature_Avg) { smryValue = thisRec.LowWindChillTemperature_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_AvgRelativeHumidity_Avg) { smryValue = thisRec.AvgRelativeHumidity_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_AvgWindSpeed_Avg) { smryValue = thisRec.AvgWindSpeed_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_PercentSunshine_Avg) { smryValue = thisRec.PercentSunshine_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_TotalHoursSunshine_Avg) { smryValue = thisRec.TotalHoursSunshine_Avg; }
                    else if (ezDataValue == EzDataValues.Pen_TotalPrecipitation_Avg) { smryValue = thisRec.TotalPrecipitation_Avg; }

                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinFE) { smryValue = thisRec.PenMilk_ZinFE; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinFEAdjWithoutMaint) { smryValue = thisRec.PenMilk_ZinFEAdjWithoutMaint; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinFEAdjWithMaint) { smryValue = thisRec.PenMilk_ZinFEAdjWithMaint; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinEcm_PerHdDailyAvg) { smryValue = thisRec.PenMilk_ZinEcm_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg) { smryValue = thisRec.PenMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinEcmAdjWithMaint_PerHdDailyAvg) { smryValue = thisRec.PenMilk_ZinEcmAdjWithMaint_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg) { smryValue = thisRec.PenMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinEcmLossForHeatStress_PerHdDailyAvg) { smryValue = thisRec.PenMilk_ZinEcmLossForHeatStress_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinEcmLossForColdStress_PerHdDailyAvg) { smryValue = thisRec.PenMilk_ZinEcmLossForColdStress_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinEcmLossForMaintenance_PerHdDailyAvg) { smryValue = thisRec.PenMilk_ZinEcmLossForMaintenance_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinEcmLossForWalking_PerHdDailyAvg) { smryValue = thisRec.PenMilk_ZinEcmLossForWalking_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg) { smryValue = thisRec.PenMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_PenMilk_ZinEcmLossForPregnancy_PerHdDailyAvg) { smryValue = thisRec.PenMilk_ZinEcmLossForPregnancy_PerHdDailyAvg; }

                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinFE) { smryValue = thisRec.HerdMilk_ZinFE; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinFEAdjWithoutMaint) { smryValue = thisRec.HerdMilk_ZinFEAdjWithoutMaint; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinFEAdjWithMaint) { smryValue = thisRec.HerdMilk_ZinFEAdjWithMaint; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinEcm_PerHdDailyAvg) { smryValue = thisRec.HerdMilk_ZinEcm_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg) { smryValue = thisRec.HerdMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinEcmAdjWithMaint_PerHdDailyAvg) { smryValue = thisRec.HerdMilk_ZinEcmAdjWithMaint_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg) { smryValue = thisRec.HerdMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinEcmLossForHeatStress_PerHdDailyAvg) { smryValue = thisRec.HerdMilk_ZinEcmLossForHeatStress_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinEcmLossForColdStress_PerHdDailyAvg) { smryValue = thisRec.HerdMilk_ZinEcmLossForColdStress_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinEcmLossForMaintenance_PerHdDailyAvg) { smryValue = thisRec.HerdMilk_ZinEcmLossForMaintenance_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinEcmLossForWalking_PerHdDailyAvg) { smryValue = thisRec.HerdMilk_ZinEcmLossForWalking_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg) { smryValue = thisRec.HerdMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg; }
                    else if (ezDataValue == EzDataValues.Pen_HerdMilk_ZinEcmLossForPregnancy_PerHdDailyAvg) { smryValue = thisRec.HerdMilk_ZinEcmLossForPregnancy_PerHdDailyAvg; }
                }
                // Rtn
                else if (smry is HistRtnSmry)
                {
                    // Ration values read from HistRtnSmry. Only the five ration data values listed
                    // here give a value; any other value leaves the sentinel.
                    HistRtnSmry thisRec = (HistRtnSmry)smry;
                    // These are separate if statements rather than an else-if chain, so every
                    // comparison is evaluated.
                    if (ezDataValue == EzDataValues.Rtn_BaseDmperc) { smryValue = thisRec.BaseDmPerc; }
                    if (ezDataValue == EzDataValues.Rtn_BaseAsfedCostPerTon) { smryValue = thisRec.BaseAsFedCostPerTon; }
                    if (ezDataValue == EzDataValues.Rtn_BaseAsfedMCostPerTon) { smryValue = thisRec.BaseAsFedMCostPerTon; }
                    if (ezDataValue == EzDataValues.Rtn_BaseDmfedCostPerUnit) { smryValue = thisRec.BaseDmFedCostPerUnit; }
                    if (ezDataValue == EzDataValues.Rtn_BaseDmfedMCostPerUnit) { smryValue = thisRec.BaseDmFedMCostPerUnit; }
                }
                // Ingr
                else if (smry is HistIngrSmry)
                {
                    // Ingredient and ingredient group summaries both come through here, since
                    // CreateEzSmrys uses HistIngrSmry for both.
                    HistIngrSmry thisRec = (HistIngrSmry)smry;

                    // The four mapped values are weighted averages per head for as-fed, dry
                    // matter, cost and MCost usage.
                    if (ezDataValue == EzDataValues.Ingr_AsFedActUsageWAvgPerHd) { smryValue = thisRec.UsageAsFedAct_WAvgPerHd; }
                    if (ezDataValue == EzDataValues.Ingr_DmFedActUsageWAvgPerHd) { smryValue = thisRec.UsageDmFedAct_WAvgPerHd; }
                    if (ezDataValue == EzDataValues.Ingr_CostActUsageWAvgPerHd) { smryValue = thisRec.UsageCostAct_WAvgPerHd; }
                    if (ezDataValue == EzDataValues.Ingr_MCostActUsageWAvgPerHd) { smryValue = thisRec.UsageMCostAct_WAvgPerHd; }
                }
            }
            catch (Exception exc)
            {
                // The exception is logged at exception level and the sentinel is returned, which
                // CreateEzSmrys then skips like a missing value.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
            }
            return smryValue;
        }
        #endregion


        #region Methods - Private static

        //------------------------------------------------------------------------------
        // ProcessEzSmrys
        //------------------------------------------------------------------------------
        //
        // Description:
        //     Processes all EzSmrys.
        //
        // Input Arguments:
        //     EzDB         = RENREVIO.EzFeed.EzRecs.EzDB
        //
        [EZMethodInfo("Processing EzSmrys.")]
        public static EZRC ProcessEzSmrys(EzDB ezDB, string[] args)
        {
            // Entry point for a full rebuild. It sets up the three data-value lists, resolves the
            // build and delete windows from args, removes overlapping old records, then builds
            // from startDate to today or to the custom end.
            EZRC cRC = EZRC.Successful;
            try
            {
                // The order of Add calls sets the descriptor dispOrder written by CreateEzSmrys,
                // so reordering these lines changes display order.
                List<EzDataValues> ezDataValues_Pen = new List<EzDataValues>();
                ezDataValues_Pen.Add(EzDataValues.Pen_AsFedActWRfslPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_DmFedActWRfslPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_CostActWRfslPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_MCostActWRfslPerHdDailyAvg);

                ezDataValues_Pen.Add(EzDataValues.Pen_CrudeProtein);
                ezDataValues_Pen.Add(EzDataValues.Pen_Nel);
                ezDataValues_Pen.Add(EzDataValues.Pen_Adf);
                ezDataValues_Pen.Add(EzDataValues.Pen_Ndf);
                ezDataValues_Pen.Add(EzDataValues.Pen_Nfc);
                ezDataValues_Pen.Add(EzDataValues.Pen_Calcium);
                ezDataValues_Pen.Add(EzDataValues.Pen_Phosphorus);
                ezDataValues_Pen.Add(EzDataValues.Pen_Fat);
                ezDataValues_Pen.Add(EzDataValues.Pen_Magnesium);
                ezDataValues_Pen.Add(EzDataValues.Pen_Potassium);
                ezDataValues_Pen.Add(EzDataValues.Pen_Sodium);
                ezDataValues_Pen.Add(EzDataValues.Pen_Nitrogen);

                ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_MilkPricePerCwtDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_MilkPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_MilkPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenEcmProtMilk_MilkPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdEcmProtMilk_MilkPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_MilkPerHdDailyAvgValue);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_MilkPerHdDailyAvgValue);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_CostAct_wRfsl_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_CostAct_wRfsl_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenEcmProtMilk_CostAct_wRfsl_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdEcmProtMilk_CostAct_wRfsl_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_MCostAct_wRfsl_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_MCostAct_wRfsl_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenEcmProtMilk_MCostAct_wRfsl_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdEcmProtMilk_MCostAct_wRfsl_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_MilkPerHdDailyAvgValue_Minus_MCostActwRfslPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_MilkPerHdDailyAvgValue_Minus_MCostActwRfslPerHdDailyAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_IncomeOverActFeedCost_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_IncomeOverActFeedCost_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_IncomeOverActFeedMCost_perMilkCwt);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_IncomeOverActFeedMCost_perMilkCwt);

                ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_MilkUnits_Per_DmFedActUnit);
                ezDataValues_Pen.Add(EzDataValues.Pen_PenEcmProtMilk_MilkUnits_Per_DmFedActUnit);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_MilkUnits_Per_DmFedActUnit);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdEcmProtMilk_MilkUnits_Per_DmFedActUnit);

                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_Butterfat_AvgPerc);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_Protein_AvgPerc);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_Lactose_AvgPerc);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_SolidsNotFat_AvgPerc);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_OtherSolids_AvgPerc);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_SomaticCellCount_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_MUN_Avg);

                ezDataValues_Pen.Add(EzDataValues.Pen_TdMilkExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_TdBfPercExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_TdProtPercExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_TdLactosePercExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_TdSnfPercExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_TdOsPercExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_TdSccExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_TdMunExp_WAvg);

                ezDataValues_Pen.Add(EzDataValues.Pen_DimExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_DccExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_PercpregExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_AgeExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_LactExp_WAvg);

                ezDataValues_Pen.Add(EzDataValues.Pen_AnimalWtExp_WAvg);
                ezDataValues_Pen.Add(EzDataValues.Pen_BodyScoreExp_WAvg);

                ezDataValues_Pen.Add(EzDataValues.Pen_HighTemperature_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_AvgTemperature_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_LowTemperature_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_HighHeatIndex_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_LowHeatIndex_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_HighWindChillTemperature_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_AvgWindChillTemperature_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_LowWindChillTemperature_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_AvgRelativeHumidity_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_AvgWindSpeed_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_PercentSunshine_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_TotalHoursSunshine_Avg);
                ezDataValues_Pen.Add(EzDataValues.Pen_TotalPrecipitation_Avg);

                // The additional pen values are only added when a specific marker file exists on
                // the local disk. Without it they are neither built nor given descriptors.
                if (File.Exists(@"C:\EzFeed4W\ShowZinPro.admin"))
                {
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinFE);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinFEAdjWithoutMaint);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinFEAdjWithMaint);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinEcm_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinEcmAdjWithMaint_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinEcmLossForHeatStress_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinEcmLossForColdStress_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinEcmLossForMaintenance_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinEcmLossForWalking_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_PenMilk_ZinEcmLossForPregnancy_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinFE);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinFEAdjWithoutMaint);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinFEAdjWithMaint);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinEcm_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinEcmAdjWithMaint_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinEcmLossForHeatStress_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinEcmLossForColdStress_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinEcmLossForMaintenance_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinEcmLossForWalking_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg);
                    ezDataValues_Pen.Add(EzDataValues.Pen_HerdMilk_ZinEcmLossForPregnancy_PerHdDailyAvg);
                }

                // Ingredient values are used for both per-ingredient and per-ingredient-group
                // records.
                List<EzDataValues> ezDataValues_Ingr = new List<EzDataValues>();
                ezDataValues_Ingr.Add(EzDataValues.Ingr_AsFedActUsageWAvgPerHd);
                ezDataValues_Ingr.Add(EzDataValues.Ingr_DmFedActUsageWAvgPerHd);
                ezDataValues_Ingr.Add(EzDataValues.Ingr_CostActUsageWAvgPerHd);
                ezDataValues_Ingr.Add(EzDataValues.Ingr_MCostActUsageWAvgPerHd);

                // Only these five ration values are built, matching the five mappings in
                // GetEzDataValue_Value.
                List<EzDataValues> ezDataValues_Rtn = new List<EzDataValues>();
                ezDataValues_Rtn.Add(EzDataValues.Rtn_BaseDmperc);
                ezDataValues_Rtn.Add(EzDataValues.Rtn_BaseAsfedCostPerTon);
                ezDataValues_Rtn.Add(EzDataValues.Rtn_BaseAsfedMCostPerTon);
                ezDataValues_Rtn.Add(EzDataValues.Rtn_BaseDmfedCostPerUnit);
                ezDataValues_Rtn.Add(EzDataValues.Rtn_BaseDmfedMCostPerUnit);

                // Defaults with no arguments: build and delete from 90 days before today through
                // today.
                DateTime startDate = DateTime.Today.AddDays(-90);
                DateTime deleteStartDate = DateTime.Today.AddDays(-90);
                DateTime deleteEndDate = DateTime.Today;

                bool ezSmryRecsExist = false;
                // Whether records already exist decides both how a numeric argument is treated and
                // whether any deletion happens below.
                cRC = ezDB.EzSmryRecsExist(out ezSmryRecsExist);
                // Only args[0] chooses the mode. Comparison is case-insensitive through ToUpper,
                // and unrecognized text falls into the numeric branch when records exist.
                if (args.Length > 0)
                {
                    // Allows building of a specific range
                    //  Default build is 90-days back
                    // Arg 1 = Data Period Indicator (ALL, 4MONTH, CUSTOM, or Number of Days Back)
                    // Arg 2 = Beginning date for CUSTOM
                    // Arg 3 = Ending date for CUSTOM
                    if (args[0].ToUpper() == "ALL")
                    {
                        // ALL resolves the earliest date through DateResolverEx. Setting
                        // deleteStartDate to MinValue routes deletion to DeleteAll for both
                        // records and descriptors.
                        startDate = DateResolverEx.ResolveDate(DateType.All, 3, DateAdjType.Current, false);
                        deleteStartDate = DateTime.MinValue; // Delete everything
                    }
                    else if (args[0].ToUpper() == "4MONTH")
                    {
                        // 4MONTH uses the same resolved date for building and deleting, so the
                        // deleted window and rebuilt window match.
                        startDate = DateResolverEx.ResolveDate(DateType.Weekly, 3, DateAdjType.Current, false);
                        deleteStartDate = DateResolverEx.ResolveDate(DateType.Weekly, 3, DateAdjType.Current, false);
                    }
                    else if (args[0].ToUpper() == "CUSTOM") // Custom build period 
                    {
                        if (args.Length > 2)
                        {
                            // Convert.ToDateTime parses with the current culture, and a bad date
                            // throws into the outer catch, returning Failed. With fewer than three
                            // arguments CUSTOM keeps the 90-day defaults.
                            DateTime argStartDate = Convert.ToDateTime(args[1].ToString());
                            DateTime argEndDate = Convert.ToDateTime(args[2].ToString());
                            startDate = argStartDate;
                            deleteEndDate = argEndDate;
                            deleteStartDate = argStartDate; // Delete previous data for the same days
                        }
                    }
                    else if (ezSmryRecsExist)
                    {
                        // Argument indicate how many days
                        if (args[0].Length > 0)
                        {
                            // Example: "30" gives startDate and deleteStartDate of today minus 30
                            // days. Non-numeric text throws FormatException, which the outer catch
                            // turns into Failed.
                            int nDays = Convert.ToInt32(args[0]);
                            startDate = DateTime.Today.AddDays(-1 * nDays);
                            deleteStartDate = DateTime.Today.AddDays(-1 * nDays);
                        }
                        else
                        {
                            // Otherwise default
                            startDate = DateTime.Today.AddDays(-90);
                            deleteStartDate = DateTime.Today.AddDays(-90);
                        }
                    }
                    else if (!ezSmryRecsExist)
                    {
                        // Otherwise build everything
                        startDate = DateResolverEx.ResolveDate(DateType.All, 3, DateAdjType.Current, false);
                        // With no existing records, any argument other than ALL, 4MONTH or CUSTOM
                        // builds from the earliest date. No deletion follows, since deletion only
                        // runs when records exist.
                        deleteStartDate = DateTime.MinValue;
                    }
                }
                // Snapshots are taken after each delete step, but CreateEzSmrys takes its own
                // count from ezDB.Errors.
                int error1 = ezDB.Errors.ErrorCount;

                // Remove old records
                if (ezSmryRecsExist)
                {
                    // A MinValue start means everything is rebuilt, so all summary and descriptor
                    // records are removed instead of scanning by date.
                    if (deleteStartDate == DateTime.MinValue)
                    {
                        LogMessage(string.Format("Deleting all old EzSmry records"), false);
                        cRC = DeleteAll(ezDB); // Deleting all records is quicker than checking the time and deleting only selective records.
                        error1 = ezDB.Errors.ErrorCount;
                        // Remove EzSmryDescriptors
                        LogMessage(string.Format("Deleting all old Descriptor records"), false);
                        // Descriptors are only removed in the full rebuild. In a partial rebuild
                        // CreateEzSmrys merges the existing ones with the new IDs.
                        cRC = EzSmryDescriptor.DeleteAll(ezDB);
                        error1 = ezDB.Errors.ErrorCount;
                    }
                    else
                    {
                        LogMessage(string.Format("Deleting old records {0} to {1}", deleteStartDate.ToShortDateString(), deleteEndDate.ToShortDateString()), false);
                        // A partial delete removes only records dated in the window; records
                        // outside it stay and are not rebuilt.
                        cRC = Delete(ezDB, deleteStartDate, deleteEndDate);
                    }
                }
                // Add records for range

                LogMessage(string.Format("Build range:{0}-{1}", startDate.ToShortDateString(), deleteEndDate.ToShortDateString()), false);
                // The build end is deleteEndDate, so the rebuilt window ends where the deleted
                // window ends. That is today unless CUSTOM supplied an end date.
                cRC = CreateEzSmrys(ezDB, startDate, deleteEndDate, ezDataValues_Ingr, ezDataValues_Pen, ezDataValues_Rtn, null);
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return cRC;
        }

        //------------------------------------------------------------------------------
        // LogMessage
        //------------------------------------------------------------------------------
        //
        // Description:
        //     Opens/closes event log to write a message
        //
        // Input Arguments:
        //     sMessage    = message to write
        //     bError      = type of message to write (error or not)
        //
        [EZMethodInfo("Logging message.")]
        private static void LogMessage(String sMessage, Boolean bError)
        {
            // Writes Information entries to the Application event log and then to the console.
            // Every caller in this file passes false, so Error entries are not produced.
            try
            {
                // Init
                EventLog eventLog = new EventLog("Application");
                // Any exception, such as a problem with the event source, is swallowed. Because
                // the console write comes after the event log write, that message then does not
                // reach the console either.
                eventLog.Source = "EZfeed4W-BuildEzSmrys";

                // Write to event log
                eventLog.WriteEntry(sMessage, (bError == true) ? EventLogEntryType.Error : EventLogEntryType.Information);

                // Clean up
                eventLog.Close();

                // Write to console
                System.Console.WriteLine(sMessage);
            }
            catch (Exception)
            {
            }
        }

        //------------------------------------------------------------------------------
        // DisplayMessage
        //------------------------------------------------------------------------------
        //
        // Description:
        //     Writes message to console
        //
        // Input Arguments:
        //     sMessage    = message to write
        //
        [EZMethodInfo("Displaying message.")]
        private static void DisplayMessage(String sMessage)
        {
            try
            {
                // Console only; used for the per-day progress lines so they do not go to the event
                // log.
                System.Console.WriteLine(sMessage);
            }
            catch (Exception) { }
        }
        #endregion


        #region Methods - Public Static
        //------------------------------------------------------------------------------
        // ExportToCsv
        //------------------------------------------------------------------------------
        //
        // Description:
        //     Exports all EzSmry records to CSV file.
        //
        // Input Arguments:
        //     ezDB         = EzDB open (already)
        //     sTempPath    = Temp path
        //     sExportName  = Export name
        //
        // Output:
        //     CSV files EzSmry-DataValues.csv and EzSmry-Descriptors=*.csv
        //
        [EZMethodInfo("exporting EzSmrys to csv files.")]
        public static EZRC ExportToCsv(EzDB ezDB, String sTempPath, String sExportName, out DateTime dtOldestRec, out DateTime dtNewestRec, out long numEzSmryRecs)
        {
            // Init
            dtOldestRec = DateTime.MaxValue;
            // Start at the opposite extremes so the first record read sets both bounds. With no
            // records they are returned unchanged as MaxValue and MinValue.
            dtNewestRec = DateTime.MinValue;
            numEzSmryRecs = 0;
            EZRC cRC = EZRC.Successful;

            try
            {
                // Get EzSmrys
                bool bRecords = false;
                // No files are created when there are no summary records; the method returns the
                // existence check's code.
                cRC = ezDB.EzSmryRecsExist(out bRecords);
                if (!bRecords)
                    return cRC;

                // Values
                StreamWriter outFile = File.CreateText(string.Format("{0}{1}", sTempPath, "\\EzSmry-DataValues.csv"));
                // AutoFlush is off, so lines are buffered and written out by Close after the scan.
                outFile.AutoFlush = false;
                // Get all EzSmry records
                sEzSmry ezSmryIndexRec = new sEzSmry();
                // Starting the index read at the NA data value ID positions the scan at the
                // beginning of the records ordered by data value.
                ezSmryIndexRec.ezDataValueID = (int)EzDataValues.NA;
                int ezDataValueID = 0;
                EzSmryObjType ezSmryObjType1 = EzSmryObjType.NA;
                int ezSmryObjType1ID = 0;
                EzSmryObjType ezSmryObjType2 = EzSmryObjType.NA;
                int ezSmryObjType2ID = 0;
                string sDate = "";
                double value = 0.0;
                string sLine = "";
                int penID = 0;
                int fmID = 0;
                int ingrID = 0;
                int ingrGroupID = 0;
                int rtnID = 0;
                int exportID = 0;
                DateTime localDT = new DateTime(0);
                try
                {
                    // A non-matching first read steps to the next record. A DB4Exception during
                    // the scan ends it quietly and the file is still closed.
                    DB4RC rc = ezDB.Database.Read(ezSmryIndexRec);
                    if (rc != DB4RC.Kerror_OK)
                        rc = ezDB.Database.Next(ezSmryIndexRec);
                    while (rc == DB4RC.Kerror_OK)
                    {
                        ezDataValueID = ezSmryIndexRec.ezDataValueID;
                        ezSmryObjType1 = (EzSmryObjType)ezSmryIndexRec.objType;
                        ezSmryObjType1ID = ezSmryIndexRec.objID;
                        ezSmryObjType2 = (EzSmryObjType)ezSmryIndexRec.obj2Type;
                        ezSmryObjType2ID = ezSmryIndexRec.obj2ID;
                        // Summary records come off the index with their date stored as negated
                        // ticks, so the sign is flipped back before the date is formatted or
                        // compared; the index record keeps its stored value for Next.
                        localDT = new DateTime(ezSmryIndexRec.date * -1);
                        sDate = localDT.ToShortDateString();
                        value = ezSmryIndexRec.dataValue;
                        penID = 0;
                        fmID = 0;
                        ingrID = 0;
                        ingrGroupID = 0;
                        rtnID = 0;
                        // The oldest and newest dates and the count cover every record read,
                        // including combinations the branches below do not write.
                        if (localDT < dtOldestRec)
                        {
                            dtOldestRec = localDT;
                        }
                        if (localDT > dtNewestRec)
                        {
                            dtNewestRec = localDT;
                        }
                        numEzSmryRecs++;
                        // Each CSV line has the columns export ID, data value ID, date, pen, fm,
                        // ingredient group, ingredient, ration and value. exportID and fmID stay 0
                        // throughout, and the ID columns not set by the branch stay 0.
                        if (ezSmryObjType1 == EzSmryObjType.Rtn)
                        {
                            rtnID = ezSmryObjType1ID;
                            sLine = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", exportID, ezDataValueID, sDate, penID, fmID, ingrGroupID, ingrID, rtnID, value);
                            outFile.WriteLine(sLine);
                        }
                        else if (ezSmryObjType1 == EzSmryObjType.PenGroup && ezSmryObjType2 == (byte)EzSmryObjType.NA)
                        {
                            // Pen-level records, those with no second object, fill only the pen
                            // column.
                            penID = ezSmryObjType1ID;
                            sLine = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", exportID, ezDataValueID, sDate, penID, fmID, ingrGroupID, ingrID, rtnID, value);
                            outFile.WriteLine(sLine);
                        }
                        else if (ezSmryObjType1 == EzSmryObjType.PenGroup && ezSmryObjType2 == EzSmryObjType.Ingr)
                        {
                            penID = ezSmryObjType1ID;
                            ingrID = ezSmryObjType2ID;
                            sLine = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", exportID, ezDataValueID, sDate, penID, fmID, ingrGroupID, ingrID, rtnID, value);
                            outFile.WriteLine(sLine);
                        }
                        else if (ezSmryObjType1 == EzSmryObjType.PenGroup && ezSmryObjType2 == EzSmryObjType.IngrGroup)
                        {
                            penID = ezSmryObjType1ID;
                            ingrGroupID = ezSmryObjType2ID;
                            sLine = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", exportID, ezDataValueID, sDate, penID, fmID, ingrGroupID, ingrID, rtnID, value);
                            outFile.WriteLine(sLine);
                        }

                        // The next record is read into the same index record, whose fields were
                        // copied above before being overwritten.
                        rc = ezDB.Database.Next(ezSmryIndexRec);
                    }
                }
                catch (DB4Exception)
                {
                }
                // Closing the values file before the descriptor files are opened flushes its
                // buffered lines.
                outFile.Close();

                // Descriptors
                StreamWriter descriptorsIngrOutFile = File.CreateText(string.Format("{0}{1}", sTempPath, "\\EzSmry-Descriptors=Ingr.csv"));
                StreamWriter descriptorsIngrGroupOutFile = File.CreateText(string.Format("{0}{1}", sTempPath, "\\EzSmry-Descriptors=IngrGroup.csv"));
                StreamWriter descriptorsPenGroupOutFile = File.CreateText(string.Format("{0}{1}", sTempPath, "\\EzSmry-Descriptors=PenGroup.csv"));
                StreamWriter descriptorsRtnOutFile = File.CreateText(string.Format("{0}{1}", sTempPath, "\\EzSmry-Descriptors=Rtn.csv"));
                // Five descriptor files are written in one pass, one per kind. Ration descriptors
                // have no separate source and are derived from pen group rows.
                StreamWriter descriptorsDataValuesOutFile = File.CreateText(string.Format("{0}{1}", sTempPath, "\\EzSmry-Descriptors=DataValues.csv"));
                descriptorsIngrOutFile.AutoFlush = false;
                descriptorsIngrGroupOutFile.AutoFlush = false;
                descriptorsPenGroupOutFile.AutoFlush = false;
                descriptorsRtnOutFile.AutoFlush = false;
                descriptorsDataValuesOutFile.AutoFlush = false;
                EzSmryObjType descriptorType = EzSmryObjType.NA;
                int smryDescriptorID = 0;
                int dispOrder = 0;
                string smryDescriptorName = "";
                sEzSmryDescriptor ezSmryDescriptorIndexRec = new sEzSmryDescriptor();
                // Descriptor type and ID start at 0 so the scan begins at the lowest descriptor
                // key.
                ezSmryDescriptorIndexRec.descriptorID = 0;
                ezSmryDescriptorIndexRec.descriptorType = 0;
                try
                {
                    // Same read-then-Next pattern as the record scan, ending on any non-OK code or
                    // a DB4Exception.
                    DB4RC rc = ezDB.Database.Read(ezSmryDescriptorIndexRec);
                    if (rc != DB4RC.Kerror_OK)
                        rc = ezDB.Database.Next(ezSmryDescriptorIndexRec);
                    while (rc == DB4RC.Kerror_OK)
                    {
                        descriptorType = (EzSmryObjType)ezSmryDescriptorIndexRec.descriptorType;
                        smryDescriptorID = ezSmryDescriptorIndexRec.descriptorID;
                        dispOrder = ezSmryDescriptorIndexRec.dispOrder;
                        smryDescriptorName = ezSmryDescriptorIndexRec.name;
                        // Descriptor lines have the columns export ID, descriptor ID, display
                        // order and name. Data value lines add a format column.
                        if (descriptorType == EzSmryObjType.Ingr)
                        {

                            sLine = string.Format("{0},{1},{2},{3}", exportID, smryDescriptorID, dispOrder, smryDescriptorName);
                            descriptorsIngrOutFile.WriteLine(sLine);
                        }
                        else if (descriptorType == EzSmryObjType.IngrGroup)
                        {
                            sLine = string.Format("{0},{1},{2},{3}", exportID, smryDescriptorID, dispOrder, smryDescriptorName);
                            descriptorsIngrGroupOutFile.WriteLine(sLine);
                        }
                        else if (descriptorType == EzSmryObjType.PenGroup)
                        {
                            sLine = string.Format("{0},{1},{2},{3}", exportID, smryDescriptorID, dispOrder, smryDescriptorName);
                            descriptorsPenGroupOutFile.WriteLine(sLine);
                            // Pen type rations are also written as ration descriptors
                            if (smryDescriptorID < 0 && smryDescriptorID > (int.MinValue + Enum.GetValues(typeof(PenClassification)).Length))
                            {
                                // Pen group descriptors with a negative ID above int.MinValue plus
                                // the count of PenClassification values are also written as ration
                                // rows. Names longer than two characters lose their last two, so
                                // "ABCDE" becomes "ABC"; shorter names stay unchanged.
                                if (smryDescriptorName.Length > 2)
                                    smryDescriptorName = smryDescriptorName.Remove(smryDescriptorName.Length - 2); // Delete the last 2 characters from the name
                                // The ID is negated for the ration row, so pen group descriptor
                                // -12 appears as ration 12.
                                sLine = string.Format("{0},{1},{2},{3}", exportID, smryDescriptorID * -1, dispOrder, smryDescriptorName);
                                descriptorsRtnOutFile.WriteLine(sLine);
                            }
                        }
                        else if (descriptorType == EzSmryObjType.EzDataValue)
                        {
                            string format = "";
                            // The format string is derived from the data value's report heading.
                            // Example: a cost column with 2 decimals gives "C2". Column types
                            // other than number, decimal, cost and percent leave it empty.
                            EzDataValues ezDataValue = (EzDataValues)smryDescriptorID;
                            HeadingAttribute myHeading = CustomAttrib.GetReportHeading(ezDataValue);
                            if (myHeading.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.ctNumber)
                                format = string.Format("N{0}", myHeading.NumberDecimals);
                            else if (myHeading.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.ctDecimal)
                                format = string.Format("N{0}", myHeading.NumberDecimals);
                            else if (myHeading.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.ctCost)
                                format = string.Format("C{0}", myHeading.NumberDecimals);
                            else if (myHeading.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.ctPercent)
                                format = string.Format("P{0}", myHeading.NumberDecimals);
                            sLine = string.Format("{0},{1},{2},{3},{4}", exportID, smryDescriptorID, dispOrder, smryDescriptorName, format);
                            descriptorsDataValuesOutFile.WriteLine(sLine);
                        }
                        rc = ezDB.Database.Next(ezSmryDescriptorIndexRec);
                    }
                }
                catch (DB4Exception)
                {
                }
                // The descriptor files are closed after the scan whether or not it ended with a
                // DB4Exception.
                descriptorsIngrOutFile.Close();
                descriptorsIngrGroupOutFile.Close();
                descriptorsPenGroupOutFile.Close();
                descriptorsRtnOutFile.Close();
                descriptorsDataValuesOutFile.Close();
            }
            catch (Exception exc)
            {
                // Any non-database exception, such as a file creation failure, is logged and
                // returns Failed. dtOldestRec, dtNewestRec and numEzSmryRecs keep whatever they
                // had reached.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format(""), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return cRC;
        }
        #endregion

    }
}

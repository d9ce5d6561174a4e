/*
 * Looks up the most current records of several record kinds by first calling a Build...RecsHT
 * method for that kind and then reading the static Hashtable that the call leaves behind.
 * Single-record getters (location, rtnList, loadList, bunkProfile) look up one ID and cast the
 * entry to its record type. Collection getters (ingredient, ingredient group, feeding, ration,
 * pen, pen group) hand back the whole table; most of these kinds also have ArrayList overloads,
 * which call the Hashtable overload and copy its values into a new list. Each kind has a default
 * overload and a caller-range overload. The default overload passes DateTime.MinValue,
 * DateTime.MaxValue and true to the build. The caller-range overload forwards start, end and
 * bIncDelRecs unchanged. Every method reports problems through ezDB.Errors and returns an EZRC:
 * RequestNotSuccessful when the build fails or an ID is absent, and Failed when an exception is
 * caught.
 */
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using System;
using System.Collections;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Methods for retrieving the most current records for a select record (Bunk Profile, Fdng, Ingr, IngrGroup, Loads, Location, Pen, PenGroup, Rtn, RtnList).
    /// </summary>
    public partial class CurrentRecs
    {
        #region Location Methods

        /// <summary>
        /// Gets one location record by ID over the widest date range, with bIncDelRecs set to true.
        /// The lookup depends on the build call filling _htLocationRecs first, so the two steps
        /// must stay in this order. Example: with ID 42 and a successful build that has no key 42,
        /// the error text ends in "LocationID: 42", locationRec stays null and RequestNotSuccessful
        /// is returned.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific location.")]
        public static EZRC GetCurrentLocationRec(EzDB ezDB, int locationID, out sLocation locationRec)
        {
            // An out parameter must be assigned on every path, so this is set before anything can
            // fail. Callers then see null on every failure return.
            locationRec = null;

            // This starts as Successful and is only reassigned by the build call. Reaching the
            // final return therefore means the build succeeded and the key was found.
            EZRC ezRC = EZRC.Successful;

            try
            {
                // DateTime.MinValue to DateTime.MaxValue with true is the widest request the build
                // can be given. The caller-range overload below differs only in forwarding its own
                // values here.
                ezRC = BuildCurrentLocationRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                // A failed build only adds a critical entry without extra text here; any detail
                // comes from whatever the build itself logged. The table is not read at all in
                // this case.
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Hashtable matching uses the boxed key's Equals. A boxed int matches only boxed
                // int keys, so a key stored as a long with the same number would not be found.
                if (_htLocationRecs.ContainsKey(locationID) == true)
                {
                    // The cast assumes every value in _htLocationRecs is an sLocation; any other
                    // type throws InvalidCastException, which the catch turns into EZRC.Failed.
                    // The record handed out is the object held in the shared table.
                    locationRec = (sLocation)_htLocationRecs[locationID];
                }
                else
                {
                    // A missing ID is logged as critical with the current stack trace attached. It
                    // is a RequestNotSuccessful result, not an exception.
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The location record could not be found.  LocationID: {0}", locationID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the build, the lookup or the cast ends here and is logged at
                // the exception level with the ID. The out value is still null, because it is only
                // set after a successful cast.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("LocationID: {0}", locationID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // This is only reached on the success path, so the value is always EZRC.Successful
            // here.
            return ezRC;
        }

        /// <summary>
        /// Same steps as the overload above, but start, end and bIncDelRecs come from the caller.
        /// Because both overloads read the same static table, the result reflects the range of this
        /// latest build, not any earlier one.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific location.")]
        public static EZRC GetCurrentLocationRec(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, int locationID, out sLocation locationRec)
        {
            locationRec = null;

            EZRC ezRC = EZRC.Successful;

            try
            {
                // The caller's start, end and bIncDelRecs are passed through without checks here.
                // Any validation of the range, such as start later than end, rests with the build
                // method.
                ezRC = BuildCurrentLocationRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The ID is looked up only after the range-specific build, so an ID outside the
                // requested range can be reported as not found even if it exists elsewhere.
                if (_htLocationRecs.ContainsKey(locationID) == true)
                {
                    locationRec = (sLocation)_htLocationRecs[locationID];
                }
                else
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The location record could not be found.  LocationID: {0}", locationID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("LocationID: {0}", locationID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region RtnList Methods

        /// <summary>
        /// Gets one rtnList record by ID with the same full-range defaults as the location getter.
        /// It returns RequestNotSuccessful when the build fails or the ID is absent, and Failed
        /// when an exception is caught.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific rtnList.")]
        public static EZRC GetCurrentRtnListRec(EzDB ezDB, int rtnListID, out sRtnList rtnListRec)
        {
            rtnListRec = null;

            EZRC ezRC = EZRC.Successful;

            try
            {
                // The rtnList table is filled for the widest range, including records the flag
                // marks as deleted, before it is read below.
                ezRC = BuildCurrentRtnListRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The lookup reads the static _htRtnListRecs, which the build call just above is
                // relied on to have filled.
                if (_htRtnListRecs.ContainsKey(rtnListID) == true)
                {
                    rtnListRec = (sRtnList)_htRtnListRecs[rtnListID];
                }
                else
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The rtnList record could not be found.  RtnListID: {0}", rtnListID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("RtnListID: {0}", rtnListID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Caller-range variant of the rtnList lookup. For example, calling it with a narrow range
        /// and then the default overload leaves _htRtnListRecs holding the full-range result
        /// afterwards.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific rtnList.")]
        public static EZRC GetCurrentRtnListRec(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, int rtnListID, out sRtnList rtnListRec)
        {
            rtnListRec = null;

            EZRC ezRC = EZRC.Successful;

            try
            {
                // The range and deleted-record flag go straight to the build; this method adds no
                // filtering of its own.
                ezRC = BuildCurrentRtnListRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htRtnListRecs.ContainsKey(rtnListID) == true)
                {
                    rtnListRec = (sRtnList)_htRtnListRecs[rtnListID];
                }
                else
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The rtnList record could not be found.  RtnListID: {0}", rtnListID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("RtnListID: {0}", rtnListID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region LoadList Methods

        /// <summary>
        /// Gets one loadList record by ID. The flow matches the location getter: build with
        /// full-range defaults, look up the ID, cast, and return Successful only when both steps
        /// worked.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific loadList.")]
        public static EZRC GetCurrentLoadListRec(EzDB ezDB, int loadListID, out sLoadList loadListRec)
        {
            loadListRec = null;

            EZRC ezRC = EZRC.Successful;

            try
            {
                // Success of this call is required before _htLoadListRecs is read. Without it the
                // table could hold results from an earlier call, or none at all.
                ezRC = BuildCurrentLoadListRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // If the ID is absent, loadListRec keeps the null set at the top of the method.
                if (_htLoadListRecs.ContainsKey(loadListID) == true)
                {
                    loadListRec = (sLoadList)_htLoadListRecs[loadListID];
                }
                else
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The loadList record could not be found.  LoadListID: {0}", loadListID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("LoadListID: {0}", loadListID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Caller-range variant for loadList records. It shares _htLoadListRecs with the default
        /// overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific loadList.")]
        public static EZRC GetCurrentLoadListRec(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, int loadListID, out sLoadList loadListRec)
        {
            loadListRec = null;

            EZRC ezRC = EZRC.Successful;

            try
            {
                // The caller's range is handed on unchanged to the loadList build.
                ezRC = BuildCurrentLoadListRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htLoadListRecs.ContainsKey(loadListID) == true)
                {
                    loadListRec = (sLoadList)_htLoadListRecs[loadListID];
                }
                else
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The loadList record could not be found.  LoadListID: {0}", loadListID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("LoadListID: {0}", loadListID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region BunkProfile Methods

        /// <summary>
        /// Gets one bunkProfile record by ID over the full range, including records the flag marks
        /// as deleted. The out value is an entry of the shared _htBunkProfileRecs, cast to
        /// sBunkProfile.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific bunkProfile.")]
        public static EZRC GetCurrentBunkProfileRec(EzDB ezDB, int bunkProfileID, out sBunkProfile bunkProfileRec)
        {
            bunkProfileRec = null;

            EZRC ezRC = EZRC.Successful;

            try
            {
                // This build step comes first; everything after it reads the static table it
                // fills.
                ezRC = BuildCurrentBunkProfileRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The key must match a boxed int exactly for the record to be found.
                if (_htBunkProfileRecs.ContainsKey(bunkProfileID) == true)
                {
                    bunkProfileRec = (sBunkProfile)_htBunkProfileRecs[bunkProfileID];
                }
                else
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The bunkProfile record could not be found.  BunkProfileID: {0}", bunkProfileID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("BunkProfileID: {0}", bunkProfileID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Caller-range variant for bunkProfile records. On each failure path bunkProfileRec is
        /// null.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific bunkProfile.")]
        public static EZRC GetCurrentBunkProfileRec(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, int bunkProfileID, out sBunkProfile bunkProfileRec)
        {
            bunkProfileRec = null;

            EZRC ezRC = EZRC.Successful;

            try
            {
                // start, end and bIncDelRecs are forwarded unchanged, so the table reflects only
                // the caller's window.
                ezRC = BuildCurrentBunkProfileRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htBunkProfileRecs.ContainsKey(bunkProfileID) == true)
                {
                    bunkProfileRec = (sBunkProfile)_htBunkProfileRecs[bunkProfileID];
                }
                else
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The bunkProfile record could not be found.  BunkProfileID: {0}", bunkProfileID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("BunkProfileID: {0}", bunkProfileID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region Ingredient Methods

        /// <summary>
        /// Returns every current ingredient record, keyed as the build stores them, over the full
        /// range. The ArrayList overloads below go through this method or its range twin.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentIngrRecs(EzDB ezDB, out Hashtable results)
        {
            // results starts as a new empty table so that, on a failure return, callers get an
            // empty Hashtable rather than null.
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                // Builds _htIngrRecs with the widest range and true for bIncDelRecs.
                ezRC = BuildCurrentIngrRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // This assigns a reference: the caller receives the shared static table itself,
                // not a copy. Changes the caller makes to it act on _htIngrRecs, and a later build
                // can change what the caller sees.
                results = _htIngrRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant of the ingredient table getter. It returns the same static _htIngrRecs, so
        /// its contents follow the most recent build.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentIngrRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                // The caller's window goes straight to the ingredient build.
                ezRC = BuildCurrentIngrRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The caller again gets the shared table reference; the empty table from the top
                // of the method is simply discarded.
                results = _htIngrRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Returns ingredient records as a list by calling the Hashtable overload and copying its
        /// values. Example: a table with keys 3, 7 and 9 yields a three-item list in Hashtable
        /// enumeration order, which need not be 3, 7, 9.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentIngrRecs(EzDB ezDB, out ArrayList results)
        {
            // An empty list is assigned first, so failure returns hand back an empty ArrayList
            // rather than null.
            results = new ArrayList();

            EZRC ezRC = EZRC.Successful;

            try
            {
                Hashtable ingrHT;
                // Delegating means the build and its error logging happen inside the Hashtable
                // overload. This method only adds its own entries on top.
                ezRC = CurrentRecs.GetCurrentIngrRecs(ezDB, out ingrHT);
                if (ezRC != EZRC.Successful)
                {
                    // The inner call has already logged its failure, so this adds a second
                    // critical entry naming this method. That gives two entries for one failure.
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The new ArrayList copies the value references into its own storage. Keys are
                // dropped, and later changes to the static table do not add to or remove from this
                // list, though the record objects themselves are shared.
                results = new ArrayList(ingrHT.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant of the ingredient list getter. It forwards start, end and bIncDelRecs to
        /// the range Hashtable overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentIngrRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results)
        {
            results = new ArrayList();

            EZRC ezRC = EZRC.Successful;

            try
            {
                Hashtable ingrHT;
                // Any build failure surfaces here as a non-Successful code from the inner method,
                // which has already logged it.
                ezRC = CurrentRecs.GetCurrentIngrRecs(ezDB, start, end, bIncDelRecs, out ingrHT);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The list copies the Values collection; its order is whatever the Hashtable
                // enumerates, not sorted by ID or by date.
                results = new ArrayList(ingrHT.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region Ingredient Group Methods

        /// <summary>
        /// Returns every current ingredient group record as the shared static _htIngrGroupRecs,
        /// filled with full-range defaults.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient group.")]
        public static EZRC GetCurrentIngrGroupRecs(EzDB ezDB, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                // The table must be built before it is handed out. A failed build returns
                // RequestNotSuccessful, and results stays the empty table.
                ezRC = BuildCurrentIngrGroupRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Callers share this table with every other caller of the group getters; no copy
                // is made.
                results = _htIngrGroupRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant for ingredient groups. It fills _htIngrGroupRecs from the caller's window
        /// before returning it.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient group.")]
        public static EZRC GetCurrentIngrGroupRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = BuildCurrentIngrGroupRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The same static table reference is returned as from the default overload, now
                // holding this window's records.
                results = _htIngrGroupRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Ingredient group records as a list, built by copying the values of the default Hashtable
        /// overload's result.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient group.")]
        public static EZRC GetCurrentIngrGroupRecs(EzDB ezDB, out ArrayList results)
        {
            results = new ArrayList();

            EZRC ezRC = EZRC.Successful;

            try
            {
                Hashtable ingrHT;
                // The build and its logging are done inside the Hashtable overload; the local is
                // named ingrHT but holds the group table.
                ezRC = CurrentRecs.GetCurrentIngrGroupRecs(ezDB, out ingrHT);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The list holds the group records only; keys are not kept, so the ID must come
                // from each record if it is needed.
                results = new ArrayList(ingrHT.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant of the group list getter. The caller's window passes through the range
        /// Hashtable overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient group.")]
        public static EZRC GetCurrentIngrGroupRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results)
        {
            results = new ArrayList();

            EZRC ezRC = EZRC.Successful;

            try
            {
                Hashtable ingrHT;
                ezRC = CurrentRecs.GetCurrentIngrGroupRecs(ezDB, start, end, bIncDelRecs, out ingrHT);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Copying into a new ArrayList means later builds do not change which records this
                // list contains.
                results = new ArrayList(ingrHT.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region Feeding Methods
        
        /// <summary>
        /// Returns every current feeding record as the shared static _htFdngRecs, built over the
        /// full range with true for bIncDelRecs.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each feeding.")]
        public static EZRC GetCurrentFdngRecs(EzDB ezDB, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                // The build must succeed before _htFdngRecs is handed out; otherwise the caller
                // keeps the empty table.
                ezRC = BuildCurrentFdngRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The reference to the static table is returned directly, so it is shared with all
                // other feeding callers.
                results = _htFdngRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant for feeding records. Contents reflect the caller's start, end and
        /// bIncDelRecs until the next build of this table.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each feeding.")]
        public static EZRC GetCurrentFdngRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = BuildCurrentFdngRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // As with the default overload, no copy is made of _htFdngRecs.
                results = _htFdngRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Feeding records as a list, made from the default feeding Hashtable overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentFdngRecs(EzDB ezDB, out ArrayList results)
        {
            results = new ArrayList();

            EZRC ezRC = EZRC.Successful;

            try
            {
                Hashtable fdngHT;
                // Errors from the build are logged inside this call and then again below under
                // this method's name.
                ezRC = CurrentRecs.GetCurrentFdngRecs(ezDB, out fdngHT);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The order of the feeding list follows Hashtable enumeration and is unrelated to
                // feeding dates.
                results = new ArrayList(fdngHT.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant of the feeding list getter, delegating to the range Hashtable overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentFdngRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results)
        {
            results = new ArrayList();

            EZRC ezRC = EZRC.Successful;

            try
            {
                Hashtable fdngHT;
                ezRC = CurrentRecs.GetCurrentFdngRecs(ezDB, start, end, bIncDelRecs, out fdngHT);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The list is a fresh copy of the values, so callers may add to or remove from it
                // without touching _htFdngRecs.
                results = new ArrayList(fdngHT.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region Ration Methods

        /// <summary>
        /// Returns every current ration record as the shared static _htRtnRecs, built with
        /// full-range defaults.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ration.")]
        public static EZRC GetCurrentRtnRecs(EzDB ezDB, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                // The ration table is built for the widest range before it is read.
                ezRC = BuildCurrentRtnRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The caller receives the static table itself; changes made through results change
                // _htRtnRecs.
                results = _htRtnRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant for ration records. It forwards the caller's window and returns the shared
        /// _htRtnRecs.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ration.")]
        public static EZRC GetCurrentRtnRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = BuildCurrentRtnRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The reference returned is the same object as the default overload returns,
                // holding this latest build's records.
                results = _htRtnRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Ration records as a list, copied from the default ration Hashtable overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentRtnRecs(EzDB ezDB, out ArrayList results)
        {
            results = new ArrayList();

            EZRC ezRC = EZRC.Successful;

            try
            {
                Hashtable rtnHT;
                // A failure here has already been logged by the inner method before this method
                // logs its own critical entry.
                ezRC = CurrentRecs.GetCurrentRtnRecs(ezDB, out rtnHT);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Each list item is a ration record taken from the table's values; the list is
                // empty if the table is empty.
                results = new ArrayList(rtnHT.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant of the ration list getter, delegating to the range Hashtable overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentRtnRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results)
        {
            results = new ArrayList();

            EZRC ezRC = EZRC.Successful;

            try
            {
                Hashtable rtnHT;
                ezRC = CurrentRecs.GetCurrentRtnRecs(ezDB, start, end, bIncDelRecs, out rtnHT);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Copying the values isolates the list's membership from later rebuilds of
                // _htRtnRecs.
                results = new ArrayList(rtnHT.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region Pen Methods

        /// <summary>
        /// Returns every current pen record as the shared static _htPenRecs, filled with
        /// DateTime.MinValue, DateTime.MaxValue and true.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each pen.")]
        public static EZRC GetCurrentPenRecs(EzDB ezDB, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                // The pen build runs first; only its success lets the table be handed out.
                ezRC = BuildCurrentPenRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // No copy is made; the result is the shared _htPenRecs object.
                results = _htPenRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant for pen records, returning _htPenRecs after a build with the caller's
        /// start, end and bIncDelRecs.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each pen.")]
        public static EZRC GetCurrentPenRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = BuildCurrentPenRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Callers of either pen overload see the same table, which holds whatever the last
                // build left.
                results = _htPenRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Pen records as a list, copied from the default pen Hashtable overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentPenRecs(EzDB ezDB, out ArrayList results)
        {
            results = new ArrayList();

            EZRC ezRC = EZRC.Successful;

            try
            {
                Hashtable penHT;
                // Delegation keeps one build path for pens; this method only converts the result.
                ezRC = CurrentRecs.GetCurrentPenRecs(ezDB, out penHT);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The new list holds the pen records without their keys, in Hashtable enumeration
                // order.
                results = new ArrayList(penHT.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant of the pen list getter, delegating to the range Hashtable overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentPenRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results)
        {
            results = new ArrayList();

            EZRC ezRC = EZRC.Successful;

            try
            {
                Hashtable penHT;
                ezRC = CurrentRecs.GetCurrentPenRecs(ezDB, start, end, bIncDelRecs, out penHT);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // A build failure never reaches this copy, because the non-Successful check above
                // returns first.
                results = new ArrayList(penHT.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region Pen Group Methods

        /// <summary>
        /// Returns every current pen group record as the shared static _htPenGroupRecs, built over
        /// the full range with true for bIncDelRecs. Only Hashtable overloads exist for pen groups.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each pen group.")]
        public static EZRC GetCurrentPenGroupRecs(EzDB ezDB, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                // The pen group build must succeed before the table is read; on failure results
                // remains the empty Hashtable.
                ezRC = BuildCurrentPenGroupRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The shared table is returned by reference, so edits through results act on
                // _htPenGroupRecs.
                results = _htPenGroupRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Range variant for pen group records. The caller's window is forwarded to the build, and
        /// the same static table is returned.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each pen group.")]
        public static EZRC GetCurrentPenGroupRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results)
        {
            results = new Hashtable();

            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = BuildCurrentPenGroupRecsHT(ezDB, start, end, bIncDelRecs);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The returned table is the one every pen group caller shares, now reflecting this
                // window.
                results = _htPenGroupRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Successful here means the build succeeded and results points at _htPenGroupRecs.
            return ezRC;
        }
        #endregion
    }
}

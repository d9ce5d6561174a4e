/*
 * Keeps a process-wide cache of three loading deviation tolerances for each current ingredient,
 * keyed by ingredient ID, in one static dictionary shared by every caller. Both Get overloads call
 * Build first, and Build fills the dictionary only when it is empty. Build creates one zeroed
 * entry per current ingredient, then, for each tolerance kind, applies group-level rows and
 * afterwards ingredient-level rows, so the latter override. ClearAll empties the cache so the next
 * Get reloads it from the database. Each public method logs problems to ezDB.Errors and returns an
 * EZRC code instead of letting exceptions escape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility {
    // class holding loading deviation tolerance information per ingredient
    public class LdingDevToleranceData {
        private EzDB _ezDB;
        private int _ingrID;
        /// <summary>
        /// Build sets this to Int32.MinValue plus the ingredient's category value, and it is
        /// compared against the objID of group tolerance rows; the fallback object made by Get for
        /// an unknown ingredient holds 0.
        /// </summary>
        private int _ingrGroupID;
        /// <summary>
        /// The three tolerance values stay 0 unless a tolerance row with a positive highValue
        /// applies, so 0 is what callers see when no such row exists.
        /// </summary>
        private double _dIngrLdingAsFedDevAvg;
        private double _dIngrLdingDmFedDevAvg;
        private double _dIngrLdingAsFedPercDevAvg;

        /// <summary>
        /// Exposes the same static dictionary the cache uses without calling Build, so it may be
        /// empty until a Get has run, and entries added or removed through it change the cache.
        /// </summary>
        public static Dictionary<int, LdingDevToleranceData> AllLdingDevToleranceDatasDict {
            get { return _allLdingDevToleranceDatasDict; }
        }

        public double Tolerance_IngrLdingAsFedDevAvg {
            get {
                return _dIngrLdingAsFedDevAvg;
            }
        }

        public double Tolerance_IngrLdingAsFedPercDevAvg {
            get {
                return _dIngrLdingAsFedPercDevAvg;
            }
        }

        public double Tolerance_IngrLdingDmFedDevAvg {
            get {
                return _dIngrLdingDmFedDevAvg;
            }
        }

        // constructor
        private LdingDevToleranceData(EzDB ezDB, int ingrID, int ingrGroupID) {
            // Instances come only from Build (cached) or from Get (fallback for an unknown
            // ingredient), and start with all tolerances at 0.
            _ezDB = ezDB;
            _ingrID = ingrID;
            _ingrGroupID = ingrGroupID;
            _dIngrLdingAsFedDevAvg = 0;
            _dIngrLdingAsFedPercDevAvg = 0;
            _dIngrLdingDmFedDevAvg = 0;
        }

        /// <summary>
        /// Because Build only loads when the dictionary has no entries, calling this is what makes
        /// the next Get re-read ingredients and tolerances; it returns Failed only if Clear throws.
        /// </summary>
        [EZMethodInfo("Clearing all feeding information")]
        public static EZRC ClearAll(EzDB ezDB) {
            EZRC ezrc = EZRC.Successful;

            try {
                _allLdingDevToleranceDatasDict.Clear();
            }
            catch (Exception exc) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Populates the static cache; while any entry exists it returns Successful without
        /// touching the database. A failed lookup returns RequestNotSuccessful and skips the
        /// remaining tolerance kinds, while an exception is logged and gives Failed.
        /// </summary>
        [EZMethodInfo("Building/retrieving records for all LdingDevTolerances")]
        static private EZRC Build(EzDB ezDB) {
            EZRC ezrc = EZRC.Successful;
            try {
                // The Count check is the only guard against reloading, so values reflect the
                // database as of the first load until ClearAll runs.
                if (_allLdingDevToleranceDatasDict.Count == 0) {
                    System.Collections.ArrayList currIngrRecs = null;
                    ezrc = CurrentRecs.GetCurrentIngrRecs(ezDB, out currIngrRecs);
                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    foreach (sIngr sIngr in currIngrRecs) {
                        // ingredient group id derived from the ingredient category
                        IngrCategory category = (IngrCategory)sIngr.category;
                        // Example: a category whose enum value is 3 gives Int32.MinValue + 3 =
                        // -2147483645, the number group tolerance rows are matched against.
                        int ingrGroupID = Int32.MinValue + (int)category;
                        // if ingrID not in ingredient group dictionary, add it
                        if (!_allLdingDevToleranceDatasDict.ContainsKey(sIngr.ingrID)) {
                            // Duplicate ingredient IDs keep the entry created for their first
                            // record, including its group ID.
                            _allLdingDevToleranceDatasDict.Add(sIngr.ingrID, new LdingDevToleranceData(ezDB, sIngr.ingrID, ingrGroupID));
                        }
                    }

                    // get tolerances for avg var alloc'd livewt
                    int currID = 0;
                    // One list is reused for all three tolerance kinds and cleared before each
                    // fetch, so rows of one kind never mix with the next.
                    ArrayList tolItems = new ArrayList();
                    tolItems.Clear();
                    // Fetches the tolerance rows for the as-fed deviation kind, passing the
                    // current time.
                    ezrc = ezDB.GetTolItems(DateTime.Now, EzDataValues.Ingr_IngrLdingAsFedDevAvg, 0, ref tolItems);
                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // for Ingredient Group Tolerances
                    foreach (sTolItem scr in tolItems) {
                        // objType 1 rows are group tolerances: every ingredient whose group ID
                        // equals objID takes highValue. The indexer below cannot miss, because
                        // every record in currIngrRecs was added above.
                        if (scr.objType == 1) {
                            currID = scr.objID;
                            foreach (sIngr sIngr in currIngrRecs) {
                                LdingDevToleranceData ingrDevTolerance = _allLdingDevToleranceDatasDict[sIngr.ingrID];
                                // A non-positive highValue is skipped and leaves the earlier
                                // value; when several group rows match, the last one in list order
                                // wins.
                                if (ingrDevTolerance._ingrGroupID == currID && scr.highValue > 0) {
                                    ingrDevTolerance._dIngrLdingAsFedDevAvg = scr.highValue;
                                }
                            }
                        }
                    }
                    // for Ingredient Tolerances
                    foreach (sTolItem scr in tolItems) {
                        // objType 0 rows name one ingredient by ID and run after the group pass,
                        // so they override it. Example: a group row of 5.0 and an ingredient row
                        // of 2.0 leave 2.0, while an ingredient row of 0 leaves the group's 5.0.
                        if (scr.objType == 0) {
                            currID = scr.objID;
                            // Rows for ingredients that are not among the current records are
                            // ignored.
                            if (_allLdingDevToleranceDatasDict.ContainsKey(currID)) {
                                LdingDevToleranceData ingrDevTolerance = _allLdingDevToleranceDatasDict[currID];
                                if (scr.highValue > 0) {
                                    ingrDevTolerance._dIngrLdingAsFedDevAvg = scr.highValue;
                                }
                            }
                        }
                    }

                    // get tolerances for avg var dry matter alloc'd livewt
                    tolItems.Clear();
                    // Same two-pass order as above, applied to the dry-matter deviation value.
                    ezrc = ezDB.GetTolItems(DateTime.Now, EzDataValues.Ingr_IngrLdingDmFedDevAvg, 0, ref tolItems);
                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // for Ingredient Group Tolerances
                    foreach (sTolItem scr in tolItems) {
                        if (scr.objType == 1) {
                            currID = scr.objID;
                            foreach (sIngr sIngr in currIngrRecs) {
                                LdingDevToleranceData ingrDevTolerance = _allLdingDevToleranceDatasDict[sIngr.ingrID];
                                if (ingrDevTolerance._ingrGroupID == currID && scr.highValue > 0) {
                                    ingrDevTolerance._dIngrLdingDmFedDevAvg = scr.highValue;
                                }
                            }
                        }
                    }
                    // for Ingredient Tolerances
                    foreach (sTolItem scr in tolItems) {
                        if (scr.objType == 0) {
                            currID = scr.objID;
                            if (_allLdingDevToleranceDatasDict.ContainsKey(currID)) {
                                LdingDevToleranceData ingrDevTolerance = _allLdingDevToleranceDatasDict[currID];
                                if (scr.highValue > 0) {
                                    ingrDevTolerance._dIngrLdingDmFedDevAvg = scr.highValue;
                                }
                            }
                        }
                    }

                    // get tolerances for avg percent var alloc'd livewt
                    tolItems.Clear();
                    // Same two-pass order again for the percentage deviation; if this fetch fails,
                    // the first two kinds have already been stored in the entries.
                    ezrc = ezDB.GetTolItems(DateTime.Now, EzDataValues.Ingr_IngrLdingAsFedPercDevAvg, 0, ref tolItems);
                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // for Ingredient Group Tolerances
                    foreach (sTolItem scr in tolItems) {
                        if (scr.objType == 1) {
                            currID = scr.objID;
                            foreach (sIngr sIngr in currIngrRecs) {
                                LdingDevToleranceData ingrDevTolerance = _allLdingDevToleranceDatasDict[sIngr.ingrID];
                                if (ingrDevTolerance._ingrGroupID == currID && scr.highValue > 0) {
                                    ingrDevTolerance._dIngrLdingAsFedPercDevAvg = scr.highValue;
                                }
                            }
                        }
                    }
                    // for Ingredient Tolerances
                    foreach (sTolItem scr in tolItems) {
                        if (scr.objType == 0) {
                            currID = scr.objID;
                            if (_allLdingDevToleranceDatasDict.ContainsKey(currID)) {
                                LdingDevToleranceData ingrDevTolerance = _allLdingDevToleranceDatasDict[currID];
                                if (scr.highValue > 0) {
                                    ingrDevTolerance._dIngrLdingAsFedPercDevAvg = scr.highValue;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Returns the cached entry for ingrID. An ingredient missing from the cache still yields
        /// Successful, with a new object whose three tolerances and group ID are 0. On failure the
        /// out value is that fallback object, so it is never null.
        /// </summary>
        [EZMethodInfo("Retrieving loading deviation tolerances")]
        static public EZRC Get(EzDB ezDB, int ingrID, out LdingDevToleranceData ldingDevToleranceData) {
            // Initialize output variables
            ldingDevToleranceData = new LdingDevToleranceData(ezDB, ingrID, 0);

            EZRC ezrc = EZRC.Successful;
            try {
                // load tolerance recs (if need to)
                ezrc = Build(ezDB);
                if (ezrc != EZRC.Successful) {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // retrieve matching ingr tolerances
                if (_allLdingDevToleranceDatasDict.ContainsKey(ingrID)) {
                    // The cached instance itself is handed out, so every caller asking for this
                    // ingredient shares one object.
                    ldingDevToleranceData = _allLdingDevToleranceDatasDict[ingrID];
                }
            }
            catch (Exception exc) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Hands back the static cache dictionary itself rather than a copy, so later ClearAll or
        /// Build calls show through it; the out value is null only when Build fails or throws.
        /// </summary>
        [EZMethodInfo("Retrieving loading deviation tolerances")]
        static public EZRC Get(EzDB ezDB, out Dictionary<int, LdingDevToleranceData> ingrLdingDevToleranceDatas) {
            // Initialize output variables
            ingrLdingDevToleranceDatas = null;

            EZRC ezrc = EZRC.Successful;
            try {
                // load tolerance recs (if need to)
                ezrc = Build(ezDB);
                if (ezrc != EZRC.Successful) {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // retrieve full list of requested ingrs tolerances 
                ingrLdingDevToleranceDatas = _allLdingDevToleranceDatasDict;
            }
            catch (Exception exc) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Static cache keyed by ingredient ID: Build fills it, ClearAll empties it, and the
        /// dictionary Get overload and AllLdingDevToleranceDatasDict hand it out.
        /// </summary>
        private static Dictionary<int, LdingDevToleranceData> _allLdingDevToleranceDatasDict = new Dictionary<int,LdingDevToleranceData>();
    }
}

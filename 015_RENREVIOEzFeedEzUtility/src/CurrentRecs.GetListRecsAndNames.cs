/*
 * Looks up current records for four record kinds and the current name of a single record of many
 * kinds. Every method follows the same status-code and error-logging pattern. The Hashtable
 * overloads call a Build...RecsHT method for a date range and a deleted-record flag, then return
 * the matching static table itself; the versions without a range pass the full DateTime span and
 * include deleted records. The ArrayList overloads call the matching Hashtable overload and copy
 * its values into a new list. Each name lookup fetches one record by id through a GetCurrent...Rec
 * method and returns its name field; the pen group name also gets a marker suffix. Every method
 * reports through EZRC and logs to ezDB.Errors: as critical when a callee returns anything but
 * Successful, and with the exception attached when one is thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using System.Collections;

using RENREVIO.EzFeed.EzRecs;
using FarmComp = RENREVIO.EzFeed.EzRecs.FarmConfiguration;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class CurrentRecs
    {
        #region location

        /// <summary>
        /// Unfiltered location lookup. DateTime.MinValue and DateTime.MaxValue together cover every
        /// representable date, and true asks the build to keep deleted records, so neither date nor
        /// deletion state narrows the request at this level.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each location.")]
        public static EZRC GetCurrentLocationRecs(EzDB ezDB, out Hashtable results)
        {
            // On any early return, from a failed build or an exception, the caller gets this
            // empty, non-null table, because the shared field is only assigned on the success
            // path.
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                // The build returns only a status, and the records are then read from the static
                // _htLocationRecs, so the build call has to come before that read.
                rc = BuildCurrentLocationRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    // The build's own non-Successful code is not passed on. It is logged as
                    // critical against this method and turned into RequestNotSuccessful.
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // This is the static table object itself, not a copy. Entries a caller adds or
                // removes are seen by any other code reading _htLocationRecs while the field still
                // refers to this object.
                results = _htLocationRecs;
            }
            catch (Exception ex)
            {
                // An exception is logged with its details at exception level and reported as
                // Failed. This is a different code from the RequestNotSuccessful used for a failed
                // build, so callers can tell the two apart.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            // Only reached on the success path, where rc holds Successful.
            return (rc);
        }

        /// <summary>
        /// Filtered location lookup. start, end and bIncDelRecs go unchanged to the build, and the
        /// result is read from the same static field the unfiltered overload returns.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each location.")]
        public static EZRC GetCurrentLocationRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results)
        {
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                // Passing DateTime.MinValue, DateTime.MaxValue and true here would make exactly
                // the call the unfiltered overload makes.
                rc = BuildCurrentLocationRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Like the unfiltered overload, this hands out the shared table object rather than
                // a private copy.
                results = _htLocationRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// List form of the unfiltered location lookup. It reuses the Hashtable overload for the
        /// build and its error handling, then drops the keys.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentLocationRecs(EzDB ezDB, out ArrayList results)
        {
            results = new ArrayList();

            EZRC rc = EZRC.Successful;

            try
            {
                Hashtable htResults;
                // On failure the inner overload has already logged a critical entry, and this
                // method adds a second one. One failed build therefore yields at least two
                // entries.
                rc = GetCurrentLocationRecs(ezDB, out htResults);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // new ArrayList(ICollection) copies the values into a separate list, so adding or
                // removing list items leaves the shared table alone. Hashtable has no defined
                // enumeration order, so the list order follows neither key nor date.
                results = new ArrayList(htResults.Values);
            }
            catch (Exception ex)
            {
                // This catch covers an exception from the copy as well as any that escapes the
                // inner call. The results list is still the empty one created at the start.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// List form of the filtered location lookup. It forwards the range and the deleted-record
        /// flag to the filtered Hashtable overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentLocationRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results)
        {
            results = new ArrayList();

            EZRC rc = EZRC.Successful;

            try
            {
                Hashtable htResults;
                // A failure below is logged twice, once inside the inner overload and once here,
                // both as critical.
                rc = GetCurrentLocationRecs(ezDB, start, end, bIncDelRecs, out htResults);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Each call builds a new list, so two callers never share a list, even though both
                // copy from the one static table.
                results = new ArrayList(htResults.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        #endregion location

        #region RTN List

        /// <summary>
        /// Ration-list counterpart of the unfiltered location lookup, backed by
        /// BuildCurrentRtnListRecsHT and the static _htRtnListRecs. It keeps the same order: build
        /// first, field read second.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each rtnList.")]
        public static EZRC GetCurrentRtnListRecs(EzDB ezDB, out Hashtable results)
        {
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                // With the full date range and deleted records included, no record is excluded by
                // date or deletion state at this level.
                rc = BuildCurrentRtnListRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // The shared table is returned by reference. A caller that needs to change entries
                // without affecting other readers should copy it first, as the list overloads do.
                results = _htRtnListRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Filtered ration-list lookup. Only the arguments passed to BuildCurrentRtnListRecsHT
        /// differ from the unfiltered overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each rtnList.")]
        public static EZRC GetCurrentRtnListRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results)
        {
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentRtnListRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    // The build's status is collapsed here into RequestNotSuccessful, while a
                    // thrown exception below becomes Failed.
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                results = _htRtnListRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Returns the unfiltered ration-list records as a new list built from the table's values.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentRtnListRecs(EzDB ezDB, out ArrayList results)
        {
            results = new ArrayList();

            EZRC rc = EZRC.Successful;

            try
            {
                Hashtable htResults;
                rc = GetCurrentRtnListRecs(ezDB, out htResults);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Only the values are kept. The table's keys are dropped, so the list cannot be
                // searched by key.
                results = new ArrayList(htResults.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Filtered list variant. results stays the empty list unless the inner call returns
        /// Successful.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentRtnListRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results)
        {
            results = new ArrayList();

            EZRC rc = EZRC.Successful;

            try
            {
                Hashtable htResults;
                // The caller's range and flag pass through unchanged to the filtered Hashtable
                // overload.
                rc = GetCurrentRtnListRecs(ezDB, start, end, bIncDelRecs, out htResults);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // The new list is separate from _htRtnListRecs, so changes to its membership stay
                // local to the caller.
                results = new ArrayList(htResults.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        #endregion RTN List

        #region Load List

        /// <summary>
        /// Load-list counterpart. It returns the static _htLoadListRecs after
        /// BuildCurrentLoadListRecsHT has run with the full range and deleted records included.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each loadList.")]
        public static EZRC GetCurrentLoadListRecs(EzDB ezDB, out Hashtable results)
        {
            results = new Hashtable();
            EZRC rc = EZRC.Successful;

            try
            {
                // Uses the same unbounded range and inclusion flag as the other unfiltered lookups
                // in this file.
                rc = BuildCurrentLoadListRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // The caller receives whatever table the field holds at this point, not a private
                // copy.
                results = _htLoadListRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Filtered load-list lookup using the caller's date range and deleted-record flag.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each loadList.")]
        public static EZRC GetCurrentLoadListRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results)
        {
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentLoadListRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Read only after a Successful build; every other path leaves results as the empty
                // table.
                results = _htLoadListRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Unfiltered load-list records as a list. The inner Hashtable overload does the build and
        /// logs its own failures.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentLoadListRecs(EzDB ezDB, out ArrayList results)
        {
            results = new ArrayList();

            EZRC rc = EZRC.Successful;

            try
            {
                Hashtable htResults;
                rc = GetCurrentLoadListRecs(ezDB, out htResults);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Copies the table's values, dropping the keys, into a list that the caller owns.
                results = new ArrayList(htResults.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Filtered list form. A non-Successful status from the inner call is logged again here and
        /// returned as RequestNotSuccessful.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentLoadListRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results)
        {
            results = new ArrayList();

            EZRC rc = EZRC.Successful;

            try
            {
                Hashtable htResults;
                rc = GetCurrentLoadListRecs(ezDB, start, end, bIncDelRecs, out htResults);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Same copy step as the unfiltered list form, applied to the table filled for this
                // call's range.
                results = new ArrayList(htResults.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        #endregion Load List

        #region Bunk Profile

        /// <summary>
        /// Bunk-profile counterpart of the unfiltered lookups. It is built through
        /// BuildCurrentBunkProfileRecsHT and returned from _htBunkProfileRecs.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each bunkProfile.")]
        public static EZRC GetCurrentBunkProfileRecs(EzDB ezDB, out Hashtable results)
        {
            results = new Hashtable();
            EZRC rc = EZRC.Successful;

            try
            {
                // The full DateTime span and true together request every bunk-profile record the
                // build can supply, deleted ones included.
                rc = BuildCurrentBunkProfileRecsHT(ezDB, DateTime.MinValue, DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Hands back the shared static table; see the location lookup for what sharing
                // means to callers.
                results = _htBunkProfileRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Filtered bunk-profile lookup. start, end and bIncDelRecs go straight to the build.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each bunkProfile.")]
        public static EZRC GetCurrentBunkProfileRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results)
        {
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentBunkProfileRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Assigned only after the build reports Successful.
                results = _htBunkProfileRecs;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// List form of the unfiltered bunk-profile lookup.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentBunkProfileRecs(EzDB ezDB, out ArrayList results)
        {
            results = new ArrayList();

            EZRC rc = EZRC.Successful;

            try
            {
                Hashtable htResults;
                rc = GetCurrentBunkProfileRecs(ezDB, out htResults);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // A fresh list of the table's values, in Hashtable enumeration order.
                results = new ArrayList(htResults.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// List form of the filtered bunk-profile lookup. Errors are logged both inside and here
        /// before RequestNotSuccessful is returned.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentBunkProfileRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results)
        {
            results = new ArrayList();

            EZRC rc = EZRC.Successful;

            try
            {
                Hashtable htResults;
                rc = GetCurrentBunkProfileRecs(ezDB, start, end, bIncDelRecs, out htResults);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Values only; a caller that needs the keys should use the Hashtable overload.
                results = new ArrayList(htResults.Values);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        #endregion Bunk Profile

        /// <summary>
        /// Gets the current ingredient record for id through GetCurrentIngrRec and returns its name
        /// field. Which record counts as current is decided by that fetch, not here.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific ingredient.")]
        public static EZRC GetIngrName(EzDB ezDB, int id, out string name)
        {
            // name starts empty, so on any early return the caller gets an empty string rather
            // than null or a stale value.
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sIngr ingr;
                // Any non-Successful fetch result becomes RequestNotSuccessful, and name is left
                // empty.
                rc = GetCurrentIngrRec(ezDB, id, out ingr);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = ingr.name;
            }
            catch (Exception ex)
            {
                // The exception log carries the id in its context text, so the failing record can
                // be identified from the error list.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("IngrID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Same pattern as GetIngrName, using GetCurrentIngrGroupRec and an sIngrGroup record.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific ingredient group.")]
        public static EZRC GetIngrGroupName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sIngrGroup ingr;
                rc = GetCurrentIngrGroupRec(ezDB, id, out ingr);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = ingr.name;
            }
            catch (Exception ex)
            {
                // Logs the group id with the exception, labelled IngrGroupID.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("IngrGroupID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Pen name taken from the record returned by GetCurrentPenRec for id.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific pen.")]
        public static EZRC GetPenName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sPen pen;
                rc = GetCurrentPenRec(ezDB, id, out pen);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = pen.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("PenID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Pen-group name with a marker suffix chosen from the record. The checks run in order, so
        /// the first one that matches decides the suffix and the later ones are skipped.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific pen group.")]
        public static EZRC GetPenGroupName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sPenGroup penGrp;
                // Only a Successful fetch reaches the suffix logic; otherwise name stays empty.
                rc = GetCurrentPenGroupRec(ezDB, id, out penGrp);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Checked first, so any nonzero bulkTankFlag gives three asterisks, even when the
                // id would also fall in one of the negative ranges below.
                if (penGrp.bulkTankFlag != 0)
                {
                    name = penGrp.name + "***";
                }
                else if (penGrp.penGroupID < 0 && penGrp.penGroupID > int.MinValue + Enum.GetValues(typeof(PenClassification)).Length)
                {
                    // Reached for negative ids strictly above a cut-off equal to int.MinValue plus
                    // the number of PenClassification values. For example, if PenClassification
                    // had three values, the cut-off would be -2147483645, and id -5 would get two
                    // asterisks.
                    name = penGrp.name + "**";
                }
                else if (penGrp.penGroupID <= int.MinValue + Enum.GetValues(typeof(PenClassification)).Length)
                {
                    // Ids at or below the cut-off get one asterisk. In the three-value example,
                    // both -2147483646 and the cut-off -2147483645 itself land here, because the
                    // branch above needs the id to be strictly greater.
                    name = penGrp.name + "*";
                }
                else
                {
                    // Zero and positive ids without the bulk flag keep the plain name, because
                    // both negative-range tests fail for them.
                    name = penGrp.name;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the fetch or from Enum.GetValues are logged with the pen group
                // id.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("PenGroupID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Ration name from the record returned by GetCurrentRtnRec.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific ration.")]
        public static EZRC GetRtnName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sRtn rtn;
                rc = GetCurrentRtnRec(ezDB, id, out rtn);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = rtn.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("RtnID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Feeding name from the record returned by GetCurrentFdngRec; an empty string is returned
        /// on failure.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific feeding.")]
        public static EZRC GetFdngName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sFdng fdng;
                rc = GetCurrentFdngRec(ezDB, id, out fdng);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = fdng.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("FdngID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Mixer name from the record returned by GetCurrentMixerRec for id.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific mixer.")]
        public static EZRC GetMixerName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sMixer mixer;
                rc = GetCurrentMixerRec(ezDB, id, out mixer);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = mixer.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("MixerID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Device name from the record returned by GetCurrentDeviceRec.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific device.")]
        public static EZRC GetDeviceName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sDevice device;
                rc = GetCurrentDeviceRec(ezDB, id, out device);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = device.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("DeviceID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// User name from the record returned by GetCurrentUserRec for id.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific user.")]
        public static EZRC GetUserName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sUser user;
                rc = GetCurrentUserRec(ezDB, id, out user);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = user.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("UserID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Fetches an sLoadTgt record through GetCurrentLoadRec and returns its name.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific target load.")]
        public static EZRC GetLoadName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sLoadTgt load;
                rc = GetCurrentLoadRec(ezDB, id, out load);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = load.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("LoadID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Broker name from the record returned by GetCurrentBrokerRec.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific broker.")]
        public static EZRC GetBrokerName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sBroker broker;
                rc = GetCurrentBrokerRec(ezDB, id, out broker);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = broker.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("BrokerID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Contract name from the record returned by GetCurrentContractRec for id.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific contract.")]
        public static EZRC GetContractName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sContract contract;
                rc = GetCurrentContractRec(ezDB, id, out contract);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = contract.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("ContractID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Name of the sTolIdent record returned by GetCurrentTolIdentRec.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific tolIdent.")]
        public static EZRC GetTolIdentName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sTolIdent ident;
                rc = GetCurrentTolIdentRec(ezDB, id, out ident);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = ident.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("TolIdentID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Name of the sFdngScen record returned by GetCurrentFdngScenRec.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific fdngScen.")]
        public static EZRC GetFdngScenName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sFdngScen scen;
                rc = GetCurrentFdngScenRec(ezDB, id, out scen);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = scen.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("FdngScenID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Single-location name through GetCurrentLocationRec. This method does not itself read the
        /// _htLocationRecs table used by the location lookups above.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific location.")]
        public static EZRC GetLocationName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sLocation location;
                rc = GetCurrentLocationRec(ezDB, id, out location);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = location.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("LocationID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Ration-list name for one id through GetCurrentRtnListRec, separate from the table-based
        /// ration-list lookups.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific rtnList.")]
        public static EZRC GetRtnListName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sRtnList rtnList;
                rc = GetCurrentRtnListRec(ezDB, id, out rtnList);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = rtnList.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("RtnListID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Load-list name for one id through GetCurrentLoadListRec.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific loadList.")]
        public static EZRC GetLoadListName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sLoadList loadList;
                rc = GetCurrentLoadListRec(ezDB, id, out loadList);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = loadList.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("LoadListID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>
        /// Bunk-profile name for one id through GetCurrentBunkProfileRec. Like the other name
        /// lookups, it returns an empty name with RequestNotSuccessful or Failed when the fetch
        /// does not succeed.
        /// </summary>
        [EZMethodInfo("Retrieving the most current name for a specific bunkProfile.")]
        public static EZRC GetBunkProfileName(EzDB ezDB, int id, out string name)
        {
            name = "";

            EZRC rc = EZRC.Successful;

            try
            {
                sBunkProfile bunkProfile;
                rc = GetCurrentBunkProfileRec(ezDB, id, out bunkProfile);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                name = bunkProfile.name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("BunkProfileID: {0}", id), ex, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }
    }
}

/*
 * Supplies lookups used while updating ingredients, and reads and writes location, inventory and
 * login records for EzDB. Dry matter and comparative dry matter records are cached in memory as
 * per-ingredient ArrayLists held in hashtables and re-sorted after each new entry; inventory
 * records are read from per-ingredient hashtables keyed by day, so these getters read the caches
 * rather than the database. Location lookups pass through a chain of overloads that ends in a
 * private method reading the database by locationID and negated date ticks. That method's
 * end-of-table flag lets GetLocations scan location IDs from zero upward. Apart from
 * GetServerIPAddress, each method catches exceptions, records problems in Errors and returns an
 * EZRC code instead of throwing.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Net;
using System.Windows.Forms;
using EZfeed.Common.Interfaces;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region Get Records for IngrUpdate
        /// <summary>
        /// Returns the comparative dry matter record in effect on dt. That is the last entry whose
        /// dateTime is not later than dt.Ticks, or the first entry when every entry is later. The
        /// ingredient's list is built on first request through
        /// IngrUpdate_Build_htIngrDm_ComparativeRecs. Returns RequestNotSuccessful when the build
        /// fails or no list exists afterwards, and Failed on an exception.
        /// </summary>
        [EZMethodInfo("Retrieving a comparative dry matter value for a specific ingredient on a specific date.")]
        private EZRC IngrUpdate_GetDm_ComparativeRec(DateTime dt, int ingrID, out sIngrDm_Comparative result)
        {
            EZRC rc = EZRC.Successful;
            result = null;

            try
            {
                // Only ingredients without a cached list trigger the build, so later calls for the
                // same ingredient read memory only.
                if (!_htIngrDm_ComparativeRecs.ContainsKey(ingrID))
                {
                    rc = IngrUpdate_Build_htIngrDm_ComparativeRecs(ingrID);
                    if (rc != EZRC.Successful)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                // Checked again because a successful build may still add no list for this
                // ingredient; result then stays null and the error below is reported.
                if (_htIngrDm_ComparativeRecs.ContainsKey(ingrID))
                {
                    ArrayList recs = (ArrayList)_htIngrDm_ComparativeRecs[ingrID];
                    // Seeding with the first entry makes it the answer when dt precedes every
                    // record. An empty list throws here and ends in the catch with Failed.
                    result = (sIngrDm_Comparative)recs[0];
                    // Relies on the list being in ascending dateTime order. Example with entries
                    // on days 1, 10 and 20: a dt on day 15 keeps day 10 and breaks at day 20,
                    // while a dt on day 0 breaks at once and keeps day 1.
                    for (int i = 0; i < recs.Count; i++)
                    {
                        sIngrDm_Comparative ingrDm_Comparative = (sIngrDm_Comparative)recs[i];
                        if (ingrDm_Comparative.dateTime > dt.Ticks)
                        {
                            break;
                        }
                        result = (sIngrDm_Comparative)recs[i];
                    }
                }
                if (result == null)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Unable to get comparative dm record.  Date: {0}, IngrID: {1}",
                        dt.ToString("G"), ingrID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", 
                    dt.ToString("G"), ingrID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Upserts a dry matter record into its ingredient's list in _htIngrDmRecs, creating the
        /// list on first use. A record with the same dateTime as an existing entry replaces that
        /// entry in place. Otherwise it is appended and the list is re-sorted with _dmRecsSorter. A
        /// sort failure is logged as critical, but the method still returns Successful with the
        /// record appended.
        /// </summary>
        [EZMethodInfo("Adding an ingredient dry matter record to the structure temporarily storing them in memory for later retrieval.")]
        private EZRC IngrUpdate_AddDmRec(sIngrDm ingrDm)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                bool bFound = false;
                if (!_htIngrDmRecs.ContainsKey(ingrDm.ingrID))
                {
                    _htIngrDmRecs.Add(ingrDm.ingrID, new ArrayList());
                }

                ArrayList recs = (ArrayList)_htIngrDmRecs[ingrDm.ingrID];
                for (int i = 0; i < recs.Count; i++)
                {
                    sIngrDm rec = (sIngrDm)recs[i];
                    // An equal dateTime replaces the entry at index i, which leaves the list's
                    // order unchanged without sorting again.
                    if (rec.dateTime == ingrDm.dateTime)
                    {
                        bFound = true;
                        recs[i] = ingrDm;
                        break;
                    }
                }
                if (!bFound)
                {
                    recs.Add(ingrDm);

                    try
                    {
                        // Sorting after each append keeps the list ordered for readers that walk
                        // it by date, at the cost of a full sort for every new record.
                        recs.Sort(_dmRecsSorter);
                    }
                    catch (Exception e)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Unable to sort dm records.  Date: {0}, IngrID: {1}, DM: {2}",
                            new DateTime(ingrDm.dateTime).ToString("G"), ingrDm.ingrID, ingrDm.dataValue), e, EZErrorLevel.cCritical);
                    }
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, DM: {2}", 
                    new DateTime(ingrDm.dateTime).ToString("G"), ingrDm.ingrID, ingrDm.dataValue), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Same upsert as IngrUpdate_AddDmRec, applied to _htIngrDm_ComparativeRecs and sorted with
        /// _dm_ComparativeRecsSorter. The date walk in IngrUpdate_GetDm_ComparativeRec depends on
        /// the order this keeps.
        /// </summary>
        [EZMethodInfo("Adding an ingredient comparative dry matter record to the structure temporarily storing them in memory for later retrieval.")]
        private EZRC IngrUpdate_AddDm_ComparativeRec(sIngrDm_Comparative ingrDm)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                bool bFound = false;
                if (!_htIngrDm_ComparativeRecs.ContainsKey(ingrDm.ingrID))
                {
                    _htIngrDm_ComparativeRecs.Add(ingrDm.ingrID, new ArrayList());
                }

                ArrayList recs = (ArrayList)_htIngrDm_ComparativeRecs[ingrDm.ingrID];
                for (int i = 0; i < recs.Count; i++)
                {
                    sIngrDm_Comparative rec = (sIngrDm_Comparative)recs[i];
                    if (rec.dateTime == ingrDm.dateTime)
                    {
                        bFound = true;
                        recs[i] = ingrDm;
                        break;
                    }
                }
                if (!bFound)
                {
                    recs.Add(ingrDm);

                    try
                    {
                        // If this throws, the new entry stays last and out of date order; the
                        // error is logged as critical while the method still returns Successful.
                        recs.Sort(_dm_ComparativeRecsSorter);
                    }
                    catch (Exception e)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Unable to sort comparative dm records.  Date: {0}, IngrID: {1}, DM_Comparative: {2}",
                            new DateTime(ingrDm.dateTime).ToString("G"), ingrDm.ingrID, ingrDm.comparativeDm), e, EZErrorLevel.cCritical);
                    }
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, DM_Comparative: {2}",
                    new DateTime(ingrDm.dateTime).ToString("G"), ingrDm.ingrID, ingrDm.comparativeDm), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Looks up an inventory record in the two-level cache _htIngrInvRecs: the ingredient ID
        /// selects a Hashtable keyed by DateTime, and dt.Date drops the time of day, so any time on
        /// the same day finds the same record. Nothing here fills the cache or reads the database.
        /// A missing ingredient or day gives RequestNotSuccessful with a critical error.
        /// </summary>
        [EZMethodInfo("Retrieving inventory information for a specific ingredient on a specific date.")]
        private EZRC IngrUpdate_GetInvRec(DateTime dt, int ingrID, out sIngrInv result)
        {
            result = null;
            EZRC rc = EZRC.Successful;

            try
            {
                if (_htIngrInvRecs.ContainsKey(ingrID))
                {
                    Hashtable hash = (Hashtable)_htIngrInvRecs[ingrID];
                    // Hashtable matching is by DateTime equality, so only keys equal to midnight
                    // of that day can match dt.Date.
                    if (hash.ContainsKey(dt.Date))
                    {
                        result = (sIngrInv)hash[dt.Date];
                    }
                }
                if (result == null)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Unable to find inventory record.  Date: {0}, IngrID: {1}", 
                        dt.ToString("G"), ingrID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }

            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", 
                    dt.ToString("G"), ingrID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion

        #region Get premix information
        /// <summary>
        /// Reports whether a ration ID appears as a key in _htAllPreIDs, the same table
        /// IngrUpdate_GetPremix_IngrID reads with premix IDs. IngrUpdate_Build_htAllPreIDs is
        /// called first on every call. If the build fails, isPremix stays false and
        /// RequestNotSuccessful is returned.
        /// </summary>
        [EZMethodInfo("Determining if a specific ration is a premix.")]
        private EZRC IngrUpdate_RtnIsPremix(int rtnID, out bool isPremix)
        {
            isPremix = false;
            EZRC rc = EZRC.Successful;

            try
            {
                rc = IngrUpdate_Build_htAllPreIDs();
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htAllPreIDs.ContainsKey(rtnID))
                {
                    isPremix = true;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("RtnID: {0}", rtnID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Treats a negative load ID as a ration: for loadID -12 it checks ration 12 through
        /// IngrUpdate_RtnIsPremix. Zero and positive load IDs return Successful with isPremix false
        /// and no lookup.
        /// </summary>
        [EZMethodInfo("Determining if a specific load is a premix.")]
        private EZRC IngrUpdate_LoadIsPremix(int loadID, out bool isPremix)
        {
            isPremix = false;
            EZRC rc = EZRC.Successful;

            try
            {
                if (loadID < 0)
                {
                    rc = IngrUpdate_RtnIsPremix(loadID * -1, out isPremix);
                    if (rc != EZRC.Successful)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("LoadID: {0}", loadID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Reads the current ingredient record through CurrentRecs.GetCurrentIngrRec and calls it a
        /// premix when its preID is nonzero, passing that preID out. A preID of 0 gives isPremix
        /// false and preID 0.
        /// </summary>
        [EZMethodInfo("Determining if a specific ingr is a premix.")]
        private EZRC IngrUpdate_IngrIsPremix(int ingrID, out bool isPremix, out int preID)
        {
            preID = 0;
            isPremix = false;
            EZRC rc = EZRC.Successful;

            try
            {
                sIngr ingr;
                rc = CurrentRecs.GetCurrentIngrRec(this, ingrID, out ingr);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (ingr.preID != 0)
                {
                    isPremix = true;
                    preID = ingr.preID;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("ingrID: {0}", ingrID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Maps a premix ID to its ingredient ID through _htAllPreIDs after the table is built.
        /// Unlike the premix checks, an unknown ID is an error here: ingrID stays 0 and
        /// RequestNotSuccessful is returned.
        /// </summary>
        [EZMethodInfo("Retrieving the ingredient ID of a specific premix.")]
        private EZRC IngrUpdate_GetPremix_IngrID(int preID, out int ingrID)
        {
            ingrID = 0;
            EZRC rc = EZRC.Successful;

            try
            {
                rc = IngrUpdate_Build_htAllPreIDs();
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htAllPreIDs.ContainsKey(preID))
                {
                    ingrID = (int)_htAllPreIDs[preID];
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Unable to get premix ingrID.  PremixID: {0}", preID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("PremixID: {0}", preID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion

        /// <summary>
        /// Scans every inventory record and deletes those flagged deleted when either of two cases
        /// holds. The first is that the ingredient cannot be retrieved for that date; the second is
        /// that the ingredient is itself flagged deleted with a dateTime earlier than the inventory
        /// day. Progress and each deletion are written to the Windows Application event log under
        /// its own source. Returns Failed when not connected or when a DB4Exception stops the scan.
        /// </summary>
        public EZRC RemoveDeletedInventoryRecs()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if ((_database != null)
                && (_database.Connected))
                {
                    // The log is opened on every call. An exception other than DB4Exception inside
                    // the scan skips log.Close and goes to the outer catch.
                    EventLog log = new System.Diagnostics.EventLog("Application");
                    log.Source = "EZfeed4W_DatabaseFixes";
                    log.WriteEntry("Checking inventory records", EventLogEntryType.Information);

                    try
                    {
                        // The first Read's result is overwritten by the first Next. The loop ends
                        // as soon as Next returns anything but Success, and records not flagged
                        // deleted simply move the scan on.
                        sIngrInv ingrInv = new sIngrInv();
                        ingrInv.Initialize();

                        DB4RC db4RC = _database.Read(ingrInv);
                        do
                        {
                            db4RC = _database.Next(ingrInv);
                            if ((db4RC == DB4RC.Success)
                            && (ingrInv.deletedFlag == 1))
                            {
                                bool bDeleteInv = false;
                                // Inventory dates are stored as negated ticks, so negating again
                                // recovers the date: a stored value of -t gives new DateTime(t).
                                DateTime dt = new DateTime(ingrInv.date * -1);
                                // A failed lookup alone is enough to delete the inventory record;
                                // only a successful lookup goes on to the deleted-ingredient date
                                // test.
                                EZRC ezrc = GetIngredient(dt, ingrInv.ingrID, out sIngr ingr, true);
                                if ((ezrc == EZRC.Successful)
                                && (ingr.deletedFlag == 1))
                                {
                                    DateTime dtIngr = new DateTime(ingr.dateTime);
                                    // Only an ingredient deleted before the inventory's day
                                    // qualifies. One deleted at any time on that day or later
                                    // keeps the inventory record.
                                    if (dtIngr < dt.Date)
                                    {
                                        bDeleteInv = true;
                                    }
                                }
                                if ((ezrc != EZRC.Successful)
                                || (bDeleteInv))
                                {
                                    log.WriteEntry(string.Format("Inventory record found that should be deleted.  Date: {0}  IngrID: {1}", dt.ToString("G"), ingrInv.ingrID), EventLogEntryType.Information);
                                    // The record is read again with the extra true argument before
                                    // Delete. Delete's result picks both the logged message and
                                    // the event type.
                                    db4RC = _database.Read(ingrInv, true);
                                    if (db4RC == DB4RC.Success)
                                    {
                                        db4RC = _database.Delete(ingrInv);
                                        log.WriteEntry(string.Format("Inventory record {0}.", (db4RC == DB4RC.Success) ? "successfully deleted" : "unable to be deleted"),
                                            (db4RC == DB4RC.Success) ? EventLogEntryType.Information : EventLogEntryType.Error);
                                    }
                                }
                                // After a successful ingredient lookup, or a failed re-read or
                                // delete, the record is read again by its key and db4RC is forced
                                // to Success, so a failed delete does not end the scan. After a
                                // successful delete following a failed lookup, the loop goes
                                // straight on to Next.
                                if ((ezrc == EZRC.Successful)
                                || (db4RC != DB4RC.Success))
                                {
                                    db4RC = _database.Read(ingrInv);
                                    db4RC = DB4RC.Success;
                                }
                            }
                        }
                        while (db4RC == DB4RC.Success);
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }

                    // A DB4Exception ends the scan, is logged and returns Failed, and the log is
                    // still closed.
                    log.Close();
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }
            }

            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        #region IP4 Address
        /// <summary>
        /// Returns the address in _settings.serverIPAddr when it is non-empty and parses as an IP
        /// address. An empty or unparsable setting falls back to the built-in default.
        /// </summary>
        public IPAddress GetServerIPAddress()
        {
            IPAddress ipAddr = IPAddress.Parse("192.168.63.243");
            IPAddress tmpAddr;
            if ((_settings.serverIPAddr.Length > 0)
            && (IPAddress.TryParse(_settings.serverIPAddr, out tmpAddr)))
            {
                ipAddr = tmpAddr;
            }

            return ipAddr;
        }
        #endregion

        #region LANNOLOR-Provo login record
        /// <summary>
        /// Reads the login record that matches an initialized sBraleVioLogin. Successful is
        /// returned only when Read succeeds. A failed read returns Failed without logging, and
        /// login is then the initialized record rather than null.
        /// </summary>
        [EZMethodInfo("Retrieving LANNOLOR-Provo login record")]
        public EZRC GetBraleVioLogin(out sBraleVioLogin login)
        {
            EZRC rc = EZRC.Failed;
            login = null;

            try
            {
                if ((_database != null)
                && (_database.Connected))
                {
                    // login is created only when connected, so the not-connected path returns with
                    // login still null.
                    login = new sBraleVioLogin();
                    login.Initialize();

                    DB4RC db4rc = _database.Read(login);
                    if (db4rc == DB4RC.Success)
                    {
                        rc = EZRC.Successful;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }
            }

            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Upsert: an initialized probe record tests whether a login record already exists. login
        /// is then written with Update if one exists and with Add if not. login itself is never
        /// read here and is written as passed in. Any failure in the write logs one critical error
        /// and returns Failed.
        /// </summary>
        [EZMethodInfo("Saving LANNOLOR-Provo login record")]
        public EZRC PutBraleVioLogin(sBraleVioLogin login)
        {
            EZRC rc = EZRC.Failed;

            try
            {
                if ((_database != null)
                && (_database.Connected))
                {
                    sBraleVioLogin testLogin = new sBraleVioLogin();
                    testLogin.Initialize();

                    DB4RC db4rc = _database.Read(testLogin, true);
                    if (db4rc == DB4RC.Success)
                    {
                        db4rc = _database.Update(login);
                        if (db4rc == DB4RC.Success)
                        {
                            rc = EZRC.Successful;
                        }
                    }
                    else
                    {
                        db4rc = _database.Add(login);
                        if (db4rc == DB4RC.Success)
                        {
                            rc = EZRC.Successful;
                        }
                    }
                    if (rc != EZRC.Successful)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Unable to add/update LANNOLOR-Provo login record.", EZErrorLevel.cCritical);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }
            }

            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        #endregion

        #region Location records
        /// <summary>
        /// Returns one more than the highest existing locationID. Only the result of Prev is
        /// checked: the Read at key int.MaxValue comes first so that Prev reaches the last record.
        /// </summary>
        [EZMethodInfo("Retrieving next available database ID for location record")]
		public EZRC GetNextAvailableLocationID(out int locID)
        {
            EZRC rc = EZRC.Successful;
            // Stays 0 with a Successful return when no location exists. A database exception
            // also leaves it 0, but returns Failed.
            locID = 0;

			try
			{
                if ((_database != null)
                && (_database.Connected))
                {
                    try
                    {
                        sLocation loc = new sLocation();
                        loc.locationID = int.MaxValue;  //  Get the last record in database.
                        DB4RC db4RC = _database.Read(loc);
                        db4RC = _database.Prev(loc);

                        if (db4RC == DB4RC.Success)
                        {
                            // Example: with location 7 as the last record, locID becomes 8. With
                            // no records, Prev fails and locID stays 0.
                            locID = ++loc.locationID;
                        }
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
			}

			catch (Exception e)
			{
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
			}
            return rc;
        }

        /// <summary>
        /// Public entry for a non-deleted location. The caller sets location.locationID, and this
        /// fills location with that ID's record in effect on dt. Each overload in the chain adds
        /// its own critical entry to Errors on failure, so one failed lookup leaves several
        /// entries.
        /// </summary>
        [EZMethodInfo("Retrieving location record")]
        public EZRC GetLocation(DateTime dt, ref sLocation location)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetLocation(dt, ref location, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Same lookup with a choice to accept records whose deletedFlag is 1. It discards the
        /// end-of-table flag, which only GetLocations needs.
        /// </summary>
        [EZMethodInfo("Retrieving location record")]
        public EZRC GetLocation(DateTime dt, ref sLocation location, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetLocation(dt, ref location, returnDeletedRecords, out _);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Reads the location whose key is the locationID and the negated dt ticks. An exact match
        /// is used directly; otherwise Next supplies the following record. That record is accepted
        /// only if it has the same locationID and, unless returnDeletedRecords is set, deletedFlag
        /// 0. On success location.dateTime holds positive ticks again; on failure location is
        /// reinitialized and RequestNotSuccessful returned.
        /// </summary>
        [EZMethodInfo("Retrieving location record")]
        private EZRC GetLocation(DateTime dt, ref sLocation location, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if ((_database != null)
                && (_database.Connected))
                {
                    // Saved because Read and Next overwrite location's fields with the record
                    // found, and the check after Next must compare against the requested ID.
                    int locationID = location.locationID;
                    try
                    {
                        // Negated ticks make later dates come first in ascending key order.
                        // Example for location 3 with records at ticks t10 and t5 (days 10 and 5),
                        // stored as -t10 and -t5: asking for day 7 misses key -t7, and the next
                        // key is -t5, the day-5 record, the latest one not after day 7.
                        location.dateTime = dt.Ticks * -1;
                        DB4RC db4RC = _database.Read(location);
                        // If no exact match then see if the next record in the database is proper.
                        if (db4RC == DB4RC.KeyNotFound)
                        {
                            db4RC = _database.Next(location);
                            if ((db4RC != DB4RC.Success)
                            || (location.locationID != locationID)
                            || ((!returnDeletedRecords)
                            && (location.deletedFlag == 1)))
                            {
                                // A record was found but belongs to another location or is
                                // deleted. This is reported as KeyNotFound without the end flag,
                                // so a GetLocations scan continues with the next ID.
                                if (db4RC == DB4RC.Success)
                                {
                                    db4RC = DB4RC.KeyNotFound;
                                }
                                else
                                {
                                    // A failed Next is the only non-exception case that sets
                                    // bEndOfRecType.
                                    bEndOfRecType = true;
                                }
                            }
                        }
                        else if ((db4RC == DB4RC.Success)
                        && (!returnDeletedRecords)
                        && (location.deletedFlag == 1))
                        {
                            // An exact match flagged deleted is rejected unless
                            // returnDeletedRecords is set, without setting bEndOfRecType.
                            db4RC = DB4RC.KeyNotFound;
                        }

                        if (db4RC != DB4RC.Success)
                        {
                            location.Initialize();
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, LocationID: {1}", dt.ToString("G"), location.locationID), db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // Positive ticks are restored only on success; a failed lookup returns
                        // before this line.
                        location.dateTime *= -1;
                    }

                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LocationID: {1}", dt.ToString("G"), location.locationID), e, EZErrorLevel.cCritical);
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }
            }

            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion

        #region Ingredient location records
        /// <summary>
        /// Public entry points for the location in effect for an ingredient. This one excludes
        /// deleted records, and both overloads drop the end-of-table flag.
        /// </summary>
        [EZMethodInfo("Retrieving ingredient location record")]
        public EZRC GetIngredientLocation(sIngr ingr, ref sLocation loc)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetIngredientLocation(ingr, ref loc, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Retrieving ingredient location record")]
        public EZRC GetIngredientLocation(sIngr ingr, ref sLocation loc, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetIngredientLocation(ingr, ref loc, returnDeletedRecords, out _);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Same lookup as the private GetLocation, but keyed by ingr.locationID and ingr.dateTime,
        /// so it returns the location as of the ingredient record's date. loc is reinitialized in
        /// each rejection branch, and positive ticks are restored inside each success branch. When
        /// not connected, rc is set to Failed and falls through to the final return.
        /// </summary>
        [EZMethodInfo("Retrieving ingredient location record")]
        private EZRC GetIngredientLocation(sIngr ingr, ref sLocation loc, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if ((_database != null)
                && (_database.Connected))
                {
                    try
                    {
                        // loc's incoming key fields are replaced here, so the caller's loc only
                        // supplies the object to fill.
                        loc.locationID = ingr.locationID;
                        loc.dateTime = ingr.dateTime * -1;
                        DB4RC db4RC = _database.Read(loc);
                        // If no exact match then see if the next record in the database is proper.
                        if (db4RC == DB4RC.KeyNotFound)
                        {
                            db4RC = _database.Next(loc);
                            if ((db4RC == DB4RC.Success)
                            && (loc.locationID == ingr.locationID)
                            && ((returnDeletedRecords)
                            || (loc.deletedFlag == 0)))
                            {
                                loc.dateTime *= -1;
                            }
                            else
                            {
                                loc.Initialize();
                                if (db4RC == DB4RC.Success)
                                {
                                    db4RC = DB4RC.KeyNotFound;
                                }
                                else
                                {
                                    bEndOfRecType = true;
                                }
                            }
                        }
                        else if ((db4RC == DB4RC.Success)
                        && ((returnDeletedRecords)
                        || (loc.deletedFlag == 0)))
                        {
                            loc.dateTime *= -1;
                        }
                        else if (db4RC == DB4RC.Success)
                        {
                            // An exact match flagged deleted is rejected. Other Read codes fall
                            // through unchanged to the error report below.
                            loc.Initialize();
                            db4RC = DB4RC.KeyNotFound;
                        }
                        if (db4RC != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("IngredientID: {0}, LocationID: {1}", ingr.ingrID, ingr.locationID), db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }

                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("IngredientID: {0}, LocationID: {1}", ingr.ingrID, ingr.locationID), e, EZErrorLevel.cCritical);
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }

            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Retrieving ingredient location records")]
        public EZRC GetIngredientLocations(ArrayList ingrs, DateTime dt, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetIngredientLocations(ingrs, dt, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Appends one sLocation to results per ingredient, in the order of ingrs. Each entry is
        /// either the found location or an initialized record when the lookup fails. dt appears
        /// only in error text, because each lookup uses the ingredient's own dateTime. Returns
        /// Successful whenever connected, whatever the individual lookups returned; results must be
        /// an existing list and is appended to, not cleared.
        /// </summary>
        [EZMethodInfo("Retrieving ingredient location records")]
        public EZRC GetIngredientLocations(ArrayList ingrs, DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if ((_database != null)
                && (_database.Connected))
                {
                    // foreach casts each element to sIngr outside the per-item try, so an element
                    // of another type ends the loop in the outer catch with Failed.
                    foreach (sIngr ingr in ingrs)
                    {
                        try
                        {
                            sLocation loc = new sLocation();
                            rc = GetIngredientLocation(ingr, ref loc, returnDeletedRecords);
                            if (rc == EZRC.Successful)
                            {
                                results.Add(loc);
                            }
                            else
                            {
                                loc.Initialize();
                                results.Add(loc);
                            }
                        }
                        catch (DB4Exception e)
                        {
                            // An exception for one ingredient is logged and adds no entry, so from
                            // then on results no longer lines up with ingrs by position.
                            Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngredientID: {1}", 
                                dt.ToString("G"), ingr.ingrID), e, EZErrorLevel.cCritical);
                        }
                        catch (Exception e)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                        }
                    }
                    // Per-item outcomes are reported only through Errors; the return code does not
                    // reflect them.
                    rc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion

        #region Get locations
        /// <summary>
        /// Public entry that excludes deleted records.
        /// </summary>
        [EZMethodInfo("Retrieving location records")]
        public EZRC GetLocations(DateTime dt, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetLocations(dt, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Collects the location in effect on dt for each ID by calling the private GetLocation
        /// with IDs 0, 1, 2 and so on, until it reports end of table or a DB4Exception escapes. IDs
        /// without a matching record are skipped silently: errors are suppressed during each
        /// lookup, and the last stack-trace error is cleared on failure. Returns Successful when
        /// connected, even if nothing was found.
        /// </summary>
        [EZMethodInfo("Retrieving location records")]
        public EZRC GetLocations(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if ((_database != null)
                && (_database.Connected))
                {
                    int locationID = 0;
                    // Just look through all the locationIDs until search is done.
                    bool bEndOfRecType = false;
                    while (!bEndOfRecType)
                    {
                        try
                        {
                            sLocation loc = new sLocation();
                            loc.locationID = locationID;
                            //  KeyNotFound means that we did not find an exact match.  We don't want error messages during this call.
                            Errors.SupressErrors = true;
                            // Gaps return KeyNotFound with bEndOfRecType false, so the scan steps
                            // past them. Example: if IDs 0, 1 and 4 exist and 4 is last, IDs 2 and
                            // 3 are skipped, and the ID 5 lookup finds no following record and
                            // stops the loop.
                            rc = GetLocation(dt, ref loc, returnDeletedRecords, out bEndOfRecType);
                            if (rc == EZRC.Successful)
                            {
                                results.Add(loc);
                            }
                            else
                            {
                                Errors.ClearLastStackTraceError();
                            }
                            // Suppression is switched off after every lookup and in both catch
                            // blocks, so an exception does not leave Errors silenced.
                            Errors.SupressErrors = false;
                            locationID++;
                        }
                        catch (DB4Exception)
                        {
                            Errors.SupressErrors = false;
                            break;
                        }
                    }
                    rc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.SupressErrors = false;
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion
    }
}

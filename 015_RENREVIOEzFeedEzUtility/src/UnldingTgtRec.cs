/*
 * Caches a day's unloading targets in static nested hashtables and ties each one to its target
 * load. Records come only from AddUnldingTgtRec, which needs the load to be in LoadTgtRec's cache
 * already and also appends the record to that load's list; DeleteUnldingTgtRec removes it from
 * both places. GetAllUnldingTgtRecs fills the cache for a date from the database. Get searches the
 * cache after asking LoadTgtRec for the day's loads.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// One unloading target (a pen feeding served by a target load) of the day LoadTgtRec holds,
    /// joined to its LoadTgtRec. Cached as pen ID, then feeding ID, then sub-feeding ID, then load
    /// ID; LoadTgtRec clears the cache when its day changes.
    /// </summary>
    public class UnldingTgtRec
    {
        /// <summary>
        /// Shared by every caller: pen ID to feeding ID to sub-feeding ID to load ID to record.
        /// </summary>
        private static Hashtable _allUnldingTgtRecsHT = new Hashtable();

        private EzDB _ezDB;
        private DateTime _dateTime;
        private sUnldingTgt _sUnldingTgt;
        /// <summary>
        /// The load this target belongs to; DeleteUnldingTgtRec uses it to take the record off that
        /// load's list.
        /// </summary>
        internal LoadTgtRec loadTgtRec;

        public static Hashtable AllUnldingTgtRecsHT { get { return _allUnldingTgtRecsHT; } }

        public EzDB ezDB { get { return _ezDB; } }
        public DateTime dateTime { get { return _dateTime; } }
        public sUnldingTgt SUnldingTgt { get { return _sUnldingTgt; } }
        public int LoadID { get { return _sUnldingTgt.loadID; } }
        public int PenID { get { return _sUnldingTgt.penID; } }
        public int FdngID { get { return _sUnldingTgt.fdngID; } }
        public int SubFdngID { get { return _sUnldingTgt.subFdngID; } }

        private UnldingTgtRec(EzDB ezDB, DateTime dt, sUnldingTgt unldingTgt, LoadTgtRec ltr)
        {
            _ezDB = ezDB;
            _dateTime = dt;
            _sUnldingTgt = unldingTgt;
            loadTgtRec = ltr;
        }

        [EZMethodInfo("Clearing all target unloading records")]
        static public EZRC ClearAll(EzDB ezDB)
        {
            // Empties only this cache; the lists held by target loads are left as they are.
            _allUnldingTgtRecsHT.Clear();
            return EZRC.Successful;
        }

        /// <summary>
        /// Reads the day's unloading targets into the cache, each joined to its (already cached)
        /// target load; targets of loads not cached are left out.
        /// </summary>
        [EZMethodInfo("Building/retrieving records for all target unloadings")]
        static public EZRC GetAllUnldingTgtRecs(EzDB ezDB, DateTime dt, out ArrayList unldingTgtRecs)
        {
            unldingTgtRecs = new ArrayList();
            try
            {
                ArrayList sUnldingTgts;
                EZRC ezRC = ezDB.GetUnldingTgts(dt, out sUnldingTgts);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The first record that cannot be added stops the whole read with
                // RequestNotSuccessful, and the records already added stay in the cache.
                foreach (sUnldingTgt unldingTgt in sUnldingTgts)
                {
                    UnldingTgtRec utr;
                    ezRC = AddUnldingTgtRec(ezDB, dt, unldingTgt, out utr);
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // A null record means its load was not cached, and it is skipped without
                    // error.
                    if (utr != null)
                        unldingTgtRecs.Add(utr);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return EZRC.Successful;
        }

        /// <summary>
        /// Adds an unloading target to the cache and to its target load's list (nothing when its
        /// load is not cached; utr is then null).
        /// </summary>
        [EZMethodInfo("Adding a target unloading record")]
        static public EZRC AddUnldingTgtRec(EzDB ezDB, DateTime dt, sUnldingTgt unldingTgt, out UnldingTgtRec utr)
        {
            utr = null;
            try
            {
                LoadTgtRec ltr = LoadTgtRec.AllLoadTgtRecsHT[unldingTgt.loadID] as LoadTgtRec;
                // This is not an error: the caller gets Successful with utr null.
                if (ltr == null)
                    return EZRC.Successful;
                Hashtable loads = Loads(unldingTgt.penID, unldingTgt.fdngID, unldingTgt.subFdngID, true);
                utr = loads[unldingTgt.loadID] as UnldingTgtRec;
                // A record already cached under the same keys is returned as it is, so reading the
                // same target twice adds it to the load's list only once.
                if (utr == null)
                {
                    utr = new UnldingTgtRec(ezDB, dt, unldingTgt, ltr);
                    loads.Add(unldingTgt.loadID, utr);
                    ltr.UnldingTgtRecs.Add(utr);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}", dt.ToString("G"), unldingTgt.loadID, unldingTgt.penID, unldingTgt.fdngID, unldingTgt.subFdngID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return EZRC.Successful;
        }

        /// <summary>
        /// Walks the three key levels. With create false, any missing level returns null; with
        /// create true, missing levels are added, so the result is never null.
        /// </summary>
        private static Hashtable Loads(int penID, int fdngID, int subFdngID, bool create)
        {
            Hashtable fdngs = _allUnldingTgtRecsHT[penID] as Hashtable;
            if (fdngs == null)
            {
                if (!create) return null;
                _allUnldingTgtRecsHT[penID] = fdngs = new Hashtable();
            }
            Hashtable subFdngs = fdngs[fdngID] as Hashtable;
            if (subFdngs == null)
            {
                if (!create) return null;
                fdngs[fdngID] = subFdngs = new Hashtable();
            }
            Hashtable loads = subFdngs[subFdngID] as Hashtable;
            if (loads == null && create)
                subFdngs[subFdngID] = loads = new Hashtable();
            return loads;
        }

        /// <summary>The (first) unloading target of the pen feeding on the day.</summary>
        [EZMethodInfo("Retrieving a target unloading record")]
        static public EZRC Get(EzDB ezDB, DateTime dt, int penID, int fdngID, int subFdngID, out UnldingTgtRec unldingTgtRec)
        {
            unldingTgtRec = null;
            ArrayList loadTgtRecs;
            // Asks LoadTgtRec for the day's target loads first, and if that fails no search is
            // made.
            EZRC ezRC = LoadTgtRec.GetAllLoadTgtRecs(ezDB, dt, out loadTgtRecs);
            if (ezRC != EZRC.Successful)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            Hashtable loads = Loads(penID, fdngID, subFdngID, false);
            if (loads != null)
                foreach (UnldingTgtRec utr in loads.Values)
                {
                    unldingTgtRec = utr;
                    return EZRC.Successful;
                }
            // No match is logged as critical with the current stack trace and reported as
            // RequestNotSuccessful.
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("No target unloading. Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), penID, fdngID, subFdngID), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
        }

        /// <summary>Removes an unloading target from the cache and from its target load's list.</summary>
        [EZMethodInfo("Deleting a target unloading record")]
        static public EZRC DeleteUnldingTgtRec(EzDB ezDB, DateTime dt, int loadID, int penID, int fdngID, int subFdngID)
        {
            // Always reports Successful. A record that is not cached leaves everything unchanged,
            // and inner tables that become empty are kept.
            Hashtable loads = Loads(penID, fdngID, subFdngID, false);
            UnldingTgtRec utr = loads == null ? null : loads[loadID] as UnldingTgtRec;
            if (utr != null)
            {
                loads.Remove(loadID);
                utr.loadTgtRec.UnldingTgtRecs.Remove(utr);
            }
            return EZRC.Successful;
        }
    }
}

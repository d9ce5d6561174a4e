/*
 * Holds a fixed feed category table and a per-day, process-wide cache of ingredient location
 * records read from EzDB. The static Constructor overloads are the entry points. They empty the
 * shared Hashtable when the requested date falls on a different day from the cached one. They then
 * return the cached LocationData for the location ID, or build one, either by reading the record
 * from the database or by wrapping a record the caller supplies. Each LocationData keeps a working
 * sLocation and a cloned baseline: setters mark it dirty, and UpdateDb compares the baseline
 * timestamp with the stored one to spot another writer and merge field by field before writing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// A single sub-category row. It carries its own CategoryID next to SubCategoryID, so it can be
    /// read without its parent list. The value is whatever each entry below sets.
    /// </summary>
    class TalratixFeedSubCategory
    {
        public int CategoryID { get; set; }
        public int SubCategoryID { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// A named feed category and its sub-categories. Instances are built only by the Categories
    /// property below, and nothing here looks up or validates entries.
    /// </summary>
    class TalratixFeedCategory
    {
        public int CategoryID { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Filled by the Categories initializer; a category created any other way has this null
        /// until it is set.
        /// </summary>
        public List<TalratixFeedSubCategory> SubCategories { get; set; }

        /// <summary>
        /// Builds a completely new list on every get. Callers can change the returned objects
        /// without affecting later reads, but each call allocates the whole tree again. Within a
        /// category the sub-category IDs are not in ascending order (category 1 runs 1, 2, 3, 4,
        /// 28, 29, 25, 32), so look entries up by ID, not by position.
        /// </summary>
        public static List<TalratixFeedCategory> Categories
        {
            get
            {
                return new List<TalratixFeedCategory>
                {
                    new TalratixFeedCategory()
                    {
                        // Category IDs run 1 to 8 in list order, so a category's position in the
                        // list is its ID minus one; the sub-categories have no such relation.
                        CategoryID = 1,
                        Name = "Additional Long Fibre",
                        SubCategories = new List<TalratixFeedSubCategory>
                        {
                            new TalratixFeedSubCategory()
                            {
                                CategoryID = 1,
                                SubCategoryID = 1,
                                Description = "Zero"
                            },
                            new TalratixFeedSubCategory()
                            {
                                CategoryID = 1,
                                SubCategoryID = 2,
                                Description = "Two"
                            },
                            new TalratixFeedSubCategory()
                            {
                                CategoryID = 1,
                                SubCategoryID = 3,
                                Description = "Three"
                            },
                            new TalratixFeedSubCategory()
                            {
                                CategoryID = 1,
                                SubCategoryID = 4,
                                Description = "Four"
                            },
                            new TalratixFeedSubCategory()
                            {
                                CategoryID = 1,
                                SubCategoryID = 28,
                                Description = "Five"
                            },
                            new TalratixFeedSubCategory()
                            {
                                CategoryID = 1,
                                SubCategoryID = 29,
                                Description = "Lucerne 2"
                            },
                            new TalratixFeedSubCategory()
                            {
                                CategoryID = 1,
                                SubCategoryID = 25,
                                Description = "One"
                            },
                            new TalratixFeedSubCategory()
                            {
                                CategoryID = 1,
                                SubCategoryID = 32,
                                Description = "Lucerne 1"
                            }
                        }
                    },
                    new TalratixFeedCategory()
                    {
                        CategoryID = 2,
                        Name = "Soft Fibre",
                        SubCategories = new List<TalratixFeedSubCategory>
                        {
                             new TalratixFeedSubCategory()
                            {
                                // Entries whose description says they are not in use are still
                                // returned; the list does no filtering.
                                CategoryID = 2,
                                SubCategoryID = 27,
                                Description = "Fresh grass"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 2,
                                SubCategoryID = 30,
                                Description = "Clamped, Long chop"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 2,
                                SubCategoryID = 5,
                                Description = "Clamped"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 2,
                                SubCategoryID = 6,
                                Description = "Baled, chopped (not in use)"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 2,
                                SubCategoryID = 7,
                                Description = "Baled, unchopped (not in use)"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 2,
                                SubCategoryID = 17,
                                Description = "Clamp max"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 2,
                                SubCategoryID = 20,
                                Description = "Baled 1"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 2,
                                SubCategoryID = 21,
                                Description = "Baled 2"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 2,
                                SubCategoryID = 22,
                                Description = "Baled 3"
                            },
                            new TalratixFeedSubCategory()
                            {
                                CategoryID = 2,
                                SubCategoryID = 23,
                                Description = "Baled 4"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 2,
                                SubCategoryID = 24,
                                Description = "Clamped, Starch"
                            }
                        }
                    },
                     new TalratixFeedCategory()
                    {
                        CategoryID = 3,
                        Name = "Liquids",
                        SubCategories = new List<TalratixFeedSubCategory>
                        {
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 3,
                                SubCategoryID = 15,
                                Description = "Molasses"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 3,
                                SubCategoryID = 8,
                                Description = "Liquids"
                            }
                        }
                    },
                      new TalratixFeedCategory()
                    {
                        CategoryID = 4,
                        Name = "Root Crops",
                        SubCategories = new List<TalratixFeedSubCategory>
                        {
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 4,
                                SubCategoryID = 9,
                                Description = "Chopped"
                            },
                              new TalratixFeedSubCategory()
                            {
                                CategoryID = 4,
                                SubCategoryID = 10,
                                Description = "Unchopped"
                            },
                                 new TalratixFeedSubCategory()
                            {
                                CategoryID = 3,
                                SubCategoryID = 31,
                                Description = "Root Crop-Preload Unchopped"
                            }
                        }
                    },
                     new TalratixFeedCategory()
                    {
                        CategoryID = 5,
                        Name = "Concentrates",
                        SubCategories = new List<TalratixFeedSubCategory>
                        {
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 5,
                                SubCategoryID = 11,
                                Description = "Concentrates"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 5,
                                SubCategoryID = 16,
                                Description = "Pre-mix"
                            },
                              new TalratixFeedSubCategory()
                            {
                                CategoryID = 5,
                                SubCategoryID = 18,
                                Description = "Front load pre-mix"
                            },
                              new TalratixFeedSubCategory()
                            {
                                CategoryID = 5,
                                SubCategoryID = 19,
                                Description = "Post load pre-mix"
                            }
                        }
                    },
                     new TalratixFeedCategory()
                    {
                        CategoryID = 6,
                        Name = "Moist Feed",
                        SubCategories = new List<TalratixFeedSubCategory>
                        {
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 6,
                                SubCategoryID = 12,
                                Description = "Open"
                            },
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 6,
                                SubCategoryID = 13,
                                Description = "Stodgy"
                            }
                        }
                    },
                    new TalratixFeedCategory()
                    {
                        CategoryID = 7,
                        Name = "Minerals/Additives",
                        SubCategories = new List<TalratixFeedSubCategory>
                        {
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 7,
                                SubCategoryID = 14,
                                Description = "Minerals/Additives"
                            }
                        }
                    },
                    new TalratixFeedCategory()
                    {
                        CategoryID = 8,
                        Name = "Water",
                        SubCategories = new List<TalratixFeedSubCategory>
                        {
                             new TalratixFeedSubCategory()
                            {
                                CategoryID = 8,
                                SubCategoryID = 26,
                                Description = "Water"
                            }
                        }
                    }
                };
            }
        }
    }


    /// <summary>
    /// Wraps one location record together with its change tracking. Instances come only from the
    /// static methods and are shared through the static cache, so two callers asking for the same
    /// ID on the same day get the same object and see each other's unsaved edits.
    /// </summary>
    public class LocationData : BaseUtility, IDispOrder
    {
        /// <summary>
        /// The date this instance was built for, or a later one set through the dateTime property.
        /// </summary>
        DateTime _dateTime;
        /// <summary>
        /// Set only by the dateTime setter and cleared only after a successful parameterless
        /// UpdateDb; while it is set, that UpdateDb writes with _dateTime instead of DateTime.Now.
        /// </summary>
        bool     _dateTimeChanged;

        /// <summary>
        /// Baseline copy of the record as it was last read or written. UpdateDb compares it with
        /// the working record and with the stored one to find what this instance changed and
        /// whether someone else wrote in between. It must be cloned again after every successful
        /// read or write and must never be the same object as _sLocation.
        /// </summary>
        sLocation _sLocationOrig;

        /// <summary>
        /// Dirty flag. The Name, Name2 and DispOrder setters set it, and UpdateDb does nothing
        /// unless it is set. The LocationID setter does not set it.
        /// </summary>
        bool _updateSLocation;

        /// <summary>
        /// Scratch value for IDispOrder. It is never written to the database and does not mark the
        /// record dirty.
        /// </summary>
        int _dispOrderTmp;

        /// <summary>
        /// Database used by Refresh and UpdateDb. It is fixed at construction, so a cached instance
        /// keeps the EzDB it was first built with even when a later Constructor call passes another
        /// one.
        /// </summary>
        EzDB      _ezDB;

        /// <summary>
        /// Working record that the properties read and edit. The LocationID setter assigns a field
        /// through the SLocation property, which compiles only if sLocation is a reference type. So
        /// callers holding SLocation, or the record passed to the sLocation Constructor overload,
        /// share this very object.
        /// </summary>
        sLocation _sLocation;

        /// <summary>
        /// Cache keyed by location ID (a boxed int), shared by every instance and by every EzDB
        /// passed in.
        /// </summary>
        static Hashtable _allLocationDatasHT = new Hashtable();
        /// <summary>
        /// The day the cache belongs to. It starts as today and is compared by date only, so
        /// different times within the same day never empty the cache.
        /// </summary>
        static DateTime _hashDateTime = DateTime.Now;

        /// <summary>
        /// Returns the live cache, not a copy: entries a caller adds or removes change what every
        /// Constructor call sees.
        /// </summary>
        public static Hashtable AllLocationDatasHT
        {
            get
            {
                return _allLocationDatasHT;
            }
        }

        public DateTime dateTime
        {
            get
            {
                return _dateTime;
            }
            set
            {
                _dateTime = value;
                // Flagging matters even when the new value equals the old one, because the
                // parameterless UpdateDb then uses this value rather than the current time.
                _dateTimeChanged = true;
            }
        }
        public EzDB ezDB
        {
            get
            {
                return _ezDB;
            }
        }
        public sLocation SLocation
        {
            get
            {
                return _sLocation;
            }
        }

        /// <summary>
        /// Reads and writes the working record directly. Setting it neither marks the record dirty
        /// nor moves the cache entry, which stays under the ID it was stored with.
        /// </summary>
        public int LocationID
        {
            get
            {
                return SLocation.locationID;
            }
            set
            {
                SLocation.locationID = value;
            }
        }
        public string Name
        {
            get
            {
                return SLocation.name;
            }
            set
            {
                SLocation.name = value;
                // Marks the record dirty so the next UpdateDb writes the new name.
                _updateSLocation = true;
            }
        }
        public string Name2
        {
            get
            {
                return SLocation.name2;
            }
            set
            {
                SLocation.name2 = value;
                // Marks the record dirty, as Name does.
                _updateSLocation = true;
            }
        }
        /// <summary>
        /// Read-only here; in this class only DeleteLocation with Operation.Delete sets the flag,
        /// to 1.
        /// </summary>
        public byte DeleteFlagSLocation
        {
            get
            {
                return SLocation.deletedFlag;
            }
        }

        /// <summary>
        /// Returns the cached LocationData for locationID, or reads the record for dt and caches a
        /// new one. On a cache hit dt matters only for the day check: the returned instance keeps
        /// the record and dateTime it was first built with. If the read fails, locationData stays
        /// null and RequestNotSuccessful is returned. If an exception is thrown, locationData is
        /// null and Failed is returned.
        /// </summary>
        [EZMethodInfo("Building/retrieving ingredient location information")]
        public static EZRC Constructor(EzDB ezDB,
                                       DateTime dt,
                                       int locationID,
                                       out LocationData locationData)
        {
            locationData = null;

            // Starts as Successful; a cache hit never changes it.
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Only store location information for one day
                if (dt.Date != _hashDateTime.Date)
                {
                    // Example: the cache day is the 3rd and dt is the 4th at 09:15. The days
                    // differ, so the cache is emptied and the cache day becomes the 4th at
                    // midnight. A later call for the 3rd empties it again, so calls alternating
                    // between days never hit the cache.
                    _hashDateTime = dt.Date;
                    AllLocationDatasHT.Clear();
                }

                if (_allLocationDatasHT.ContainsKey(locationID))
                {
                    locationData = (LocationData)_allLocationDatasHT[locationID];
                }
                else
                {
                    // The ID is the only field set before the read, so it is what GetLocation
                    // receives to identify the record. The result comes back through the ref
                    // argument.
                    sLocation loc = new sLocation();
                    loc.locationID = locationID;

                    ezrc = ezDB.GetLocation(dt, ref loc);
                    if (ezrc != EZRC.Successful)
                    {
                        // Logged as critical with the calling method only; the location ID is not
                        // included in this message.
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                        EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }

                    locationData = new LocationData(ezDB,
                                                    dt,
                                                    loc);
                    // Stored only after a successful read, so an ID whose read failed is tried
                    // again on the next call.
                    _allLocationDatasHT[locationID] = locationData;
                }
            }
            catch (System.Exception e)
            {
                locationData = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("Date: {0}, LocationID: {1}",
                                                dt.ToString("G"),
                                                locationID),
                                e,
                                EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Runs the same day check and cache lookup as the ID overload but never reads the
        /// database. On a miss it wraps the supplied record as it is and caches it. On a hit the
        /// supplied record is ignored and the cached instance is returned, even if the two differ.
        /// AddLocation uses this right after writing a new record.
        /// </summary>
        [EZMethodInfo("Building/retrieving ingredient location information")]
        public static EZRC Constructor(EzDB ezDB,
                                       DateTime dt,
                                       sLocation location,
                                       out LocationData locationData)
        {
            locationData = null;

            EZRC ezrc = EZRC.Successful;

            try
            {
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllLocationDatasHT.Clear();
                }

                if (_allLocationDatasHT.ContainsKey(location.locationID))
                {
                    locationData = (LocationData)_allLocationDatasHT[location.locationID];
                }
                else
                {
                    locationData = new LocationData(ezDB,
                                                    dt,
                                                    location);
                    _allLocationDatasHT[location.locationID] = locationData;
                }
            }
            catch (System.Exception e)
            {
                locationData = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("Date: {0}, LocationID: {1} Location name: {2}",
                                              dt.ToString("G"),
                                              location.locationID,
                                              location.name),
                                e,
                                EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return ezrc;
        }
        /// <summary>
        /// Private, so instances come only from the Constructor overloads and end up in the cache.
        /// The baseline is cloned here, so edits through the properties change only _sLocation and
        /// UpdateDb can find them by comparison. The dirty flag starts clear.
        /// </summary>
        LocationData(EzDB ezDB,
                     DateTime dt,
                     sLocation location)
        {
            _ezDB        = ezDB;
            _sLocation   = location;
            _dateTime    = dt;
            _sLocationOrig = (sLocation)location.Clone();

            _updateSLocation = false;
        }

        /// <summary>
        /// Empties the cache and sets the cache day to year 1. The next Constructor call with any
        /// later date then takes the clear-and-reset branch and adopts that day. Instances already
        /// handed out keep working, but the Constructors no longer return them. ezDB is used only
        /// for error logging.
        /// </summary>
        [EZMethodInfo("Clearing all ingredient location information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                _allLocationDatasHT.Clear();

                _hashDateTime = new DateTime(0);
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                e,
                                EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Re-reads the record into the working record at the baseline's timestamp (its dateTime
        /// field holds ticks), then takes a fresh baseline. Edits not yet written are overwritten,
        /// but _updateSLocation is left as it was. If the read fails, the baseline is unchanged and
        /// RequestNotSuccessful is returned.
        /// </summary>
        [EZMethodInfo("Refreshing ingredient location information")]
        public override EZRC Refresh()
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // The ID already held in _sLocation identifies the record, and the ref argument
                // lets GetLocation refill the working record in place.
                ezrc = _ezDB.GetLocation(new DateTime(_sLocationOrig.dateTime),
                                          ref _sLocation);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    String.Format("The record may have been deleted since last retrieved.  Location name: {0}",
                                                  _sLocationOrig.name),
                                    EZErrorLevel.cCritical);

                    return EZRC.RequestNotSuccessful;
                }
                // A new baseline is needed here. Without it, UpdateDb would compare against the
                // old timestamp and treat the refreshed record as changed by someone else.
                _sLocationOrig = (sLocation)_sLocation.Clone();
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("LocationID: {0} Location name: {1}",
                                              _sLocationOrig.locationID,
                                              _sLocationOrig.name),
                                e,
                                EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return ezrc;
        }


        /// <summary>
        /// Reads every location record for dt, then gets each LocationData through the ID
        /// Constructor. Each uncached location is therefore read a second time, and cached ones
        /// come back as they are. Results are appended to the caller's list, which is not cleared
        /// first, and the whole list is then replaced by the order DispOrderCollection produces. A
        /// location whose Constructor call fails is logged and skipped, and the method can still
        /// return Successful.
        /// </summary>
        [EZMethodInfo("Building/retrieving location information for all ingredients")]
        public static EZRC GetAllLocationDatas(EzDB ezDB,
                                               DateTime dt,
                                               ref ArrayList locationDatas)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                ArrayList locations = new ArrayList();

                // Only each record's locationID is used from this read; the LocationData objects
                // come from the Constructor call below.
                ezrc = ezDB.GetLocations(dt,
                                          ref locations);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    EZErrorLevel.cCritical);

                    return EZRC.RequestNotSuccessful;
                }

                foreach (sLocation  location in locations)
                {
                    LocationData locationData;

                    ezrc = Constructor(ezDB,
                                       dt,
                                       location.locationID,
                                       out locationData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                        EZErrorLevel.cCritical);

                        // Reset so that one skipped location does not become the method's return
                        // value.
                        ezrc = EZRC.Successful;
                        continue;
                    }

                    locationDatas.Add(locationData);
                }

                // The collection receives the complete list, including any entries the caller had
                // put in it before this call.
                DispOrderCollection dispOrderCollection =
                                            new DispOrderCollection(ezDB,
                                                                    locationDatas);

                dispOrderCollection.Sort();

                // The caller's reference is replaced by the collection's list, so a reference to
                // the old ArrayList held elsewhere does not see the sorted result.
                locationDatas = dispOrderCollection.Objects;
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("Date: {0}",
                                              dt.ToString("G")),
                                e,
                                EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Writes the working record only when a setter marked it dirty; otherwise it returns
        /// Successful without touching the database. It first re-reads the stored record for dt and
        /// compares its timestamp with the baseline's. If they are equal, nobody else wrote, and
        /// the working record is written unchanged. If they differ, the merge below runs under
        /// updateRec. A successful write stamps dt.Ticks, takes a new baseline and clears the dirty
        /// flag, so a second call in a row writes nothing.
        /// </summary>
        [EZMethodInfo("Saving changed ingredient location information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_updateSLocation)
                {
                    // A separate object is read so that the working record is not overwritten
                    // before the comparison.
                    sLocation loc = new sLocation();
                    loc.locationID = _sLocation.locationID;

                    ezrc = _ezDB.GetLocation(dt,
                                              ref loc);
                    // A failed read here leaves the record dirty and the baseline unchanged, so
                    // the same edits can be retried.
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                        String.Format("The record may have been deleted since last retrieved.  Date: {0}, ID: {1}, Name:{2}",
                                                      dt.ToString("G"),
                                                      LocationID,
                                                      Name),
                                        EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }

                    // Example: the baseline was read with timestamp T1, and another writer has
                    // since saved the record with T2. The stored T2 differs from T1, so this
                    // branch runs. If this instance made the last write, the stored value is still
                    // T1 and the merge is skipped.
                    if (_sLocationOrig.dateTime != loc.dateTime)
                    {
                        // Never refuses as soon as another write is seen, before any field is
                        // compared.
                        if (updateRec == UpdateRec.Never)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                            Environment.StackTrace,
                                            String.Format("The record may have been changed since last retrieved.  Location name: {0}",
                                                          _sLocationOrig.name),
                                            EZErrorLevel.cCritical);

                            return EZRC.RequestNotSuccessful;
                        }

                        // Field-by-field merge onto the freshly read record. Only fields this
                        // instance changed (baseline != working) are copied over, so the other
                        // writer's edits to other fields survive. A field is a conflict only when
                        // the database value differs from both the baseline and our new value. For
                        // example, if the baseline name is "A", ours is "B" and the database has
                        // "C", that is a conflict. If the database has "A" or "B", it is not.
                        bool conflict = false;

                        // locationID and dateTime are not merged: loc was read by this record's
                        // ID, and its timestamp is replaced below before the write.
                        if (_sLocationOrig.userID != _sLocation.userID)
                        {
                            if (loc.userID != _sLocationOrig.userID && loc.userID != _sLocation.userID) conflict = true;

                            loc.userID = _sLocation.userID;
                        }
                        if (_sLocationOrig.dispOrder != _sLocation.dispOrder)
                        {
                            if (loc.dispOrder != _sLocationOrig.dispOrder && loc.dispOrder != _sLocation.dispOrder) conflict = true;

                            loc.dispOrder = _sLocation.dispOrder;
                        }
                        if (_sLocationOrig.version != _sLocation.version)
                        {
                            if (loc.version != _sLocationOrig.version && loc.version != _sLocation.version) conflict = true;

                            loc.version = _sLocation.version;
                        }
                        if (_sLocationOrig.devicID != _sLocation.devicID)
                        {
                            if (loc.devicID != _sLocationOrig.devicID && loc.devicID != _sLocation.devicID) conflict = true;

                            loc.devicID = _sLocation.devicID;
                        }
                        if (_sLocationOrig.name != _sLocation.name)
                        {
                            if (loc.name != _sLocationOrig.name && loc.name != _sLocation.name) conflict = true;

                            loc.name = _sLocation.name;
                        }
                        if (_sLocationOrig.name2 != _sLocation.name2)
                        {
                            if (loc.name2 != _sLocationOrig.name2 && loc.name2 != _sLocation.name2) conflict = true;

                            loc.name2 = _sLocation.name2;
                        }
                        if (_sLocationOrig.deletedFlag != _sLocation.deletedFlag)
                        {
                            if (loc.deletedFlag != _sLocationOrig.deletedFlag && loc.deletedFlag != _sLocation.deletedFlag) conflict = true;

                            loc.deletedFlag = _sLocation.deletedFlag;
                        }

                        // Past this check the merged record is kept whenever there is no conflict,
                        // or when there is a conflict and updateRec is anything other than
                        // IfNoConflicts; in that case this instance's values win on every field it
                        // changed.
                        if (conflict && updateRec == UpdateRec.IfNoConflicts)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                            Environment.StackTrace,
                                            String.Format("The record may have been changed since last retrieved.  Location name: {0}",
                                                          _sLocationOrig.name),
                                            EZErrorLevel.cCritical);

                            return EZRC.RequestNotSuccessful;
                        }

                        // From here the merged record is the working record; fields this instance
                        // never changed now carry the other writer's values.
                        _sLocation = loc;
                    }

                    // The timestamp written here is what the next UpdateDb compares against and
                    // what Refresh reads by.
                    _sLocation.dateTime = dt.Ticks;
                    ezrc = _ezDB.PutLocation(ref _sLocation);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                        EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }

                    // The new baseline is cloned from the record just written, so later edits are
                    // measured against it and the next timestamp check expects dt.Ticks.
                    _sLocationOrig = (sLocation)_sLocation.Clone();
                    _sLocationOrig.dateTime = dt.Ticks;

                    // Cleared only after a successful write; every failure path above returns with
                    // the flag still set.
                    _updateSLocation = false;
                }
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("Date: {0}, LocationID: {1} Location name: {2}",
                                              dt.ToString("G"),
                                              _sLocationOrig.locationID,
                                              _sLocationOrig.name),
                                e,
                                EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return ezrc;
        }
        /// <summary>
        /// Chooses the write date: the value last set through dateTime, or DateTime.Now if none was
        /// set since the last success. The date the instance was constructed with does not count as
        /// set. The flag is cleared only after success, so a retry after a failure still uses the
        /// set date.
        /// </summary>
        [EZMethodInfo("Saving changed ingredient location information to the database")]
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_dateTimeChanged)
                {
                    ezrc = UpdateDb(_dateTime,
                                    updateRec);
                }
                else
                {
                    ezrc = UpdateDb(DateTime.Now,
                                    updateRec);
                }

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    EZErrorLevel.cCritical);

                    return EZRC.RequestNotSuccessful;
                }

                _dateTimeChanged = false;
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("LocationID: {0} Location name: {1}",
                                              _sLocationOrig.locationID,
                                              _sLocationOrig.name),
                                e,
                                EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Creates a location. It reserves the next ID and writes a record holding only the ID,
        /// timestamp dt and name, with every other field at its sLocation default. It then wraps
        /// that same object through the sLocation Constructor, which caches it. Each failure path
        /// returns with locationData null, and a failure after PutLocation leaves the new record
        /// stored.
        /// </summary>
        [EZMethodInfo("Adding a new ingredient location")]
        public static EZRC AddLocation(EzDB ezDB,
                                       DateTime dt,
                                       string name,
                                       out LocationData locationData)
        {
            locationData = null;

            EZRC ezrc = EZRC.Successful;

            try
            {
                int locationID;
                // The ID comes from the database, so the caller cannot choose it.
                ezrc = ezDB.GetNextAvailableLocationID(out locationID);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    EZErrorLevel.cCritical);

                    return EZRC.RequestNotSuccessful;
                }

                sLocation location = new sLocation();

                location.locationID = locationID;
                // Set before the first write so the baseline taken by the Constructor carries the
                // stored timestamp, and the next UpdateDb finds them equal.
                location.dateTime   = dt.Ticks;
                location.name = name;

                ezrc = ezDB.PutLocation(ref location);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    EZErrorLevel.cCritical);

                    return EZRC.RequestNotSuccessful;
                }

                // If this ID were already in the cache, the cached instance would be returned
                // instead of the record just written.
                ezrc = Constructor(ezDB,
                                   dt,
                                   location,
                                   out locationData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    EZErrorLevel.cCritical);

                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("Date: {0}, Location name: {1}",
                                              dt.ToString("G"),
                                              name),
                                e,
                                EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return ezrc;
        }
        /// <summary>
        /// Detaches this location from its ingredients and, for Operation.Delete, marks the
        /// location deleted. Ingredients are detached whatever the operation is. The soft delete
        /// writes directly with PutLocation, without UpdateDb's timestamp check or merge, and
        /// leaves the baseline and dirty flag as they were. Only a successful delete write removes
        /// the entry from the cache.
        /// </summary>
        [EZMethodInfo("Deleting an ingredient location")]
        public EZRC DeleteLocation(EzDB ezDB, DateTime dt, Operation operation,
                                   out bool okToDelete, out string relatedDeletesMsg)
        {
            EZRC ezrc = EZRC.Successful;

            okToDelete = true;

            relatedDeletesMsg = "";

            try
            {
                // The header is set before any ingredient is checked, so it is present even when
                // no ingredient refers to this location.
                relatedDeletesMsg = " Records to be deleted:\n";

                ArrayList ingrDatas = new ArrayList();

                // Reads every ingredient for dt and filters below; any ingredient the reader skips
                // is not detached.
                ezrc = IngrData.GetAllIngrDatas(ezDB,
                                                dt,
                                                ref ingrDatas);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    EZErrorLevel.cCritical);

                    return EZRC.RequestNotSuccessful;
                }

                foreach (IngrData ingrData in ingrDatas)
                {
                    // The comparison uses this instance's LocationID, which may differ from the
                    // cache key if the property was set after caching.
                    if (ingrData.LocationID != LocationID) continue;

                    string msg = string.Format("LocationID set to 0 for ingrID:{0} \n", ingrData.IngrID);
                    // 0 is written as the ingredient's location, and UpdateRec.Always makes the
                    // write go ahead even if the ingredient was changed elsewhere.
                    ingrData.LocationID = 0;

                    ezrc = ingrData.UpdateDb(dt,
                                             UpdateRec.Always);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                        EZErrorLevel.cCritical);

                        // Reset so that a failed ingredient does not become the method's result;
                        // its line is left out of relatedDeletesMsg.
                        ezrc = EZRC.Successful;
                    }
                    else
                    {
                        relatedDeletesMsg += msg;
                    }
                }

                if (operation == Operation.Delete)
                {
                    // A soft delete: the record stays in the database with its flag set to 1 and a
                    // new timestamp.
                    _sLocation.deletedFlag = 1;
                    _sLocation.dateTime = dt.Ticks;
                    ezrc = ezDB.PutLocation(ref _sLocation);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                        EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }

                    // Removed only after a successful write, so a failed delete leaves the cached
                    // instance in place.
                    AllLocationDatasHT.Remove(LocationID);
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("Date: {0}, LocationID: {1} Location name: {2}",
                                              dt.ToString("G"),
                                              LocationID,
                                              Name),
                                e,
                                EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Display position used through IDispOrder. It is stored in the record, so setting it
        /// marks the record dirty and the next UpdateDb saves it.
        /// </summary>
        public int DispOrder
        {
            get
            {
                return _sLocation.dispOrder;
            }
            set
            {
                _sLocation.dispOrder = value;
                _updateSLocation = true;
            }
        }
        public int DispOrderTmp
        {
            get
            {
                return _dispOrderTmp;
            }
            set
            {
                _dispOrderTmp = value;
            }
        }

    }

}

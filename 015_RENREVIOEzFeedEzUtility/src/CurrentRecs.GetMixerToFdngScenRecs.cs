/*
 * Returns, for several kinds of record, the most current record per key, either as a Hashtable or
 * as an ArrayList. Hashtable overloads first call the matching BuildCurrent...RecsHT builder,
 * passing a date range and a deleted-record flag. They then hand back that kind's static table
 * field, such as _htMixerRecs. The overloads without a range pass DateTime.MinValue,
 * DateTime.MaxValue and true. ArrayList overloads call the Hashtable overload and copy its values,
 * or its keys in GetCurrentLoadIDs. Every method logs a non-success result as critical and returns
 * RequestNotSuccessful, and logs an exception and returns Failed.
 */
using System;
using System.Collections;
using System.Reflection;
using EZfeed.Common;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// Retrieves the most current records of each kind.
    /// </summary>
    public partial class CurrentRecs {
        #region Utility Functions
        #region Retrieving Current Recs
        /// <summary>
        /// Returns the current pen group records as a flat list. It calls the Hashtable overload of
        /// the same name without a date range and copies that table's values, so the list is not
        /// ordered by key.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentPenGroupRecs(EzDB ezDB, out ArrayList results) {
            // Assigned before anything else so the out parameter holds an empty, non-null list on
            // every return path, including the failure and exception returns below.
            results = new ArrayList();
            // ezrc starts as Successful and is only replaced by the inner call's code.
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // The inner overload logs its own errors. A failure there adds a second, critical
                // entry naming this method. Any non-success code, including Failed from an
                // exception inside the inner call, reaches the caller as RequestNotSuccessful.
                ezrc=CurrentRecs.GetCurrentPenGroupRecs(ezDB,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // new ArrayList(ICollection) copies the values into a new list, so adding or
                // removing items in results leaves htResults unchanged; the record objects
                // themselves are shared.
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    // Catches only exceptions thrown at this level, logs them together with the
			    // exception at the bException level, and returns Failed with results still the
			    // empty list.
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            // Reached only after the check above passed, so this return always yields Successful.
            return ezrc;
        }
        /// <summary>
        /// Same as the overload above but forwards start, end and bIncDelRecs, so the list holds
        /// only what the inner overload selects for that range and deleted-record setting.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentPenGroupRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // Control goes through the ranged Hashtable overload; the three filter arguments
                // are not checked or changed here.
                ezrc=CurrentRecs.GetCurrentPenGroupRecs(ezDB,start,end,bIncDelRecs,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Mixer lookup without a range: builds over the widest possible range with deleted records
        /// included, then returns the static _htMixerRecs table.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each mixer.")]
        public static EZRC GetCurrentMixerRecs(EzDB ezDB, out Hashtable results) {
            // This empty table is what the caller gets when the build fails or throws, because
            // results is only reassigned after a successful build.
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                // The build must run before _htMixerRecs is read, since the result is taken from
                // that field and not from a value the builder returns.
                ezrc=BuildCurrentMixerRecsHT(ezDB,DateTime.MinValue,DateTime.MaxValue,true);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Hashtable is a reference type, so the caller receives the field's own table, not
                // a copy; edits made through results are seen by anything else reading
                // _htMixerRecs while it holds this table.
                results=_htMixerRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged mixer lookup: passes start, end and bIncDelRecs straight to
        /// BuildCurrentMixerRecsHT, then reads the same _htMixerRecs field that the unbounded
        /// overload reads.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each mixer.")]
        public static EZRC GetCurrentMixerRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                // No check on start and end is made here; whether start may be later than end is
                // left to the builder.
                ezrc=BuildCurrentMixerRecsHT(ezDB,start,end,bIncDelRecs);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Both mixer Hashtable overloads return this one field, so the range and
                // deleted-record setting it reflects are those of the build just run.
                results=_htMixerRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// List form of the unbounded mixer lookup: its values come from the shared _htMixerRecs
        /// table and are copied into a new ArrayList.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentMixerRecs(EzDB ezDB, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // Example of a failure: the builder returns non-success, the Hashtable overload
                // logs cCritical and returns RequestNotSuccessful, this method logs a second
                // cCritical entry, and results stays empty.
                ezrc=CurrentRecs.GetCurrentMixerRecs(ezDB,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The copy has one entry per table value; a table of 4 mixers gives a list with
                // Count 4.
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// List form of the ranged mixer lookup. start, end and bIncDelRecs pass unchanged through
        /// two layers to BuildCurrentMixerRecsHT.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentMixerRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                ezrc=CurrentRecs.GetCurrentMixerRecs(ezDB,start,end,bIncDelRecs,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Hashtable.Values has no defined enumeration order, so callers that need an order
                // must sort this list themselves.
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Device lookup without a range: builds over DateTime.MinValue to DateTime.MaxValue with
        /// bIncDelRecs true, so deleted device records are included, then returns the static
        /// _htDeviceRecs table.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each device.")]
        public static EZRC GetCurrentDeviceRecs(EzDB ezDB, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                // A non-success code from the builder is not passed through; it is logged as
                // critical and replaced by RequestNotSuccessful.
                ezrc=BuildCurrentDeviceRecsHT(ezDB,DateTime.MinValue,DateTime.MaxValue,true);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Returns the field's own table, so the caller and this class share one Hashtable
                // instance.
                results=_htDeviceRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged device lookup; the filter values go to BuildCurrentDeviceRecsHT as given, and the
        /// table is read from _htDeviceRecs afterwards.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each device.")]
        public static EZRC GetCurrentDeviceRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                ezrc=BuildCurrentDeviceRecsHT(ezDB,start,end,bIncDelRecs);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Read after the build, so at this point it reflects the range and flag just
                // passed.
                results=_htDeviceRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Device list form: one entry per value in the table from the unbounded overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentDeviceRecs(EzDB ezDB, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // A failure already logged inside the Hashtable overload is logged again here at
                // cCritical, so one failed build leaves at least two entries in ezDB.Errors.
                ezrc=CurrentRecs.GetCurrentDeviceRecs(ezDB,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged device list; only the container type differs from the ranged Hashtable overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentDeviceRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // An exception inside the inner call comes back as Failed, which the check below
                // turns into RequestNotSuccessful instead of reaching the catch here.
                ezrc=CurrentRecs.GetCurrentDeviceRecs(ezDB,start,end,bIncDelRecs,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// User lookup without a range, following the same pattern: BuildCurrentUserRecsHT runs
        /// first, then _htUserRecs is read, with deleted records included.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each user.")]
        public static EZRC GetCurrentUserRecs(EzDB ezDB, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                // DateTime.MinValue and DateTime.MaxValue are the extreme values of DateTime, so
                // no date bound is passed to the builder.
                ezrc=BuildCurrentUserRecsHT(ezDB,DateTime.MinValue,DateTime.MaxValue,true);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Assigned only on success; after an early return or an exception the caller keeps
                // the empty Hashtable created at the start.
                results=_htUserRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged user lookup: bIncDelRecs is forwarded as given, while the unbounded overload
        /// always passes true.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each user.")]
        public static EZRC GetCurrentUserRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                ezrc=BuildCurrentUserRecsHT(ezDB,start,end,bIncDelRecs);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Shares the _htUserRecs field with the unbounded user overload.
                results=_htUserRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// User list form built from the unbounded user table; the list is new, the records inside
        /// it are the same objects the table holds.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentUserRecs(EzDB ezDB, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // The failure chain is the same as for the other list overloads: the inner
                // overload logs first, then this method logs again.
                ezrc=CurrentRecs.GetCurrentUserRecs(ezDB,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged user list; calls the ranged Hashtable overload and copies its values.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentUserRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                ezrc=CurrentRecs.GetCurrentUserRecs(ezDB,start,end,bIncDelRecs,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Values are copied at this moment, so a later rebuild of _htUserRecs does not add
                // or remove entries in this list.
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Load lookup without a range: builds over the full DateTime range with deleted records
        /// included, then returns the static _htLoadRecs table.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each target load.")]
        public static EZRC GetCurrentLoadRecs(EzDB ezDB, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                // The builder's own return code decides the path; anything but Successful ends
                // here with RequestNotSuccessful.
                ezrc=BuildCurrentLoadRecsHT(ezDB,DateTime.MinValue,DateTime.MaxValue,true);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The caller gets the shared field, not a copy.
                results=_htLoadRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged load lookup. GetCurrentLoadIDs and the ranged load list both reach the builder
        /// through this overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each target load.")]
        public static EZRC GetCurrentLoadRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                ezrc=BuildCurrentLoadRecsHT(ezDB,start,end,bIncDelRecs);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Read only after a successful ranged build.
                results=_htLoadRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Load list form of the unbounded lookup; values are copied, keys are dropped.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentLoadRecs(EzDB ezDB, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                ezrc=CurrentRecs.GetCurrentLoadRecs(ezDB,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Each list element is one value of _htLoadRecs, in Hashtable enumeration order.
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged load list; passes start, end and bIncDelRecs through to the ranged Hashtable
        /// overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentLoadRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                ezrc=CurrentRecs.GetCurrentLoadRecs(ezDB,start,end,bIncDelRecs,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // A table with no entries gives an empty list and still returns Successful.
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary> gets the most current load recs and then puts the load ids in the array list
        /// NOTE: This function will return MismixLocs AND LoadLocs, it is up to the calling function to sort the two by tanker
        /// </summary>
        /// <param name="ezDB"></param>
        /// <param name="start">beginning of date range filter</param>
        /// <param name="end">end of date range filter</param>
        /// <param name="bIncDelRecs">Do we want to include deleted recs in the results?</param>
        /// <param name="results">an arraylist full of loadids</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentLoadIDs(EzDB ezDB,DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results) {
            // Empty list returned on any failure path, since it is only replaced after success.
            results=new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // Uses the ranged Hashtable overload, so the IDs come from the same shared
                // _htLoadRecs table that GetCurrentLoadRecs returns.
                ezrc=CurrentRecs.GetCurrentLoadRecs(ezDB,start,end,bIncDelRecs,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Copies htResults.Keys rather than Values. If the table maps three keys to load
                // records, results holds those three keys and no records.
                results=new ArrayList(htResults.Keys);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Broker lookup without a range: builds over the full DateTime range with deleted records
        /// included, then returns the static _htBrokerRecs table.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each broker.")]
        public static EZRC GetCurrentBrokerRecs(EzDB ezDB, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                // Must run before _htBrokerRecs is read below.
                ezrc=BuildCurrentBrokerRecsHT(ezDB,DateTime.MinValue,DateTime.MaxValue,true);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The same Hashtable instance as the field, so caller edits reach it.
                results=_htBrokerRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged broker lookup; forwards start, end and bIncDelRecs unchanged to
        /// BuildCurrentBrokerRecsHT.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each broker.")]
        public static EZRC GetCurrentBrokerRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                ezrc=BuildCurrentBrokerRecsHT(ezDB,start,end,bIncDelRecs);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Both broker Hashtable overloads return this one field.
                results=_htBrokerRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Broker list form of the unbounded lookup, copying table values into a new ArrayList.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentBrokerRecs(EzDB ezDB, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // Failed from an exception inside the inner overload is reported from here as
                // RequestNotSuccessful.
                ezrc=CurrentRecs.GetCurrentBrokerRecs(ezDB,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged broker list; two layers of calls, one builder call, and one copy of the values.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentBrokerRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                ezrc=CurrentRecs.GetCurrentBrokerRecs(ezDB,start,end,bIncDelRecs,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The list does not follow later changes to the table's entries.
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Contract lookup without a range: builds over DateTime.MinValue to DateTime.MaxValue with
        /// deleted records included, then returns the static _htContractRecs table.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each contract.")]
        public static EZRC GetCurrentContractRecs(EzDB ezDB, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                // Passing true here means deleted contract records are requested along with the
                // rest.
                ezrc=BuildCurrentContractRecsHT(ezDB,DateTime.MinValue,DateTime.MaxValue,true);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Assigned only after the builder reported Successful.
                results=_htContractRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged contract lookup; the caller chooses the date range and whether deleted records
        /// are included.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each contract.")]
        public static EZRC GetCurrentContractRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                ezrc=BuildCurrentContractRecsHT(ezDB,start,end,bIncDelRecs);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Reads the same field as the unbounded contract overload.
                results=_htContractRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Contract list form of the unbounded lookup.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentContractRecs(EzDB ezDB, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // On failure, results stays the empty list from the start of the method.
                ezrc=CurrentRecs.GetCurrentContractRecs(ezDB,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged contract list; calls the ranged Hashtable overload and copies its values.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentContractRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                ezrc=CurrentRecs.GetCurrentContractRecs(ezDB,start,end,bIncDelRecs,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The copy has one element per entry; an empty table gives an empty list and
                // Successful.
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// TolIdent lookup without a range: builds over the full DateTime range with deleted
        /// records included, then returns the static _htTolIdentRecs table.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each tolIdent.")]
        public static EZRC GetCurrentTolIdentRecs(EzDB ezDB, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                // No range and deleted records included, as in every unbounded Hashtable overload
                // here.
                ezrc=BuildCurrentTolIdentRecsHT(ezDB,DateTime.MinValue,DateTime.MaxValue,true);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The caller receives the field's table itself.
                results=_htTolIdentRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged TolIdent lookup; forwards start, end and bIncDelRecs unchanged to
        /// BuildCurrentTolIdentRecsHT.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each tolIdent.")]
        public static EZRC GetCurrentTolIdentRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                ezrc=BuildCurrentTolIdentRecsHT(ezDB,start,end,bIncDelRecs);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Shared with the unbounded TolIdent overload.
                results=_htTolIdentRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// TolIdent list form of the unbounded lookup, copying table values.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentTolIdentRecs(EzDB ezDB, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // The inner overload logs its own failure; this method adds its own cCritical
                // entry.
                ezrc=CurrentRecs.GetCurrentTolIdentRecs(ezDB,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged TolIdent list; start, end and bIncDelRecs pass through to the ranged Hashtable
        /// overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentTolIdentRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                ezrc=CurrentRecs.GetCurrentTolIdentRecs(ezDB,start,end,bIncDelRecs,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // New ArrayList; the records in it are the same objects the table holds.
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// FdngScen lookup without a range: builds over the full DateTime range with deleted
        /// records included, then returns the static _htFdngScenRecs table.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each fdngScen.")]
        public static EZRC GetCurrentFdngScenRecs(EzDB ezDB, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                // Run first; the result is read from the field, not from this call.
                ezrc=BuildCurrentFdngScenRecsHT(ezDB,DateTime.MinValue,DateTime.MaxValue,true);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Hands the caller the shared table itself.
                results=_htFdngScenRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged FdngScen lookup; forwards start, end and bIncDelRecs to
        /// BuildCurrentFdngScenRecsHT.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each fdngScen.")]
        public static EZRC GetCurrentFdngScenRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out Hashtable results) {
            results = new Hashtable();
            EZRC ezrc=EZRC.Successful;
            try {
                ezrc=BuildCurrentFdngScenRecsHT(ezDB,start,end,bIncDelRecs);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Read after the ranged build succeeded.
                results=_htFdngScenRecs;
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// FdngScen list form of the unbounded lookup.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentFdngScenRecs(EzDB ezDB, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                // A failed build yields two cCritical entries, one from the inner overload and one
                // from here, and the return code RequestNotSuccessful.
                ezrc=CurrentRecs.GetCurrentFdngScenRecs(ezDB,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Ranged FdngScen list; the last of the list wrappers, built the same way as the others:
        /// call the ranged Hashtable overload, then copy its values.
        /// </summary>
        [EZMethodInfo("Retrieving the most current records for each ingredient.")]
        public static EZRC GetCurrentFdngScenRecs(EzDB ezDB, DateTime start, DateTime end, bool bIncDelRecs, out ArrayList results) {
            results = new ArrayList();
            EZRC ezrc=EZRC.Successful;
            try {
                Hashtable htResults;
                ezrc=CurrentRecs.GetCurrentFdngScenRecs(ezDB,start,end,bIncDelRecs,out htResults);
                if(ezrc!=EZRC.Successful) {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Enumeration order of Hashtable.Values is not defined, so the list order is not
                // stable between builds.
                results=new ArrayList(htResults.Values);
            }
            catch(Exception e) {
			    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion

        #region Private Functions
        #endregion
        #endregion
    }
}

/*
 * Saves micro-system and external batching system records to the connected database as
 * add-or-update operations. When an add reports a duplicate key, the code reads the existing
 * record and then updates it. External systems sent with id 0 get a new id one past the highest
 * stored id, and each successful save is followed by CreateSyncUpdates for that system. The
 * IEZfeedSync members expose device and database identity and connection settings. They also fetch
 * pending updates and cache their keys grouped by modification value in _updatesByTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;
using EZfeed.Common.Data_Models;

namespace RENREVIO.EzFeed.EzUtility {
    public partial class EzDB : EZfeed.Common.Interfaces.IEZfeedSync {
        [EZMethodInfo("Adding/updating micro system record")]
        public EZRC PutMicroSystem(sMicroSystem system) {
            EZRC result_ = EZRC.Successful;
            try {
                if (_database != null && _database.Connected) {
                    try {
                        DB4RC resultDb4_ = _database.Add(system);
                        // A duplicate key turns the add into an update, but the Read of the clone
                        // must succeed first; otherwise the Read's code is what gets logged below.
                        if (resultDb4_ == DB4RC.DuplicateRec) {
                            sMicroSystem record = (sMicroSystem)system.Clone();
                            resultDb4_ = _database.Read(record, true);
                            if (resultDb4_ == DB4RC.Successful) {
                                resultDb4_ = _database.Update(system);
                            }
                        }
                        // Any failing code, including a failed Read or Update after a duplicate,
                        // is logged as critical and returns RequestNotSuccessful, which callers
                        // can tell apart from Failed (exceptions or no connection).
                        if (resultDb4_ != DB4RC.Successful) {
                            Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace,
                                $"Micro system id: {system.systemID}", resultDb4_, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception ex_) {
                        Errors.Add(MethodBase.GetCurrentMethod(), $"Micro system id: {system.systemID}", ex_, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else {
                    // Unlike the other failures, this one does not return at once; it sets result_
                    // and falls through to the final return.
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    result_ = EZRC.Failed;
                }
            }
            catch (Exception ex_) {
                Errors.Add(MethodBase.GetCurrentMethod(), ex_, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return result_;
        }
        [EZMethodInfo("Adding/updating external batching system record")]
        public EZRC PutExternalSystem(sExternalSystem system) {
            EZRC result_ = EZRC.Successful;
            try {
                if (_database != null && _database.Connected) {
                    try {
                        DB4RC resultDb4_;
                        // An id of 0 asks for a new id. The record is read at Int32.MaxValue and
                        // then stepped back with Prev. If Prev succeeds the id is one past the id
                        // it yields, e.g. 7 gives 8; otherwise the id stays 1.
                        if (system.systemID == 0) {
                            int intId_ = 1;
                            sExternalSystem lastRecord = new sExternalSystem();
                            lastRecord.systemID = Int32.MaxValue;
                            _database.Read(lastRecord);
                            if (_database.Prev(lastRecord) == DB4RC.Successful)
                                intId_ = lastRecord.systemID + 1;
                            system.systemID = intId_;
                        }
                        else if (system.systemID < 0)
                            system.systemID = 0;
                        resultDb4_ = _database.Add(system);
                        if (resultDb4_ == DB4RC.DuplicateRec) {
                            sExternalSystem record = (sExternalSystem)system.Clone();
                            resultDb4_ = _database.Read(record, true);
                            if (resultDb4_ == DB4RC.Successful) {
                                resultDb4_ = _database.Update(system);
                            }
                        }
                        if (resultDb4_ != DB4RC.Successful) {
                            Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace,
                                $"External system id: {system.systemID}", resultDb4_, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // This runs only after the record was stored. Its code becomes the
                        // method's result, so a sync failure reports non-success even though the
                        // record stays saved.
                        result_ = CreateSyncUpdates(system);
                        if (result_ != EZRC.Successful)
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    catch (DB4Exception ex_) {
                        Errors.Add(MethodBase.GetCurrentMethod(), $"External system id: {system.systemID}", ex_, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else {
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    result_ = EZRC.Failed;
                }
            }
            catch (Exception ex_) {
                Errors.Add(MethodBase.GetCurrentMethod(), ex_, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return result_;
        }
        #region IEZfeedSync
        /// <summary>
        /// The setter narrows to a short through Convert.ToInt16. A null value becomes 0, and
        /// values outside the Int16 range throw OverflowException.
        /// </summary>
        public int? DeviceId { get => DeviceID; set => DeviceID = Convert.ToInt16(value); }
        /// <summary>
        /// This is null whenever Settings is null.
        /// </summary>
        public long? DatabaseId => Settings?.entityId;

        /// <summary>
        /// Settings and DeviceSettings are read without a null check, so both must be loaded before
        /// this is called.
        /// </summary>
        public SyncSettings GetSyncSettings()
        => new SyncSettings {
            ServerIpAddress = Settings.serverIPAddr,
            TcpPort = Settings.serverCommPortNum,
            SyncInterval = DeviceSettings.ezSyncPPCTimeBetweenSync,
            DeviceId = DeviceId,
            SendTimeout = Settings.serverSendTimeout,
            ReceiveTimeout = Settings.serverRecvTimeout
        };

        /// <summary>
        /// The EZRC result is reduced to a bool, so callers lose which failure occurred.
        /// </summary>
        public bool CreateSyncUpdates(byte[] data) => CreateSyncUpdatesHelper(data) == EZRC.Successful;

        public List<UpdateModel> GetUpdates(int? destinationDeviceId) {
            // The cache is cleared first, so a failed fetch leaves it null rather than holding
            // keys from an earlier call. A null device id becomes 0 for the fetch, but
            // ConvertUpdates still gets the original nullable value.
            _updatesByTransaction = null;
            var resultConverted_ = new List<UpdateModel>();
            if (GetUpdates(destinationDeviceId ?? 0, out List<sUpdate> updates_) == EZRC.Successful) {
                resultConverted_ = ConvertUpdates(destinationDeviceId, updates_);
                // This maps each Modified value to the UpdateKeyDB4 keys sharing it; e.g. three
                // updates where two share a Modified value yield two entries.
                _updatesByTransaction = resultConverted_.GroupBy(x => x.Modified).ToDictionary(x => x.Key, x => x.Select(y => y.UpdateKeyDB4).ToList());
            }
            return resultConverted_;
        }

        /// <summary>
        /// Only the list in Item2 of the returned tuple is passed on, and _updatesByTransaction is
        /// not touched.
        /// </summary>
        public List<UpdateModel> GetUpdatesForReinitialize()
            => GetUpdatesForNewDatabase(true).Item2;
        #endregion
    }
}

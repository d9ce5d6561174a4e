/*
 * Looks up one record by integer ID for rations, pens, pen groups, mixers, devices, users, target
 * loads, brokers, contracts, tolIdent and fdngScen entries. Each lookup first calls the matching
 * BuildCurrent...RecsHT method of this partial class, then reads the static table shared across
 * calls, such as _htRtnRecs, and casts the hit to its record type. Every kind has two overloads:
 * one passes DateTime.MinValue, DateTime.MaxValue and true to the build, the other forwards the
 * caller's start, end and bIncDelRecs. Results come back as an EZRC code with the record in an out
 * parameter, and each failure is logged to ezDB.Errors before returning.
 */
using System;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class CurrentRecs
    {
        /// <summary>
        /// Runs the build with the widest window, then looks up rtnID. Example: if the table holds
        /// key 5, rtnID 5 sets rtnRec and returns Successful; rtnID 7 leaves rtnRec null, logs the
        /// ID and returns RequestNotSuccessful.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific ration.")]
        public static EZRC GetCurrentRtnRec(EzDB ezDB, int rtnID, out RENREVIO.EzFeed.EzRecs.sRtn rtnRec)
        {
            // The out parameter must be assigned before any return, so it starts as null. Every
            // error path returns before it is set, which means callers receive null whenever the
            // code is not Successful.
            rtnRec = null;
            // This starting value is overwritten by the build result, so it never decides the
            // outcome by itself.
            var rc = EZRC.Successful;

            try
            {
                // DateTime.MinValue to DateTime.MaxValue with true for bIncDelRecs is the argument
                // set the windowed overload needs to reproduce this call.
                rc = BuildCurrentRtnRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                // A build failure is logged with only the method and the critical level, with no
                // ID. It is reported as RequestNotSuccessful, while Failed is kept for a thrown
                // exception.
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The lookup must follow the build, because the table is read only after the build
                // call returns Successful. The key check separates a missing ID from a hit.
                if (_htRtnRecs.ContainsKey(rtnID))
                {
                    // The table value is cast to sRtn. A value of another type would throw
                    // InvalidCastException, which the catch below turns into Failed with rtnRec
                    // still null.
                    rtnRec = (RENREVIO.EzFeed.EzRecs.sRtn)(_htRtnRecs[rtnID]);
                }
                else
                {
                    // This message carries the requested ID, so a log entry can tell which ration
                    // was missing.
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The ration record could not be found.  RtnID: {0}", rtnID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                // Any exception from the build, the lookup or the cast ends here. It is logged
                // with the ID at the exception level and returned as Failed.
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("RtnID: {0}", rtnID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Every non-success path has already returned, so rc is Successful at this point.
            return rc;
        }

        /// <summary>
        /// Same lookup as the overload above, but the caller's window and deleted-record flag are
        /// forwarded unchanged. Calling it with DateTime.MinValue, DateTime.MaxValue and true makes
        /// the same build call as the shorter overload.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific ration.")]
        public static EZRC GetCurrentRtnRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int rtnID, out RENREVIO.EzFeed.EzRecs.sRtn rtnRec)
        {
            rtnRec = null;
            var rc = EZRC.Successful;

            try
            {
                // start and end are passed through without validation here, so any ordering or
                // range rule belongs to BuildCurrentRtnRecsHT.
                rc = BuildCurrentRtnRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The result depends on the window just passed: an ID outside the built set is
                // reported as not found, even if another window would contain it.
                if (_htRtnRecs.ContainsKey(rtnID))
                {
                    // Only a key hit reaches this assignment, so rtnRec is non-null exactly when
                    // the method returns Successful, provided the stored value is non-null.
                    rtnRec = (RENREVIO.EzFeed.EzRecs.sRtn)(_htRtnRecs[rtnID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The ration record could not be found.  RtnID: {0}", rtnID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                // The exception path mirrors the shorter overload: the ID is logged with the
                // exception and the return code is Failed.
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("RtnID: {0}", rtnID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Pen lookup over the widest window. It follows the same three outcomes as the ration
        /// lookup: Successful with penRec set, RequestNotSuccessful for a build failure or a
        /// missing ID, and Failed for an exception.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific pen.")]
        public static EZRC GetCurrentPenRec(EzDB ezDB, int penID, out RENREVIO.EzFeed.EzRecs.sPen penRec)
        {
            penRec = null;
            var rc = EZRC.Successful;

            try
            {
                // The build must run first, since _htPenRecs is read straight after it.
                rc = BuildCurrentPenRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // A penID absent from _htPenRecs is treated as an error at the critical level, not
                // as an empty result.
                if (_htPenRecs.ContainsKey(penID))
                {
                    // The cast to sPen sits inside the try block, so a type mismatch becomes
                    // Failed rather than escaping to the caller.
                    penRec = (RENREVIO.EzFeed.EzRecs.sPen)(_htPenRecs[penID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The pen record could not be found.  PenID: {0}", penID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("PenID: {0}", penID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Windowed pen lookup. The window and flag reach BuildCurrentPenRecsHT unchanged, and
        /// penID is only consulted after the build succeeds.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific pen.")]
        public static EZRC GetCurrentPenRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int penID, out RENREVIO.EzFeed.EzRecs.sPen penRec)
        {
            penRec = null;
            var rc = EZRC.Successful;

            try
            {
                // A build failure here returns before penID is examined, so that log entry does
                // not name the pen.
                rc = BuildCurrentPenRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                
                // A miss means penID is not a key in the table produced by the window just passed.
                if (_htPenRecs.ContainsKey(penID))
                {
                    penRec = (RENREVIO.EzFeed.EzRecs.sPen)(_htPenRecs[penID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The pen record could not be found.  PenID: {0}", penID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("PenID: {0}", penID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Pen group lookup over the widest window, with the same return-code contract as the other
        /// lookups.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific pen group.")]
        public static EZRC GetCurrentPenGroupRec(EzDB ezDB, int penGroupID, out RENREVIO.EzFeed.EzRecs.sPenGroup penGroupRec)
        {
            penGroupRec = null;
            var rc = EZRC.Successful;

            try
            {
                // penGroupID is not used until this build has returned Successful.
                rc = BuildCurrentPenGroupRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The key check avoids indexing _htPenGroupRecs with an ID it does not hold. A
                // miss is logged with penGroupID and reported as RequestNotSuccessful.
                if (_htPenGroupRecs.ContainsKey(penGroupID))
                {
                    penGroupRec = (RENREVIO.EzFeed.EzRecs.sPenGroup)(_htPenGroupRecs[penGroupID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The pen group record could not be found.  PenGroupID: {0}", penGroupID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                // An exception leaves penGroupRec null, because the assignment happens only after
                // a successful cast.
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("PenGroupID: {0}", penGroupID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Windowed pen group lookup. Two calls with different windows can give different answers
        /// for the same penGroupID, because each call rebuilds from its own window first.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific pen group.")]
        public static EZRC GetCurrentPenGroupRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int penGroupID, out RENREVIO.EzFeed.EzRecs.sPenGroup penGroupRec)
        {
            penGroupRec = null;
            var rc = EZRC.Successful;

            try
            {
                // The caller's window and flag go straight to BuildCurrentPenGroupRecsHT.
                rc = BuildCurrentPenGroupRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htPenGroupRecs.ContainsKey(penGroupID))
                {
                    penGroupRec = (RENREVIO.EzFeed.EzRecs.sPenGroup)(_htPenGroupRecs[penGroupID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The pen group record could not be found.  PenGroupID: {0}", penGroupID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("PenGroupID: {0}", penGroupID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Mixer lookup over the widest window. mixerRec is set only on Successful.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific mixer.")]
        public static EZRC GetCurrentMixerRec(EzDB ezDB, int mixerID, out RENREVIO.EzFeed.EzRecs.sMixer mixerRec)
        {
            mixerRec = null;
            var rc = EZRC.Successful;

            try
            {
                // This is the same build argument set as the other no-window lookups: the full
                // DateTime range and true.
                rc = BuildCurrentMixerRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // A missing mixerID produces a critical log entry naming the ID and the
                // RequestNotSuccessful code.
                if (_htMixerRecs.ContainsKey(mixerID))
                {
                    mixerRec = (RENREVIO.EzFeed.EzRecs.sMixer)(_htMixerRecs[mixerID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The mixer record could not be found.  MixerID: {0}", mixerID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                // Exceptions are reported as Failed, so callers can tell a thrown error from a
                // plain miss.
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("MixerID: {0}", mixerID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Windowed mixer lookup. Its result depends on the start, end and bIncDelRecs passed to
        /// the build.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific mixer.")]
        public static EZRC GetCurrentMixerRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int mixerID, out RENREVIO.EzFeed.EzRecs.sMixer mixerRec)
        {
            mixerRec = null;
            var rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentMixerRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Only IDs present in the table built for this window are found.
                if (_htMixerRecs.ContainsKey(mixerID))
                {
                    mixerRec = (RENREVIO.EzFeed.EzRecs.sMixer)(_htMixerRecs[mixerID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The mixer record could not be found.  MixerID: {0}", mixerID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("MixerID: {0}", mixerID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Device lookup over the widest window. It follows the build-then-lookup order used by
        /// every method here.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific device.")]
        public static EZRC GetCurrentDeviceRec(EzDB ezDB, int deviceID, out RENREVIO.EzFeed.EzRecs.sDevice deviceRec)
        {
            deviceRec = null;
            var rc = EZRC.Successful;

            try
            {
                // If this build fails, deviceID is never checked and deviceRec stays null.
                rc = BuildCurrentDeviceRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Example: if the build yields keys 1 and 2, deviceID 2 returns Successful with
                // its record, and deviceID 3 returns RequestNotSuccessful.
                if (_htDeviceRecs.ContainsKey(deviceID))
                {
                    deviceRec = (RENREVIO.EzFeed.EzRecs.sDevice)(_htDeviceRecs[deviceID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The device record could not be found.  DeviceID: {0}", deviceID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("DeviceID: {0}", deviceID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Windowed device lookup. It forwards the window and the deleted-record flag unchanged.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific device.")]
        public static EZRC GetCurrentDeviceRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int deviceID, out RENREVIO.EzFeed.EzRecs.sDevice deviceRec)
        {
            deviceRec = null;
            var rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentDeviceRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The lookup reads _htDeviceRecs as the build left it for this window.
                if (_htDeviceRecs.ContainsKey(deviceID))
                {
                    deviceRec = (RENREVIO.EzFeed.EzRecs.sDevice)(_htDeviceRecs[deviceID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The device record could not be found.  DeviceID: {0}", deviceID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("DeviceID: {0}", deviceID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// User lookup over the widest window, with the same Successful, RequestNotSuccessful and
        /// Failed outcomes.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific user.")]
        public static EZRC GetCurrentUserRec(EzDB ezDB, int userID, out RENREVIO.EzFeed.EzRecs.sUser userRec)
        {
            userRec = null;
            var rc = EZRC.Successful;

            try
            {
                // userID plays no part in the build call. It is used only for the lookup that
                // follows.
                rc = BuildCurrentUserRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // A miss is logged with userID at the critical level.
                if (_htUserRecs.ContainsKey(userID))
                {
                    userRec = (RENREVIO.EzFeed.EzRecs.sUser)(_htUserRecs[userID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The user record could not be found.  UserID: {0}", userID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("UserID: {0}", userID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Windowed user lookup. A narrower window can make a userID miss that the full-range
        /// overload would find.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific user.")]
        public static EZRC GetCurrentUserRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int userID, out RENREVIO.EzFeed.EzRecs.sUser userRec)
        {
            userRec = null;
            var rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentUserRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The key check runs only after the build has returned Successful.
                if (_htUserRecs.ContainsKey(userID))
                {
                    userRec = (RENREVIO.EzFeed.EzRecs.sUser)(_htUserRecs[userID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The user record could not be found.  UserID: {0}", userID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("UserID: {0}", userID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Target load lookup over the widest window, keyed by loadID in _htLoadRecs.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific target load.")]
        public static EZRC GetCurrentLoadRec(EzDB ezDB, int loadID, out RENREVIO.EzFeed.EzRecs.sLoadTgt loadRec)
        {
            loadRec = null;
            var rc = EZRC.Successful;

            try
            {
                // The full DateTime range with true is passed, as in the other no-window lookups.
                rc = BuildCurrentLoadRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htLoadRecs.ContainsKey(loadID))
                {
                    // Stored values are cast to sLoadTgt, and a mismatch is caught as Failed.
                    loadRec = (RENREVIO.EzFeed.EzRecs.sLoadTgt)(_htLoadRecs[loadID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The load record could not be found.  LoadID: {0}", loadID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("LoadID: {0}", loadID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Windowed target load lookup. start, end and bIncDelRecs go to BuildCurrentLoadRecsHT
        /// unchanged.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific target load.")]
        public static EZRC GetCurrentLoadRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int loadID, out RENREVIO.EzFeed.EzRecs.sLoadTgt loadRec)
        {
            loadRec = null;
            var rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentLoadRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // A missing loadID yields RequestNotSuccessful with loadRec null.
                if (_htLoadRecs.ContainsKey(loadID))
                {
                    loadRec = (RENREVIO.EzFeed.EzRecs.sLoadTgt)(_htLoadRecs[loadID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The load record could not be found.  LoadID: {0}", loadID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("LoadID: {0}", loadID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Broker lookup over the widest window. It differs from the lookups above only in its
        /// not-found log call, which also records the current stack trace.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific broker.")]
        public static EZRC GetCurrentBrokerRec(EzDB ezDB, int brokerID, out RENREVIO.EzFeed.EzRecs.sBroker brokerRec)
        {
            brokerRec = null;
            var rc = EZRC.Successful;

            try
            {
                // The build must succeed before _htBrokerRecs is read.
                rc = BuildCurrentBrokerRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htBrokerRecs.ContainsKey(brokerID))
                {
                    brokerRec = (RENREVIO.EzFeed.EzRecs.sBroker)(_htBrokerRecs[brokerID]);
                }
                else
                {
                    // Environment.StackTrace is captured here, so the log entry shows which caller
                    // asked for the missing brokerID.
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The broker record could not be found.  BrokerID: {0}", brokerID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                // An exception is logged with brokerID and returned as Failed, with no stack trace
                // argument beyond the exception itself.
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("BrokerID: {0}", brokerID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Windowed broker lookup. It forwards the window and flag, and logs the stack trace on a
        /// miss.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific broker.")]
        public static EZRC GetCurrentBrokerRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int brokerID, out RENREVIO.EzFeed.EzRecs.sBroker brokerRec)
        {
            brokerRec = null;
            var rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentBrokerRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htBrokerRecs.ContainsKey(brokerID))
                {
                    brokerRec = (RENREVIO.EzFeed.EzRecs.sBroker)(_htBrokerRecs[brokerID]);
                }
                else
                {
                    // The stack trace is taken at the moment of the miss. The code is still
                    // RequestNotSuccessful, as in the lookups without a trace.
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The broker record could not be found.  BrokerID: {0}", brokerID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("BrokerID: {0}", brokerID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Contract lookup over the widest window. Like the broker lookup, it adds the stack trace
        /// when the ID is missing.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific contract.")]
        public static EZRC GetCurrentContractRec(EzDB ezDB, int contractID, out RENREVIO.EzFeed.EzRecs.sContract contractRec)
        {
            contractRec = null;
            var rc = EZRC.Successful;

            try
            {
                // contractID is checked only after this build returns Successful.
                rc = BuildCurrentContractRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htContractRecs.ContainsKey(contractID))
                {
                    contractRec = (RENREVIO.EzFeed.EzRecs.sContract)(_htContractRecs[contractID]);
                }
                else
                {
                    // The log entry carries both the stack trace and the missing contractID.
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The contract record could not be found.  ContractID: {0}", contractID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("ContractID: {0}", contractID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Windowed contract lookup. The result depends on the window given to
        /// BuildCurrentContractRecsHT.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific contract.")]
        public static EZRC GetCurrentContractRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int contractID, out RENREVIO.EzFeed.EzRecs.sContract contractRec)
        {
            contractRec = null;
            var rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentContractRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htContractRecs.ContainsKey(contractID))
                {
                    // The cast to sContract happens before the assignment, so a failed cast leaves
                    // contractRec null.
                    contractRec = (RENREVIO.EzFeed.EzRecs.sContract)(_htContractRecs[contractID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The contract record could not be found.  ContractID: {0}", contractID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("ContractID: {0}", contractID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// tolIdent lookup over the widest window. It returns the record from _htTolIdentRecs and
        /// logs the stack trace on a miss.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific tolIdent.")]
        public static EZRC GetCurrentTolIdentRec(EzDB ezDB, int tolIdentID, out RENREVIO.EzFeed.EzRecs.sTolIdent tolIdentRec)
        {
            tolIdentRec = null;
            var rc = EZRC.Successful;

            try
            {
                // The build is called on every lookup, with the full range and true for
                // bIncDelRecs.
                rc = BuildCurrentTolIdentRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_htTolIdentRecs.ContainsKey(tolIdentID))
                {
                    tolIdentRec = (RENREVIO.EzFeed.EzRecs.sTolIdent)(_htTolIdentRecs[tolIdentID]);
                }
                else
                {
                    // A missing tolIdentID is logged with the caller's stack trace and reported as
                    // RequestNotSuccessful.
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The tolIdent record could not be found.  TolIdentID: {0}", tolIdentID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("TolIdentID: {0}", tolIdentID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Windowed tolIdent lookup. start, end and bIncDelRecs are forwarded unchanged to the
        /// build.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific tolIdent.")]
        public static EZRC GetCurrentTolIdentRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int tolIdentID, out RENREVIO.EzFeed.EzRecs.sTolIdent tolIdentRec)
        {
            tolIdentRec = null;
            var rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentTolIdentRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The table read here reflects the window of this call.
                if (_htTolIdentRecs.ContainsKey(tolIdentID))
                {
                    tolIdentRec = (RENREVIO.EzFeed.EzRecs.sTolIdent)(_htTolIdentRecs[tolIdentID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The tolIdent record could not be found.  TolIdentID: {0}", tolIdentID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("TolIdentID: {0}", tolIdentID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// fdngScen lookup over the widest window. It follows the build, key check and cast order,
        /// with the stack trace logged on a miss.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific fdngScen.")]
        public static EZRC GetCurrentFdngScenRec(EzDB ezDB, int fdngScenID, out RENREVIO.EzFeed.EzRecs.sFdngScen fdngScenRec)
        {
            fdngScenRec = null;
            var rc = EZRC.Successful;

            try
            {
                // This build failure path returns before fdngScenID is used, so its log entry has
                // no ID.
                rc = BuildCurrentFdngScenRecsHT(ezDB, System.DateTime.MinValue, System.DateTime.MaxValue, true);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // A key hit is the only path that assigns fdngScenRec.
                if (_htFdngScenRecs.ContainsKey(fdngScenID))
                {
                    fdngScenRec = (RENREVIO.EzFeed.EzRecs.sFdngScen)(_htFdngScenRecs[fdngScenID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The fdngScen record could not be found.  FdngScenID: {0}", fdngScenID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("FdngScenID: {0}", fdngScenID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Windowed fdngScen lookup. A narrower window can make an ID miss that the full-range
        /// overload would find.
        /// </summary>
        [EZMethodInfo("Retrieving the most current record for a specific fdngScen.")]
        public static EZRC GetCurrentFdngScenRec(EzDB ezDB, DateTime start, DateTime end, Boolean bIncDelRecs, int fdngScenID, out RENREVIO.EzFeed.EzRecs.sFdngScen fdngScenRec)
        {
            fdngScenRec = null;
            var rc = EZRC.Successful;

            try
            {
                rc = BuildCurrentFdngScenRecsHT(ezDB, start, end, bIncDelRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // A miss is logged with fdngScenID and the stack trace, then returned as
                // RequestNotSuccessful.
                if (_htFdngScenRecs.ContainsKey(fdngScenID))
                {
                    fdngScenRec = (RENREVIO.EzFeed.EzRecs.sFdngScen)(_htFdngScenRecs[fdngScenID]);
                }
                else
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("The fdngScen record could not be found.  FdngScenID: {0}", fdngScenID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                // Exceptions from any step end here as Failed, with fdngScenRec still null.
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("FdngScenID: {0}", fdngScenID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Reached only when the build succeeded and the key was found, so this returns
            // Successful.
            return rc;
        }
    }
}

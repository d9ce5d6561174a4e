/*
 * Reads and writes dated versions of three kinds of ingredient link records (scale effect targets,
 * component items and group items) through the DB4 database held in _database. Each record is
 * keyed by IDs plus a dateTime kept in stored form as negated ticks. The Put methods negate that
 * time before writing and turn it back afterwards. The Get methods probe a key at -dt.Ticks and,
 * when no version sits at that exact time, look at the record Next returns after the probe. List
 * methods repeat this probe and step an ID past each key they handle. Overloads without
 * returnDeletedRecords pass false, and every failure is logged to Errors and reported as an EZRC
 * value.
 */
using System;
using System.Collections;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Diagnostics;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.Common;
using EZfeed.Common.Interfaces;
using System.Reflection;
using System.ServiceProcess;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        /// <summary>Get Ingredient Scale Effect(s)</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrs">System.Collections.ArrayList - 
        /// sIngr Ingredient(s) for which to return the ingredient
        /// scale effect target record.</param>
        /// <param name="mixerID">System.Int32 - 0: Ingredient default scale effect target,
        /// 1-n: Ingredient/Mixer unique scale effect target</param>
        /// <param name="type">ScaleEffects - Optionally specify which ingredient
        /// scale effect target data is requested<br /> Specifying AllOnly returns
        /// all ingredient scale effect target data</param>
        /// <param name="results">System.Collections.ArrayList of type
        /// sIngrScaleEffectTarget - returned list of ingredient(s) scale effect target data</param>
        /// <param name="returnDeletedRecords">True - include deleted records in search,
        /// False - do not include deleted records in search</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient scale effect records")]
        public EZRC GetIngrSeTgts(DateTime dt, ArrayList ingrs,
                                    int mixerID, ScaleEffects type,
                                    ref ArrayList results, bool returnDeletedRecords)
        {
            // rc is overwritten by each per-ingredient lookup and forced back to Successful once
            // the loop finishes. A caller therefore learns of single misses only through Errors
            // and the initialized entries in results, not through the return value.
            EZRC rc = EZRC.Successful;

            try
            {
                // The connection is checked once for the whole list. When it is missing, nothing
                // is added to results and Failed is returned.
                if (_database != null && _database.Connected)
                {
                    // The foreach casts each element of ingrs to sIngr outside the inner try. A
                    // null ingrs or an element of another type therefore lands in the outer catch
                    // and returns Failed, with results holding only the entries added so far.
                    foreach (sIngr ingr in ingrs)
                    {
                        try
                        {
                            // A fresh record is made for each ingredient, so no field from the
                            // previous lookup carries into this one.
                            sIngrSeTgt ing = new sIngrSeTgt();
                            rc = GetIngrSeTgt(dt, ingr.ingrID, mixerID, type, ref ing, returnDeletedRecords);
                            // Only a Successful lookup is added as filled by GetIngrSeTgt; every
                            // other result code is treated as a miss.
                            if (rc == EZRC.Successful)
                            {
                                results.Add(ing);
                            }
                            else
                            {
                                // A missed ingredient still gets an entry, reset with Initialize.
                                // results thus keeps one entry per element of ingrs, in the same
                                // order, so callers can pair them by index.
                                ing.Initialize();
                                results.Add(ing);
                                // The miss is logged as critical but does not stop the loop or
                                // change the final result.
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                        }
                        catch (Exception e)
                        {
                            // The nested try guards the logging step itself. If building the
                            // message or adding the placeholder throws (for example when results
                            // is null), the exception is logged without details and the whole
                            // method returns Failed at once, with results partly filled.
                            try
                            {
                                // type is logged as a number through Convert.ToInt32 and then
                                // Convert.ToByte. An enum value above 255 or below 0 makes
                                // Convert.ToByte throw OverflowException, which sends control to
                                // the nested catch and returns Failed.
                                Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("Date: {0}, IngrID: {1}, MixerID: {2}, ScaleEffectID: {3}",
                                        dt.ToString("G"),
                                        ingr.ingrID,
                                        mixerID,
                                        Convert.ToByte(Convert.ToInt32(type))),
                                        e, EZErrorLevel.bException);

                                // An empty record stands in for the ingredient whose lookup threw,
                                // so the one-entry-per-ingredient pairing also holds after an
                                // exception.
                                results.Add(new sIngrSeTgt());
                            }
                            catch (Exception)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                                return EZRC.Failed;
                            }
                        }
                    }
                    // Reached only when every ingredient in the list has been handled, whether
                    // found, missed or failed with a logged exception.
                    rc = EZRC.Successful;
                }
                else
                {
                    // Not connected: logged as fatal with the current stack trace, and results is
                    // left as the caller passed it.
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                // Catches the cast, null-argument and other failures that happen outside the
                // per-ingredient try.
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get Ingredient Scale Effect(s) for the specified ingredient</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="results">System.Collections.ArrayList of type
        /// sIngrScaleEffectTarget - returned list of ingredient(s) scale effect target data</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient scale effect records")]
        public EZRC GetIngrSeTgts(DateTime dt, Int32 ingrID, ref ArrayList results)
        {
            // Delegates with returnDeletedRecords false, so deleted versions are left out. A
            // failure is logged again here at critical level, in addition to whatever the inner
            // call logged.
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetIngrSeTgts(dt, ingrID, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get Ingredient Scale Effect(s) for the specified ingredient</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="results">System.Collections.ArrayList of type
        /// sIngrScaleEffectTarget - returned list of ingredient(s) scale effect target data</param>
        /// <param name="returnDeletedRecords">True - include deleted records in search,
        /// False - do not include deleted records in search</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient scale effect records")]
        public EZRC GetIngrSeTgts(DateTime dt, Int32 ingrID,
                                    ref ArrayList results, bool returnDeletedRecords)
        {
            // Stays Successful when the walk simply runs out of records. Only a DB4Exception or a
            // missing connection turns it into Failed.
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // A DB4Exception anywhere in the scan is logged. results keeps what was
                    // already gathered and rc is Failed.
                    try
                    {
                        // compID holds the mixer part of the probe key. Together with
                        // scaleEffectID it forms the cursor of the walk, which starts at (0, 0) so
                        // the first probe falls before the ingredient's lowest key.
                        Int32 compID = 0;
                        Int32 scaleEffectID = 0;
                        // One record is reused for every probe. Its key fields are rewritten at
                        // the top of each pass, and its time is turned positive again before each
                        // Add to results.
                        sIngrSeTgt SeTgt = new sIngrSeTgt();
                        DB4RC ret = DB4RC.SUCCESS;
                        // The loop ends when Read fails with a code other than NotFound, when Next
                        // fails, or at the break when Next leaves the ingredient.
                        while (ret == DB4RC.SUCCESS)
                        {
                            // bAdvance marks that the current key has been handled, so the next
                            // probe moves on to the next scale effect under the same mixer.
                            bool bAdvance = false;

                            SeTgt.ingrID = ingrID;
                            SeTgt.mixerID = compID;
                            SeTgt.scaleEffectID = scaleEffectID;
                            // Stored times are negated ticks, so this probe finds a version saved
                            // at exactly dt. Example: dt.Ticks 1000 gives key -1000; a version
                            // saved at 900 is stored as -900 and follows the probe, while one
                            // saved at 1200 is stored as -1200 and precedes it.
                            SeTgt.dateTime = dt.Ticks * -1;
                            ret = _database.Read(SeTgt);
                            if (ret == DB4RC.SUCCESS)
                            {
                                // A deleted version still sets bAdvance even when it is left out,
                                // so the walk moves past its key instead of probing it again.
                                if (returnDeletedRecords || SeTgt.deletedFlag == 0)
                                {
                                    // The time is turned back to positive ticks before the record
                                    // is added, so entries in results carry the same form callers
                                    // pass to PutIngrSeTgt.
                                    SeTgt.dateTime *= -1;
                                    results.Add(SeTgt.Clone());
                                }
                                bAdvance = true;
                            }
                            else
                                if (ret == DB4RC.NotFound)
                                {
                                    // No version at exactly dt, so the record after the probe
                                    // position is examined. For the same key this is the newest
                                    // version stored before dt. It may also be the first version
                                    // of a later mixer or scale effect, or a record of another
                                    // ingredient.
                                    ret = _database.Next(SeTgt);
                                    if (ret == DB4RC.SUCCESS && SeTgt.ingrID == ingrID)
                                    {
                                        // The stored time is negated back for the comparison with
                                        // dt. Example: stored -900 gives 900 ticks and is accepted
                                        // for dt 1000; stored -1200 gives 1200 and is not.
                                        DateTime origDate = new DateTime(SeTgt.dateTime * -1);
                                        // A version dated after dt is not taken and bAdvance stays
                                        // false. The next pass then probes that record's own key
                                        // as of dt, instead of skipping it.
                                        if (origDate <= dt)
                                        {
                                            if (returnDeletedRecords || SeTgt.deletedFlag == 0)
                                            {
                                                SeTgt.dateTime *= -1;
                                                results.Add(SeTgt.Clone());
                                            }
                                            bAdvance = true;
                                        }
                                    }
                                    else
                                        if (SeTgt.ingrID != ingrID)
                                        {
                                            break;
                                        }
                                }
                            // The cursor is taken from the record last read. On an exact hit that
                            // is the probe key itself; after Next it is the record Next returned.
                            compID = SeTgt.mixerID;
                            scaleEffectID = SeTgt.scaleEffectID;
                            if (bAdvance)
                            {
                                // Only scaleEffectID is incremented. Example: after (mixer 2,
                                // effect 4) the probe is (2, 5); if that key is absent, Next may
                                // return (3, 0), whose key becomes the cursor and is probed as of
                                // dt when that version is dated after dt.
                                scaleEffectID++;
                            }
                        }
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>put ingredient scale effect</summary>
        /// <param name="ingrSE">sIngrScaleEffectTarget -
        /// ingredient data to update/add</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Adding/updating ingredient scale effect record")]
        public EZRC PutIngrSeTgt(ref sIngrSeTgt ingrSE)
        {

            // The result is Successful, RequestNotSuccessful when the database accepts neither add
            // nor update, Failed on an exception or no connection, or the rc of CreateSyncUpdates
            // after a successful write.
            EZRC rc = EZRC.Successful;
            // Called before the connection check, so it runs on every call, even when the write is
            // then refused for lack of a connection.
            CheckMachineDateChanged(true);
            try
            {
                if (_database != null && _database.Connected)
                {
                    // newTime keeps the caller's time for log messages and for restoring
                    // ingrSE.dateTime after a DB4Exception. ingrSE.dateTime must hold non-negative
                    // ticks here; otherwise the DateTime constructor throws and the outer catch
                    // returns Failed.
                    DateTime newTime = new DateTime(ingrSE.dateTime);
                    try
                    {
                        // The record is stamped with the current UserID and DeviceID, replacing
                        // whatever the caller set. The stamps stay on ingrSE after the call.
                        ingrSE.userID = UserID;
                        ingrSE.devicID = DeviceID;
                        // Negated into stored form to match the -dt.Ticks probes of the Get
                        // methods. Every path that returns normally after this point turns it
                        // back.
                        ingrSE.dateTime *= -1;
                        DB4RC ret = _database.Add(ingrSE);
                        // REC_EXISTS reports a record already stored at this key. That record is
                        // read into temp, a Clone of ingrSE, rather than into ingrSE itself, and
                        // Update runs only if that read succeeds.
                        if (ret == DB4RC.REC_EXISTS)
                        {
                            sIngrSeTgt temp = (sIngrSeTgt)ingrSE.Clone();
                            ret = _database.Read(temp, true);
                            if (ret == DB4RC.SUCCESS)
                                ret = _database.Update(ingrSE);
                        }
                        // Any other Add result, or a failed read or update, ends the call here.
                        // The time is turned back to the caller's form before returning.
                        if (ret != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        string.Format("Date: {0}, IngrID: {1}, MixerID: {2}, ScaleEffectID: {3}",
                                            newTime.ToString("G"), ingrSE.ingrID, ingrSE.mixerID, ingrSE.scaleEffectID),
                                        ret, EZErrorLevel.cCritical);
                            ingrSE.dateTime *= -1;
                            return EZRC.RequestNotSuccessful;
                        }
                        else
                        {
                            // Sync updates are built from ingrSE while its time is still in
                            // stored, negated form, before it is turned back below.
                            rc = CreateSyncUpdates(ingrSE);
                            // A sync failure is logged, but the record already written stays in
                            // the database. The sync rc becomes the method's result.
                            if (rc != EZRC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                        }
                        ingrSE.dateTime *= -1;
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("Date: {0}, IngrID: {1}, MixerID: {2}, ScaleEffectID: {3}",
                                        newTime.ToString("G"), ingrSE.ingrID, ingrSE.mixerID, ingrSE.scaleEffectID),
                                    e, EZErrorLevel.bException);
                        // The time is restored from newTime rather than by negation, because the
                        // exception may come before or after ingrSE.dateTime was negated.
                        ingrSE.dateTime = newTime.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient component</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="compID">System.Int32 - ID of ingredient component</param>
        /// <param name="ingrCmpItem">sIngrComponentItem - returned ingredient component item</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient component item record")]
        public EZRC GetIngrComponentItem(DateTime dt, Int32 ingrID, Int32 compID,
                                        ref sIngrComponentItem ingrCmpItem)
        {
            // Delegates with returnDeletedRecords false. A miss is logged again here at critical
            // level, on top of the inner log entry.
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetIngrComponentItem(dt, ingrID, compID, ref ingrCmpItem, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient component</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="compID">System.Int32 - ID of ingredient component</param>
        /// <param name="ingrCmpItem">sIngrComponentItem - returned ingredient component item</param>
        /// <param name="returnDeletedRecords">True - include deleted records in search,
        /// False - do not include deleted records in search</param>
		/// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient component item record")]
        public EZRC GetIngrComponentItem(DateTime dt, Int32 ingrID, Int32 compID,
                                                ref sIngrComponentItem ingrCmpItem,
                                                bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // b receives bEndOfRecType from the private overload and is dropped. Public
                // callers therefore cannot tell the end of the records apart from a plain miss.
                bool b;
                rc = GetIngrComponentItem(dt, ingrID, compID, ref ingrCmpItem,
                                            returnDeletedRecords, out b);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient component</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="compID">System.Int32 - ID of ingredient component</param>
        /// <param name="ingrCmpItem">sIngrComponentItem - returned ingredient component item</param>
        /// <param name="returnDeletedRecords">True - include deleted records in search,
        /// False - do not include deleted records in search</param>
        /// <param name="bEndOfRecType">OUT parameter - private call can end
        /// all requests if true, i.e, reached the end of the stream of this REC_TYPE</param>
		/// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient component item record")]
        private EZRC GetIngrComponentItem(DateTime dt, Int32 ingrID, Int32 compID,
                                                ref sIngrComponentItem ingrCmpItem,
                                                bool returnDeletedRecords,
                                                out bool bEndOfRecType)
        {
            // Successful means ingrCmpItem holds the version valid at dt with positive ticks.
            // RequestNotSuccessful covers a miss, a deleted version and a DB4Exception; Failed
            // covers no connection and other exceptions.
            EZRC rc = EZRC.Successful;
            // Assigned first because it is an out parameter, and every return path must leave it
            // set.
            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The caller's record serves both as the probe key and as the result.
                    ingrCmpItem.ingrID = ingrID;
                    ingrCmpItem.compID = compID;
                    // Probe at exactly dt in stored form. Example: dt.Ticks 5000 becomes -5000.
                    ingrCmpItem.dateTime = dt.Ticks * -1;
                    try
                    {
                        DB4RC ret = _database.Read(ingrCmpItem);
                        if (ret == DB4RC.SUCCESS)
                        {
                            // An exact hit flagged as deleted becomes NotFound unless deleted
                            // records were asked for.
                            if (returnDeletedRecords || ingrCmpItem.deletedFlag == 0)
                            {
                                ingrCmpItem.dateTime *= -1;
                            }
                            else
                            {
                                // Deleted at this very time: not found, and the older version
                                // after it is not tried.
                                ret = DB4RC.NotFound;
                            }
                        }
                        else if (ret == DB4RC.NotFound)
                        {
                            bool bFound = false;
                            // No version at exactly dt: Next returns the record after the probe.
                            // It is used only if it has the same ingredient and component; its
                            // time is not compared with dt here.
                            ret = _database.Next(ingrCmpItem);
                            if (ret == DB4RC.SUCCESS && ingrCmpItem.ingrID == ingrID &&
                                ingrCmpItem.compID == compID)
                            {
                                if (returnDeletedRecords || ingrCmpItem.deletedFlag == 0)
                                {
                                    ingrCmpItem.dateTime *= -1;
                                    bFound = true;
                                }
                            }
                            if (!bFound)
                            {
                                // Next succeeded but gave another key or a deleted version. This
                                // is a plain miss and is reported as NotFound.
                                if (ret == DB4RC.SUCCESS)
                                {
                                    ret = DB4RC.NotFound;
                                }
                                else
                                {
                                    // Next itself failed, which is taken as the end of this record
                                    // type. bEndOfRecType tells a caller there is nothing further
                                    // to probe.
                                    bEndOfRecType = true;
                                }
                            }
                        }
                        // Every miss, whatever its cause, is logged as critical with the date and
                        // IDs before RequestNotSuccessful is returned. Unlike the group item
                        // lookup, ingrCmpItem is not reset on a miss.
                        if (ret != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        string.Format("Date: {0}, IngrID: {1}, CompID: {2}",
                                        dt.ToString("G"), ingrID, compID), ret, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, CompID: {2}",
                                    dt.ToString("G"), ingrID, compID), e, EZErrorLevel.cCritical);
                        // A DB4Exception is also treated as the end of the record type and
                        // reported as RequestNotSuccessful, not as Failed.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                    "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient component items</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="results">System.Collections.ArrayList</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient component item records for a specific ingredient")]
        public EZRC GetIngrComponentItems(DateTime dt, Int32 ingrID, ref ArrayList results)
        {
            // Delegates with returnDeletedRecords false, so deleted versions are left out of
            // results; a failure is logged again here.
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetIngrComponentItems(dt, ingrID, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient component items</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="results">System.Collections.ArrayList</param>
        /// <param name="returnDeletedRecords">True - include deleted records in search,
        /// False - do not include deleted records in search</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient component items records for a specific ingredient")]
        public EZRC GetIngrComponentItems(DateTime dt, Int32 ingrID,
                                        ref ArrayList results, bool returnDeletedRecords)
        {
            // Stays Successful when the walk runs out of records. Only a DB4Exception or a missing
            // connection makes it Failed.
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // A DB4Exception ends the walk and is logged. results keeps what was collected and
                    // rc is Failed.
                    try
                    {
                        // compID is the probe cursor. It starts at 0 so the first probe lands
                        // before the ingredient's lowest component.
                        Int32 compID = 0;
                        // Declared once outside the loop and set to true in several places. While
                        // true, the cursor moves to the component after the one last read.
                        bool bAdvance = false;

                        sIngrComponentItem cmpItm = new sIngrComponentItem();
                        DB4RC ret = DB4RC.SUCCESS;
                        // Each pass probes (ingrID, compID) as of dt and then also examines the
                        // record after it. The walk ends when Next fails or leaves the ingredient.
                        // A version dated after dt is a later component's newest one, so that
                        // component is probed next as of dt.
                        while (ret == DB4RC.SUCCESS)
                        {
                            // The key fields and probe time are rewritten each pass, because the
                            // previous Read and Next left another record's values in cmpItm.
                            cmpItm.ingrID = ingrID;
                            cmpItm.compID = compID;
                            cmpItm.dateTime = dt.Ticks * -1;
                            // A Read result other than SUCCESS is not treated as an error; the
                            // pass goes on to Next either way.
                            ret = _database.Read(cmpItm);
                            if (ret == DB4RC.SUCCESS && cmpItm.ingrID == ingrID)
                            {
                                if (returnDeletedRecords || cmpItm.deletedFlag == 0)
                                {
                                    // The time is turned back to positive ticks before the copy is
                                    // added, so results carry the caller's form.
                                    cmpItm.dateTime *= -1;
                                    results.Add(cmpItm.Clone());
                                    bAdvance = true;
                                }
                            }
                            // Next runs after both a hit and a miss, from wherever Read left the
                            // position. A failed Next ends the loop through ret after the cursor
                            // update below.
                            ret = _database.Next(cmpItm);
                            if (ret == DB4RC.SUCCESS)
                            {
                                // Stored negated ticks are turned back into a date for the
                                // comparison with dt.
                                DateTime origDate = new DateTime(cmpItm.dateTime * -1);
                                // The first following record of another ingredient ends the walk.
                                if (cmpItm.ingrID != ingrID)
                                {
                                    break;
                                }
                                else if (origDate > dt)
                                {
                                    // A version dated after dt: the next pass probes this record's
                                    // component as of dt without advancing. Example: with dt 1000
                                    // and component 3 holding versions at 1200 and 900, Next
                                    // returns the 1200 one and compID becomes 3. The probe (3,
                                    // -1000) then misses, and Next returns the 900 version, which
                                    // is added.
                                    compID = cmpItm.compID;
                                    continue;
                                }
                                else
                                {
                                    // A version at or before dt counts as handled even when it is
                                    // left out as deleted, so the cursor moves past its component.
                                    bAdvance = true;
                                    if (returnDeletedRecords || cmpItm.deletedFlag == 0)
                                    {
                                        cmpItm.dateTime *= -1;
                                        results.Add(cmpItm.Clone());
                                    }
                                }
                            }
                            if (bAdvance)
                            {
                                // Example: after component 3 is handled, the next probe is
                                // component 4. If no such component exists, Read misses and Next
                                // reaches the next component that does.
                                compID = cmpItm.compID + 1;
                            }
                            else
                            {
                                // Without an advance, the component of the record last read is
                                // probed again as of dt on the next pass.
                                compID = cmpItm.compID;
                            }
                        }
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Put ingredient component item</summary>
        /// <param name="ingrCmpItem">sIngrComponentItem - ingredient component item record to add or update</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Adding/updating ingredient component item record")]
        public EZRC PutIngrComponentItem(ref sIngrComponentItem ingrCmpItem)
        {
            // Returns Successful after the record is added, RequestNotSuccessful if Add does not
            // succeed, and Failed on an exception or no connection.
            EZRC rc = EZRC.Successful;
            // Called before the connection check, so it runs on every call, as in PutIngrSeTgt.
            CheckMachineDateChanged(true);
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // UserID and DeviceID replace the caller's values and remain on the record
                        // after the call returns.
                        ingrCmpItem.userID = UserID;
                        ingrCmpItem.devicID = DeviceID;
                        // Negated into stored form. Only Add is tried, so a version already stored
                        // at the same key and time is not replaced, and Add's result is reported
                        // as a failure.
                        ingrCmpItem.dateTime *= -1;
                        DB4RC ret = _database.Add(ingrCmpItem);
                        if (ret != DB4RC.SUCCESS)
                        {
                            // The time is turned back to positive ticks before logging and
                            // returning, so the caller's record keeps its original time.
                            if (ingrCmpItem.dateTime < 0)
                            {
                                ingrCmpItem.dateTime *= -1;
                            }
                            // The DateTime is built only for the log message.
                            DateTime orgTime = new DateTime(ingrCmpItem.dateTime);
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        string.Format("Date: {0}, IngrID: {1}, CompID: {2}",
                                        orgTime.ToString("G"),
                                        ingrCmpItem.ingrID, ingrCmpItem.compID), ret, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // After a successful add, the time is returned to the caller's positive
                        // form.
                        ingrCmpItem.dateTime *= -1;
                    }
                    catch (DB4Exception e)
                    {
                        // The exception may come before or after the negation, so the sign test
                        // restores positive ticks in both cases before logging.
                        if (ingrCmpItem.dateTime < 0)
                        {
                            ingrCmpItem.dateTime *= -1;
                        }
                        DateTime orgTime = new DateTime(ingrCmpItem.dateTime);
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("Date: {0}, IngrID: {1}, CompID: {2}",
                                    orgTime.ToString("G"), ingrCmpItem.ingrID, ingrCmpItem.compID),
                                    e, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient group item</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="grpID">System.Int32 - ID of ingredient group</param>
        /// <param name="ingrGrpItem">Output</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient group item record")]
        public EZRC GetIngrGroupItem(DateTime dt, Int32 ingrID, Int32 grpID,
                                                ref sIngrGroupItem ingrGrpItem)
        {
            // Delegates with returnDeletedRecords false. A miss is logged again here at critical
            // level.
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetIngrGroupItem(dt, ingrID, grpID, ref ingrGrpItem, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient group item</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="grpID">System.Int32 - ID of ingredient group</param>
        /// <param name="ingrGrpItem">Output</param>
        /// <param name="returnDeletedRecords">True - include deleted records in search,
        /// False - do not include deleted records in search</param>
		/// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient group item record")]
        public EZRC GetIngrGroupItem(DateTime dt, Int32 ingrID, Int32 grpID,
                                                ref sIngrGroupItem ingrGrpItem,
                                                bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // b receives bEndOfRecType and is dropped, so public callers only see the EZRC
                // result.
                bool b;
                rc = GetIngrGroupItem(dt, ingrID, grpID, ref ingrGrpItem,
                                            returnDeletedRecords, out b);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient group item</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="grpID">System.Int32 - ID of ingredient group</param>
        /// <param name="ingrGrpItem">Output</param>
        /// <param name="returnDeletedRecords">True - include deleted records in search,
        /// False - do not include deleted records in search</param>
        /// <param name="bEndOfRecType">OUT parameter - private call can end
        /// all requests if true, i.e, reached the end of the stream of this REC_TYPE</param>
		/// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient group item record")]
        private EZRC GetIngrGroupItem(DateTime dt, Int32 ingrID, Int32 grpID,
                                                ref sIngrGroupItem ingrGrpItem,
                                                bool returnDeletedRecords,
                                                out bool bEndOfRecType)
        {
            // Uses the same result scheme as the component item lookup: Successful with positive
            // ticks on a hit, RequestNotSuccessful on a miss or a DB4Exception, Failed otherwise.
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // The caller's record is the probe key: ingredient, group, and dt in
                        // stored negated form.
                        ingrGrpItem.ingrID = ingrID;
                        ingrGrpItem.ingrGroupID = grpID;
                        ingrGrpItem.dateTime = dt.Ticks * -1;
                        DB4RC ret = _database.Read(ingrGrpItem);
                        // An exact hit flagged as deleted becomes NotFound unless deleted records
                        // were asked for. Its fields are left as read.
                        if (ret == DB4RC.SUCCESS)
                        {
                            if (returnDeletedRecords || ingrGrpItem.deletedFlag == 0)
                            {
                                ingrGrpItem.dateTime *= -1;
                            }
                            else
                            {
                                // Deleted at this very time: not found, and the older version
                                // after it is not tried.
                                ret = DB4RC.NotFound;
                            }
                        }
                        else if (ret == DB4RC.NotFound)
                        {
                            bool bFound = false;
                            // No exact version: only the record right after the probe is
                            // considered, and only if its ingredient and group both match.
                            ret = _database.Next(ingrGrpItem);
                            if (ret == DB4RC.SUCCESS && ingrGrpItem.ingrID == ingrID &&
                                ingrGrpItem.ingrGroupID == grpID)
                            {
                                if (returnDeletedRecords || ingrGrpItem.deletedFlag == 0)
                                {
                                    ingrGrpItem.dateTime *= -1;
                                    bFound = true;
                                }
                            }
                            if (!bFound)
                            {
                                // On any miss after Next, the record is reset with Initialize, so
                                // the caller does not receive the fields of the record Next read.
                                ingrGrpItem.Initialize();
                                if (ret == DB4RC.SUCCESS)
                                {
                                    ret = DB4RC.NotFound;
                                }
                                else
                                {
                                    // Next itself failed, which is taken as the end of this record
                                    // type.
                                    bEndOfRecType = true;
                                }
                            }
                        }
                        if (ret != DB4RC.SUCCESS)
                        {
                            // Logged under the fixed text of the method's EZMethodInfo attribute
                            // rather than through MethodBase, with the date and IDs.
                            Errors.Add("Retrieving ingredient group item record", Environment.StackTrace,
                                        string.Format("Date: {0}, IngrID: {1}, GroupID: {2}",
                                            dt.ToString("G"), ingrID, grpID), ret, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add("Retrieving ingredient group item record", string.Format("Date: {0}, IngrID: {1}, GroupID: {2}",
                                    dt.ToString("G"), ingrID, grpID), e, EZErrorLevel.cCritical);
                        // A DB4Exception is treated as the end of the record type and reported as
                        // RequestNotSuccessful.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                    "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient group item records for a specific ingredient</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="results">System.Collections.ArrayList</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient group item records for a specific ingredient")]
        public EZRC GetIngrGroupItems(DateTime dt, Int32 ingrID, ref ArrayList results)
        {
            // Delegates with returnDeletedRecords false; a failure is logged again here at
            // critical level.
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetIngrGroupItems(dt, ingrID, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient group item records for a specific ingredient</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="ingrID">System.Int32 - ID of ingredient</param>
        /// <param name="results">System.Collections.ArrayList</param>
        /// <param name="returnDeletedRecords">True - include deleted records in search,
        /// False - do not include deleted records in search</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient group item records for a specific ingredient")]
        public EZRC GetIngrGroupItems(DateTime dt, Int32 ingrID,
                                        ref ArrayList results, bool returnDeletedRecords)
        {
            // Stays Successful when the walk runs out of records. Only a DB4Exception or a missing
            // connection makes it Failed.
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // A DB4Exception ends the walk and is logged. results keeps what was collected and
                    // rc is Failed.
                    try
                    {
                        // grpID is the group cursor within the ingredient. It starts at 0 so the
                        // first probe precedes the lowest group.
                        Int32 grpID = 0;
                        bool bAdvance = false;

                        sIngrGroupItem grpItm = new sIngrGroupItem();
                        DB4RC ret = DB4RC.SUCCESS;
                        while (ret == DB4RC.SUCCESS)
                        {
                            // Reset on every pass, so the cursor moves forward only when this pass
                            // handled a group.
                            bAdvance = false;
                            grpItm.ingrGroupID = grpID;
                            grpItm.ingrID = ingrID;
                            grpItm.dateTime = dt.Ticks * -1;
                            // Probes for a version of (ingrID, grpID) saved at exactly dt, with
                            // the time in stored negated form.
                            ret = _database.Read(grpItm);
                            if (ret == DB4RC.SUCCESS)
                            {
                                // A deleted exact hit is left out and does not set bAdvance.
                                if (returnDeletedRecords || grpItm.deletedFlag == 0)
                                {
                                    grpItm.dateTime *= -1;
                                    results.Add(grpItm.Clone());
                                    bAdvance = true;
                                }
                            }
                            // Next runs after hits and misses alike. A failure ends the loop after
                            // the cursor update.
                            ret = _database.Next(grpItm);
                            if (ret == DB4RC.SUCCESS)
                            {
                                // The first record of another ingredient ends the walk, leaving
                                // results with what was collected.
                                if (grpItm.ingrID != ingrID)
                                {
                                    break;
                                }
                                else
                                {
                                    DateTime orgTime = new DateTime(grpItm.dateTime * -1);
                                    // Accepted only when dated at or before dt. Example: with dt
                                    // 1000, stored -900 gives 900 and is taken; stored -1200 gives
                                    // 1200 and is not.
                                    if (orgTime <= dt)
                                    {
                                        // bAdvance is set even if the version is deleted and left
                                        // out, so the cursor moves past this group.
                                        bAdvance = true;
                                        if (returnDeletedRecords || grpItm.deletedFlag == 0)
                                        {
                                            grpItm.dateTime *= -1;
                                            results.Add(grpItm.Clone());
                                        }
                                    }
                                }
                            }
                            if (bAdvance)
                            {
                                // Example: after group 6 the next probe is group 7. A missing
                                // group 7 makes Read miss, and Next reaches the next group
                                // present.
                                grpID = grpItm.ingrGroupID + 1;
                            }
                            else
                            {
                                // Neither the probe nor Next gave a usable version, so the next
                                // pass probes the group Next returned, as of dt.
                                grpID = grpItm.ingrGroupID;
                            }
                        }
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient group item records for a specific ingredient group</summary>
        /// <param name="ingrGroupID">System.Int32 - ID of ingredient group</param>
        /// <param name="dt">System.DateTime</param>
        /// <param name="results">System.Collections.ArrayList</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient group item records for a specific ingredient group")]
        public EZRC GetIngrGroupItems(Int32 ingrGroupID, DateTime dt, ref ArrayList results)
        {
            // Delegates with returnDeletedRecords false; a failure is logged again here at
            // critical level.
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetIngrGroupItems(ingrGroupID, dt, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient group item records for a specific ingredient group</summary>
        /// <param name="ingrGroupID">System.Int32 - ID of ingredient group</param>
        /// <param name="dt">System.DateTime</param>
        /// <param name="results">System.Collections.ArrayList</param>
        /// <param name="returnDeletedRecords">True - include deleted records in search,
        /// False - do not include deleted records in search</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient group item records for a specific ingredient group")]
        public EZRC GetIngrGroupItems(Int32 ingrGroupID, DateTime dt,
                                        ref ArrayList results, bool returnDeletedRecords)
        {
            // Failed only on no connection, a DB4Exception or another exception; otherwise
            // Successful, even if nothing was found.
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // Here the group stays fixed and ingrID is the cursor, stepping through
                    // ingredients from 0.
                    Int32 ingrID = 0;
                    DB4RC ret = DB4RC.SUCCESS;
                    sIngrGroupItem grpItm = new sIngrGroupItem();
                    // Ends when Read fails with a code other than NotFound, when Next fails, or at
                    // a break.
                    while (ret == DB4RC.SUCCESS)
                    {
                        // A DB4Exception ends the walk. What was already collected stays in
                        // results and rc is Failed.
                        try
                        {
                            // Both key fields and the probe time are set each pass, since the last
                            // Read or Next overwrote them.
                            grpItm.ingrGroupID = ingrGroupID;
                            grpItm.ingrID = ingrID;
                            grpItm.dateTime = dt.Ticks * -1;
                            bool bAdvance = false;

                            ret = _database.Read(grpItm);
                            if (ret == DB4RC.SUCCESS)
                            {
                                if (returnDeletedRecords || grpItm.deletedFlag == 0)
                                {
                                    grpItm.dateTime *= -1;
                                    results.Add(grpItm.Clone());
                                }
                                // An exact hit moves the cursor on even when the version is
                                // deleted and left out.
                                bAdvance = true;
                            }
                            else
                                if (ret == DB4RC.NotFound)
                                {
                                    // No version at exactly dt: the record after the probe is
                                    // taken if it still belongs to this group and is not dated
                                    // after dt.
                                    ret = _database.Next(grpItm);
                                    if (ret == DB4RC.SUCCESS && grpItm.ingrGroupID == ingrGroupID)
                                    {
                                        DateTime origDate = new DateTime(grpItm.dateTime * -1);
                                        // A version dated after dt leaves bAdvance false, so the
                                        // next pass probes that record's ingredient as of dt.
                                        if (origDate <= dt)
                                        {
                                            if (returnDeletedRecords || grpItm.deletedFlag == 0)
                                            {
                                                grpItm.dateTime *= -1;
                                                results.Add(grpItm.Clone());
                                            }
                                            bAdvance = true;
                                        }
                                    }
                                    else
                                        if (grpItm.ingrGroupID != ingrGroupID)
                                        {
                                            break;
                                        }
                                }
                            if (bAdvance)
                            {
                                // Example: after ingredient 12 is handled, the next probe is
                                // ingredient 13 in the same group.
                                ingrID = grpItm.ingrID + 1;
                            }
                            else
                            {
                                // Without an advance, the ingredient of the record last read is
                                // probed as of dt on the next pass.
                                ingrID = grpItm.ingrID;
                            }
                        }
                        catch (DB4Exception e) { Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); rc = EZRC.Failed; break; }
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>Get ingredient group item records for a specific ingredient group</summary>
        /// <param name="dt">System.DateTime</param>
        /// <param name="results">System.Collections.ArrayList</param>
        /// <param name="returnDeletedRecords">True - include deleted records in search,
        /// False - do not include deleted records in search</param>
        /// <returns>static enum RC</returns>
        [EZMethodInfo("Retrieving ingredient group item records for a specific ingredient group")]
        public EZRC GetIngrGroupItems(DateTime dt, out ArrayList results,
                                        bool returnDeletedRecords)
        {
            // results is an out parameter, so each call starts a new empty list, and any list the
            // caller held is replaced.
            results = new ArrayList();
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // A two-part cursor over every group item, group ID then ingredient ID, both
                    // starting at 0 so the first probe precedes all records.
                    int ingrGrpID = 0;
                    int ingrID = 0;
                    DB4RC ret = DB4RC.SUCCESS;
                    sIngrGroupItem grpItm = new sIngrGroupItem();
                    while (ret == DB4RC.SUCCESS)
                    {
                        // A DB4Exception ends the walk. What was already collected stays in
                        // results and rc is Failed.
                        try
                        {
                            grpItm.ingrGroupID = ingrGrpID;
                            grpItm.ingrID = ingrID;
                            // The probe time is reset each pass, since the previous pass turned
                            // the stored time positive or left Next's record in grpItm.
                            grpItm.dateTime = dt.Ticks * -1;
                            bool bAdvance = false;

                            ret = _database.Read(grpItm);
                            if (ret == DB4RC.SUCCESS)
                            {
                                if (returnDeletedRecords || grpItm.deletedFlag == 0)
                                {
                                    grpItm.dateTime *= -1;
                                    results.Add(grpItm.Clone());
                                }
                                // An exact hit moves the cursor on even when the version is
                                // deleted and left out.
                                bAdvance = true;
                            }
                            else
                                if (ret == DB4RC.NotFound)
                                {
                                    // No exact version: the following record is examined whatever
                                    // its group or ingredient, because this walk covers all of
                                    // them.
                                    ret = _database.Next(grpItm);
                                    if (ret == DB4RC.SUCCESS)
                                    {
                                        DateTime origDate = new DateTime(grpItm.dateTime * -1);
                                        // Taken only when dated at or before dt. Otherwise the
                                        // next pass probes that record's key as of dt.
                                        if (origDate <= dt)
                                        {
                                            if (returnDeletedRecords || grpItm.deletedFlag == 0)
                                            {
                                                grpItm.dateTime *= -1;
                                                results.Add(grpItm.Clone());
                                            }
                                            bAdvance = true;
                                        }
                                    }
                                    else
                                    {
                                        // A failed Next ends the whole walk with rc still
                                        // Successful; this is how the walk normally finishes.
                                        break;
                                    }
                                }
                            // The group cursor always follows the last record read, so the walk
                            // moves into the next group as soon as Next crosses into it.
                            ingrGrpID = grpItm.ingrGroupID;
                            if (bAdvance)
                            {
                                // Example: group 2 holds ingredients 7 and 9. After 7 is handled
                                // the probe is (2, 8), which misses; Next then returns a version
                                // of (2, 9), taken if dated at or before dt and probed next
                                // otherwise.
                                ingrID = grpItm.ingrID + 1;
                            }
                            else
                            {
                                ingrID = grpItm.ingrID;
                            }
                        }
                        catch (DB4Exception e) { Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); rc = EZRC.Failed; break; }
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
    }
}

/*
 * Data-access methods of the EzDB partial class over a main DB4 database plus an updates database
 * and two report databases. They cover one-off migrations that rewrite old milk price and pen milk
 * records as new record types, loading and saving the settings and device settings records, and
 * closing every database. They also gather state before ingredient changes so that inventories can
 * be recomputed later. Records store dates as negated ticks, so code negates a date before it
 * reaches the database and sometimes flips it back afterwards. Most methods log failures to the
 * shared Errors log and return an EZRC code, while the Settings and DeviceSettings setters throw,
 * and Close ends by closing and disposing that log.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using System.Reflection;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;
using System.Threading;
using System.Diagnostics;
using System.Xml.Serialization;
using RENREVIO.ClientProdValidate;
using System.Windows.Forms;
using RENREVIO.Common;
using static RENREVIO.EzFeed.EzRecs.Constants;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : EZfeed.Common.Interfaces.IEZfeedSync
    {
        /// <summary>
        /// When true, both IngrUpdate_PreUpdate overloads return Successful at once and record
        /// nothing about the change.
        /// </summary>
        public bool _skipIngrUpdate;

        #region Migration Methods

        /// <summary>
        /// Turns every old milk price record into a new one under one fixed pen group, then deletes
        /// all old records. Any write failure returns at once, before the old records are deleted,
        /// so the old data stays in place for another run.
        /// </summary>
        [EZMethodInfo("Converting old milk price records to a new milk price record.")]
        public EZRC ConvertMilkPriceRecords()
        {
            EZRC rc = EZRC.Successful;
            int iPenGroupID;
            ArrayList alRecords;

            try
            {
                // Every converted price record gets this same fixed pen group ID.
                // ConvertPenMilkRecords uses the identical value for converted bulk milk weights.
                iPenGroupID = int.MinValue + 14;

                // The range runs from tick zero up to the current time, so the fetch is not
                // limited to recent records.
                rc = GetOldMilkPriceRecs_All(new DateTime(0), DateTime.Now, out alRecords);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), "Unable to obtain old milkPrice records for conversion", EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                RENREVIO.EzFeed.EzRecs.sMilkPrice sMilkPrice;
                DateTime dtDate;
                foreach (sOldMilkPrice sOldMilkPrice in alRecords)
                {
                    sMilkPrice = new RENREVIO.EzFeed.EzRecs.sMilkPrice();
                    sMilkPrice.penGroupID = iPenGroupID;
                    // Old dates are positive ticks here. Taking .Date drops the time of day, so a
                    // record at 14:30 is stored at midnight of that same day.
                    dtDate = new DateTime(sOldMilkPrice.date);
                    sMilkPrice.date = dtDate.Date.Ticks;
                    sMilkPrice.userID = sOldMilkPrice.userID;
                    sMilkPrice.unitCost = sOldMilkPrice.unitCost;

                    // PutMilkPrice takes the record by ref, so a fresh record is built on each
                    // pass rather than reusing a changed one.
                    rc = PutMilkPrice(ref sMilkPrice);
                    // A failed write is logged and returns at once, so the delete pass below does
                    // not run and the old records are kept.
                    if (rc != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), "Unable to add new milkPrice records", EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                // Delete pass: walks the old table in key order from a key seeded with the current
                // time and deletes each record it reaches.
                try
                {
                    sOldMilkPrice sOldMilkPrice = new sOldMilkPrice();
                    // Old records hold negated ticks in both key fields, so the seed uses the
                    // current time negated the same way.
                    sOldMilkPrice.date = DateTime.Now.Ticks * -1;
                    sOldMilkPrice.editDateTime = DateTime.Now.Ticks * -1;
                    DB4RC r = this._database.Read(sOldMilkPrice);
                    // A seed key rarely matches a stored record exactly, so on a failed Read, Next
                    // moves to the following record in key order and the walk starts there.
                    if (r != DB4RC.Success)
                    {
                        r = this._database.Next(sOldMilkPrice);
                    }
                    while (r == DB4RC.Success)
                    {
                        // The delete works on a clone, leaving sOldMilkPrice in place as the
                        // cursor for the following Next call.
                        sOldMilkPrice sOldMilkPriceDel = (sOldMilkPrice)sOldMilkPrice.Clone();
                        // rc is overwritten by each delete, so the method returns the result of
                        // the last delete, or the earlier Successful value when the walk finds
                        // nothing.
                        rc = this.DeleteRecord(sOldMilkPriceDel);
                        r = this._database.Next(sOldMilkPrice);
                    }

                }
                catch (DB4Exception e)
                {
                    // A database exception here turns the result into Failed, but the new price
                    // records already written are kept.
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }

                return rc;

            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }


        }

        /// <summary>
        /// Converts old pen milk records by pen. A positive penID becomes a pen milk weight for
        /// that pen, penID 0 becomes a bulk milk weight under the fixed pen group, and a negative
        /// penID is skipped. Records that collide on a key are merged by summing their weights. The
        /// first failed write returns RequestNotSuccessful before the delete pass, so no old record
        /// is removed in that case.
        /// </summary>
        [EZMethodInfo("Converting old milk price records to a new milk price record.")]
        public EZRC ConvertPenMilkRecords()
        {
            EZRC rc = EZRC.Successful;
            int iPenGroupID;
            Hashtable htRecords;
            DateTime dtDate = new DateTime(0);

            try
            {
                iPenGroupID = int.MinValue + 14;

                // The result is a table whose values are lists of old records. Only the values are
                // used below; the keys are ignored.
                rc = GetPenMilkRecs_All(new DateTime(0), DateTime.Now, out htRecords);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                dtDate = new DateTime(0);
                // The values are copied into a new ArrayList before looping, so the loop does not
                // enumerate the hashtable directly.
                foreach (ArrayList alRecords in new ArrayList(htRecords.Values))
                {
                    foreach (sOldPenMilk sOldPenMilk in alRecords)
                    {
                        dtDate = new DateTime(sOldPenMilk.date);
                        // Dates are cut to midnight, so several old records from one day can end
                        // up with the same key and collide in the Add below.
                        dtDate = dtDate.Date;

                        if (sOldPenMilk.penID > 0)
                        {
                            sPenMilkWt sPenMilkWt = new sPenMilkWt();
                            sPenMilkWt.date = dtDate.Ticks;
                            sPenMilkWt.penID = sOldPenMilk.penID;
                            sPenMilkWt.subID = 0;
                            sPenMilkWt.userID = sOldPenMilk.userID;
                            sPenMilkWt.milkWeight = sOldPenMilk.milkWeight;
                            sPenMilkWt.perHdFlag = sOldPenMilk.perHdFlag;
                            // Comments longer than 40 characters are cut to their first 40: a
                            // 55-character comment keeps characters 0 to 39.
                            if (sOldPenMilk.comment.Length <= 40)
                            {
                                sPenMilkWt.comment = sOldPenMilk.comment;
                            }
                            else
                            {
                                sPenMilkWt.comment = sOldPenMilk.comment.Substring(0, 40);
                            }

                            // Stored dates are negated ticks, so the date is flipped only for the
                            // write and flipped back after it.
                            sPenMilkWt.date *= -1;

                            DB4RC rc4 = this._database.Add(sPenMilkWt, false);
                            // DuplicateKey means a record with the same key already exists, so the
                            // new weight is merged into it instead of being added.
                            if (rc4 == DB4RC.DuplicateKey)
                            {
                                sPenMilkWt r = (sPenMilkWt)sPenMilkWt.Clone();
                                // The existing record is read into a clone. Its comment replaces
                                // the new one and the weights are summed: an existing 500 plus a
                                // new 300 is updated to 800.
                                rc4 = this._database.Read(r, true);

                                if (rc4 == DB4RC.Success)
                                {
                                    sPenMilkWt.comment = r.comment;
                                    sPenMilkWt.milkWeight += r.milkWeight;
                                    rc4 = this._database.Update(sPenMilkWt);
                                }
                            }
                            // Any failure, including a failed read or update after a duplicate,
                            // ends the whole conversion before the delete pass runs.
                            if (rc4 != DB4RC.Success)
                            {
                                Errors.Add( MethodBase.GetCurrentMethod(), Environment.StackTrace, rc4, EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }

                            // Returns the local record's date to positive ticks after the write.
                            sPenMilkWt.date *= -1;
                        }
                        else if (sOldPenMilk.penID == 0)
                        {                           
                            sBulkMilkWt sBulkMilkWt = new sBulkMilkWt();
                            sBulkMilkWt.date = dtDate.Ticks;
                            // Bulk weights go under the same fixed pen group as converted milk
                            // prices and keep the old subID, whereas pen weights always use subID
                            // 0.
                            sBulkMilkWt.penGroupID = iPenGroupID;
                            sBulkMilkWt.subID = sOldPenMilk.subID;
                            sBulkMilkWt.userID = sOldPenMilk.userID;
                            sBulkMilkWt.milkWeight = sOldPenMilk.milkWeight;
                            sBulkMilkWt.perHdFlag = sOldPenMilk.perHdFlag;
                            if (sOldPenMilk.comment.Length <= 40)
                            {
                                sBulkMilkWt.comment = sOldPenMilk.comment;
                            }
                            else
                            {
                                sBulkMilkWt.comment = sOldPenMilk.comment.Substring(0, 40);
                            }

                            sBulkMilkWt.date *= -1;

                            // Same add-or-merge sequence as for pen weights, with the date negated
                            // only around the write.
                            DB4RC rc4 = this._database.Add(sBulkMilkWt, false);
                            if (rc4 == DB4RC.DuplicateKey)
                            {
                                sBulkMilkWt r = (sBulkMilkWt)sBulkMilkWt.Clone();
                                rc4 = this._database.Read(r, true);

                                if (rc4 == DB4RC.Success)
                                {
                                    sBulkMilkWt.comment = r.comment;
                                    sBulkMilkWt.milkWeight += r.milkWeight;

                                    rc4 = this._database.Update(sBulkMilkWt);
                                }
                            }
                            if (rc4 != DB4RC.Success)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc4, EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }

                            sBulkMilkWt.date *= -1;
                        }

                    }
                }

                // Same delete walk as in ConvertMilkPriceRecords: seed with the current time
                // negated, read or step to the next record, then delete clones until Next fails.
                try
                {
                    sOldPenMilk sOldPenMilk = new sOldPenMilk();
                    sOldPenMilk.date = DateTime.Now.Ticks * -1;
                    sOldPenMilk.editDateTime = DateTime.Now.Ticks * -1;
                    DB4RC r = this._database.Read(sOldPenMilk);
                    if (r != DB4RC.Success)
                    {
                        r = this._database.Next(sOldPenMilk);
                    }
                    while (r == DB4RC.Success)
                    {
                        sOldPenMilk sOldPenMilkDel = (sOldPenMilk)sOldPenMilk.Clone();
                        rc = this.DeleteRecord(sOldPenMilkDel);
                        r = this._database.Next(sOldPenMilk);
                    }
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }

                // rc holds the last delete result, or the earlier Successful value when no old
                // record was found to delete.
                return rc;

            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }


        }

        #endregion //Migration Methods

        #region Comparative IngrDM Records

        /// <summary>
        /// Delegates to DuplicateAllIngrDmRecs_As_ComparativeDmRecs_ifNecessary. Any non-success
        /// result is logged as critical and reported as RequestNotSuccessful, and an exception is
        /// reported as Failed.
        /// </summary>
        [EZMethodInfo("Creating all Comparative Dm records")]
        public EZRC CreateComparativeDmRecords()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = DuplicateAllIngrDmRecs_As_ComparativeDmRecs_ifNecessary();
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Error duplicating IngrDm_Comparative records"), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion

        #region Properties

        public bool SaveIngrInventoryRecords
        {
            get { return _bSaveIngrInventoryRecords; }
            set { _bSaveIngrInventoryRecords = value; }
        }

        /// <summary>
        /// The shared error log that every method here writes to; Close closes and disposes it.
        /// </summary>
        public EZError Errors
        {
            get { return this._ezError; }
        }

        public string MachineName
        {
            get { return this._sMachineName; }
        }

        /// <summary>
        /// Copied into the settings record's userID each time PutSettings saves.
        /// </summary>
        public int UserID
        {
            get { return this._iUserID; }
            set { this._iUserID = value; }
        }

        /// <summary>
        /// Copied into the settings record's devicID each time PutSettings saves, so the saved
        /// settings carry the current device.
        /// </summary>
        public short DeviceID
        {
            get { return this._iDeviceID; }
            set { this._iDeviceID = value; }
        }

        public bool TransInProgress
        {
            get { return this._bTransInProgress; }
            set { this._bTransInProgress = value; }
        }

        public bool ReleaseUpdates
        {
            get { return this._bReleaseUpdates; }
            set { this._bReleaseUpdates = value; }
        }

        #endregion //Properties

        #region Database-General

        #region sSettings record

        /// <summary>
        /// Loads the settings record into _settings and copies its unit of measure into
        /// _unitOfMeasure. A failed read is logged and reported as RequestNotSuccessful, and the
        /// entityId check below runs against whatever _settings holds after that read.
        /// </summary>
        [EZMethodInfo("Retrieving settings record")]
        public EZRC GetSettings()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // Settings are keyed by this one fixed date, negated like other record dates.
                // PutSettings writes under the same key, so reads and writes meet on one record.
                DateTime dtDate = new DateTime(1980, 1, 1);
                this._settings = new sSettings();
                this._settings.Initialize();
                this._settings.dateTime = dtDate.Ticks * -1;

                DB4RC r = this._database.Read(this._settings);
                if (r != DB4RC.Success)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Unable to read settings record.", r, EZErrorLevel.cCritical);
                    rc = EZRC.RequestNotSuccessful;
                }

                // entityId addded to enable linking this machine with data on a phone
                long twenty12 = new DateTime(2012, 01, 01).Ticks;
                // An entityId below the ticks of this cutoff counts as unset. It then gets the
                // current time's ticks, the three delete-action flags are set to 1, and the record
                // is saved at once.
                if (this._settings.entityId < twenty12)
                {
                    this._settings.entityId = DateTime.Now.Ticks;
                    this._settings.ezwDeleteActionIngr = 1;
                    this._settings.ezwDeleteActionBroker = 1;
                    this._settings.ezwDeleteActionContract = 1;
                    // After this call _settings.dateTime holds positive ticks, because PutSettings
                    // flips the key date back once it has saved.
                    this.PutSettings();
                }

                // The unit of measure is refreshed only when the read succeeded.
                if (rc == EZRC.Successful)
                {
                    _unitOfMeasure = this._settings.unitOfMeas;
                }

            }
            catch (DB4Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }


            return rc;
        }

        /// <summary>
        /// Writes _settings under the fixed settings key, adding it when no record exists and
        /// updating it otherwise, then queues the record for sync through CreateSyncUpdates.
        /// </summary>
        [EZMethodInfo("Saving program settings")]
        public EZRC PutSettings()
        {
            EZRC rc = EZRC.Successful;
            // Called before the try, so an exception from this check reaches the caller instead of
            // being logged here.
            this.CheckMachineDateChanged(true);

            try
            {
                DateTime dtDate = new DateTime(1980, 1, 1);

                sSettings r = new sSettings();
                r.Initialize();
                r.dateTime = dtDate.Ticks * -1;

                // Reads into a scratch record only to learn whether the key exists; _settings
                // itself is not filled by this read.
                DB4RC rc4 = this._database.Read(r, true);
                this._settings.userID = this.UserID;

                //EZF-455 related to new devices inventory values issue.
                this._settings.devicID = this._iDeviceID;

                // The key date is negated again here because an earlier save leaves
                // _settings.dateTime as positive ticks.
                this._settings.dateTime = dtDate.Ticks * -1;
                // Only RecordNotFound leads to Add. Any other read result, including other errors,
                // goes to Update.
                if (rc4 == DB4RC.RecordNotFound)
                {
                    rc4 = this._database.Add(this._settings, true);
                }
                else
                {
                    rc4 = this._database.Update(this._settings, true);
                }
                if (rc4 != DB4RC.Success)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc4, EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // rc has not changed yet at this point, so the unit of measure is copied after
                // every successful write.
                if (rc == EZRC.Successful)
                {
                    _unitOfMeasure = this._settings.unitOfMeas;
                }

                //Save updates of sSettings to the update DB
                rc = this.CreateSyncUpdates(this._settings);
                // A sync failure is logged, but the database write stands. The failure code
                // becomes the method's return value.
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

                // Leaves the in-memory settings with positive ticks after saving; the next save
                // negates the date again before writing.
                this._settings.dateTime *= -1;
            }
            catch (DB4Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }


            return rc;
        }

        #endregion

        #region sDeviceSettings record

        /// <summary>
        /// Loads the device settings record into _deviceSettings, using the same fixed-date key
        /// scheme as the settings record. Unlike GetSettings, it updates no other fields.
        /// </summary>
        [EZMethodInfo("Retrieving device settings record")]
        public EZRC GetDeviceSettings()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                DateTime dtDate = new DateTime(1980, 1, 1);
                this._deviceSettings = new sDeviceSettings();
                this._deviceSettings.Initialize();
                this._deviceSettings.dateTime = dtDate.Ticks * -1;

                DB4RC r = this._database.Read(this._deviceSettings);
                if (r != DB4RC.Success)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Unable to read settings record.", r, EZErrorLevel.cCritical);
                    rc = EZRC.RequestNotSuccessful;
                }


            }
            catch (DB4Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }


            return rc;
        }

        /// <summary>
        /// Follows the same add-or-update and sync sequence as PutSettings. It copies no user ID,
        /// device ID or unit of measure and does not flip the date back, so _deviceSettings keeps
        /// negated ticks after a save.
        /// </summary>
        [EZMethodInfo("Saving device settings")]
        public EZRC PutDeviceSettings()
        {
            EZRC rc = EZRC.Successful;
            this.CheckMachineDateChanged(true);

            try
            {
                DateTime dtDate = new DateTime(1980, 1, 1);

                sDeviceSettings r = new sDeviceSettings();
                r.Initialize();
                r.dateTime = dtDate.Ticks * -1;

                DB4RC rc4 = this._database.Read(r, true);
                this._deviceSettings.dateTime = dtDate.Ticks * -1;
                if (rc4 == DB4RC.RecordNotFound)
                {
                    rc4 = this._database.Add(this._deviceSettings, true);
                }
                else
                {
                    rc4 = this._database.Update(this._deviceSettings, true);
                }
                if (rc4 != DB4RC.Success)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc4, EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //Save updates of sDeviceSettings to the update DB
                rc = this.CreateSyncUpdates(this._deviceSettings);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }


            }
            catch (DB4Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }


            return rc;
        }

        #endregion

        #endregion //General Database

        #region Databases-Handles and Methods

        public DB4 UpdatesDB
        {
            get { return this._updateDB; }
        }

        /// <summary>
        /// Setting assigns _settings and saves it at once. On failure it throws EzFeedException
        /// while the new value stays assigned.
        /// </summary>
        public sSettings Settings
        {
            get { return this._settings; }
            set
            {
                this._settings = value;
                EZRC rc = this.PutSettings();
                if (rc != EZRC.Successful)
                    throw new EzFeedException("Error updating settings record.");
            }
        }

        /// <summary>
        /// Setting assigns _deviceSettings and saves it at once. On failure it throws
        /// EzFeedException while the new value stays assigned.
        /// </summary>
        public sDeviceSettings DeviceSettings
        {
            get { return this._deviceSettings; }
            set
            {
                this._deviceSettings = value;
                EZRC rc = this.PutDeviceSettings();
                if (rc != EZRC.Successful)
                    throw new EzFeedException("Error updating device settings record.");
            }
        }


        /// <summary>
        /// Closes the main, updates and both report databases, each in its own try so a failure in
        /// one still lets the others close. rc keeps the last failure set, so a later failure's
        /// code replaces an earlier one.
        /// </summary>
        [EZMethodInfo("Closing all database connections")]
        public EZRC Close()
        {
            EZRC rc = EZRC.Successful;
            DB4RC r = DB4RC.Success;
            try
            {
                try
                {
                    if (this._database != null)
                        r = this._database.Close();
                    if (r != DB4RC.Success)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Database: {0}", this._database.DatabaseName), r, EZErrorLevel.cCritical);
                        rc = EZRC.RequestNotSuccessful;
                    }
                    else
                    {
                        // Polls Connected up to 100 times with a 50 ms sleep, so the method waits
                        // about 5 seconds at most for the main database to disconnect.
                        int i = 0;
                        while (this._database != null && this._database.Connected && i++ < 100)
                            Thread.Sleep(50);
                        if (this._database != null && this._database.Connected)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Database: {0} failed to close.", this._database.DatabaseName), EZErrorLevel.cCritical);
                            rc = EZRC.RequestNotSuccessful;
                        }
                    }

                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
                catch (Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
                try
                {
                    // A missing updates database counts as a success.
                    if (this._updateDB != null)
                        r = this._updateDB.Close();
                    else
                        r = DB4RC.Success;
                    if (r != DB4RC.Success)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Database: {0}", this._updateDB.DatabaseName), r, EZErrorLevel.cCritical);
                        rc = EZRC.RequestNotSuccessful;
                    }
                    else
                    {
                        int i = 0;
                        // Same bounded wait of up to 100 polls of 50 ms each for the updates
                        // database.
                        while (this._updateDB != null && this._updateDB.Connected && i++ < 100)
                            Thread.Sleep(50);
                        if (this._updateDB != null && this._updateDB.Connected)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Database: {0} failed to close.", this._updateDB.DatabaseName), EZErrorLevel.cCritical);
                            rc = EZRC.RequestNotSuccessful;
                        }
                    }

                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
                catch (Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
                try
                {
                    // The report databases are closed without polling Connected afterwards.
                    if (this._reportCDB != null)
                    {
                        r = this._reportCDB.Close();
                    }
                    if (r != DB4RC.Success)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Database: {0}", this._reportCDB.DatabaseName), r, EZErrorLevel.cCritical);
                        rc = EZRC.RequestNotSuccessful;
                    }
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
                catch (Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
                try
                {
                    if (this._reportSDB != null)
                    {
                        r = this._reportSDB.Close();
                    }
                    if (r != DB4RC.Success)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Database: {0}", this._reportSDB.DatabaseName), r, EZErrorLevel.cCritical);
                        rc = EZRC.RequestNotSuccessful;
                    }
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
                catch (Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
            }
            finally
            {
                // The error log is closed and disposed last, even after an exception, and any
                // error while doing so is ignored.
                try
                {
                    if (this._ezError != null)
                    {
                        this._ezError.Close();
                        this._ezError.Dispose();
                    }
                }
                catch (Exception)
                {
                }

            }


            return rc;
        }


        public string DatabaseName
        {
            get
            {
                // Throws NullReferenceException when no main database is set.
                return this._database.DatabaseName;
            }
        }

        public DB4 Database
        {
            get { return this._database; }
        }

        public DB4 CReportsDB
        {
            get { return this._reportCDB; }
        }

        public DB4 SReportsDB
        {
            get { return this._reportSDB; }
        }

        public string DatabasePath
        {
            get
            {
                // Directory part of the main database's name: for a name of data\feed.db it
                // returns data.
                return Path.GetDirectoryName(this._database.DatabaseName);
            }
        }

        /// <summary>
        /// Static, so the value is shared by every EzDB instance.
        /// </summary>
        public static short KeyVersionPairs
        {
            get { return _keyVersionPairs; }
            set { _keyVersionPairs = value; }
        }

        public bool CreateUpdates
        {
            get
            {
                return _bCreateUpdates;
            }

            set
            {
                _bCreateUpdates = value;
            }
        }
        #endregion //Database Handles and Methods

        #region DB4 Conversions

        #region Supporting

        /// <summary>
        /// Walks records for ingredient ID 1 in key order from a key seeded with the current time
        /// and returns the date of the last one visited. Default DateTime (tick 0) is returned when
        /// not connected or when no such record is found. A database exception stops the walk
        /// silently and returns what was found so far.
        /// </summary>
        public DateTime GetDataStartDate()
        {
            DateTime dtStartDate = new DateTime();

            try
            {
                if (this._database == null || !this._database.Connected)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return dtStartDate;
                }

                sIngr sIngr_key = new sIngr();
                sIngr_key.ingrID = 1;
                sIngr_key.dateTime = DateTime.Now.Ticks * -1;
                // Even if this Read fails, the do loop still calls Next, so the walk starts from
                // the following record.
                DB4RC rc = this._database.Read(sIngr_key);

                do
                {
                    if (rc == DB4RC.Success && sIngr_key.ingrID == 1)
                    {
                        // Multiplying the negated stored ticks by -1 gives the real date, and each
                        // match overwrites the previous one.
                        dtStartDate = new DateTime(sIngr_key.dateTime * -1);
                    }

                    rc = this._database.Next(sIngr_key);

                } while (rc == DB4RC.Success && sIngr_key.ingrID == 1);
            }
            catch (DB4Exception)
            {
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            }

            return dtStartDate;
        }

        #endregion //Supporting



        #region Routine Methods
        /// <summary>
        /// Records that an ingredient's premix ration changed on the record's day, so inventories
        /// can be recomputed later. It lazily initializes tracking and moves _dtStartDate back to
        /// the earliest day seen. It then refreshes the cached dry matter, comparative dry matter
        /// and inventory tables and sets bPremixRtnChange on the ingredient's entry for that day.
        /// </summary>
        [EZMethodInfo("Storing necessary information to update inventories... for a premix ration change.")]
        private EZRC IngrUpdate_PreUpdate(sRtnIngr preIngr)
        {
            DateTime dtDate = new DateTime(preIngr.dateTime);
            EZRC rc = EZRC.Successful;

            try
            {
                if (_skipIngrUpdate)
                {
                    return rc;
                }

                int iIngrID = preIngr.ingrID;
                // A null _htIngrsUpdatedSoFar means tracking has not started yet.
                // _htIngrsUpdatedByDate is used below without its own null check, so this
                // initialization has to run first.
                if (_htIngrsUpdatedSoFar == null)
                {
                    rc = this.IngrUpdate_Initialize();
                    if (rc != EZRC.Successful)
                    {
                        this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                // Keeps _dtStartDate at the earliest day touched: a change on day 3 after one on
                // day 5 moves it back to day 3, while a later day leaves it alone.
                if (dtDate.Date < _dtStartDate)
                {
                    _dtStartDate = dtDate.Date;
                }

                //Ingr dms
                rc = this.IngrUpdate_Build_htIngrDmRecs(iIngrID);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //COMP-159 Comparative dms
                rc = this.IngrUpdate_Build_htIngrDm_ComparativeRecs(iIngrID);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //Ingr inventory records by contract
                rc = this.IngrUpdate_Build_htIngrInvRecs();
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Entries are grouped by day, then by ingredient ID, so two changes to ingredient
                // 7 on one day share one IngrUpdated entry.
                if (!_htIngrsUpdatedByDate.ContainsKey(dtDate.Date))
                {
                    _htIngrsUpdatedByDate.Add(dtDate.Date, new Hashtable());
                }
                Hashtable htIngrsUpdAtDate = (Hashtable)_htIngrsUpdatedByDate[dtDate.Date];
                IngrUpdated mIngrUpdated;
                if (!htIngrsUpdAtDate.ContainsKey(iIngrID))
                {
                    mIngrUpdated = new IngrUpdated();
                    mIngrUpdated.ingrID = iIngrID;

                    bool bIsPremix;
                    // The premix lookup runs only when an entry is first created. Its preID is
                    // stored on the entry, and bIsPremix is not used afterwards.
                    rc = this.IngrUpdate_IngrIsPremix(iIngrID, out bIsPremix, out mIngrUpdated.preID);
                    if (rc != EZRC.Successful)
                    {
                        this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    htIngrsUpdAtDate.Add(iIngrID, mIngrUpdated);
                }

                // The entry is read back from the table whether it was just created or already
                // existed, and bPremixRtnChange is set on it.
                mIngrUpdated = (IngrUpdated)htIngrsUpdAtDate[iIngrID];
                mIngrUpdated.bPremixRtnChange = true;
            }
            catch (Exception e)
            {
                // The log entry includes the ration ingredient's date, ration ID, ingredient ID,
                // sub-ration ingredient ID and dry matter per head to identify the failing record.
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, DmPerHd: {4}",
                    new DateTime(preIngr.dateTime).ToString("G"), preIngr.rtnID, preIngr.ingrID, preIngr.subRtnIngrID, preIngr.dmPerHd), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }


            return rc;
        }
        //COMP-159 comparative records
        [EZMethodInfo("Storing necessary information to update inventories... for a ingredient dry matter change.")]
        private EZRC IngrUpdate_PreUpdate(sIngrDm ingrDm)
        {
            // Same sequence as the ration ingredient overload, but it sets bDmChange and finally
            // passes the new dry matter record to IngrUpdate_AddDmRec.
            EZRC rc = EZRC.Successful;

            DateTime dtDate = new DateTime(ingrDm.dateTime);

            try
            {
                if (_skipIngrUpdate)
                {
                    return rc;
                }

                int iIngrID = ingrDm.ingrID;
                if (_htIngrsUpdatedSoFar == null)
                {
                    rc = this.IngrUpdate_Initialize();
                    if (rc != EZRC.Successful)
                    {
                        this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                // Keeps _dtStartDate at the earliest day of any tracked change, matching the other
                // overload.
                if (dtDate.Date < _dtStartDate)
                {
                    _dtStartDate = dtDate.Date;
                }

                //Ingr dms
                rc = this.IngrUpdate_Build_htIngrDmRecs(iIngrID);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //COMP-159 comparative dms
                rc = this.IngrUpdate_Build_htIngrDm_ComparativeRecs(iIngrID);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }


                //Ingr inventory records by contract
                rc = this.IngrUpdate_Build_htIngrInvRecs();
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (!_htIngrsUpdatedByDate.ContainsKey(dtDate.Date))
                {
                    _htIngrsUpdatedByDate.Add(dtDate.Date, new Hashtable());
                }
                Hashtable htIngrsUpdAtDate = (Hashtable)_htIngrsUpdatedByDate[dtDate.Date];
                IngrUpdated mIngrUpdated;
                if (!htIngrsUpdAtDate.ContainsKey(iIngrID))
                {
                    mIngrUpdated = new IngrUpdated();
                    mIngrUpdated.ingrID = iIngrID;

                    bool bIsPremix;
                    rc = this.IngrUpdate_IngrIsPremix(iIngrID, out bIsPremix, out mIngrUpdated.preID);
                    if (rc != EZRC.Successful)
                    {
                        this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    htIngrsUpdAtDate.Add(iIngrID, mIngrUpdated);
                }

                mIngrUpdated = (IngrUpdated)htIngrsUpdAtDate[iIngrID];
                // bDmChange marks this ingredient's entry for the day, next to any premix flag the
                // other overload may set on the same entry.
                mIngrUpdated.bDmChange = true;


                // add the ingr dm record
                rc = this.IngrUpdate_AddDmRec(ingrDm);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
             catch (Exception e)
            {
                // The log entry includes the record's date, ingredient ID and dry matter value.
                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, DM: {2}",
                    new DateTime(ingrDm.dateTime).ToString("G"), ingrDm.ingrID, ingrDm.dataValue), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion

        #endregion //Comparative Data
    }
}

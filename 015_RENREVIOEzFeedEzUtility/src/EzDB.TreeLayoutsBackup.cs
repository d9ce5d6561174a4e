/*
 * Reads, writes and deletes report/graph specification and tree layout records in two report
 * databases, _reportSDB and _reportCDB. It also packs copies of the databases and recent log files
 * into a zip backup, and has zip callbacks that act on files while an archive is unzipped. Each
 * record method first picks one of the two databases, either by a bCustom flag or fixed for that
 * method. A null database is logged as fatal and returns Failed, and a DB4Exception or any other
 * exception is logged and returns Failed. The add-or-update methods read the record first and then
 * call Add or Update depending on the Read result. BackupDB collects files in a Temp folder beside
 * the main database, zips every top-level file there, and deletes that folder in a finally block.
 */
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using XceedZipLib;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>RENREVIO database class abstraction</summary>
    public partial class EzDB : IEZfeedSync
    {
        #region Retrieval methods
        /// <summary>Retrieves requested record</summary>
        /// <param name="treeLayout">record to populate</param>
        /// <returns>normal retrieval status code</returns>
        [EZMethodInfo("Retrieving standard tree layout record")]
        public EZRC GetStandardTreeLayout(ref sStandardTreeLayout treeLayout)
        {
            // retCode only changes on the null-database branch; every other failure leaves the
            // method early with its own return inside the try blocks.
            EZRC retCode = EZRC.Successful;

            try
            {
                if (_reportSDB != null)
                {
                    try
                    {
                        // The caller's ref record is initialized, used as the key for Read and
                        // filled by it, so the stored layout comes back in the same object the
                        // caller passed.
                        treeLayout.Initialize();
                        DB4RC rc = _reportSDB.Read(treeLayout);
                        // When no record has exactly this key, Next moves on to the record that
                        // follows, so the first layout after the key is returned instead of
                        // failing.
                        if (rc == DB4RC.ErrorRecordNotFound)
                        {
                            rc = _reportSDB.Next(treeLayout);
                        }
                        // Any code other than Success from the Read or from the fallback Next,
                        // including a Next that finds nothing, is logged as critical and returned
                        // as RequestNotSuccessful.
                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        // Library exceptions are logged at exception level and give Failed, which
                        // callers can tell apart from the RequestNotSuccessful given for a plain
                        // non-success code.
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    // A null report database is logged as fatal; the method does not return here
                    // but falls through to return Failed at the end.
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Retrieves all report/graph spec records</summary>
        /// <param name="bCustom">retrieval from custom database if true, else reports/graphs database</param>
        /// <param name="alSpecs">all records</param>
        /// <returns>normal retrieval status code</returns>
        [EZMethodInfo("Retrieving report/graph specification records")]
        public EZRC GetReportGraphSpecs(bool bCustom, out ArrayList alSpecs)
        {
            EZRC retCode = EZRC.Successful;
            // The list is created before anything can fail, so callers never get null; it is empty
            // when a failure happens before the first record is collected.
            alSpecs = new ArrayList();

            try
            {
                // bCustom selects _reportCDB, otherwise _reportSDB is used; the same selection is
                // repeated in every spec method below.
                DB4 db = _reportSDB;
                if (bCustom) db = _reportCDB;

                if (db != null)
                {
                    try
                    {
                        // One spec object serves as both the key and the read buffer for the whole
                        // walk through the records.
                        sReportGraphSpec spec = new sReportGraphSpec();
                        spec.Initialize();

                        // If no record has exactly the initialized key, Next moves to the
                        // following record so the walk still has a starting point.
                        DB4RC rc = db.Read(spec);
                        if (rc == DB4RC.ErrorRecordNotFound)
                            rc = db.Next(spec);

                        // A DB4Exception while walking the records ends the walk, keeps what was
                        // collected, is logged and returns Failed, as one raised by the first read
                        // does. An empty database gives an empty list with Successful.
                        try
                        {
                            while (rc == DB4RC.Success)
                            {
                                // A clone is added because each Next overwrites this same spec
                                // object; adding spec itself would store one reference repeatedly.
                                // With three stored specs the loop adds three clones, then stops
                                // when Next returns a code other than Success.
                                alSpecs.Add(spec.Clone());
                                // The walk ends on the first code other than Success, whatever it
                                // is, without logging; only an exception changes retCode.
                                rc = db.Next(spec);
                            }
                        }
                        catch (DB4Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); retCode = EZRC.Failed; }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Retrieves requested report/graph spec record</summary>
        /// <param name="bCustom">retrieval from custom database if true, else reports/graphs database</param>
        /// <param name="iReportGraphID">report/graph ID</param>
        /// <param name="spec">report/graph spec</param>
        /// <returns>normal retrieval status code</returns>
        [EZMethodInfo("Retrieving report/graph specification record")]
        public EZRC GetReportGraphSpec(bool bCustom, int iReportGraphID, out sReportGraphSpec spec)
        {
            // Defaults to RequestNotSuccessful, so a Read that does not find the ID returns that
            // code and logs nothing.
            EZRC retCode = EZRC.RequestNotSuccessful;
            // spec stays null when no database is open; if the ID is simply not found, the caller
            // still gets the new initialized spec with reportID set.
            spec = null;

            try
            {
                DB4 db = _reportSDB;
                if (bCustom) db = _reportCDB;

                if (db != null)
                {
                    try
                    {
                        spec = new sReportGraphSpec();
                        spec.Initialize();
                        // Only reportID is set as the key, and there is no Next fallback here, so
                        // only an exact match returns Successful.
                        spec.reportID = iReportGraphID;

                        DB4RC rc = db.Read(spec);
                        if (rc == DB4RC.Success)
                            retCode = EZRC.Successful;
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Deletes requested report/graph spec record</summary>
        /// <param name="bCustom">deletion from custom database if true, else reports/graphs database</param>
        /// <param name="iReportGraphID">report/graph ID</param>
        /// <returns>normal deletion status code</returns>
        [EZMethodInfo("Deleting report/graph specification record")]
        public EZRC DeleteReportGraphSpec(bool bCustom, int iReportGraphID)
        {
            EZRC retCode = EZRC.RequestNotSuccessful;

            try
            {
                DB4 db = _reportSDB;
                if (bCustom) db = _reportCDB;

                if (db != null)
                {
                    try
                    {
                        sReportGraphSpec spec = new sReportGraphSpec();
                        spec.Initialize();
                        spec.reportID = iReportGraphID;

                        // Delete runs only after a record with this ID has been read successfully;
                        // an ID that is not found leaves retCode at RequestNotSuccessful and logs
                        // nothing.
                        DB4RC rc = db.Read(spec, true);
                        if (rc == DB4RC.Success)
                        {
                            // A failed Delete also returns RequestNotSuccessful without logging;
                            // only a DB4Exception or a missing database is logged.
                            rc = db.Delete(spec);

                            if (rc == DB4RC.Success)
                                retCode = EZRC.Successful;
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Stores requested report/graph spec record</summary>
        /// <param name="bCustom">storage into custom database if true, else reports/graphs database</param>
        /// <param name="spec">report/graph spec</param>
        /// <returns>normal storage status code</returns>
        [EZMethodInfo("Saving report/graph specification record")]
        public EZRC PutReportGraphSpec(bool bCustom, sReportGraphSpec spec)
        {
            EZRC retCode = EZRC.RequestNotSuccessful;

            try
            {
                DB4 db = _reportSDB;
                if (bCustom) db = _reportCDB;

                if (db != null)
                {
                    try
                    {
                        // The existence check reads into a clone, so the Read fills the clone and
                        // not the spec that is then passed to Add or Update.
                        sReportGraphSpec testSpec = (sReportGraphSpec)spec.Clone();

                        DB4RC rc = db.Read(testSpec, true);
                        // Only ErrorRecordNotFound leads to Add; Success and every other Read code
                        // lead to Update.
                        if (rc == DB4RC.ErrorRecordNotFound)
                            rc = db.Add(spec);
                        else
                            rc = db.Update(spec);

                        // A non-success Add or Update is logged as critical and leaves retCode at
                        // RequestNotSuccessful; only a successful write sets Successful.
                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                        }
                        else
                            retCode = EZRC.Successful;
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Retrieves next available report/graph spec index</summary>
        /// <param name="bCustom">retrieval from custom database if true, else reports/graphs database</param>
        /// <param name="iReportGraphID">next available ID</param>
        /// <returns>normal retrieval status code</returns>
        [EZMethodInfo("Retrieving next available database ID for report/graph record")]
        public EZRC GetNextAvailableReportGraphID(bool bCustom, out int iReportGraphID)
        {
            EZRC retCode = EZRC.Successful;
            iReportGraphID = 0;

            try
            {
                DB4 db = _reportSDB;
                if (bCustom) db = _reportCDB;

                if (db != null)
                {
                    try
                    {
                        // The spec is not initialized here; only reportID is set, to int.MaxValue,
                        // as the key for the Read.
                        sReportGraphSpec spec = new sReportGraphSpec();
                        spec.reportID = int.MaxValue;

                        DB4RC rc = db.Read(spec);
                        // The Read's code is overwritten, so only Prev decides the outcome. When
                        // Prev succeeds, spec holds the record it moved to: a record with reportID
                        // 41 gives 42 as the next ID.
                        rc = db.Prev(spec);

                        // An empty database or a failed Prev leaves the ID at 0, and the method
                        // still returns Successful. A DB4Exception returns Failed.
                        if (rc == DB4RC.Success)
                            iReportGraphID = spec.reportID + 1;
                    }
                    catch (DB4Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); retCode = EZRC.Failed; }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        #endregion

        #region Update methods
        /// <summary>Updates requested custom tree layout</summary>
        /// <param name="treeLayout">record to update</param>
        /// <returns>normal retrieval status code</returns>
        [EZMethodInfo("Adding/updating custom tree layout record")]
        public EZRC UpdateCustomTreeLayout(sCustomTreeLayout treeLayout)
        {
            // Follows the look-up-then-write sequence used by all four add-or-update tree methods:
            // Update when the Read succeeds, Add otherwise.
            EZRC retCode = EZRC.Successful;

            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // The caller's tree text is kept aside because the Read below fills this
                        // same record object; putting it back makes the write store the caller's
                        // text and not the stored one.
                        string treeData = treeLayout.treeLayout;
                        DB4RC rc = _reportCDB.Read(treeLayout, true);
                        treeLayout.treeLayout = treeData;       // reset the size of this variable since it may have been changed

                        // Every Read code other than Success, not only record-not-found, leads to
                        // Add.
                        if (rc == DB4RC.Success)
                            rc = _reportCDB.Update(treeLayout);
                        else
                            rc = _reportCDB.Add(treeLayout);

                        // A failed Update or Add is logged as critical and returns
                        // RequestNotSuccessful; Successful is returned only when the chosen write
                        // succeeds.
                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Updates requested standard tree layout</summary>
        /// <param name="treeLayout">record to update</param>
        /// <returns>normal retrieval status code</returns>
        [EZMethodInfo("Adding/updating standard tree layout record")]
        public EZRC UpdateStandardTreeLayout(sStandardTreeLayout treeLayout)
        {
            // Same sequence as UpdateCustomTreeLayout, but on _reportSDB, the database
            // GetStandardTreeLayout reads from.
            EZRC retCode = EZRC.Successful;

            try
            {
                if (_reportSDB != null)
                {
                    try
                    {
                        // The tree text is saved and restored around the Read for the same reason
                        // as in UpdateCustomTreeLayout.
                        string treeData = treeLayout.treeLayout;
                        DB4RC rc = _reportSDB.Read(treeLayout, true);
                        treeLayout.treeLayout = treeData;       // reset the size of this variable since it may have been changed

                        if (rc == DB4RC.Success)
                            rc = _reportSDB.Update(treeLayout);
                        else
                            rc = _reportSDB.Add(treeLayout);

                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Updates requested graph tree section</summary>
        /// <param name="grphTreeRec">record to update</param>
        /// <returns>normal retrieval status code</returns>
        [EZMethodInfo("Adding/updating graph tree record")]
        public EZRC UpdateGraphTree(ref sGraphTreeRec grphTreeRec)
        {
            // Same add-or-update sequence on _reportCDB, for graph tree records; the tree text is
            // again saved before the Read and restored after it.
            EZRC retCode = EZRC.Successful;

            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        string treeData = grphTreeRec.treeLayout;
                        DB4RC rc = _reportCDB.Read(grphTreeRec, true);
                        grphTreeRec.treeLayout = treeData;              // reset the size of this variable since it may have been changed

                        if (rc == DB4RC.Success)
                            rc = _reportCDB.Update(grphTreeRec);
                        else
                            rc = _reportCDB.Add(grphTreeRec);

                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Updates requested report tree section</summary>
        /// <param name="RptTreeRec">record to update</param>
        /// <returns>normal retrieval status code</returns>
        [EZMethodInfo("Adding/updating report tree record")]
        public EZRC UpdateReportTree(ref sReportTreeRec RptTreeRec)
        {
            // Same add-or-update sequence on _reportCDB, for report tree records, with the tree
            // text saved and restored around the Read.
            EZRC retCode = EZRC.Successful;

            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        string treeData = RptTreeRec.treeLayout;
                        DB4RC rc = _reportCDB.Read(RptTreeRec, true);
                        RptTreeRec.treeLayout = treeData;               // reset the size of this variable since it may have been changed

                        if (rc == DB4RC.Success)
                            rc = _reportCDB.Update(RptTreeRec);
                        else
                            rc = _reportCDB.Add(RptTreeRec);

                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Deletes requested report tree section</summary>
        /// <param name="rptTree">record to delete</param>
        /// <returns>normal deletion status code</returns>
        [EZMethodInfo("Deleting report tree record")]
        public EZRC DeleteReportTree(sReportTreeRec rptTree)
        {
            EZRC retCode = EZRC.Successful;

            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // Deletes using the record passed in, with no lookup first, unlike
                        // DeleteReportGraphSpec; any code other than Success is logged as critical
                        // and returns RequestNotSuccessful.
                        DB4RC rc = _reportCDB.Delete(rptTree);
                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Deletes requested graph tree section</summary>
        /// <param name="grphTree">record to delete</param>
        /// <returns>normal deletion status code</returns>
        [EZMethodInfo("Deleting graph tree record")]
        public EZRC DeleteGraphTree(sGraphTreeRec grphTree)
        {
            EZRC retCode = EZRC.Successful;

            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // Same as DeleteReportTree, but for graph tree records in _reportCDB.
                        DB4RC rc = _reportCDB.Delete(grphTree);
                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        return (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    retCode = EZRC.Failed;
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        #endregion

        #region Backup
        /// <summary>Performs a backup of all files/folders within the database folder</summary>
        /// <param name="sDestPath">destination path</param>
        /// <param name="sBackupFileName">backup file name</param>
        /// <returns>normal backup status code</returns>
        [EZMethodInfo("Backing up all database information")]
        public EZRC BackupDB(string sDestPath, string sBackupFileName)
        {
            // retCode is later set to GetDevices' result, so a failed device lookup becomes this
            // method's result even though the zip is still built.
            EZRC retCode = EZRC.Successful;

            try
            {
                // Paths come from the last backslash in DatabaseName: C:\Data\EzFile.ezw gives
                // sMainPath C:\Data and the staging folder C:\Data\Temp.
                int index = DatabaseName.LastIndexOf("\\");
                string sMainPath = "";
                string sSrcPath = "";

                // With no backslash both paths stay empty; creating the empty directory below then
                // throws, and the outer catch returns Failed.
                if (index >= 0)
                {
                    sSrcPath = DatabaseName.Substring(0, index); // drop EzFile.ezw
                    sMainPath = sSrcPath;                        // save path to folder above database folder

                    sSrcPath += "\\Temp";
                }

                // Anything an earlier run left in Temp is removed first, because every top-level
                // file in this folder goes into the zip.
                if (Directory.Exists(sSrcPath))
                {
                    Directory.Delete(sSrcPath, true);
                }
                Directory.CreateDirectory(sSrcPath);

                // Once the staging folder exists, the finally below deletes it on every exit from
                // this block, including the early returns.
                try
                {
                    //=====================================
                    // 1) Temporarily copy database to Temp folder
                    DB4RC rc = DB4RC.Success;
                    try
                    {
                        // A failed copy of the main or the update database stops the backup with
                        // RequestNotSuccessful; the finally still removes the staging folder.
                        rc = _database.CopyDatabase(sSrcPath + "\\EzFile.ezw");
                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Database: {0}", _database.DatabaseName), rc, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }
                    }
                    catch (DB4Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.cCritical); return (EZRC.RequestNotSuccessful); }
                    try
                    {
                        rc = _updateDB.CopyDatabase(sSrcPath + "\\Updates.db");
                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Database: {0}", _updateDB.DatabaseName), rc, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }
                    }
                    catch (DB4Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.cCritical); return (EZRC.RequestNotSuccessful); }
                    try
                    {
                        // A non-success copy of ReportC.db or ReportS.db is only logged and the
                        // backup goes on without that file; a DB4Exception still stops it.
                        rc = _reportCDB.CopyDatabase(sSrcPath + "\\ReportC.db");
                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Database: {0}", _reportCDB.DatabaseName), rc, EZErrorLevel.cCritical);
                        }
                    }
                    catch (DB4Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.cCritical); return (EZRC.RequestNotSuccessful); }
                    try
                    {
                        rc = _reportSDB.CopyDatabase(sSrcPath + "\\ReportS.db");
                        if (rc != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Database: {0}", _reportSDB.DatabaseName), rc, EZErrorLevel.cCritical);
                        }
                    }
                    catch (DB4Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.cCritical); return (EZRC.RequestNotSuccessful); }
                    // ScreenState.xml beside the database is copied only if it exists; it is the
                    // one XML name the unzip handler leaves in place.
                    if (File.Exists(sMainPath + "\\ScreenState.xml"))
                    {
                        File.Copy(sMainPath + "\\ScreenState.xml", sSrcPath + "\\ScreenState.xml", true);
                    }

                    //=====================================
                    // 2) Build a list of resampling folders, and database, transaction and log files
                    //    containing them
                    //=====================================
                    ArrayList alDevices = new ArrayList();
                    retCode = GetDevices(DateTime.Now, ref alDevices, false);       // also retrieve those that are marked [HIDDEN]
                    if (retCode == EZRC.Successful)
                    {
                        // Each device folder under sMainPath is flattened into the staging folder
                        // by prefixing file names with the device name. A device named Unit1 gives
                        // Unit1.EzFile.ezw, Unit1.Updates.db and so on, so files from different
                        // devices cannot overwrite each other.
                        foreach (sDevice device in alDevices)
                        {
                            // An exception for one device is logged and the loop moves on to the
                            // next device; files already copied for that device stay in the
                            // staging folder.
                            try
                            {
                                // copy database
                                string sourceFile = $"{sMainPath}\\{device.name}\\EzFile.ezw";
                                string destFile = $"{sSrcPath}\\{device.name}.EzFile.ezw";
                                if (File.Exists(sourceFile))
                                    File.Copy(sourceFile, destFile, true);
                                // copy update database
                                sourceFile = $"{sMainPath}\\{device.name}\\Updates.db";
                                destFile = $"{sSrcPath}\\{device.name}.Updates.db";
                                if (File.Exists(sourceFile))
                                    File.Copy(sourceFile, destFile, true);
                                // copy sync error log
                                sourceFile = $"{sMainPath}\\{device.name}\\EzSyncClientErrorLog.txt";
                                destFile = $"{sSrcPath}\\{device.name}.EzSyncClientErrorLog.txt";
                                if (File.Exists(sourceFile))
                                    File.Copy(sourceFile, destFile, true);
                                // copy ez sync log
                                sourceFile = $"{sMainPath}\\{device.name}\\EzSyncLog.txt";
                                destFile = $"{sSrcPath}\\{device.name}.EzSyncLog.txt";
                                if (File.Exists(sourceFile))
                                    File.Copy(sourceFile, destFile, true);

                                // Device Log*.txt files are copied only when this setting is
                                // exactly 1.
                                if (Settings.backupPpcLogFiles == 1)
                                {
                                    // Backup Ez Device Log Files

                                    string logFilePath = $"{sMainPath}\\{device.name}";

                                    if (Directory.Exists(logFilePath))
                                    {
                                        // Only the device folder itself is searched, not its
                                        // subfolders.
                                        string[] logFiles = Directory.GetFiles(logFilePath, "Log*.txt", SearchOption.TopDirectoryOnly);

                                        foreach (string fileName in logFiles)
                                        {
                                            sourceFile = fileName;
                                            string destLogFileName = Path.GetFileName(sourceFile);
                                            // Each log keeps its own name after the device prefix,
                                            // so Log1.txt from Unit1 becomes Unit1.Log1.txt.
                                            destFile = Path.Combine(sSrcPath, $"{device.name}.{destLogFileName}");

                                            if (File.Exists(sourceFile))
                                                File.Copy(sourceFile, destFile, true);
                                        }
                                    }
                                }
                            }
                            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); }
                        }
                    }
                    else
                    {
                        // A GetDevices failure is logged here, and the backup continues without
                        // any device files.
                        Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }

                    // db errors
                    if (Directory.Exists($"{sMainPath}\\Errors"))
                    {
                        // Error XML files are stored in the staging folder with no folder or
                        // prefix; on unzip, OnXceedUnzipPreprocessingFile puts such .xml names
                        // back under Errors\ or skips them.
                        string[] dbErrFiles = Directory.GetFiles($"{sMainPath}\\Errors", "*.xml");
                        foreach (string fileName in dbErrFiles)
                        {
                            string sFilename = fileName;
                            // The text after the last backslash is taken as the bare file name.
                            int lastIndex = sFilename.LastIndexOf("\\");
                            if (lastIndex >= 0)
                                sFilename = sFilename.Substring(lastIndex + 1, sFilename.Length - lastIndex - 1);

                            DateTime dtCreated = File.GetCreationTime(fileName);

                            // Age is counted in whole calendar days from the creation date to
                            // today. A file created six days ago, at any hour, gives 6 and is
                            // copied; one from eight days ago gives 8 and is not. A creation date
                            // after today gives a negative count and is copied as well.
                            if ((DateTime.Today - dtCreated.Date).Days <= 7)
                                File.Copy(fileName, $"{sSrcPath}\\{sFilename}", true);
                        }
                    }

                    // service logs
                    if (Directory.Exists($"{sMainPath}\\Logs\\ExternalBatchingService"))
                    {
                        // Service logs are chosen by last-write time instead of creation time, use
                        // the same seven-day window, and get the service folder name as a prefix.
                        string[] batchServiceLogFiles = Directory.GetFiles($"{sMainPath}\\Logs\\ExternalBatchingService", "*.txt");
                        foreach (string fileName in batchServiceLogFiles)
                        {
                            string sFilename = fileName;
                            int lastIndex = sFilename.LastIndexOf("\\");
                            if (lastIndex >= 0)
                                sFilename = sFilename.Substring(lastIndex + 1, sFilename.Length - lastIndex - 1);

                            DateTime dtLastWrite = File.GetLastWriteTime(fileName);

                            // Both sides are dates, so TotalDays is a whole number and this test
                            // matches the Days test used for the error files.
                            if ((DateTime.Today - dtLastWrite.Date).TotalDays <= 7)
                                File.Copy(fileName, $"{sSrcPath}\\ExternalBatchingService.{sFilename}", true);
                        }
                    }
                    // The sync server logs are selected the same way and get their own prefix, so
                    // their names cannot collide with the batching service logs.
                    if (Directory.Exists($"{sMainPath}\\Logs\\EZfeedSyncServer"))
                    {
                        string[] syncServerLogFiles = Directory.GetFiles($"{sMainPath}\\Logs\\EZfeedSyncServer", "*.txt");
                        foreach (string fileName in syncServerLogFiles)
                        {
                            string sFilename = fileName;
                            int lastIndex = sFilename.LastIndexOf("\\");
                            if (lastIndex >= 0)
                                sFilename = sFilename.Substring(lastIndex + 1, sFilename.Length - lastIndex - 1);

                            DateTime dtLastWrite = File.GetLastWriteTime(fileName);

                            if ((DateTime.Today - dtLastWrite.Date).TotalDays <= 7)
                                File.Copy(fileName, $"{sSrcPath}\\EZfeedSyncServer.{sFilename}", true);
                        }
                    }

                    //=====================================
                    // 3) Build a list of files to backup
                    //=====================================
                    string[] backupFiles = Directory.GetFiles(sSrcPath);

                    //=====================================
                    // 4) Ensure destination directory exists
                    //=====================================
                    if (!Directory.Exists(sDestPath))
                    {
                        // An empty sDestPath makes this call throw before the trailing-backslash
                        // check can index into it, and the catch returns Failed.
                        Directory.CreateDirectory(sDestPath);
                    }

                    // remove ending backslash for destination if provided
                    if (sDestPath[sDestPath.Length - 1] == '\\') sDestPath = sDestPath.Remove(sDestPath.Length - 1, 1);

                    //=====================================
                    // 5) Backup all files to specified destination
                    //=====================================
                    XceedZipClass zip = new XceedZipClass();
                    bool success = zip.License("XCEED-ZIP-LICENSE-KEY-PLACEHOLDER");
                    
                    zip.SpanMultipleDisks = xcdDiskSpanning.xdsRemovableDrivesOnly;
                    // The trailing backslash was removed above, so sBackupFileName must start with
                    // a backslash to form a path: D:\Backups\ and \ez.zip give D:\Backups\ez.zip.
                    zip.ZipFilename = sDestPath + sBackupFileName;

                    // Paths are not stored, so the archive holds the flat staging names, such as
                    // Unit1.EzFile.ezw.
                    zip.PreservePaths = false;
                    foreach (string zippingFile in backupFiles)
                    {
                        zip.AddFilesToProcess(zippingFile);
                    }

                    // Any result other than xerSuccess is logged by name and returns
                    // RequestNotSuccessful; the finally still deletes the staging folder.
                    xcdError zErr = zip.Zip();

                    if (zErr != xcdError.xerSuccess)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("XceedZip: {0}", zErr.ToString()), EZErrorLevel.cCritical);
                        return (EZRC.RequestNotSuccessful);
                    }

                    //=====================================
                    // 6) Destroy temporarily created Backup folder at source
                    //=====================================
                }
                catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }
                finally
                {
                    // Runs after every exit from the inner try; if this delete throws, the outer
                    // catch logs the exception and returns Failed.
                    Directory.Delete(sSrcPath, true);
                }
            }
            catch (Exception exc) { Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException); return (EZRC.Failed); }

            return (retCode);
        }
        /// <summary>Required event handler for XceeZip component</summary>
        /// <param name="sFilename">source file name</param>
        /// <param name="lSize">size of file</param>
        /// <param name="lCompressedSize">compressed size</param>
        [EZMethodInfo("")]
        public void OnXceedUnzipPreprocessingFile(string sFilename, string sComment, ref string UnkString, int lSize,
            int lCompressedSize, ref xcdFileAttributes xAttributes, int INT1, ref DateTime dtLastModified,
            ref DateTime dtLastAccessed, ref DateTime dtCreated, xcdCompressionMethod xMethod, bool bEncrypted,
            ref string Unk2String, int INT2, ref bool bExcluded, xcdSkippingReason xReason, bool b1, ref xcdUnzipDestination xDestination)
        {
            // backup folder
            if (!bExcluded)
            {
                // Only entries that are not already excluded and whose name contains .xml are
                // looked at; all other files unzip unchanged.
                if (sFilename.IndexOf(".xml") >= 0) // check for file name before extension since server writes out XML
                {
                    // ScreenState.xml, matched in any case, is left alone; every other XML entry
                    // is either sent to Errors or excluded.
                    if (sFilename.ToUpper().IndexOf("SCREENSTATE.XML") == -1)
                    {
                        // check if this is an admin
                        if (File.Exists(Path.ChangeExtension(DatabaseName, ".admin")))
                        {
                            // A file with the .admin extension beside the database, such as
                            // EzFile.admin next to EzFile.ezw, lets the entry through. Errors\ is
                            // put in front of the file name wherever it occurs in UnkString, so
                            // a.xml becomes Errors\a.xml. Without that file the entry is excluded.
                            UnkString = UnkString.Replace(sFilename, sFilename.Insert(0, "Errors\\"));
                        }
                        else
                            bExcluded = true;
                    }
                }
            }
        }
        /// <summary>Required event handler for XceeZip component</summary>
        [EZMethodInfo("")]
        public void SkippingFile(string file, string comment, string fileondisk, int size, int compsize, xcdFileAttributes attrib, int crc,
                                   DateTime lastmod, DateTime lastaccess, DateTime created, xcdCompressionMethod method, bool encrypted, xcdSkippingReason reason)
        {
            if (size > 0)
            {
                size = 0;
            }
            // A modal message box is shown for each skipped file, so an unzip that skips several
            // files stops until the user closes each one.
            MessageBox.Show("Skipping File");
        }
        /// <summary>Required event handler for XceeZip component</summary>
        /// <param name="sFilename">file name</param>
        /// <param name="lSize">file size</param>
        /// <param name="lCompressedSize">compressed size of file</param>
        private void zip_ListingFile(string sFilename, string sComment, int lSize, int lCompressedSize, short nCompressionRatio,
            xcdFileAttributes xAttributes, int lCRC, DateTime dtLastModified, DateTime dtLastAccessed, DateTime dtCreated,
            xcdCompressionMethod xMethod, bool bEncrypted, int lDiskNumber, bool bExcluded, xcdSkippingReason xReason)
        {
            sFilename = "";
        }
        #endregion
    }
}

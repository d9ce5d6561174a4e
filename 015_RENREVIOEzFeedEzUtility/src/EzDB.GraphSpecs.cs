/*
 * Reads, writes, numbers and deletes graph specification, filter and selection records, plus tree
 * and layout records, through the shared report database handle _reportCDB. Methods that use
 * _reportCDB directly check it for null before using it, logging a fatal error and returning
 * Failed if so, and otherwise map database codes to EZRC values. The list readers walk the cursor
 * with Read, then Next while GraphID matches; the GetAll methods call them for GraphID 0, 1, 2 and
 * onward until an end flag is set. The GetNextAvailable methods seek the highest possible key and
 * step back with Prev; the Put methods try Add, then Update when the key exists.
 */
using System;
using System.Collections;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using System.Reflection;
using EZfeed.Common.Enums;
using EZfeed.Common.Interfaces;

#region Report_Graph_Databases

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        /// <summary>   Gets a list of graph filter records for a specific graph. </summary>
        /// <param name="GraphID"> Graph ID.</param>
        /// <param name="results"> [in,out] List of specific graph filter records.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving graph filter records for a specific graph")]
        public EZRC GetGraphFilters(int GraphID, ref ArrayList results, out bool bEndOfRecType)
        {
            // sReturn changes only on a database exception or a missing connection, so a graph
            // with no filter records still returns Successful with nothing added to results.
            EZRC sReturn = EZRC.Successful;
            // bEndOfRecType is an out parameter, so it is assigned before any path can return; on
            // the not-connected path it stays false.
            bEndOfRecType = false;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // The probe key is (GraphID, EzFeedRecType 0, SeqNum 0). Found records are
                        // appended to whatever the caller's list already holds, because results is
                        // never cleared here.
                        sGraphFilterRec rec = new sGraphFilterRec();
                        rec.GraphID = GraphID;
                        rec.EzFeedRecType = 0;
                        rec.SeqNum = 0;
                        // An exact match on the probe key is added first; if Read does not find
                        // it, nothing is added here and collection relies on the Next loop below.
                        DB4RC rtn = _reportCDB.Read(rec);
                        if (rtn == DB4RC.SUCCESS)
                        {
                            // rec is reused and refilled by every following Next call, as the
                            // GraphID check after Next shows, so each entry is stored as
                            // rec.Clone() rather than as rec itself.
                            results.Add(rec.Clone());
                        }
                        // Resetting rtn makes the loop call Next at least once, even when Read
                        // returned NOT_FOUND or another code, so records of this graph after the
                        // probe key are still collected.
                        rtn = DB4RC.SUCCESS;
                        while (rtn == DB4RC.SUCCESS)
                        {
                            rtn = _reportCDB.Next(rec);
                            // The scan stops at the first record of another graph, so all records
                            // of one GraphID must be adjacent in cursor order. For example, with
                            // stored records (5,0,0), (5,1,1) and (6,0,0), asking for GraphID 5
                            // adds two records and stops on (6,0,0) with rtn still SUCCESS,
                            // leaving the end flag false.
                            if ((rtn != DB4RC.SUCCESS) || (rec.GraphID != GraphID))
                            {
                                break;
                            }
                            results.Add(rec.Clone());
                        }
                        // The flag is set only when the last Next returned something other than
                        // SUCCESS, not when the scan stopped on another GraphID.
                        // GetAllGraphFilters stops its probing loop on this flag.
                        if (rtn != DB4RC.SUCCESS)
                        {
                            bEndOfRecType = true;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        // A database exception also sets the end flag, so a caller that loops over
                        // GraphIDs, such as GetAllGraphFilters, stops instead of moving on to the
                        // next ID.
                        Errors.Add(MethodBase.GetCurrentMethod(), d4x, EZErrorLevel.bException);
                        sReturn = EZRC.Failed;
                        bEndOfRecType = true;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                // Any other exception returns Failed directly; results may already hold records
                // added before it was thrown.
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Gets a graph filter record</summary>
        /// <remarks>
        /// The record can either be a background, selection, row, or column filter.
        /// Acceptable values for the EzFeedRecType field of the record are specified in the 
        /// RENREVIO.EzFeed.EzRecs.EzRecType class definition.
        /// The SeqNum field must be (short)0 in order to retrieve the header information. Once 
        /// the header is retrieved the SeqNum field must be set to 1 through n in order to 
        /// retrieve what filter records exist.
        /// </remarks>
        /// <param name="sFilter"> [in,out] The filter.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving graph filter record")]
        public EZRC GetGraphFilter(ref sGraphFilterRec sFilter)
        {
            // Returns Successful when sFilter holds either the exact record asked for or the next
            // stored record of the same GraphID; RequestNotSuccessful on database failures; Failed
            // when not connected or on an unexpected exception.
            EZRC sReturn = EZRC.Successful;
            try
            {
                if (_reportCDB != null)
                {
                    // The GraphID is saved before reading because Read and Next write the found
                    // record into sFilter, after which sFilter.GraphID no longer identifies the
                    // requested graph.
                    int iOriginalKey = sFilter.GraphID;
                    try
                    {
                        DB4RC rc = _reportCDB.Read(sFilter);
                        if (rc != DB4RC.SUCCESS)
                        {
                            if (rc == DB4RC.NOT_FOUND)
                            {
                                // When the exact key is missing, the next record in cursor order
                                // is taken instead, so a caller can ask for a sequence number that
                                // is not stored and receive the following entry. For example,
                                // asking for (7, type, 3) when only (7, type, 4) exists returns
                                // that record with SeqNum 4.
                                rc = _reportCDB.Next(sFilter);
                                if ((rc != DB4RC.SUCCESS) || (sFilter.GraphID != iOriginalKey))
                                {
                                    // Reaching a record of another graph is turned into NOT_FOUND,
                                    // so only records of the requested GraphID count as found.
                                    if (rc == DB4RC.SUCCESS)
                                    {
                                        rc = DB4RC.NOT_FOUND;
                                    }
                                }
                            }
                        }
                        // Any code other than SUCCESS at this point, including a Read error other
                        // than NOT_FOUND, which skips the Next step, is logged with the requested
                        // GraphID and returned as RequestNotSuccessful.
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"GraphID: {iOriginalKey}", rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        // Database exceptions are treated like a failed read and also return
                        // RequestNotSuccessful, not Failed.
                        Errors.Add(MethodBase.GetCurrentMethod(), $"GraphID: {iOriginalKey}", d4x, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Gets a list of graph selection records for a specific graph. </summary>
        /// <param name="GraphID"> Graph ID.</param>
        /// <param name="results"> [in,out] List of specific graph selection records.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving graph selection records for a specific graph")]
        public EZRC GetGraphSelections(int GraphID, ref ArrayList results)
        {
            // Overload for callers that do not need the end-of-records flag.
            EZRC sReturn = EZRC.Successful;
            try
            {
                bool bEndRecType = false;
                // The end flag from the three-argument overload is discarded. A failure there has
                // already been logged by that overload, and a second critical entry naming this
                // method is added below.
                sReturn = GetGraphSelections(GraphID, ref results, out bEndRecType);
                if (sReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Gets a list of graph selection records for a specific graph. </summary>
        /// <param name="GraphID"> Graph ID.</param>
        /// <param name="results"> [in,out] List of specific graph selection records.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving graph selection records for a specific graph")]
        public EZRC GetGraphSelections(int GraphID, ref ArrayList results, out bool bEndOfRecType)
        {
            // Same cursor walk as GetGraphFilters, over sGraphSelectionRec; a graph with no
            // selection records still returns Successful with results unchanged.
            EZRC sReturn = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        sGraphSelectionRec rec = new sGraphSelectionRec();
                        rec.GraphID = GraphID;
                        rec.EzFeedRecType = 0;
                        // The probe key is (GraphID, 0, 0); an exact match found by Read is added
                        // before the loop.
                        rec.SeqNum = 0;
                        DB4RC rtn = _reportCDB.Read(rec);
                        if (rtn == DB4RC.SUCCESS)
                        {
                            // Entries are clones because rec is refilled by each Next call below.
                            results.Add(rec.Clone());
                        }
                        // Resetting rtn guarantees at least one Next call, so the scan still
                        // proceeds after a NOT_FOUND from Read.
                        rtn = DB4RC.SUCCESS;
                        while (rtn == DB4RC.SUCCESS)
                        {
                            rtn = _reportCDB.Next(rec);
                            // Stops at the first record of a different GraphID; records of one
                            // graph must therefore be contiguous in cursor order for all of them
                            // to be collected.
                            if ((rtn != DB4RC.SUCCESS) || (rec.GraphID != GraphID))
                            {
                                break;
                            }
                            results.Add(rec.Clone());
                        }
                        // The end flag reports only a failed Next; GetAllGraphSelections keeps
                        // probing higher GraphIDs until it becomes true.
                        if (rtn != DB4RC.SUCCESS)
                        {
                            bEndOfRecType = true;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        // A database exception sets the flag too, which ends the
                        // GetAllGraphSelections loop instead of letting it move on to the next
                        // GraphID.
                        Errors.Add(MethodBase.GetCurrentMethod(), d4x, EZErrorLevel.bException);
                        sReturn = EZRC.Failed;
                        bEndOfRecType = true;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Gets a graph selection record </summary>
        /// <remarks>
        /// The EzFeedRecType fiel of the record must be set to EzRecType.Header, so the header
        /// records are retrieved. The SeqNum field must be (short)0 in order to retrieve the 
        /// header information. Once the header is retrieved the SeqNum field must be set to 1 
        /// through n in order to retrieve what filter records exist.
        /// </remarks>
        /// <param name="sSelection"> [in,out] The filter.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving graph selection record")]
        public EZRC GetGraphSelection(ref sGraphSelectionRec sSelection)
        {
            // Same lookup as GetGraphFilter: an exact match, or else the next stored record of the
            // same GraphID, counts as found.
            EZRC sReturn = EZRC.Successful;
            try
            {
                if (_reportCDB != null)
                {
                    // Saved before Read because the found record is written into sSelection and
                    // may carry a different GraphID.
                    int iOriginalKey = sSelection.GraphID;
                    try
                    {
                        DB4RC rc = _reportCDB.Read(sSelection);
                        if (rc != DB4RC.SUCCESS)
                        {
                            if (rc == DB4RC.NOT_FOUND)
                            {
                                // On NOT_FOUND the following record is read; a request for SeqNum
                                // 0 of a graph whose first stored selection has SeqNum 1 comes
                                // back holding that record, as long as it has the same GraphID.
                                rc = _reportCDB.Next(sSelection);
                                if ((rc != DB4RC.SUCCESS) || (sSelection.GraphID != iOriginalKey))
                                {
                                    // Reaching another graph is reported as NOT_FOUND rather than
                                    // SUCCESS.
                                    if (rc == DB4RC.SUCCESS)
                                    {
                                        rc = DB4RC.NOT_FOUND;
                                    }
                                }
                            }
                        }
                        // Read errors other than NOT_FOUND skip the Next step and are reported
                        // here as well.
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"GraphID: {iOriginalKey}", rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        // Database exceptions return RequestNotSuccessful here, matching
                        // GetGraphFilter.
                        Errors.Add(MethodBase.GetCurrentMethod(), $"GraphID: {iOriginalKey}", d4x, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>
        /// Add/Update graph specification record.
        /// </summary>
        /// <param name="grphRec">The grph record.</param>
        /// <returns>EZRC.Successful; EZRC.Failed; EZRC.RequestNotSuccessful</returns>
        [EZMethodInfo("Adding/updating graph specifications record")]
        public EZRC PutGraphSpec(ref sGraphRec grphRec)
        {
            // Returns Successful after an add or update, RequestNotSuccessful when the database
            // returns any other code or throws, and Failed when not connected or on another
            // exception.
            EZRC sReturn = EZRC.Successful;
            // CheckMachineDateChanged runs before the connection check, so it is called even when
            // _reportCDB is null.
            CheckMachineDateChanged(true);
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // An insert is tried first; KEY_EXISTS is the only code that switches to
                        // an update, and any other failure from Add is reported directly.
                        DB4RC rc = _reportCDB.Add(grphRec);
                        if (rc == DB4RC.KEY_EXISTS)
                        {
                            // Key exists, so update instead
                            sGraphRec rec = (sGraphRec)grphRec.Clone();
                            // The stored record is read into a clone, so grphRec keeps the
                            // caller's new values and those are what Update writes; the method's
                            // result follows the code Update returns.
                            rc = _reportCDB.Read(rec, true);
                            rc = _reportCDB.Update(grphRec);
                        }
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"GraphID: {grphRec.GraphID}", rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        // Unlike PutGraphFilter and PutGraphSelection, a database exception here
                        // returns RequestNotSuccessful rather than Failed.
                        Errors.Add(MethodBase.GetCurrentMethod(), $"GraphID: {grphRec.GraphID}", d4x, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Gets next available database GraphID. </summary>
        /// <param name="GraphSpecID"> [out] GraphID retrieved.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving next available database ID for graph record")]
        public EZRC GetNextAvailableGraphID(out int GraphSpecID)
        {
            EZRC sReturn = EZRC.Successful;
            // GraphSpecID is set to 0 before any work, so the not-connected and exception paths
            // also leave it at 0.
            GraphSpecID = 0;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        sGraphRec rec = new sGraphRec();
                        // Seek past the highest possible key, then step back one record, so Prev
                        // lands on the largest GraphID stored. If the table is empty, or Prev
                        // fails, GraphSpecID stays 0. For example, if the last stored graph has ID
                        // 41, this returns 42. A DB4Exception returns Failed.
                        rec.GraphID = (int.MaxValue);
                        DB4RC rtn = _reportCDB.Read(rec);
                        rtn = _reportCDB.Prev(rec);
                        if (rtn == DB4RC.SUCCESS)
                        {
                            GraphSpecID = ++rec.GraphID;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), d4x, EZErrorLevel.bException);
                        sReturn = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Gets next available graph filter sequence number. </summary>
        /// <param name="iGraphID">     Graph ID .</param>
        /// <param name="iRecType">     Graph filter type.</param>
        /// <param name="iSeqNum">      [out] Retrieved sequence number.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving next available database ID for graph filter record")]
        public EZRC GetNextAvailableGraphFilterSeqNum(int iGraphID, short iRecType, out short iSeqNum)
        {
            // Derives the next sequence number within one (GraphID, EzFeedRecType) pair rather
            // than across the whole graph.
            EZRC sReturn = EZRC.Successful;
            // iSeqNum defaults to 0, which is also what is returned when the pair has no records
            // yet, so the first record of a new type gets SeqNum 0.
            iSeqNum = 0;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        sGraphFilterRec rec = new sGraphFilterRec();
                        rec.GraphID = iGraphID;
                        rec.EzFeedRecType = iRecType;
                        // short.MaxValue places the probe key at the top of this pair's sequence
                        // range, and Prev then steps back to the highest stored key below it.
                        rec.SeqNum = short.MaxValue;
                        DB4RC rtn = _reportCDB.Read(rec);
                        rtn = _reportCDB.Prev(rec);
                        if (rtn == DB4RC.SUCCESS)
                        {
                            // When the pair has no entries, Prev lands on a record of another type
                            // or graph, and this check keeps that record from supplying the
                            // number. For example, with filters (3,2,1) and (3,2,2) stored, graph
                            // 3 type 2 returns 3, while graph 3 type 4 with none stored returns 0.
                            if ((rec.GraphID == iGraphID) && (rec.EzFeedRecType == iRecType))
                            {
                                // Incrementing rec.SeqNum changes only the local probe record,
                                // which is discarded after the result is taken.
                                iSeqNum = (short)(++rec.SeqNum);
                            }
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        // A database exception returns Failed with iSeqNum still 0, so callers
                        // must check the return code before using the number.
                        Errors.Add(MethodBase.GetCurrentMethod(), d4x, EZErrorLevel.bException);
                        sReturn = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>
        /// Add/Update graph filter records.
        /// </summary>
        /// <param name="sGphFilRec">The graph filter record.</param>
        /// <returns>EZRC.Successful; EZRC.Failed; EZRC.RequestNotSuccessful</returns>
        [EZMethodInfo("Adding/updating graph filter record")]
        public EZRC PutGraphFilter(ref sGraphFilterRec sGphFilRec)
        {
            // Same add-then-update flow as PutGraphSpec, for a graph filter record.
            EZRC sReturn = EZRC.Successful;
            CheckMachineDateChanged(true);
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // Add is tried first, so a record whose key already exists is updated in
                        // place rather than duplicated.
                        DB4RC rc = _reportCDB.Add(sGphFilRec);
                        if (rc == DB4RC.KEY_EXISTS)
                        {
                            // Key exists, so update instead
                            sGraphFilterRec rec = (sGraphFilterRec)sGphFilRec.Clone();
                            // Reading into a clone leaves sGphFilRec unchanged, so Update writes
                            // the caller's values; the returned code is that of Update.
                            rc = _reportCDB.Read(rec, true);
                            rc = _reportCDB.Update(sGphFilRec);
                        }
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"GraphID: {sGphFilRec.GraphID}", rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        // Here a database exception is logged at exception level and returns
                        // Failed, unlike PutGraphSpec, which returns RequestNotSuccessful.
                        Errors.Add(MethodBase.GetCurrentMethod(), $"GraphID: {sGphFilRec.GraphID}", d4x, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Gets next available graph selection sequence number. </summary>
        /// <param name="iGraphID">     Graph ID .</param>
        /// <param name="iRecType">     Graph selection type.</param>
        /// <param name="iSeqNum">      [out] Retrieved sequence number.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving next available database ID for graph selection record")]
        public EZRC GetNextAvailableGraphSelSeqNum(int iGraphID, short iRecType, out short iSeqNum)
        {
            // Mirrors GetNextAvailableGraphFilterSeqNum for selection records: the result is one
            // past the highest SeqNum stored for the given GraphID and EzFeedRecType, or 0 when
            // there is none.
            EZRC sReturn = EZRC.Successful;
            iSeqNum = 0;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        sGraphSelectionRec rec = new sGraphSelectionRec();
                        rec.GraphID = iGraphID;
                        rec.EzFeedRecType = iRecType;
                        // Probing at short.MaxValue and stepping back with Prev finds the last
                        // entry of the pair; for example, with selections (9,1,0) and (9,1,1)
                        // stored, graph 9 type 1 yields 2.
                        rec.SeqNum = short.MaxValue;
                        DB4RC rtn = _reportCDB.Read(rec);
                        rtn = _reportCDB.Prev(rec);
                        if (rtn == DB4RC.SUCCESS)
                        {
                            // When Prev lands on another graph or type, or does not return
                            // SUCCESS, iSeqNum stays 0.
                            if ((rec.GraphID == iGraphID) && (rec.EzFeedRecType == iRecType))
                            {
                                iSeqNum = ++rec.SeqNum;
                            }
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        // On a database exception the method returns Failed and iSeqNum remains 0.
                        Errors.Add(MethodBase.GetCurrentMethod(), d4x, EZErrorLevel.bException);
                        sReturn = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }
            
        /// <summary>   Adds/Updates graph selection records. </summary>
        /// <param name="sGphSelRec">   sGraphSelectionRec record.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Adding/updating graph selection record")]
        public EZRC PutGraphSelection(ref sGraphSelectionRec sGphSelRec)
        {
            // Same add-then-update flow as PutGraphFilter, for a graph selection record;
            // CheckMachineDateChanged runs first even when not connected.
            EZRC sReturn = EZRC.Successful;
            CheckMachineDateChanged(true);
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        DB4RC rc = _reportCDB.Add(sGphSelRec);
                        // Only KEY_EXISTS leads to Update; other Add failures are logged with the
                        // GraphID and returned as RequestNotSuccessful.
                        if (rc == DB4RC.KEY_EXISTS)
                        {
                            // Key exists, so update instead
                            sGraphSelectionRec rec = (sGraphSelectionRec)sGphSelRec.Clone();
                            // The clone receives the stored values, so sGphSelRec still carries
                            // the caller's data into Update.
                            rc = _reportCDB.Read(rec, true);
                            rc = _reportCDB.Update(sGphSelRec);
                        }
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"GraphID: {sGphSelRec.GraphID}", rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        // A database exception returns Failed here, as in PutGraphFilter.
                        Errors.Add(MethodBase.GetCurrentMethod(), $"GraphID: {sGphSelRec.GraphID}", d4x, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Deletes the graph record.</summary>
        /// <param name="sGrphRec"> sGraphRec record.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Deleting graph record")]
        public EZRC DeleteGraph(sGraphRec sGrphRec)
        {
            // Deletes the single stored record matching sGrphRec; filter and selection records of
            // the same graph are not touched by this method.
            EZRC sReturn = EZRC.Successful;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // Any code other than SUCCESS is logged with the GraphID and returned as
                        // RequestNotSuccessful; a database exception returns Failed instead.
                        DB4RC rc = _reportCDB.Delete(sGrphRec);
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"GraphID: {sGrphRec.GraphID}", rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), $"GraphID: {sGrphRec.GraphID}", d4x, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Deletes the graph filter record.</summary>
        /// <param name="sGrphFilRec">  sGraphFilterRec record.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Deleting graph filter record")]
        public EZRC DeleteGraphFilter(sGraphFilterRec sGrphFilRec)
        {
            // Removes one graph filter record; clearing all filters of a graph takes one call per
            // record, for example per entry returned by GetGraphFilters.
            EZRC sReturn = EZRC.Successful;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // Non-SUCCESS codes map to RequestNotSuccessful and database exceptions to
                        // Failed, the same mapping as DeleteGraph.
                        DB4RC rc = _reportCDB.Delete(sGrphFilRec);
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"GraphID: {sGrphFilRec.GraphID}", rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), $"GraphID: {sGrphFilRec.GraphID}", d4x, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Deletes the graph selection record.</summary>
        /// <param name="sGrphSelRec">  sGraphSelectionRec record.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Deleting graph selection record")]
        public EZRC DeleteGraphSelection(sGraphSelectionRec sGrphSelRec)
        {
            // Removes one graph selection record; the records of a graph from GetGraphSelections
            // have to be deleted one call at a time.
            EZRC sReturn = EZRC.Successful;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // Non-SUCCESS codes map to RequestNotSuccessful and database exceptions to
                        // Failed, the same mapping as DeleteGraph.
                        DB4RC rc = _reportCDB.Delete(sGrphSelRec);
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"GraphID: {sGrphSelRec.GraphID}", rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), $"GraphID: {sGrphSelRec.GraphID}", d4x, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }


        /// <summary>   Gets a hashtable report records by graph. </summary>
        /// <param name="results">   [in,out] Hashtable of graph selection records by graph.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving all graph selection records")]
        public EZRC GetAllGraphSelections(ref Hashtable results)
        {
            // Builds a table from GraphID to the ArrayList of that graph's selection records by
            // probing GraphID 0, 1, 2 and so on until the end-of-records flag comes back true.
            EZRC sReturn = EZRC.Successful;
            // Errors are suppressed while probing every GraphID, because most IDs have no records.
            Errors.SupressErrors = true;
            try
            {
                if (_reportCDB != null)
                {
                    // IDs are probed from 0 upward one at a time; there is no upper bound other
                    // than the end flag.
                    int iRptId = 0;
                    bool bEndOfRecSel = false;
                    while (!bEndOfRecSel)
                    {
                        // A fresh list is made for each ID, so an ID that returns Successful
                        // without records is stored with an empty list.
                        ArrayList alResults = new ArrayList();
                        // The end flag from this call drives the loop; it becomes true when Next
                        // does not return SUCCESS or a database exception occurs.
                        sReturn = GetGraphSelections(iRptId, ref alResults, out bEndOfRecSel);
                        if (sReturn == EZRC.Successful)
                        {
                            // Keys already present in the caller's table are left as they are, so
                            // results can be pre-filled and only missing IDs are added.
                            if (!results.ContainsKey(iRptId))
                            {
                                results.Add(iRptId, alResults);
                            }
                        }
                        else
                        {
                            // A failed probe adds no entry, and the error it logged is cleared so
                            // the scan does not leave per-ID errors behind.
                            Errors.ClearLastStackTraceError();
                        }
                        ++iRptId;
                    }
                    // The method reports Successful after the loop whatever the individual probes
                    // returned.
                    sReturn = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                // Suppression is switched off on this path as well as at the normal exit, so
                // Errors is not left suppressed on any exit from this method.
                Errors.SupressErrors = false;
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            Errors.SupressErrors = false;

            return sReturn;
        }

        /// <summary>   Gets a hashtable report filter records by report. </summary>
        /// <param name="results">   [in,out] Hashtable of report filter records by report.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving all graph filter records")]
        public EZRC GetAllGraphFilters(ref Hashtable results)
        {
            // Same probing scan as GetAllGraphSelections, built on GetGraphFilters, producing a
            // table from GraphID to that graph's filter records.
            EZRC sReturn = EZRC.Successful;
            // Suppression stays on for the whole scan and is reset both at the normal exit and in
            // the exception handler.
            Errors.SupressErrors = true;
            try
            {
                if (_reportCDB != null)
                {
                    int iRptId = 0;
                    bool bEndOfRecSel = false;
                    while (!bEndOfRecSel)
                    {
                        // Each ID gets its own list, so entries in the table never share a list.
                        ArrayList alResults = new ArrayList();
                        // For example, with filters stored only for graphs 0 and 1, ID 0 collects
                        // graph 0's records and stops on graph 1 with the flag false; ID 1
                        // collects graph 1's records, and if its Next then returns a non-SUCCESS
                        // code, the flag ends the loop with keys 0 and 1.
                        sReturn = GetGraphFilters(iRptId, ref alResults, out bEndOfRecSel);
                        if (sReturn == EZRC.Successful)
                        {
                            // Existing keys are kept, so a caller's earlier entries win over newly
                            // read lists.
                            if (!results.ContainsKey(iRptId))
                            {
                                results.Add(iRptId, alResults);
                            }
                        }
                        else
                        {
                            // The error logged by a failed probe is cleared with
                            // ClearLastStackTraceError, and no entry is added for that ID.
                            Errors.ClearLastStackTraceError();
                        }
                        ++iRptId;
                    }
                    sReturn = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.SupressErrors = false;
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            Errors.SupressErrors = false;

            return sReturn;
        }

        #region Tree/Layout/File Structures
        /// <summary>   Gets report tree record. </summary>
        /// <param name="RptTreeRec">   [in,out] The report tree record.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving report tree record")]
        public EZRC GetRptTreeRec(ref sReportTreeRec RptTreeRec)
        {
            // Reads one report tree record into RptTreeRec, taking the next stored record when the
            // key in the record has no exact match.
            EZRC sReturn = EZRC.Successful;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // Initialize runs before Read, so the lookup key is whatever Initialize
                        // leaves in the record, not necessarily the values the caller passed in.
                        RptTreeRec.Initialize();
                        DB4RC rc = _reportCDB.Read(RptTreeRec);
                        if (rc == DB4RC.NOT_FOUND)
                        {
                            // On NOT_FOUND the record from Next is used as the result when Next
                            // succeeds; no key comparison is made, unlike GetGraphFilter.
                            rc = _reportCDB.Next(RptTreeRec);
                            if ((rc != DB4RC.SUCCESS) && (rc == DB4RC.SUCCESS))
                            {
                                rc = DB4RC.NOT_FOUND;
                            }
                        }
                        // Read codes other than NOT_FOUND, and a failed Next, end here as
                        // RequestNotSuccessful; the log entry carries no key value.
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        // A database exception returns Failed rather than RequestNotSuccessful.
                        Errors.Add(MethodBase.GetCurrentMethod(), d4x, EZErrorLevel.bException);
                        return EZRC.Failed;

                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Gets graph tree record. </summary>
        /// <param name="grphTreeRec">   [in,out] The graph tree record.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving graph tree record")]
        public EZRC GetGraphTreeRec(ref sGraphTreeRec grphTreeRec)
        {
            // Same lookup as GetRptTreeRec for the graph tree record: Initialize, Read, and on
            // NOT_FOUND take the record from Next.
            EZRC sReturn = EZRC.Successful;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // The lookup key comes from Initialize, not from the values the caller put
                        // into grphTreeRec.
                        grphTreeRec.Initialize();
                        DB4RC rc = _reportCDB.Read(grphTreeRec);
                        if (rc == DB4RC.NOT_FOUND)
                        {
                            rc = _reportCDB.Next(grphTreeRec);
                            if ((rc != DB4RC.SUCCESS) && (rc == DB4RC.SUCCESS))
                            {
                                rc = DB4RC.NOT_FOUND;
                            }
                        }
                        // Any remaining non-SUCCESS code is logged without a key and returned as
                        // RequestNotSuccessful; a database exception returns Failed.
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), d4x, EZErrorLevel.bException);
                        return EZRC.Failed;

                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }

        /// <summary>   Gets custom tree layout record. </summary>
        /// <param name="treeLayout">   [in,out] The custom tree layout record.</param>
        /// <returns>   The EzFeed Common Return Code. </returns>
        [EZMethodInfo("Retrieving custom tree layout record")]
        public EZRC GetCustomTreeLayout(ref sCustomTreeLayout treeLayout)
        {
            // Same lookup as GetRptTreeRec for the custom tree layout record.
            EZRC sReturn = EZRC.Successful;
            try
            {
                if (_reportCDB != null)
                {
                    try
                    {
                        // Initialize sets up the record before Read, so the caller's field values
                        // do not choose which layout is read.
                        treeLayout.Initialize();
                        DB4RC rc = _reportCDB.Read(treeLayout);
                        if (rc == DB4RC.NOT_FOUND)
                        {
                            rc = _reportCDB.Next(treeLayout);
                            if ((rc != DB4RC.SUCCESS) && (rc == DB4RC.SUCCESS))
                            {
                                rc = DB4RC.NOT_FOUND;
                            }
                        }
                        // A failed Read or Next returns RequestNotSuccessful, and a database
                        // exception below returns Failed.
                        if (rc != DB4RC.SUCCESS)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception d4x)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), d4x, EZErrorLevel.bException);
                        return EZRC.Failed;

                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    sReturn = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return sReturn;
        }
        #endregion Tree/Layout/File Structures
    }
}
#endregion Report_Graph_Databases

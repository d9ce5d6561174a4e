/*
 * Unloads database records in batches, reads key ranges into record objects or DataTables, and
 * controls replication through the engine object held in m_db4. Most public members come in
 * overload families. Plain forms return a DB4RC code, B forms return a bool and throw for NotOpen,
 * and E forms call a B form and drop its result. The Unload and GetCollection families each end in
 * a private method with a bExcpOnly flag, and GetDataTableHelper builds on GetCollection, which
 * drives Read, Next and Prev. On an unexpected engine code, methods call ChkCloseDB4, which clears
 * m_db4 if the engine connection is gone, then throw an exception from BuildException; later calls
 * then report NotOpen.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Resources;

namespace LANNOLOR.DB4CLR
{
    public partial class DB4 : IDisposable
    {
        /// <summary>
        /// Convenience overloads that discard the record count through a local and default
        /// nNewKeyLth to 0; every buffer-based overload ends in the private six-argument Unload.
        /// </summary>
        public DB4RC Unload(byte[] baOut, out long nOutDataLth, byte nSizeLthFld)
        {
            long x;
            return Unload(baOut, out nOutDataLth, nSizeLthFld, out x, 0);
        }

        public bool UnloadB(byte[] baOut, out long nOutDataLth, byte nSizeLthFld)
        {
            long x;
            return UnloadB(baOut, out nOutDataLth, nSizeLthFld, out x, 0);
        }

        public DB4RC Unload(byte[] baOut, out long nOutDataLth, byte nSizeLthFld, out long nOutRecords)
        {
            return Unload(baOut, out nOutDataLth, nSizeLthFld, out nOutRecords, 0);
        }

        public bool UnloadB(byte[] baOut, out long nOutDataLth, byte nSizeLthFld, out long nOutRecords)
        {
            return UnloadB(baOut, out nOutDataLth, nSizeLthFld, out nOutRecords, 0);
        }

        public DB4RC Unload(byte[] baOut, out long nOutDataLth, byte nSizeLthFld, int nNewKeyLth)
        {
            long x;
            return Unload(baOut, out nOutDataLth, nSizeLthFld, out x, nNewKeyLth);
        }

        public bool UnloadB(byte[] baOut, out long nOutDataLth, byte nSizeLthFld, int nNewKeyLth)
        {
            long x;
            return UnloadB(baOut, out nOutDataLth, nSizeLthFld, out x, nNewKeyLth);
        }

        public DB4RC Unload(byte[] baOut, out long nOutDataLth, byte nSizeLthFld, out long nOutRecords, int nNewKeyLth)
        {
            return Unload(baOut, out nOutDataLth, nSizeLthFld, out nOutRecords, nNewKeyLth, false);
        }

        /// <summary>
        /// Returns true only when the engine reports end of records. A result of OK, meaning more
        /// data remains, gives false, and NotOpen or MultUsers are thrown instead of returned
        /// because bExcpOnly is true.
        /// </summary>
        public bool UnloadB(byte[] baOut, out long nOutDataLth, byte nSizeLthFld, out long nOutRecords, int nNewKeyLth)
        {
            if (DB4RC.EndOfRecords != Unload(baOut, out nOutDataLth, nSizeLthFld, out nOutRecords, nNewKeyLth, true))
                return false;

            return true;
        }

        /// <summary>
        /// Fills the caller's buffer with one batch through the engine's Unload call and maps its
        /// short return code. EOF becomes EndOfRecords, MULTIUSERS becomes MultUsers or an
        /// exception, zero becomes OK, and any other code re-checks the connection and throws.
        /// </summary>
        private DB4RC Unload(byte[] baOut, out long nOutDataLth, byte nSizeLthFld, out long nOutRecords, int nNewKeyLth, bool bExcpOnly)
        {
            // Both counts are zeroed first, so they hold 0 if the method returns NotOpen or throws
            // before the engine call.
            nOutDataLth = nOutRecords = 0;

            if (m_db4 == null)
            {
                if (!bExcpOnly)
                    return DB4RC.NotOpen;

                throw new DB4Exception(m_rm.GetString("NotOpen"));
            }

            short nRC;
            uint nOutData, nOutRecs;

            unsafe
            {
                // baOut must have at least one element, because taking the address of element 0 of
                // an empty array throws IndexOutOfRangeException. The array is pinned only for the
                // native call.
                fixed (byte* strPtr = &baOut[0])
                {
                    // The array overload below passes 4 here and then reads a 4-byte length before
                    // each record, so nSizeLthFld sets the width of each record's length prefix in
                    // the buffer.
                    m_db4.Unload(strPtr, out nOutData, (uint)baOut.Length, nSizeLthFld, out nOutRecs, (uint)nNewKeyLth, out nRC);
                }
            }

            nOutDataLth = nOutData;
            nOutRecords = nOutRecs;

            DB4RETCODES rc = (DB4RETCODES)nRC;

            // EOF is not an error here: the counts from the final batch are already in the out
            // values.
            if (rc == DB4RETCODES.EOF)
                return DB4RC.EndOfRecords;

            if (rc == DB4RETCODES.MULTIUSERS)
            {
                if (!bExcpOnly)
                    return DB4RC.MultUsers;

                // This path throws without calling ChkCloseDB4, so m_db4 is kept, unlike the
                // general failure path below.
                throw BuildException(nRC);
            }

            if (nRC != 0)
            {
                // ChkCloseDB4 runs before the throw, so a lost engine connection clears m_db4 and
                // later calls report NotOpen.
                ChkCloseDB4();
                throw BuildException(nRC);
            }

            return DB4RC.OK;
        }


        /// <summary>
        /// Array-returning overloads; nMaxBuffer 0 selects the 8 KB default and nNewKeyLth defaults
        /// to 0.
        /// </summary>
        [CLSCompliant(false)]
        public DB4RC Unload(out byte[][] baaRecs)
        {
            return Unload(out baaRecs, 0, 0);
        }

        [CLSCompliant(false)]
        public bool UnloadB(out byte[][] baaRecs)
        {
            return UnloadB(out baaRecs, 0, 0);
        }

        [CLSCompliant(false)]
        public DB4RC Unload(out byte[][] baaRecs, long nMaxBuffer)
        {
            return Unload(out baaRecs, nMaxBuffer, 0);
        }

        [CLSCompliant(false)]
        public bool UnloadB(out byte[][] baaRecs, long nMaxBuffer)
        {
            return UnloadB(out baaRecs, nMaxBuffer, 0);
        }

        [CLSCompliant(false)]
        public DB4RC Unload(out byte[][] baaRecs, int nNewKeyLth)
        {
            return Unload(out baaRecs, 0, nNewKeyLth);
        }

        [CLSCompliant(false)]
        public bool UnloadB(out byte[][] baaRecs, int nNewKeyLth)
        {
            return UnloadB(out baaRecs, 0, nNewKeyLth);
        }

        [CLSCompliant(false)]
        public DB4RC Unload(out byte[][] baaRecs, long nMaxBuffer, int nNewKeyLth)
        {
            return Unload(out baaRecs, nMaxBuffer, nNewKeyLth, false);
        }

        [CLSCompliant(false)]
        public bool UnloadB(out byte[][] baaRecs, long nMaxBuffer, int nNewKeyLth)
        {
            if (DB4RC.EndOfRecords != Unload(out baaRecs, nMaxBuffer, nNewKeyLth, true))
                return false;

            return true;
        }

        /// <summary>
        /// Unloads one batch into a scratch buffer and splits it into one byte array per record,
        /// each stored as a little-endian UInt32 length followed by that many bytes. Example: data
        /// 03 00 00 00 41 42 43 02 00 00 00 44 45 with nOutRecords 2 yields {41 42 43} and {44 45}.
        /// </summary>
        private DB4RC Unload(out byte[][] baaRecs, long nMaxBuffer, int nNewKeyLth, bool bExcpOnly)
        {
            baaRecs = null;

            // Checked before the open test because the size is later cast to uint for the engine
            // call.
            if (nMaxBuffer > uint.MaxValue)
                throw new DB4Exception(m_rm.GetString("MaxBuffTooLong"));

            if (m_db4 == null)
            {
                if (!bExcpOnly)
                    return DB4RC.NotOpen;

                throw new DB4Exception(m_rm.GetString("NotOpen"));
            }

            // Zero or a negative value selects an 8192-byte buffer.
            long nUserBufferLth = (nMaxBuffer <= 0) ? 8 * 1024 : nMaxBuffer; // 8K default
            short nRC;
            uint nOutDataLth, nOutRecords;
            byte[] baBuffer = new byte[nUserBufferLth];

            unsafe
            {
                fixed (byte* strPtr = &baBuffer[0])
                {
                    m_db4.Unload(strPtr, out nOutDataLth, (uint)nUserBufferLth, 4, out nOutRecords, (uint)nNewKeyLth, out nRC);
                }
            }
            DB4RETCODES rc = (DB4RETCODES)nRC;
            // When bExcpOnly is true this does not return; MULTIUSERS then falls to the check
            // below, which calls ChkCloseDB4 and throws.
            if (rc == DB4RETCODES.MULTIUSERS)
            {
                if (!bExcpOnly)
                    return DB4RC.MultUsers;
            }

            // EOF passes this check, so the records of the final batch are still split out and
            // returned.
            if (nRC != 0 && rc != DB4RETCODES.EOF)
            {
                ChkCloseDB4();
                throw BuildException(nRC);
            }

            // An empty array, not null, is returned when the batch holds no records.
            if (nOutRecords == 0)
                baaRecs = new byte[0][];
            else
            {
                baaRecs = new byte[nOutRecords][];

                MemoryStream msBuffer = new MemoryStream(baBuffer);
                BinaryReader inStream = new BinaryReader(msBuffer);
                for (uint i = 0; i < nOutRecords; i++)
                {
                    uint nNextBuffer = inStream.ReadUInt32();
                    baaRecs[i] = new byte[nNextBuffer];
                    inStream.Read(baaRecs[i], 0, (int)nNextBuffer);
                }
            }

            // OK means another call may yield more records; EndOfRecords means this batch was the
            // last.
            if (nRC == 0)
                return DB4RC.OK;

            return DB4RC.EndOfRecords; //EOF
        }

        public DB4RC GetCollection(out IDB4Record[] aOutCollection, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc, short nMaxRecsReturn, bool bReadForward)
        {
            return GetCollection(out aOutCollection, oComparator, aEndKey, CompFunc, nMaxRecsReturn, bReadForward, false);
        }

        public bool GetCollectionB(out IDB4Record[] aOutCollection, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc, short nMaxRecsReturn, bool bReadForward)
        {
            if (DB4RC.EndOfRecords != GetCollection(out aOutCollection, oComparator, aEndKey, CompFunc, nMaxRecsReturn, bReadForward, true))
                return false;

            return true;
        }

        /// <summary>
        /// Walks the index from the comparator's key toward aEndKey, collecting copies of records
        /// that have the comparator's type and pass CompFunc. The comparator is reused: each
        /// candidate is loaded into it with SetByteArray before filtering, so on return it holds
        /// the last record tested. The result is OK when the nMaxRecsReturn limit stopped the walk
        /// and EndOfRecords when aEndKey was passed. Any other code from Read, Next or Prev is
        /// returned as is, along with the records gathered so far.
        /// </summary>
        private DB4RC GetCollection(out IDB4Record[] aOutCollection, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc, short nMaxRecsReturn, bool bReadForward, bool bExcpOnly)
        {
            aOutCollection = null;

            // aEndKey must be exactly KeyLth bytes because CompareByteArrays reads KeyLth bytes
            // from it.
            if (aEndKey.Length != oComparator.KeyLth)
                throw new DB4Exception(m_rm.GetString("KeyArrayDiffFromRec"));

            if (m_db4 == null)
            {
                if (!bExcpOnly)
                    return DB4RC.NotOpen;

                throw new DB4Exception(m_rm.GetString("NotOpen"));
            }

            ArrayList alOutRecs = new ArrayList();

            byte[] baUserBuffer = oComparator.RetrieveKey();
            // The buffer length is the record length derived from the field layout plus the
            // record's ExtraBytes.
            int nUserBufferLth = RecordLth(oComparator.RecordFieldArray) + oComparator.ExtraBytes;

            byte[] baRecordBuffer;
            int nActualLor;
            // The first record comes from a keyed Read at the comparator's key and is not checked
            // against aEndKey; only records reached through Next or Prev are checked.
            DB4RC rc = Read(baUserBuffer, nUserBufferLth, out baRecordBuffer, out nActualLor);

            while (true)
            {
                // A null buffer means the previous record was taken or skipped, so the next one is
                // fetched in the chosen direction.
                if (baRecordBuffer == null)
                {
                    if (bReadForward)
                        rc = Next(nUserBufferLth, out baRecordBuffer, out nActualLor);
                    else
                        rc = Prev(nUserBufferLth, out baRecordBuffer, out nActualLor);

                    // RecTooLong lets the walk continue; such a record is dropped further down.
                    if (rc != DB4RC.OK && rc != DB4RC.RecTooLong)
                        break;

                    // A forward walk stops once a record's key is greater than aEndKey, and a
                    // backward walk once it is less. Both use unsigned byte order over KeyLth
                    // bytes, so a key equal to aEndKey is still included.
                    if (bReadForward && CompareByteArrays(baRecordBuffer, aEndKey, oComparator.KeyLth) > 0)
                    {
                        rc = DB4RC.EndOfRecords;
                        break;
                    }

                    if (!bReadForward && CompareByteArrays(baRecordBuffer, aEndKey, oComparator.KeyLth) < 0)
                    {
                        rc = DB4RC.EndOfRecords;
                        break;
                    }
                }

                if (rc != DB4RC.OK && rc != DB4RC.RecTooLong)
                    break;

                // Records that are too long or of another type are skipped by clearing the buffer,
                // which makes the next pass fetch another record.
                if (rc == DB4RC.RecTooLong || !oComparator.IsCorrectType(baRecordBuffer))
                    baRecordBuffer = null;
                else
                {
                    oComparator.SetByteArray(baRecordBuffer, (short)nActualLor);
                    if (CompFunc != null && !CompFunc(oComparator))
                        baRecordBuffer = null;
                    else
                    {
                        // The limit is tested only after one more match is found, so stopping here
                        // leaves rc as OK, signalling that more matching records exist. A limit of
                        // zero or less means no limit.
                        if (nMaxRecsReturn > 0 && alOutRecs.Count >= nMaxRecsReturn)
                            break;

                        // The comparator's record type needs a parameterless constructor. The
                        // buffer is cloned so each returned record owns its bytes.
                        IDB4Record oNewRecord = (IDB4Record)Activator.CreateInstance(oComparator.GetType());
                        oNewRecord.SetByteArray((byte[])baRecordBuffer.Clone(), (short)nActualLor);
                        alOutRecs.Add(oNewRecord);
                        baRecordBuffer = null;
                    }
                }
            }

            IDB4Record[] retRecs = new IDB4Record[alOutRecs.Count];
            if (alOutRecs.Count > 0)
                alOutRecs.CopyTo(retRecs);

            aOutCollection = retRecs;

            return rc;
        }

        /// <summary>
        /// Forward overloads with no limit (-1). The E forms call GetCollectionB and discard its
        /// result, so the caller sees only exceptions, such as for NotOpen.
        /// </summary>
        public DB4RC GetCollection(out IDB4Record[] aOutCollection, IDB4Record oComparator, byte[] aEndKey)
        {
            return GetCollection(out aOutCollection, oComparator, aEndKey, null, -1, true);
        }

        public void GetCollectionE(out IDB4Record[] aOutCollection, IDB4Record oComparator, byte[] aEndKey)
        {
            GetCollectionB(out aOutCollection, oComparator, aEndKey, null, -1, true);
        }

        public DB4RC GetCollection(out IDB4Record[] aOutCollection, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc)
        {
            return GetCollection(out aOutCollection, oComparator, aEndKey, CompFunc, -1, true);
        }

        public void GetCollectionE(out IDB4Record[] aOutCollection, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc)
        {
            GetCollectionB(out aOutCollection, oComparator, aEndKey, CompFunc, -1, true);
        }

        public DB4RC GetCollection(out IDB4Record[] aOutCollection, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc, short nMaxRecsReturn)
        {
            return GetCollection(out aOutCollection, oComparator, aEndKey, CompFunc, nMaxRecsReturn, true);
        }

        public bool GetCollectionB(out IDB4Record[] aOutCollection, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc, short nMaxRecsReturn)
        {
            return GetCollectionB(out aOutCollection, oComparator, aEndKey, CompFunc, nMaxRecsReturn, true);
        }

        /// <summary>
        /// Routes to GetDataTableHelper; a null column list includes every field.
        /// </summary>
        public DB4RC GetDataTable(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc, short nMaxRowsReturned, bool bReadForward)
        {
            return GetDataTableHelper(out dtNew, oComparator, aEndKey, CompFunc, nMaxRowsReturned, bReadForward, null);
        }

        public bool GetDataTableB(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc, short nMaxRowsReturned, bool bReadForward)
        {
            return GetDataTableB(out dtNew, oComparator, aEndKey, CompFunc, nMaxRowsReturned, bReadForward, null);
        }

        public DB4RC GetDataTable(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc, short nMaxRowsReturned, bool bReadForward, string[] astrColumnsToInclude)
        {
            return GetDataTableHelper(out dtNew, oComparator, aEndKey, CompFunc, nMaxRowsReturned, bReadForward, astrColumnsToInclude);
        }

        /// <summary>
        /// Returns false for OK and true for any other code, including EndOfRecords and NotFound;
        /// NotOpen is thrown instead.
        /// </summary>
        public bool GetDataTableB(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc, short nMaxRowsReturned, bool bReadForward, string[] astrColumnsToInclude)
        {
            DB4RC ret = GetDataTableHelper(out dtNew, oComparator, aEndKey, CompFunc, nMaxRowsReturned, bReadForward, astrColumnsToInclude);

            if (ret == DB4RC.NotOpen)
                throw new DB4Exception(m_rm.GetString("NotOpen"));

            if (ret != DB4RC.OK)
                return true;

            return false;
        }



        // allows user to pass in null strings.
        private DB4RC GetDataTableHelper(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey,
            FilterComparator CompFunc, short nMaxRowsReturned, bool bReadForward, string[] astrInclude)
        {
            // Builds a DataTable with one column per included field from the records GetCollection
            // yields. A first pass checks the field layout before any records are read, so a bad
            // layout throws without touching the database. An empty include list returns NotFound
            // with dtNew left null.
            dtNew = null;
            if (astrInclude != null && astrInclude.Length == 0)
                return DB4RC.NotFound;

            // Array.BinarySearch needs this list in sorted order, so any added type name must go
            // in its sorted place.
            string[] astrValidDataTableTypes = new string[]
        	{
        		"System.Boolean",
        		"System.Byte",
        		"System.Char",
        		"System.DateTime",
        		"System.Decimal",
        		"System.Double",
        		"System.Int16",
        		"System.Int32",
        		"System.Int64",
        		"System.SByte",
        		"System.Single",
        		"System.String",
        		"System.UInt16",
        		"System.UInt32",
        		"System.UInt64"
        	};


            // numCols counts the fields accepted so far. A field left out while fewer than
            // CountKeyFields columns are counted throws, so the leading key fields must all be
            // included. Example with two key fields: including only the second makes the first
            // field fail this test.
            int numCols = 0;
            bool hit = false;
            foreach (DB4Fld fldCurr in oComparator.RecordFieldArray)
            {
                hit = false;
                if (astrInclude != null)
                {
                    foreach (string strCurr in astrInclude)
                    {
                        if (strCurr == fldCurr.strColumnName)
                        {
                            hit = true;
                            break;
                        }
                    }
                    if (!hit)
                    {
                        if (numCols < oComparator.CountKeyFields)
                            throw new DB4Exception(m_rm.GetString("MustIncludeKeyColumn"));
                        continue;
                    }
                }
                // Each field's type is matched by its full type name against the list above.
                if (Array.BinarySearch(astrValidDataTableTypes, fldCurr.tDataType.ToString()) < 0)
                    throw new DB4Exception(m_rm.GetString("InvDataTableType"));

                // Repeated fields (nReps above 1) have no single-column form and are rejected.
                if (fldCurr.nReps > 1)
                    throw new DB4Exception(m_rm.GetString("NoRepsInDataTable"));

                numCols++;
            }

            IDB4Record[] aOutCollection;
            DB4RC ret = GetCollection(out aOutCollection, oComparator, aEndKey, CompFunc, nMaxRowsReturned, bReadForward);

            // Read errors return before the table is built, leaving dtNew null.
            if (ret != DB4RC.OK && ret != DB4RC.EndOfRecords)
                return ret;

            if (aOutCollection.Length == 0)
                return DB4RC.NotFound;

            DataTable myDataTable = new DataTable();
            // The first CountKeyFields included columns form the primary key; the first pass has
            // ensured these are the key fields themselves.
            DataColumn[] dcPrimaryKeys = new DataColumn[oComparator.CountKeyFields];

            short nColumn = 0;
            foreach (DB4Fld fldCurr in oComparator.RecordFieldArray)
            {
                if (astrInclude != null)
                {
                    hit = false;
                    foreach (string strCurr in astrInclude)
                    {
                        if (strCurr == fldCurr.strColumnName)
                        {
                            hit = true;
                            break;
                        }
                    }
                    if (!hit)
                        continue;
                }
                DataColumn dcColumn = new DataColumn(fldCurr.strColumnName, fldCurr.tDataType);
                dcColumn.Caption = fldCurr.strColumnCaption;
                // Fields with constant data become read-only columns.
                if (fldCurr.oConstData != null)
                    dcColumn.ReadOnly = true;
                // MaxLength -1 leaves string columns without a length limit.
                if (fldCurr.tDataType == typeof(string))
                    dcColumn.MaxLength = -1;
                if (nColumn < oComparator.CountKeyFields)
                    dcPrimaryKeys[nColumn] = dcColumn;
                myDataTable.Columns.Add(dcColumn);
                nColumn++;
            }
            myDataTable.PrimaryKey = dcPrimaryKeys;

            foreach (IDB4Record rCurr in aOutCollection)
            {
                DataRow drCurr = myDataTable.NewRow();
                // Without a column list, the record's ItemArray fills the row directly, so its
                // order must match the field order.
                if (astrInclude == null)
                    drCurr.ItemArray = rCurr.ItemArray;
                else
                {
                    // i walks every field of the record, while j advances only for included
                    // fields, mapping record positions onto the narrower table.
                    int j = 0;
                    for (int i = 0; i < oComparator.RecordFieldArray.Length; i++)
                    {
                        DB4Fld fldCurr = oComparator.RecordFieldArray[i];
                        hit = false;
                        foreach (string strCurr in astrInclude)
                            if (strCurr == fldCurr.strColumnName)
                            {
                                hit = true;
                                break;
                            }
                        if (hit)
                            drCurr[j++] = rCurr.ItemArray[i];
                    }
                }
                // Adding each row enforces the primary key, so two records with equal key values
                // make Rows.Add throw.
                myDataTable.Rows.Add(drCurr);
            }
            dtNew = myDataTable;
            // ret is OK or EndOfRecords here, passed on from GetCollection.
            return ret;
        }

        /// <summary>
        /// Overloads that fix forward reads, no row limit and all columns.
        /// </summary>
        public DB4RC GetDataTable(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc)
        {
            return GetDataTable(out dtNew, oComparator, aEndKey, CompFunc, -1, true, null);
        }

        public void GetDataTableE(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey, FilterComparator CompFunc)
        {
            GetDataTableB(out dtNew, oComparator, aEndKey, CompFunc, -1, true, null);
        }

        public DB4RC GetDataTable(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey)
        {
            return GetDataTable(out dtNew, oComparator, aEndKey, null, -1, true, null);
        }

        public void GetDataTableE(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey)
        {
            GetDataTableB(out dtNew, oComparator, aEndKey, null, -1, true, null);
        }

        public DB4RC GetDataTable(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey, short nMaxRowsReturned)
        {
            return GetDataTable(out dtNew, oComparator, aEndKey, null, nMaxRowsReturned, true, null);
        }

        public bool GetDataTableB(out DataTable dtNew, IDB4Record oComparator, byte[] aEndKey, short nMaxRowsReturned)
        {
            return GetDataTableB(out dtNew, oComparator, aEndKey, null, nMaxRowsReturned, true, null);
        }

        /// <summary>
        /// Reactivate and Inactivate both go through SetReplState, sending 1 or 0.
        /// </summary>
        public void ReactivateReplication()
        {
            SetReplState(true);
        }

        public void InactivateReplication()
        {
            SetReplState(false);
        }

        /// <summary>
        /// Each replication call in this file casts m_db4 to IDB4Replication, which throws
        /// InvalidCastException if the engine object does not implement it. A nonzero code runs
        /// ChkCloseDB4 first and then throws.
        /// </summary>
        private void SetReplState(bool bActivate)
        {
            if (m_db4 == null)
                throw new DB4Exception(m_rm.GetString("NotOpen"));

            short nRC = 0;
            IDB4Replication repl = (IDB4Replication)m_db4;

            repl.SetReplicationState(bActivate ? (byte)1 : (byte)0, out nRC);

            if (nRC != 0)
            {
                ChkCloseDB4();
                throw BuildException(nRC);
            }
        }

        /// <summary>
        /// Uses DemandRepl as a probe: code 0 gives true, code 147 gives false, and any other code
        /// is treated as an error.
        /// </summary>
        public bool IsReplicating()
        {
            if (m_db4 == null)
                throw new DB4Exception(m_rm.GetString("NotOpen"));

            short nRC = 0;
            IDB4Replication repl = (IDB4Replication)m_db4;

            repl.DemandRepl(out nRC);

            if (nRC == 147)
                return false;

            if (nRC == 0)
                return true;

            ChkCloseDB4();
            throw BuildException(nRC);
        }

        public void ReplVerifySame(bool bSendRecords)
        {
            if (m_db4 == null)
                throw new DB4Exception(m_rm.GetString("NotOpen"));

            short nRC = 0;
            IDB4Replication repl = (IDB4Replication)m_db4;

            repl.VerifySame(bSendRecords ? (byte)1 : (byte)0, out nRC);

            if (nRC != 0)
            {
                ChkCloseDB4();
                throw BuildException(nRC);
            }
        }

        public void ReplReplaceDatabase()
        {
            if (m_db4 == null)
                throw new DB4Exception(m_rm.GetString("NotOpen"));

            short nRC = 0;
            IDB4Replication repl = (IDB4Replication)m_db4;

            repl.ReplaceDatabase(out nRC);

            if (nRC != 0)
            {
                ChkCloseDB4();
                throw BuildException(nRC);
            }
        }

        public void ReplApplyDiffs(string strDeltaFileName)
        {
            if (m_db4 == null)
                throw new DB4Exception(m_rm.GetString("NotOpen"));

            short nRC = 0;
            IDB4Replication repl = (IDB4Replication)m_db4;

            repl.ApplyDiffs(strDeltaFileName, out nRC);

            if (nRC != 0)
            {
                ChkCloseDB4();
                throw BuildException(nRC);
            }
        }

        /// <summary>
        /// The engine fills a three-byte status: type, member count, then state as a signed byte,
        /// read back in that order. Returns true only when the state is complete.
        /// </summary>
        public bool GetReplCheckpointInfo(out DB4ReplCheckPointStatus status)
        {
            status = null;

            if (m_db4 == null)
                throw new DB4Exception(m_rm.GetString("NotOpen"));

            short nRC = 0;
            // Exactly three bytes are read back below, so the buffer size must match.
            byte[] baStatus = new byte[3];
            IDB4Replication repl = (IDB4Replication)m_db4;

            unsafe
            {
                fixed (byte* strPtr = &baStatus[0])
                {
                    repl.GetCheckpointStatus(strPtr, out nRC);
                }
            }
            if (nRC != 0)
            {
                ChkCloseDB4();
                throw BuildException(nRC);
            }
            MemoryStream msBuffer = new MemoryStream(baStatus);
            BinaryReader inStream = new BinaryReader(msBuffer);
            byte
                nType = inStream.ReadByte(),
                nMemberCount = inStream.ReadByte();
            sbyte
                nState = inStream.ReadSByte();

            status = new DB4ReplCheckPointStatus((DB4ReplCheckPointStatus.DB4CPType)nType, (DB4ReplCheckPointStatus.DB4CPState)nState, nMemberCount);
            if (status.State == DB4ReplCheckPointStatus.DB4CPState.complete)
                return true;
            return false;
        }

        /// <summary>
        /// Codes 0 and 148 give true, 149 gives false, and any other code throws.
        /// </summary>
        public bool TerminateReplCheckpoint()
        {
            if (m_db4 == null)
                throw new DB4Exception(m_rm.GetString("NotOpen"));

            short nRC = 0;
            IDB4Replication repl = (IDB4Replication)m_db4;

            repl.TerminateCheckpoint(out nRC);

            if (nRC == 0 || nRC == 148)
                return true;

            if (nRC == 149)
                return false;

            ChkCloseDB4();
            throw BuildException(nRC);
        }

        /// <summary>
        /// Compares the first len bytes as unsigned values and returns at the first difference.
        /// Example: {01 05} against {01 07} gives -1 at index 1. Both arrays need at least len
        /// bytes.
        /// </summary>
        private static int CompareByteArrays(byte[] a1, byte[] a2, int len)
        {
            for (int c = 0; c < len; ++c)
                   if (a1[c] < a2[c])
                       return -1;
               else if (a1[c] > a2[c])
                       return 1;
            return 0;
        }

        /// <summary>
        /// Finds the map entry whose byte-array key matches the m_nKeyLth-byte key copied from
        /// baBuffer at lErrOffset + 5, and returns its value in nErrIndex. -1 means no offset was
        /// given or no key matched.
        /// </summary>
        private void LookupErrOffset(long lErrOffset, Hashtable map, byte[] baBuffer, out short nErrIndex)
        {
            nErrIndex = -1;
            if (lErrOffset != -1)
            {
                if (lErrOffset > int.MaxValue)
                    throw new DB4Exception(m_rm.GetString("UnsupValue"));

                nErrIndex = -1;
                byte[] baKey = new byte[m_nKeyLth];
                Array.Copy(baBuffer, lErrOffset + 5, baKey, 0, baKey.Length);
                // A linear scan is needed because a Hashtable keyed by byte arrays compares keys
                // by reference, so a lookup with a fresh array would never find an entry.
                IDictionaryEnumerator enu = map.GetEnumerator();
                while (enu.MoveNext())
                {
                    byte[] curKey = (byte[])enu.Key;
                    if (CompareByteArrays(curKey, baKey, baKey.Length) == 0)
                    {
                        // The map's values must be boxed shorts, since unboxing another type
                        // throws InvalidCastException.
                        nErrIndex = (short)enu.Value;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Computes the record length as the end of the last field, with a negative nLth counting
        /// as 1. Example with the last field at offset 20 and nLth 4: nTotFldLth 8 gives 28, and
        /// nTotFldLth 0 gives 24. For nTotFldLth -1, fields are scanned backward for the nearest
        /// one with a set total. One at offset 10 with total 16 ends at 26, past 20, so 26 is
        /// returned. If it ends at or before 20 the result is 21, and if none is found it is 20.
        /// </summary>
        public static short RecordLth(DB4Fld[] flds)
        {
            // flds must not be empty.
            DB4Fld last = flds[flds.Length - 1];

            short nOffset = last.nOffset;
            int nLth = (last.nLth >= 0) ? last.nLth : 1;
            int nLastOffset = nLth;

            if (last.nTotFldLth != -1 && last.nTotFldLth != 0) // take from last field.
                nLastOffset = last.nTotFldLth;
            else if (last.nTotFldLth != 0)
            {
                nLastOffset = 0;
                for (int i = flds.Length - 1; i >= 0; i--)
                {
                    if (flds[i].nTotFldLth != -1)
                    {
                        if ((flds[i].nTotFldLth + flds[i].nOffset) > last.nOffset)
                            return (short)(flds[i].nOffset + flds[i].nTotFldLth);
                        nLastOffset = 1;
                        break;
                    }
                }
            }
            return (short)(last.nOffset + nLastOffset);
        }

        /// <summary>
        /// Builds an exception from an engine return code by asking a fresh DB4Shim for the long
        /// and short error texts in the current UI language. When a lookup reports a nonzero
        /// sRetLth, the generic resource message replaces that text. The shim is released on both
        /// return paths. The method is static, so m_rm must be a static field.
        /// </summary>
        protected static DB4Exception BuildException(short rc)
        {
            IDB4 idb4 = new DB4Shim();
            int lcid = CultureInfo.CurrentUICulture.LCID;
            if (lcid == 1033) //U.S.
                lcid = 0;

            short sRetLth;
            char[] acErrorMsg = new char[300];
            unsafe
            {
                fixed (char* strPtr = &acErrorMsg[0])
                {
                    // The size is given in bytes: 300 chars of two bytes each.
                    idb4.GetErrorText(rc, strPtr, (uint)(acErrorMsg.Length * 2), (short)lcid, out sRetLth);
                }
            }

            if (sRetLth != 0) // get generic error
            {
                string sEngineMsg = m_rm.GetString("DB4Error");
                ReleaseHelper.Release((DB4Shim)idb4);
                return new DB4Exception(sEngineMsg, sEngineMsg, rc);
            }

            // convert to string
            int n = 0;
            // The text runs up to the first null character, or all 300 chars if there is none.
            for (; n < acErrorMsg.Length; n++)
                if (acErrorMsg[n] == 0)
                    break;

            string strR1 = new string(acErrorMsg, 0, n);

            unsafe
            {
                fixed (char* strPtr = &acErrorMsg[0])
                {
                    // The short text reuses the same buffer, overwriting the long text already
                    // copied into strR1.
                    idb4.GetShortErrorText(rc, strPtr, 400u, (short)lcid, out sRetLth);
                }
            }
            ReleaseHelper.Release((DB4Shim)idb4);

            string sRetMsg = "";

            if (sRetLth != 0) // get generic error
            {
                sRetMsg = m_rm.GetString("DB4Error");
            }
            else
            {
                for (n = 0; n < acErrorMsg.Length; n++)
                    if (acErrorMsg[n] == 0)
                        break;

                sRetMsg = new string(acErrorMsg, 0, n);
            }

            return new DB4Exception(strR1, sRetMsg, rc);
        }

        // checks if engine connection is still on, if not then invalidate DB4 object.
        protected void ChkCloseDB4()
        {
            if (m_db4 != null)
            {
                byte bConnected;

                try
                {
                    // An exception from the connection query counts as disconnected. Setting m_db4
                    // to null makes later calls report NotOpen.
                    m_db4.IsEngineConnected(out bConnected);
                }
                catch (Exception)
                {
                    bConnected = 0;
                }

                if (bConnected == 0)
                    m_db4 = null;
            }
        }

        // checks if Database file corresponds to current DB4 or not.
        protected bool ChkCurrentDB4(string strMachine)
        {
            // The answer is cached after the first check that completes. A call that throws leaves
            // m_bRunChkCurrentDB4 unset, so the next call asks the engine again.
            if (m_bRunChkCurrentDB4) // already checked.
                return m_bCurrentDB4;

            m_bCurrentDB4 = false;
            if (m_baIDB4DBIGuid == null)
                throw new DB4Exception(m_rm.GetString("FailGetIIDLatestInterface"));

            bool bR = false;
            try
            {
                IDB4Status idb4 = new DB4Shim();
                short nRC = 0;

                unsafe
                {
                    fixed (byte* strPtr = &m_baIDB4DBIGuid[0])
                    {
                        // Asks the engine on strMachine whether the interface identified by
                        // m_baIDB4DBIGuid is supported.
                        idb4.IsInterfaceSupported(strPtr, out nRC, strMachine);
                    }
                }
                ReleaseHelper.Release((DB4Shim)idb4);
                // Code 79 throws, and the catch below wraps that exception like any other; any
                // other nonzero code yields false, which is cached.
                if (nRC == 79)
                    throw BuildException(nRC);
                m_bRunChkCurrentDB4 = true;
                if (nRC == 0)
                    bR = true;
            }
            catch (Exception e)
            {
                // Every failure inside the try, including the exception built for code 79, becomes
                // the inner exception of a new DB4Exception.
                throw new DB4Exception(m_rm.GetString("FailGettingLastestInterface"), e);
            }
            m_bCurrentDB4 = bR;
            return bR;
        }
    }
}

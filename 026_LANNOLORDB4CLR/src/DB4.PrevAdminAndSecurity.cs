namespace LANNOLOR.DB4CLR;
using System;
using System.IO;

/// <summary>
/// Class containing the main methods for a DB4 database application
/// </summary>
public partial class DB4 : IDisposable
{
    #region Class Implementation

    #region Public Extended Next family of methods
    // atomic next of one or multiple records
    public bool NextB(byte[] aRecord, out int nRecLth, int nOffset)
    {
        // bProtect defaults to false in every shortened overload.
        return(NextB(aRecord, out nRecLth, nOffset, false));
    }
    // this is like next, but it combines the next/protect into one call
    public DB4RC Next(byte[] aRecord, out int nRecLth, bool bProtect)
    {
        return(Next(aRecord, out nRecLth, 0, bProtect));
    }
    public bool NextB(byte[] aRecord, out int nRecLth, bool bProtect)
    {
        return(NextB(aRecord, out nRecLth, 0, bProtect));
    }
    public DB4RC Next(byte[] aRecord, out int nRecLth)
    {
        return(Next(aRecord, out nRecLth, 0, false));
    }
    public bool NextB(byte[] aRecord, out int nRecLth)
    {
        return(NextB(aRecord, out nRecLth, 0, false));
    }
    #endregion Public Extended Next family of methods

    #region Public Extended Prev family of methods
    // extended prevs
    public DB4RC Prev(IDB4Record rec, bool bProtect)
    {
        int nRecLth;
        byte[] aRecord = rec.WorkBuffer;
        DB4RC rc = Prev(aRecord, out nRecLth, 0, bProtect);
        // On RecTooLong a longer record of another type (the neighbouring type's row) is a wrong
        // type; one of its own type does not fit its WorkBuffer, so this throws even on the
        // non-exception overload.
        if(rc == DB4RC.RecTooLong && !rec.IsCorrectType(aRecord)) { return DB4RC.WrongRecType; }
        if(rc == DB4RC.RecTooLong) { throw BuildException((short)DB4RETCODES.RECTOOLONG); }
        if(rc == DB4RC.OK)
        {
            // On a wrong type the database stays open and no data is copied into rec.
            if(!rec.IsCorrectType(aRecord)) { return DB4RC.WrongRecType; }
            rec.SetByteArrayNxt(aRecord, (short)nRecLth);
        }
        else { ChkCloseDB4(); }
        return rc;
    }
    // extended prev to handle database record hierarchy in one DB4 access method
    public DB4RC Prev(IDB4Record rec) { return Prev(rec, false); }
    public DB4RC Prev(IDB4Record[] aRecs, out string strType, bool bProtect)
    {
        strType = null;
        // An empty array leaves no buffer size to derive, so it is refused before any engine call.
        if(aRecs.Length < 1) { throw new DB4Exception(m_rm.GetString("NoDB4RecInArray")); }
        // Can't create buffer smaller than the max regular record lth, but must not
        // go beyond the max record length that can be read. this loop makes sure the length
        // is correct, but put no safe guards in for larger sizes because presumably
        // that check was put into the secStart method
        int nMaxBufferLth = 0;
        // The buffer is sized for the largest candidate record type plus its extra bytes, so any
        // of them fits.
        foreach(IDB4Record r in aRecs)
        {
            int nHeaderLth = RecordLth(r.RecordFieldArray) + r.ExtraBytes;
            if(nHeaderLth > nMaxBufferLth) { nMaxBufferLth = nHeaderLth; }
        }
        byte[] aRec;
        int nRecLth;
        DB4RC rc = Prev(nMaxBufferLth, out aRec, out nRecLth, bProtect);
        if(rc == DB4RC.OK)
        {
            foreach(IDB4Record r in aRecs)
            {
                // The first element whose IsCorrectType accepts the data wins, so the order of
                // aRecs decides which type is used when several match.
                if(r.IsCorrectType(aRec))
                {
                    r.SetByteArray(aRec, (short)nRecLth);
                    strType = string.Copy(r.RecordType);
                    return DB4RC.OK;
                }
            }
            return DB4RC.WrongRecType;
        }
        // A record longer than every candidate buffer cannot be one of the given types, so it is
        // reported as a wrong type. The database is not closed.
        if(rc == DB4RC.RecTooLong)    // the wrong record type has too long record for location
        {
            return DB4RC.WrongRecType;
        }
        else { ChkCloseDB4(); }
        return rc;
    }
    public DB4RC Prev(IDB4Record[] aRecs, out string strType) 
    { return Prev(aRecs, out strType, false); }
    public DB4RC Prev(byte[] aRecord, out int nRecLth, int nOffset, bool bProtect)
    {
        return Prev(aRecord, out nRecLth, nOffset, bProtect, false);
    }
    public bool PrevB(byte[] aRecord, out int nRecLth, int nOffset, bool bProtect)
    {
        // With bExcpOnly true, every failure throws, so this bool is true only at the end of
        // records. It is false when a record was read.
        return Prev(aRecord, out nRecLth, nOffset, bProtect, true) == DB4RC.EndOfRecords;
    }
    private unsafe DB4RC Prev(byte[] aRecord, out int nRecLth, int nOffset, bool bProtect, bool bExcpOnly)
    {
        nRecLth = 0;
        if(m_db4 == null)
        {
            if(!bExcpOnly) { return DB4RC.NotOpen; }
            throw new DB4Exception(m_rm.GetString("NotOpen"));
        }
        //
        short nPrevRC;
        // Taking &aRecord[0] throws when the array is empty, so the caller must pass at least one
        // byte.
        fixed(byte* pRecord = &aRecord[0])
        {
            // The engine writes at nOffset and is told only the bytes left after it. For example,
            // a 100-byte array with offset 20 allows a record of at most 80 bytes.
            byte* pRecdata = pRecord + nOffset;
            uint reclth;
            m_db4.Prev(pRecdata, out reclth, (uint)(aRecord.Length - nOffset), bProtect ? (byte)1 : (byte)0, out nPrevRC);
            nRecLth = (int)reclth;	// returns are unsigned
        }
        //
        if(nPrevRC != (int)DB4RETCODES.ENDOFRECORDS &&
           nPrevRC != (int)DB4RETCODES.OK &&
           nPrevRC != (int)DB4RETCODES.RECTOOLONG)   // Never close due to RECTOOLONG
        {
            ChkCloseDB4();
            throw BuildException(nPrevRC);
        }
        if(nPrevRC == (int)DB4RETCODES.ENDOFRECORDS) { return DB4RC.EndOfRecords; }
        if(nPrevRC == (int)DB4RETCODES.RECTOOLONG)
        {
            if(!bExcpOnly) { return DB4RC.RecTooLong; }
            throw BuildException(nPrevRC);
        }
        return DB4RC.OK;
    }
    public DB4RC Prev(byte[] aRecord, out int nRecLth, int nOffset)
    {
        return Prev(aRecord, out nRecLth, nOffset, false);
    }
    public bool PrevB(byte[] aRecord, out int nRecLth, int nOffset)
    {
        return PrevB(aRecord, out nRecLth, nOffset, false);
    }
    public DB4RC Prev(byte[] aRecord, out int nRecLth, bool bProtect)
    {
        return Prev(aRecord, out nRecLth, 0, bProtect);
    }
    public bool PrevB(byte[] aRecord, out int nRecLth, bool bProtect)
    {
        return PrevB(aRecord, out nRecLth, 0, bProtect);
    }
    public DB4RC Prev(byte[] aRecord, out int nRecLth)
    {
        return Prev(aRecord, out nRecLth, 0, false);
    }
    public bool PrevB(byte[] aRecord, out int nRecLth)
    {
        return PrevB(aRecord, out nRecLth, 0, false);
    }
    public DB4RC Prev(int nMaxLth, out byte[] aRecord, out int nRecLth, bool bProtect)
    {
        return PrevHelper(nMaxLth, out aRecord, out nRecLth, bProtect, false);
    }
    public bool PrevB(int nMaxLth, out byte[] aRecord, out int nRecLth, bool bProtect)
    {
        // As in PrevB above, true means end of records; RecTooLong and other failures throw.
        return DB4RC.EndOfRecords == PrevHelper(nMaxLth, out aRecord, out nRecLth, bProtect, true);
    }
    public DB4RC Prev(int nMaxLth, out byte[] aRecord, out int nRecLth)
    {
        return PrevHelper(nMaxLth, out aRecord, out nRecLth, false, false);
    }
    public bool PrevB(int nMaxLth, out byte[] aRecord, out int nRecLth)
    {
        return PrevB(nMaxLth, out aRecord, out nRecLth, false);
    }
    private unsafe DB4RC PrevHelper(int nMaxLth, out byte[] aRecord, out int nRecLth, bool bProtect, bool bExcpOnly)
    {
        aRecord = null;
        nRecLth = 0;
        if(m_db4 == null)
        {
            if(!bExcpOnly) { return DB4RC.NotOpen; }
            throw new DB4Exception(m_rm.GetString("NotOpen"));
        }
        //
        short nPrevRC;
        // A zero nMaxLth makes &aRecdata[0] throw below, so the length must be at least 1.
        byte[] aRecdata = new byte[nMaxLth];
        fixed(byte* pRecdata = &aRecdata[0])
        { 
            uint reclth;
            m_db4.Prev(pRecdata, out reclth, (uint)nMaxLth, bProtect ? (byte)1 : (byte)0, out nPrevRC);
            nRecLth = (int)reclth;	// returns are unsigned
        }
        //
        if(nPrevRC != (int)DB4RETCODES.ENDOFRECORDS &&
           nPrevRC != (int)DB4RETCODES.OK &&
           nPrevRC != (int)DB4RETCODES.RECTOOLONG)   // Never close due to RECTOOLONG
        {
            ChkCloseDB4();
            throw BuildException(nPrevRC);
        }
        if(nPrevRC == (int)DB4RETCODES.ENDOFRECORDS) { return DB4RC.EndOfRecords; }
        if(nPrevRC == (int)DB4RETCODES.RECTOOLONG)
        {
            if(!bExcpOnly)
            {
                // On RecTooLong the partly filled buffer is still handed back, along with the
                // reported length, so the caller can size a retry.
                aRecord = aRecdata;
                return DB4RC.RecTooLong;
            }
            throw BuildException(nPrevRC);
        }
        //
        aRecord = aRecdata;
        return DB4RC.OK;
    }
    #endregion Public Extened Prev family of second parameter methods

    #region Multi-User Methods
    // closes current DB4 cache of multi-user client data
    public DB4RC ClearClientCache() { return ClearClientCache(false); }
    // closes current DB4 cache of multi-user client data
    public void ClearClientCacheE() { ClearClientCache(true); }
    private DB4RC ClearClientCache(bool bExcpOnly)
    {
        if(m_db4 == null)
        {
            if(!bExcpOnly) { return DB4RC.NotOpen; }
            throw new DB4Exception(m_rm.GetString("NotOpen"));
        }
        //
        short nClearClientCacheRC;
        IDB43 db43 = (IDB43)m_db4;
        db43.ClearClientCache(out nClearClientCacheRC);
        //
        if(nClearClientCacheRC != (int)DB4RETCODES.OK)
        {
            ChkCloseDB4();
            throw BuildException(nClearClientCacheRC);
        }
        return DB4RC.OK;
    }
    // closes all the current database users
    public DB4RC CloseAllUsers(out int pNumberClosed) { return CloseAllUsers(out pNumberClosed, false); }
    // closes all the current database users
    public void CloseAllUsersE(out int pNumberClosed) { CloseAllUsers(out pNumberClosed, true); }
    private DB4RC CloseAllUsers(out int pNumberClosed, bool bExcpOnly)
    {
        if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
        {
            throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
        }
        // These operations use a short-lived shim of their own and must run while this object has
        // no database or record log open.
        if(m_db4 != null || m_db4RecLog != null) { throw new DB4Exception(m_rm.GetString("ObjectOpen")); }
        if(m_strDatabaseName == null || m_strDatabaseName == "")
        {    // is an error, not an exception
            throw new DB4Exception(m_rm.GetString("MissingDBName"));
        }
        //
        short nCloseAllRC;
        uint nClosed;
        // The shim is released right after the call, before the return code is looked at, so it is
        // freed even when an exception follows.
        IDB4Exclusive db4Exclusive = new DB4Shim();
        db4Exclusive.CloseAllUsers(m_strDatabaseName, m_strMachine == null ? "" : m_strMachine, out nClosed, out nCloseAllRC);
        //
        ReleaseHelper.Release((DB4Shim)db4Exclusive);
        db4Exclusive = null;
        //
        pNumberClosed = (int)nClosed;
        if(nCloseAllRC == (int)DB4RETCODES.OK)
        {
            return DB4RC.OK;
        }
        //
        DB4RETCODES rc = (DB4RETCODES)nCloseAllRC;
        // Only CANTCLOSEALL becomes a return code on the non-exception path; every other failure
        // throws.
        if(rc == DB4RETCODES.CANTCLOSEALL && !bExcpOnly)
        {
            return DB4RC.CantCloseAll;
        }
        //
        throw BuildException(nCloseAllRC);
    }
    // closes all the current users (no way to return count of number closed parameter from C++)
    public DB4RC CloseAllUsers() { int n; return CloseAllUsers(out n); }
    // closes all the current users (no way to return count of number closed parameter from C++)
    public void CloseAllUsersE() { int n; CloseAllUsersE(out n); }
    // marks a database Read Only - the database must be closed.
    public DB4RC MarkReadOnly() { return MarkRO(true, false); }
    // marks a database Read Only - the database must be closed.
    public void MarkReadOnlyE() { MarkRO(true, true); }
    // marks a database Read Write - the database must be closed.
    public DB4RC MarkReadWrite() { return MarkRO(false, false); }
    // marks a database Read Write - the database must be closed.
    public void MarkReadWriteE() { MarkRO(false, true); }
    private DB4RC MarkRO(bool bRO, bool bExcpOnly)
    {
        if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
        {
            throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
        }
        if(m_db4 != null || m_db4RecLog != null) { throw new DB4Exception(m_rm.GetString("ObjectOpen")); }
        if(m_strDatabaseName == null || m_strDatabaseName == "")
        {    // is an error, not an exception
            throw new DB4Exception(m_rm.GetString("MissingDBName"));
        }

        short nMarkROr;
        IDB4 db4 = new DB4Shim();
        db4.MarkReadOnly(m_strDatabaseName, (byte)(bRO ? 1 : 0), out nMarkROr, 
                         m_strMachine == null ? "" : m_strMachine);
        ReleaseHelper.Release((DB4Shim)db4);
        db4 = null;
        // HISPEED, INVROSTATE and FILENOTFOUNDORCANTOPEN are returned as codes only when
        // exceptions are not forced; everything else throws.
        if(nMarkROr == (int)DB4RETCODES.OK) { return DB4RC.OK; }
        //        
        DB4RETCODES rc = (DB4RETCODES)nMarkROr;
        if(rc == DB4RETCODES.HISPEED && !bExcpOnly)
        {
            return DB4RC.HighSpeed;
        }
        //
        if(rc == DB4RETCODES.INVROSTATE && !bExcpOnly)
        {
            return DB4RC.InvROState;
        }
        //
        if(rc == DB4RETCODES.FILENOTFOUNDORCANTOPEN && !bExcpOnly)
        {
            return DB4RC.UnableOpen;
        }
        throw BuildException(nMarkROr);
    }
    // locks the server (for all users in group) preventing
    // access while database is being modified
    public DB4RC LockServer() { return LockServer(true); }
    // opens the server for access by users in group (although
    // finer control may be available through Admin Web Pages)
    public DB4RC UnlockServer() { return LockServer(false); }
    // locks the server for modification of data, primarily to be used
    // when a database is being added or modified between HD and CD
    // the DB4Obj is needed because once locked you can't access functions
    // like next, currnext and others (because someone else is locked)
    // you can, however, add, remove and modify data
    private DB4RC LockServer(bool bLock)
    {
        //
        if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
        {
            throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
        }
        if(bLock)
        {
            if(m_db4 != null || m_db4RecLog != null) { throw new DB4Exception(m_rm.GetString("ObjectOpen")); }
        }
        // Unlocking needs the shim that LockServer(true) stored in m_db4. Without it there is
        // nothing to unlock with.
        if(!bLock && m_db4 == null) { throw new DB4Exception(m_rm.GetString("NotLocked")); }
        short nRC;
        // Get the pointer and open
        if(bLock)
        {
            // The locking shim is kept in m_db4, which makes the object count as open. Other admin
            // calls then fail with ObjectOpen until the server is unlocked.
            m_db4 = new DB4Shim();
            m_db4.LockServer(1, out nRC, m_strMachine == null ? "" : m_strMachine);
        }
        else
        {
            m_db4.LockServer(0, out nRC, m_strMachine == null ? "" : m_strMachine);
            // Cleanup
            m_db4 = null;
        }
        //
        if(nRC != (int)DB4RETCODES.OK)
        {
            throw BuildException(nRC);
        }
        return DB4RC.OK;
    }
    #endregion Multi-User Methods

    #region Admin Methods
    // recovers database after Power outage if in Compress mode
    // when waiting for a compress button, indicates if it was for compression
    public DB4RC RecoverCompress(out bool bCompressed) { return RecoverCompress(out bCompressed, false); }
    // recovers database after Power outage if in Compress mode
    // when waiting for a compress button, indicates if it was for compression
    public void RecoverCompressE(out bool bCompressed) { RecoverCompress(out bCompressed, true); }
    private DB4RC RecoverCompress(out bool bCompressed, bool bExcpOnly)
    {
        if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
        {
            throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
        }
        if(m_db4 != null || m_db4RecLog != null) { throw new DB4Exception(m_rm.GetString("ObjectOpen")); }
        if(m_strDatabaseName == null || m_strDatabaseName == "")
        {    // is an error, not an exception
            throw new DB4Exception(m_rm.GetString("MissingDBName"));
        }
        //
        short nRecoverRC;
        byte nCompressFlag;
        IDB4 db4 = new DB4Shim();
        db4.RecoverCompress(m_strDatabaseName, out nCompressFlag, out nRecoverRC, 
                            m_strMachine == null ? "" : m_strMachine);
        ReleaseHelper.Release((DB4Shim)db4);
        db4 = null;	// get rid of it before we try to open it again
        // bCompressed is set from the flag whatever the return code, so it is filled in before any
        // throw.
        bCompressed = (nCompressFlag != 0);
        if(nRecoverRC == (int)DB4RETCODES.OK)
        {
            return DB4RC.OK;
        }
        DB4RETCODES rc = (DB4RETCODES)nRecoverRC;
        if(rc == DB4RETCODES.NOTCOMPRESSING && !bExcpOnly)
        {
            return DB4RC.NotCompress;
        }
        //
        if(rc == DB4RETCODES.INVRECLOGFILE && !bExcpOnly)
        {
            return DB4RC.InvRecLogFile;
        }
        //
        if(rc == DB4RETCODES.UNABLEOPENRECLOG && !bExcpOnly)
        {
            return DB4RC.UnableOpenRecLogFile;
        }
        //
        if(rc == DB4RETCODES.FILENOTFOUNDORCANTOPEN && !bExcpOnly)
        {
            return DB4RC.UnableOpen;
        }
        throw BuildException(nRecoverRC);
    }
    // closes all open databases and finishes a hi speed operation
    // when the database engine does not have a Dat/Bak pair open (no active hi speed)
    // no activity occurs
    public DB4RC RecoverHiSpeed() { return RecoverHiSpeed(false); }
    // closes all open databases and finishes a hi speed operation
    // when the database engine does not have a Dat/Bak pair open (no active hi speed)
    // no activity occurs
    public void RecoverHiSpeedE() { RecoverHiSpeed(true); }
    private DB4RC RecoverHiSpeed(bool bExcpOnly)
    {
        if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
        {
            throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
        }
        if(m_db4 != null || m_db4RecLog != null) { throw new DB4Exception(m_rm.GetString("ObjectOpen")); }
        if(m_strDatabaseName == null || m_strDatabaseName == "")
        {    // is an error, not an exception
            throw new DB4Exception(m_rm.GetString("MissingDBName"));
        }
        //
        short nRecoverRC;
        IDB4 db4 = new DB4Shim();
        db4.RecoverHiSpeed(m_strDatabaseName, out nRecoverRC, m_strMachine == null ? "" : m_strMachine);
        ReleaseHelper.Release((DB4Shim)db4);
        db4 = null;	// get rid of it before we try to use it again
        if(nRecoverRC == (int)DB4RETCODES.OK)
        {
            return DB4RC.OK;
        }
        DB4RETCODES rc = (DB4RETCODES)nRecoverRC;
        if(rc == DB4RETCODES.NOTHISPEEDMODE && !bExcpOnly)
        {
            return DB4RC.NotHiSpeed;
        }
        //
        if(rc == DB4RETCODES.FILENOTFOUNDORCANTOPEN && !bExcpOnly)
        {
            return DB4RC.UnableOpen;
        }
        throw BuildException(nRecoverRC);
    }
    // renames the database and optionally renames the rec log file
    public DB4RC Rename(string strNewDatabaseName, string strNewRecLogFileName, string[] astrArchivedRecLogFiles)
    {
        return Rename(strNewDatabaseName, strNewRecLogFileName, astrArchivedRecLogFiles, false);
    }
    // renames the database and optionally renames the rec log file
    public void RenameE(string strNewDatabaseName, string strNewRecLogFileName, string[] astrArchivedRecLogFiles)
    {
        Rename(strNewDatabaseName, strNewRecLogFileName, astrArchivedRecLogFiles, true);
    }
    private DB4RC Rename(string strNewDatabaseName, string strNewRecLogFileName, string[] astrArchivedRecLogFiles,
                         bool bExcpOnly)
    {
        if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
        {
            throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
        }
        // do before class is opened so we do not have to close and reopen it
        if(m_db4 != null || m_db4RecLog != null) { throw new DB4Exception(m_rm.GetString("ObjectOpen")); }
        if(m_strDatabaseName == null || m_strDatabaseName == "")
        {    // is an error, not an exception
            throw new DB4Exception(m_rm.GetString("MissingDBName"));
        }
        short nRenameRC;
        IDB4SetRecordLogging db4SetRecLoging = new DB4Shim();
        db4SetRecLoging.RenameDatabase(m_strDatabaseName, strNewDatabaseName, 
                                       strNewRecLogFileName == null ? "" : strNewRecLogFileName, 
                                       astrArchivedRecLogFiles == null ? new string[]{""} : astrArchivedRecLogFiles,
                                       (short)(astrArchivedRecLogFiles == null ? 0 : astrArchivedRecLogFiles.Length),
                                       out nRenameRC, m_strMachine == null ? "" : m_strMachine);
        //
        ReleaseHelper.Release((DB4Shim)db4SetRecLoging);
        db4SetRecLoging = null;	// get rid of it before we try to use it again
        if(nRenameRC == (int)DB4RETCODES.OK) { return DB4RC.OK; }
        DB4RETCODES rc = (DB4RETCODES)nRenameRC;
        if(rc == DB4RETCODES.FILENOTFOUNDORCANTOPEN && !bExcpOnly)
        {
            return DB4RC.UnableOpen;
        }
        throw BuildException(nRenameRC);
    }
    // overloaded Rename for just new database name with no rec logging
    public DB4RC Rename(string strNewDatabaseName) { return Rename(strNewDatabaseName, null, null); }
    // overloaded Rename for new database name and new rec loglfile name but no archives
    public DB4RC Rename(string strNewDatabaseName, string strNewRecLogFileName) 
                { return Rename(strNewDatabaseName, strNewRecLogFileName, null); }
    // overloaded Rename for just new database name with no rec logging
    public void RenameE(string strNewDatabaseName) { RenameE(strNewDatabaseName, null, null); }
    // overloaded Rename for new database name and new rec loglfile name but no archives
    public void RenameE(string strNewDatabaseName, string strNewRecLogFileName) 
                { RenameE(strNewDatabaseName, strNewRecLogFileName, null); }
    // retrieves all the info about currently opened databases from the server
    public unsafe DB4RC ServerStats(out DB4FILESTAT[] aStats)
    {
        aStats = null;
        //
        if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
        {
            throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
        }
        if(m_db4 != null || m_db4RecLog != null)
        {
            throw new DB4Exception(m_rm.GetString("ObjectOpen"));
        }
        IDB4 db4 = new DB4Shim();
        short nServStatRC;
        byte[] aStatData = new byte[1];
        short nAskVer = 3; // always try to get data on current version first
        byte[] aStatData2;
        uint nBufferLth;
        uint nActualLth = 1;
        short nNumFiles;
        DB4RETCODES rc;

        fixed(byte* pStatData = &aStatData[0])
        {
            db4.ServerStats(pStatData, 1, out nActualLth, out nNumFiles, nAskVer,
                            out nServStatRC, m_strMachine == null ? "" : m_strMachine);
        }
        rc = (DB4RETCODES)nServStatRC;
        // The probe asks for version 3 first and steps down to 2, then 1, only while the server
        // answers INVVERNUMBER. nAskVer then holds the version used for the sized read below.
        if(rc == DB4RETCODES.INVVERNUMBER)
        {
            // try version 2(ver < 4.1, and no stat header, and no bytes off remote machine name),
            // in case we are talking to older version of server
            // except for different member names/formatting, no changes so not a new version
            nAskVer = 2;
            fixed(byte* pStatData = &aStatData[0])
            {
                db4.ServerStats(pStatData, 1, out nActualLth, out nNumFiles, nAskVer,
                                out nServStatRC, m_strMachine == null ? "" : m_strMachine);
            }
            rc = (DB4RETCODES)nServStatRC;
            if(rc == DB4RETCODES.INVVERNUMBER)
            {
                // try version 1, in case we are talking to older version of server
                // (ver < 4.1.2, and no stat header, and no bytes off remote machine name, and no rec log noted
                // for each database, and extra 2 fake bytes at end of connect address (cuz client didn't really
                // ask for 50 bytes), and machine name is shorter. 
                // changes are all within members, so no new version
                nAskVer = 1;
                fixed(byte* pStatData = &aStatData[0])
                {
                    db4.ServerStats(pStatData, 1, out nActualLth, out nNumFiles, nAskVer,
                                    out nServStatRC, m_strMachine == null ? "" : m_strMachine);
                }
                rc = (DB4RETCODES)nServStatRC;
                // Only the version 1 probe is checked for other failures. A non-version error at
                // version 3 or 2 is not raised here and shows up in the sized read loop.
                if(rc != DB4RETCODES.OK)
                {
                    throw BuildException(nServStatRC);
                }
            }
        }
        //
        nActualLth = 1;
        // The first call to ServerStats only probes the version with a 1-byte buffer; this loop
        // then grows the buffer to the length the server reports and retries until it returns OK.
        // Any code other than OK or BUFFERTOOSMALL throws.
        while(true)
        {
            aStatData2 = new byte[nActualLth];
            nBufferLth = nActualLth;
            fixed(byte* pStatData = &aStatData2[0])
            {
                db4.ServerStats(pStatData, nBufferLth, out nActualLth, out nNumFiles, nAskVer,
                                out nServStatRC, m_strMachine == null ? "" : m_strMachine);
            }
            rc = (DB4RETCODES)nServStatRC;
            if(rc == DB4RETCODES.OK) break;
            if(rc != DB4RETCODES.BUFFERTOOSMALL)
            {
                throw BuildException(nServStatRC);
            }
        }
        ReleaseHelper.Release((DB4Shim)db4);
        db4 = null;
        // build the output array
        aStats = new DB4FILESTAT[nNumFiles];
        // With no files open there is nothing to parse, and an empty array is returned.
        if(nNumFiles == 0)
        {
            return DB4RC.OK;
        }
        //
        MemoryStream dstmsrc = new MemoryStream(aStatData2);
        BinaryReader dstionew = new BinaryReader(dstmsrc);
        // Read the version out of the stat buffer and initialize data
        dstmsrc.Seek(sizeof(UInt16) + sizeof(UInt16), SeekOrigin.Begin);
        short nVersionRead = dstionew.ReadInt16();
        dstmsrc.Seek(0, SeekOrigin.Begin);
        //
        for(short i = 0; i < nNumFiles; i++)
        {
            DB4FILESTAT st = new DB4FILESTAT();
            long nCurrentPtrInBuffer = dstmsrc.Position;
            //
            ushort nOffToNxt = dstionew.ReadUInt16();
            ushort nNumUsers = dstionew.ReadUInt16();
            short nActualDSTVer = dstionew.ReadInt16();
            // Every entry must carry the same version as the first one; a mix means the buffer is
            // not laid out as expected.
            if(nVersionRead != nActualDSTVer)
            {
                throw new DB4Exception(m_rm.GetString("InvStatData"));
            }

            // Pull out the dbstat data
            st.dbStat = new DB4STAT();
            FillDB4Stat(st.dbStat, dstmsrc, dstionew, nActualDSTVer);
            
            // Now get the users...
            st.aUsers = new DB4UserInfo[nNumUsers];
            // Pull the user stuff in to the structures
            int j;
            // The array holds 18 entries, but only the first 16 are filled, so entries 16 and 17
            // stay zero. The string constructor stops at the first zero, so a name that fills all
            // 16 bytes still ends.
            sbyte[] aTemp = new sbyte[18];
            for(ushort k = 0; k < nNumUsers; k++)
            {
                st.aUsers[k] = new DB4UserInfo();
                // The count is read first because each user record is laid out as a 16-bit count
                // followed by a 16-byte name.
                st.aUsers[k].nCount = dstionew.ReadInt16();	// must do before get to name
                for(j = 0; j < 16; j++)
                {
                    aTemp[j] = dstionew.ReadSByte();
                }
                fixed(sbyte* pTemp = &aTemp[0])
                {
                    st.aUsers[k].strClientName = new string(pTemp);
                }
            }
            // bytes off to next
            if(dstmsrc.Position != (nCurrentPtrInBuffer + nOffToNxt))
            {
                throw new DB4Exception(m_rm.GetString("InvStatData"));
            }
            // Drop our structure into the output array (structures are passed by value)
            aStats[i] = st;
        }
        // After the last entry the reader must sit exactly at the length the server reported.
        // Leftover or missing bytes mean the file count and the buffer disagree.
        if(dstmsrc.Position != nActualLth)
        {
            throw new DB4Exception(m_rm.GetString("InvStatData"));
        }
        return DB4RC.OK;
    }
    #endregion Admin Methods

    #region Public HighSpeed/LowSpeed methods
    // switches processing to high speed
    public DB4RC HiSpeed(bool bCopy) { return HiSpeed(bCopy, false); }
    // switches processing to high speed
    public void HiSpeedE(bool bCopy) { HiSpeed(bCopy, true); }
    private DB4RC HiSpeed(bool bCopy, bool bExcpOnly)
    {
        if(m_db4 == null)
        {
            if(!bExcpOnly) { return DB4RC.NotOpen; }
            throw new DB4Exception(m_rm.GetString("NotOpen"));
        }
        //
        short nHiLoRC;
        m_db4.HiSpeed((byte)(bCopy ? 1 : 0), out nHiLoRC); 
        //		
        if(DB4RETCODES.MULTUSERS == (DB4RETCODES)nHiLoRC)
        {
            if(!bExcpOnly) { return DB4RC.MultUsers; }
            throw BuildException(nHiLoRC);
        }
        if(nHiLoRC != (int)DB4RETCODES.OK)
        {
            ChkCloseDB4();
            throw BuildException(nHiLoRC);
        }
        //
        return DB4RC.OK;
    }
    /// <summary>
    /// The parameterless form never copies.
    /// </summary>
    public DB4RC HiSpeed() { return HiSpeed(false); }
    public void HiSpeedE() { HiSpeedE(false); }
    // switches processing to low speed
    public DB4RC LoSpeed() { return LoSpeed(false); }
    // switches processing to low speed
    public void LoSpeedE() { LoSpeed(true); }
    private DB4RC LoSpeed(bool bExcpOnly)
    {
        if(m_db4 == null)
        {
            if(!bExcpOnly) { return DB4RC.NotOpen; }
            throw new DB4Exception(m_rm.GetString("NotOpen"));
        }
        //
        short nHiLoRC;
        m_db4.LoSpeed(out nHiLoRC); 
        //		
        if(DB4RETCODES.NOTHISPEEDMODE == (DB4RETCODES)nHiLoRC)
        {
            if(!bExcpOnly) { return DB4RC.NotHiSpeed; }
            throw BuildException(nHiLoRC);
        }
        if(nHiLoRC != (int)DB4RETCODES.OK)
        {
            ChkCloseDB4();
            throw BuildException(nHiLoRC);
        }
        //
        return DB4RC.OK;
    }
    #endregion Public HighSpeed/LowSpeed methods


    #region Security Methods
    // generate a security token based on a server's current challenge and response
    // the challenge/response are added to the changes to a client's database if client
    // and server do not have secure connection and the database is marked as need secure connection
    // changes
    public DB4RC GetSecToken(DB4EncryptChallenge ecIn, long nResponse, out string strToken)
    {
        return GetSecToken(ecIn, nResponse, out strToken, false);
    }
    // generate a security token based on a server's current challenge and response
    // the challenge/response are added to the changes to a client's database if client
    // and server do not have secure connection and the database is marked as need secure connection
    // changes
    public void GetSecTokenE(DB4EncryptChallenge ecIn, long nResponse, out string strToken)
    {
        GetSecToken(ecIn, nResponse, out strToken, true);
    }
    private unsafe DB4RC GetSecToken(DB4EncryptChallenge ecIn, long nResponse, out string strToken, bool bExcpOnly)
    {
        strToken = null;
        // The response is passed on as a 32-bit unsigned value, so larger values are refused
        // instead of being cut short. Negative values are not checked here and wrap in the cast.
        if(nResponse > uint.MaxValue) { throw new DB4Exception(m_rm.GetString("ResponseTooLong")); }
        if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
        {
            throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
        }
        if(m_db4 != null || m_db4RecLog != null) { throw new DB4Exception(m_rm.GetString("ObjectOpen")); }
        if(m_strDatabaseName == null || m_strDatabaseName == "")
        {    // is an error, not an exception
            throw new DB4Exception(m_rm.GetString("MissingDBName"));
        }
        // break out the date time for easier use in the method
        short nYear = (short)ecIn.dtChallengeTime.Year;
        short nMonth = (short)ecIn.dtChallengeTime.Month;
        short nDay = (short)ecIn.dtChallengeTime.Day;
        short nHour = (short)ecIn.dtChallengeTime.Hour;
        short nMinute = (short)ecIn.dtChallengeTime.Minute;
        short nSecond = (short)ecIn.dtChallengeTime.Second;
        uint nChallenge = (uint)ecIn.nChallenge;
        //
        short nRC;
        IDB4Encrypt db4Encrypt = new DB4Shim();
        short nBufferLth;
        // The engine may write at most 100 characters. nBufferLth gives the real length, so only
        // that prefix becomes the token.
        char[] aToken = new char[100];
        fixed(char* pToken = &aToken[0])
        {
            db4Encrypt.GetSecToken(m_strDatabaseName, nChallenge, nYear, nMonth, nDay, nHour,
                                   nMinute, nSecond, (uint)nResponse, pToken, out nBufferLth, (short)(aToken.Length),
                                   out nRC, m_strMachine == null ? "" : m_strMachine);
        }
        ReleaseHelper.Release((DB4Shim)db4Encrypt);
        db4Encrypt = null;	// get rid of it before we create [aint it nice]
        //
        DB4RETCODES rc = (DB4RETCODES)nRC;
        if(rc == DB4RETCODES.FILENOTFOUNDORCANTOPEN && !bExcpOnly)
        {
            return DB4RC.UnableOpen;
        }
        if(rc == DB4RETCODES.NOTENCRYPTED && !bExcpOnly)
        {
            return DB4RC.NotEncrypted;
        }
        //
        if(rc == DB4RETCODES.NOBACKDOOR && !bExcpOnly)
        {
            return DB4RC.NotDiscoverable;
        }
        //
        if(rc == DB4RETCODES.INVCHALRESP && !bExcpOnly)
        {
            return DB4RC.InvResponseToChallenge;
        }
        //
        if(rc != DB4RETCODES.OK)
        {
            throw BuildException(nRC);
        }
        //
        strToken = new string(aToken, 0, nBufferLth);
        //
        return DB4RC.OK;
    }
    // generate a security token based on a challenge and user response to turn
    // recovery log file (changes after backing up database) on or off
    public DB4RC GetSecTokenLogFile(DB4EncryptChallenge ecIn, long nResponse, out string strToken)
    {
        return GetSecTokenLogFile(ecIn, nResponse, out strToken, false);
    }
    // generate a security token based on a challenge and user response to turn
    // recovery log file (changes after backing up database) on or off
    public void GetSecTokenLogFileE(DB4EncryptChallenge ecIn, long nResponse, out string strToken)
    {
        GetSecTokenLogFile(ecIn, nResponse, out strToken, true);
    }
    private unsafe DB4RC GetSecTokenLogFile(DB4EncryptChallenge ecIn, long nResponse, out string strToken,
                                            bool bExcpOnly)
    {
        strToken = null;
        // The same 32-bit limit on the response applies as in GetSecToken.
        if(nResponse > uint.MaxValue) { throw new DB4Exception(m_rm.GetString("ResponseTooLong")); }
        if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
        {
            throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));
        }
        if(m_db4 != null || m_db4RecLog != null) { throw new DB4Exception(m_rm.GetString("ObjectOpen")); }
        // Log-file tokens are keyed on the record log file name, not the database name.
        if(m_strRecLogFileName == null || m_strRecLogFileName == "")
        {    // is an error, not an exception
            throw new DB4Exception(m_rm.GetString("MissingRecLogName"));        
        }
        // break out the date time for easier use in the method
        short nYear = (short)ecIn.dtChallengeTime.Year;
        short nMonth = (short)ecIn.dtChallengeTime.Month;
        short nDay = (short)ecIn.dtChallengeTime.Day;
        short nHour = (short)ecIn.dtChallengeTime.Hour;
        short nMinute = (short)ecIn.dtChallengeTime.Minute;
        short nSecond = (short)ecIn.dtChallengeTime.Second;
        uint nChallenge = (uint)ecIn.nChallenge;
        //
        short nRC;
        IDB4Encrypt db4Encrypt = new DB4Shim();
        short nBufferLth;
        char[] aToken = new char[100];
        fixed(char* pToken = &aToken[0])
        {
            db4Encrypt.GetSecTokenLogFile(m_strRecLogFileName, nChallenge, nYear, nMonth, nDay, nHour,
                                          nMinute, nSecond, (uint)nResponse, pToken, out nBufferLth, (short)(aToken.Length),
                                          out nRC, m_strMachine == null ? "" : m_strMachine);
        }
        ReleaseHelper.Release((DB4Shim)db4Encrypt);
        db4Encrypt = null;	// get rid of it before we create [aint it nice]
        //
        DB4RETCODES rc = (DB4RETCODES)nRC;
        if(rc == DB4RETCODES.UNABLEOPENRECLOG && !bExcpOnly)
        {
            return DB4RC.UnableOpenRecLogFile;
        }
        if(rc == DB4RETCODES.NOTENCRYPTED && !bExcpOnly)
        {
            return DB4RC.NotEncrypted;
        }
        //
        if(rc == DB4RETCODES.NOBACKDOOR && !bExcpOnly)
        {
            return DB4RC.NotDiscoverable;
        }
        //
        if(rc == DB4RETCODES.INVCHALRESP && !bExcpOnly)
        {
            return DB4RC.InvResponseToChallenge;
        }
        //
        if(rc != DB4RETCODES.OK)
        {
            throw BuildException(nRC);
        }
        //
        strToken = new string(aToken, 0, nBufferLth);
        //
        return DB4RC.OK;
    }
    // returns an array of failed logins for the open databases
    public DB4RC GetFailedOpenAttempts(out DB4FAILEDS[] fdsOutput)
    {
        return GetFailedOpenAttempts(out fdsOutput, false);
    }
    // returns an array of failed logins for the open databases
    public void GetFailedOpenAttemptsE(out DB4FAILEDS[] fdsOutput)
    {
        GetFailedOpenAttempts(out fdsOutput, true);
    }

    #endregion Security Methods
}
#endregion Class Implementation

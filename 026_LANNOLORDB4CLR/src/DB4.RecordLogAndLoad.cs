/*
 * The DB4 class wraps a native database engine reached through DB4Shim objects cast to several
 * interfaces. The methods here cover failed-open history, index status, record log control,
 * security token changes, reading record logs and bulk loading. Most operations come as a pair:
 * one returns a DB4RC for expected outcomes, and an "E" form throws for them instead; both go
 * through one private method with a bExcpOnly flag. Name-based operations need m_db4 and
 * m_db4RecLog both null; they create a temporary shim, call it, release it and map its return
 * code. IndexStatus, AddUserLogRecord and Load need the open database in m_db4, and an opened
 * record log keeps its shim in m_db4RecLog until CloseRecordLog.
 */
using System;
using System.Resources;
using System.IO;

namespace LANNOLOR.DB4CLR {
    public partial class DB4 : IDisposable {
        #region Sub-classed methods
        //----------------------------------------------------------
    
        //----------------------------------------------------------
        //----------------------------------------------------------
        // If there are exceptional circumstances that prevents the
        // function from opening the specified database, then returned value
        // is one of the exception branches.
        private DB4RC GetFailedOpenAttempts(out DB4FAILEDS[] fdsOutput, bool bExcpOnly) {
            // rc is never changed, so OK is returned only after a successful call has been parsed;
            // every other outcome returns or throws earlier.
            DB4RC rc = DB4RC.OK;
            // The output is null on every early return or exception, so callers see an array only
            // after an OK return code.
            fdsOutput = null;

            // May only invoke function if DB4 is related to current user.
            if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
                throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));

            // The engine is asked about the database by its name, so this object may hold neither
            // an open database nor an open record log while it runs.
            if(m_db4 != null || m_db4RecLog != null)
                throw new DB4Exception(m_rm.GetString("ObjectOpen"));

            if(m_strDatabaseName == null || m_strDatabaseName == "")
                throw new DB4Exception(m_rm.GetString("MissingDBName"));

            // A short-lived shim is used only for this call and is released below, before the
            // return code is examined.
            IDB4Encrypt db4 = new DB4Shim();
            // Entries are parsed as 23 bytes each below, so a 250-byte buffer can hold at most 10
            // whole entries (10 * 23 = 230 bytes).
            byte[] baBuffer = new byte[250];
            uint lTmp;
            short nRetCode;
            unsafe {
                // fixed pins the array so the native call can write into it; the pointer is valid
                // only for this single statement.
                fixed (byte *pBuffer = &baBuffer[0])
                    db4.GetFailedOpenAttempts(m_strDatabaseName, pBuffer,
                                                out lTmp, (uint)baBuffer.Length,
                                                out nRetCode,
                                                m_strMachine == null ? "" : m_strMachine);
            }

            // The release comes before any exception is thrown, so the shim is released on every
            // path out of this method.
            ReleaseHelper.Release((DB4Shim)db4);
            db4 = null;

            // NOTENCRYPTED and FILENOTFOUNDORCANTOPEN become DB4RC values in the non-throwing
            // form; any other non-OK code throws in both forms.
            DB4RETCODES retCode = (DB4RETCODES) nRetCode;
            if(retCode == DB4RETCODES.NOTENCRYPTED) {
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else
                    return DB4RC.NotEncrypted;
            } else if(retCode == DB4RETCODES.FILENOTFOUNDORCANTOPEN) {
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else
                    return DB4RC.UnableOpen;
            } else if(retCode != DB4RETCODES.OK)
                throw BuildException(nRetCode);

            // lTmp is taken as the count of bytes written, at 23 bytes per entry: an 8-byte file
            // time and 15 machine-name bytes. For example, lTmp = 46 gives 2 entries, and any
            // trailing partial entry is dropped by the integer division.
            fdsOutput = new DB4FAILEDS[lTmp / 23];

            // The reader moves forward through the buffer, so each pass of the loop consumes
            // exactly the 23 bytes of one entry.
            MemoryStream ms = new MemoryStream(baBuffer);
            BinaryReader br = new BinaryReader(ms);

            for(int i = 0; i < lTmp / 23; i++) {
                fdsOutput[i] = new DB4FAILEDS();
                long lNext = br.ReadInt64();
                // The 8-byte value is read as a Windows file time and converted to local time.
                fdsOutput[i].dtFailed = DateTime.FromFileTime(lNext);
                // The array has one byte more than the 15 name bytes read, so there is always room
                // for a terminating zero.
                sbyte[] acMachine = new sbyte[16];
                int n;
                for(n = 0; n < 15; n++)
                    acMachine[n] = br.ReadSByte();
                // Scans back from the last name byte to the last byte that is not a space (0x20).
                // For "PC1" followed by 12 spaces the loop stops at n = 2; if all 15 bytes are
                // spaces it ends at n = -1.
                for(n = 14;n >= 0;n--)
                    if(acMachine[n] != 0x20)
                        break;
                // The zero goes just after the last non-space byte. That is index 3 for "PC1",
                // index 15 (the spare byte) when there are no trailing spaces, and index 0, giving
                // an empty string, when the name is all spaces.
                acMachine[n + 1] = 0x00;
                unsafe {
                    // The String(sbyte*) constructor reads up to the first zero byte and decodes
                    // with the system's default ANSI code page, so a zero inside the name also
                    // ends it early.
                    fixed (sbyte *pMachine = &acMachine[0])
                        fdsOutput[i].strMachineName = new String(pMachine);
                }
            }
            // rc is still OK here and fdsOutput holds one element per parsed entry.
            return rc;
        }

        //----------------------------------------------------------
        // Gets the current index status information for this open
        // DB4 database.
        public DB4RC IndexStatus(out long nTotL1Entries, out long nUsedL1Entries) {
            // Non-throwing form: NotOpen is returned instead of thrown, but engine errors still
            // throw.
            return IndexStatus(out nTotL1Entries, out nUsedL1Entries, false);
        }
        //----------------------------------------------------------
        public void IndexStatusE(out long nTotL1Entries, out long nUsedL1Entries) {
            // Throwing form: the DB4RC result is dropped because every outcome other than OK
            // throws.
            IndexStatus(out nTotL1Entries, out nUsedL1Entries, true);
        }
        //----------------------------------------------------------
        private DB4RC IndexStatus(out long nTotL1Entries, out long nUsedL1Entries,
                                    bool bExcpOnly) {
            DB4RC rc = DB4RC.OK;

            // Both outputs are zeroed first so they are defined when NotOpen is returned.
            nTotL1Entries = nUsedL1Entries = 0;

            // Unlike the name-based operations, this one needs an open database in m_db4.
            if(m_db4 == null)
                if(bExcpOnly)
                    throw new DB4Exception(m_rm.GetString("NotOpen"));
                else
                    return DB4RC.NotOpen;

            // The status query goes through the open database object, not through a new shim.
            IDB4Status db4 = (IDB4Status)m_db4;
            short nRetCode;
            uint lPtr1, lPtr2;
            db4.IndexStatus(out lPtr1, out lPtr2, out nRetCode);
            // Any engine error is fatal in both forms: ChkCloseDB4 runs before the exception is
            // built and thrown.
            if(nRetCode != (short) DB4RETCODES.OK) {
                ChkCloseDB4();
                throw BuildException(nRetCode);
            }

            // The unsigned 32-bit counts widen into long without any loss.
            nTotL1Entries = lPtr1;
            nUsedL1Entries = lPtr2;

            return rc;
        }
        //----------------------------------------------------------
        // Will add a user defined record to the record log.
        // Applicable only when attached to a DB4 database,
        // db4db, dbs or csv).
        public DB4RC AddUserLogRecord(byte[] abRecord) {
            // Non-throwing form: NotOpen and RecLoggingNotActive come back as DB4RC values.
            return AddUserLogRecord(abRecord, false);
        }
        public void AddUserLogRecordE(byte[] abRecord) {
            // Throwing form: every outcome other than OK becomes an exception.
            AddUserLogRecord(abRecord, true);
        }
        private DB4RC AddUserLogRecord(byte[] abRecord, bool bExcpOnly) {
            DB4RC rc = DB4RC.OK;

            if(m_db4 == null)
                if(bExcpOnly)
                    throw new DB4Exception(m_rm.GetString("NotOpen"));
                else
                    return DB4RC.NotOpen;

            // A null record is treated as empty. The pointer below is null when the array is
            // empty.
            byte[] abUserData = abRecord == null ? new byte[0] : abRecord;
            // Both branches assign nRetCode through their out parameter.
            short nRetCode = 0;
            // Once m_bRecLogUserDataWritten is set, only the record itself is sent. Until then the
            // record is sent with the cached m_abRecLogUserData through the update interface.
            if(m_bRecLogUserDataWritten) {
                IDB4SetRecordLogging db4 = (IDB4SetRecordLogging) m_db4;
                unsafe {
                    // The record length is passed to the engine as a 16-bit value.
                    fixed (byte *pUserData = abUserData)
                        db4.AddUserRecord((short) abUserData.Length, pUserData,
                                            out nRetCode);
                }
            } else {
                IDB4SetRecordLogUserDataUpdate db4 = (IDB4SetRecordLogUserDataUpdate) m_db4;
                // A null cache is sent as a zero-length array, so the first call still takes the
                // update path.
                byte[] abCachedData = m_abRecLogUserData == null ? new byte[0] : m_abRecLogUserData;
                unsafe {
                    fixed (byte *pUserData = abUserData)
                        db4.AddUserRecord((short)abUserData.Length, pUserData,
                                            (short) abCachedData.Length, abCachedData,
                                            out nRetCode);
                    // The flag is set only on OK, so after a failed first call, including
                    // RECLOGINACTIVE, the cached data is sent again on the next call.
                    if(nRetCode == (short) DB4RETCODES.OK)
                        m_bRecLogUserDataWritten = true;
                }
            }
            DB4RETCODES retCode = (DB4RETCODES) nRetCode;
            // RECLOGINACTIVE is the only outcome that can be returned rather than thrown; every
            // other failure calls ChkCloseDB4 before throwing.
            if(retCode == DB4RETCODES.RECLOGINACTIVE) {
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else
                    return DB4RC.RecLoggingNotActive;
            } else if(nRetCode != (short) DB4RETCODES.OK) {
                ChkCloseDB4();
                throw BuildException(nRetCode);
            }

            return rc;
        }


        //----------------------------------------------------------
        // Reset the active record log.  The non-active record log
        // is ignored/deleted.
        // Should be invoked even if no record logging.
        // Archive is DB4 database or db files compatible with current open database.
        // If one specifies a file name without a full path, the file must be in the data
        // file directory as specified by DB_DataFilesDirectory in the registry for current user.
        public DB4RC ResetRecordLog(string strArchive) {
            // Non-throwing form: NotRecordLogging and RecLogArchiveExists come back as DB4RC
            // values.
            return ResetRecordLog(strArchive, false);
        }
        public void ResetRecordLogE(string strArchive) {
            // Throwing form: every outcome other than OK becomes an exception.
            ResetRecordLog(strArchive, true);
        }
        private DB4RC ResetRecordLog(string strArchive, bool bExcpOnly) {
            DB4RC rc = DB4RC.OK;

            // May only invoke function if DB4 is related to current user.
            if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
                throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));

            // The reset works on the database by name, so nothing may be open on this object.
            if(m_db4 != null || m_db4RecLog != null)
                throw new DB4Exception(m_rm.GetString("ObjectOpen"));

            if(m_strDatabaseName == null || m_strDatabaseName == "")
                throw new DB4Exception(m_rm.GetString("MissingDBName"));

            short nRetCode;
            IDB4SetRecordLogging db4 = new DB4Shim();
            // A null or empty archive name is passed to the engine as null.
            db4.ResetRecordLog(m_strDatabaseName, 
                                strArchive == null || strArchive.Length == 0 ? null : strArchive,
                                out nRetCode,
                                m_strMachine == null ? "" : m_strMachine);
            // The shim is released before the return code is checked, so it is released on every
            // path.
            ReleaseHelper.Release((DB4Shim)db4);
            db4 = null;

            DB4RETCODES retCode = (DB4RETCODES) nRetCode;
            // In the throwing form these two codes still throw, but unlike other failures they do
            // not call ChkCloseDB4 first.
            if(retCode == DB4RETCODES.RECLOGNOTENABLED) {
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else
                    return DB4RC.NotRecordLogging;
            } else if(retCode == DB4RETCODES.RECLOGARCHIVEEXISTS) {
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else
                    return DB4RC.RecLogArchiveExists;
            } else if(nRetCode != (short) DB4RETCODES.OK) {
                // Other failures call ChkCloseDB4 before throwing, in both forms.
                ChkCloseDB4();
                throw BuildException(nRetCode);
            }

            return rc;
        }
        //----------------------------------------------------------
        public DB4RC ResetRecordLog() {
            // The empty string is turned into a null archive name inside the private
            // ResetRecordLog.
            return ResetRecordLog("");
        }
        public void ResetRecordLogE() {
            // The E form goes through ResetRecordLogE, so it throws for every outcome other than
            // OK.
            ResetRecordLogE("");
        }
        //----------------------------------------------------------
        // Activates record logging on mounted database the next
        // time the database is mounted.
        // Any current record log and archive is deleted.
        public DB4RC ActivateRecordLogging() {
            // true selects activation, and false selects the non-throwing form.
            return SetRecordLogging(true, false);
        }
        public void ActivateRecordLoggingE() {
            // true, true: activate and throw on any outcome other than OK.
            SetRecordLogging(true, true);
        }
        //----------------------------------------------------------
        // Inactivates record logging on mounted database the next
        // time the database is mounted.
        // Any current record log and archive is deleted.
        public DB4RC InactivateRecordLogging() {
            // false, false: inactivate and return expected outcomes as DB4RC values.
            return SetRecordLogging(false, false);
        }
        public void InactivateRecordLoggingE() {
            // false, true: inactivate and throw on any outcome other than OK.
            SetRecordLogging(false, true);
        }
        //----------------------------------------------------------
        private DB4RC SetRecordLogging(bool bActive, bool bOnlyExceptions) {
            DB4RC rc = DB4RC.OK;

            // May only invoke function if DB4 is related to current user.
            if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
                throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));

            // Logging state is changed on the database by name, so no database or record log may
            // be open on this object.
            if(m_db4 != null || m_db4RecLog != null)
                throw new DB4Exception(m_rm.GetString("ObjectOpen"));

            if(m_strDatabaseName == null || m_strDatabaseName == "")
                throw new DB4Exception(m_rm.GetString("MissingDBName"));

            short nRetCode;
            IDB4SetRecordLogging db4 = new DB4Shim();
            // The flag goes to the engine as a byte: 1 to activate, 0 to inactivate.
            db4.SetRecordLogging(m_strDatabaseName, (byte) (bActive ? 1 : 0), out nRetCode,
                m_strMachine == null ? "" : m_strMachine);
            // The shim is released before the code is examined, so an exception below cannot skip
            // the release.
            ReleaseHelper.Release((DB4Shim)db4);
            db4 = null;

            // Only the non-throwing form maps these four codes; in the throwing form, and for any
            // other code, a non-OK result reaches the throw below.
            if(!bOnlyExceptions) {
                DB4RETCODES retCode = (DB4RETCODES) nRetCode;
                if(retCode == DB4RETCODES.FILENOTFOUNDORCANTOPEN) {
                    return DB4RC.UnableOpen;
                } else if(retCode == DB4RETCODES.UNABLEOPENRECLOG) {
                    return DB4RC.UnableOpenRecLogFile;
                } else if(retCode == DB4RETCODES.RECLOGNOTENABLED) {
                    return DB4RC.NotRecordLogging;
                } else if(retCode == DB4RETCODES.RECLOGSTATEEXISTS) {
                    return DB4RC.RecLogStateAlreadySet;
                }
            } 

            // Failures here throw without calling ChkCloseDB4.
            if(nRetCode != (short) DB4RETCODES.OK)
                throw BuildException(nRetCode);

            return rc;
        }

        //----------------------------------------------------------
        // Attaches a record log to the currently open database.
        // If the attach is not successful (Open() might be successful but 
        // Exception() will be returned), the database remains open.
        //
        // If one specifies a file name without a full path, the file will
        // reside in the data file directory as specified by DB_DataFilesDirectory
        // in the registry for current user.
        //
        // If record logging is already activated, an error is returned unless
        // PropTarget.open.RecLoggingAlreadyActive is specified.
        //
        // The specified record log will be created if it does not exist
        // and PropTarget.open.CreateNewRecordLog is specified in
        // PropOpen.
        public DB4RC AttachRecLogFile(bool bCreateNew) {
            // Non-throwing form of the attach, which maps four expected engine codes.
            return AttachRecLogFile(bCreateNew, false);
        }
        //----------------------------------------------------------
        public void AttachRecLogFileE(bool bCreateNew) {
            // Throwing form: every outcome other than OK becomes an exception.
            AttachRecLogFile(bCreateNew, true);
        }
        //----------------------------------------------------------
        private DB4RC AttachRecLogFile(bool bCreateNew, bool bExcpOnly) {
            DB4RC rc = DB4RC.OK;

            // May only invoke function if DB4 is related to current user.
            if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
                throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));

            // The attach works by database name, so this object may hold no open database and no
            // open record log.
            if(m_db4 != null || m_db4RecLog != null)
                throw new DB4Exception(m_rm.GetString("ObjectOpen"));

            if(m_strDatabaseName == null || m_strDatabaseName == "")
                throw new DB4Exception(m_rm.GetString("MissingDBName"));

            // A record log file name is required in addition to the database name.
            if(m_strRecLogFileName == null || m_strRecLogFileName == "")
                throw new DB4Exception(m_rm.GetString("MissingRecLogName"));

            short nRetCode;
            IDB4SetRecordLogging2 db4 = new DB4Shim();
            // bCreateNew goes to the engine as a byte: 1 or 0.
            db4.AttachRecLogFile(m_strDatabaseName, m_strRecLogFileName, 
                                    (byte) (bCreateNew ? 1 : 0), out nRetCode,
                                    m_strMachine == null ? "" : m_strMachine);
            // The shim is released before the code is examined, so an exception below cannot skip
            // the release.
            ReleaseHelper.Release((DB4Shim)db4);
            db4 = null;

            // These four codes become DB4RC values only in the non-throwing form; any other non-OK
            // code throws without ChkCloseDB4.
            if(!bExcpOnly) {
                DB4RETCODES retCode = (DB4RETCODES)nRetCode;
                if(retCode == DB4RETCODES.FILENOTFOUNDORCANTOPEN) {
                    return DB4RC.UnableOpen;
                } else if(retCode == DB4RETCODES.UNABLEOPENRECLOG) {
                    return DB4RC.UnableOpenRecLogFile;
                } else if(retCode == DB4RETCODES.RECLOGFILEEXISTS) {
                    return DB4RC.RecLogExists;
                } else if(retCode == DB4RETCODES.UNABLECREATERECLOGFILE) {
                    return DB4RC.UnableCreateRecLog;
                }
            }

            if(nRetCode != (short)DB4RETCODES.OK)
                throw BuildException(nRetCode);

            return rc;
        }
        //----------------------------------------------------------
        public DB4RC DetachRecLogFile() {
            // Non-throwing form: UnableOpen, UnableOpenRecLogFile and RecLoggingNotActive are
            // returned.
            return DetachRecLogFile(false);
        }
        //----------------------------------------------------------
        public void DetachRecLogFileE() {
            // Throwing form: every outcome other than OK becomes an exception.
            DetachRecLogFile(true);
        }
        //----------------------------------------------------------
        private DB4RC DetachRecLogFile(bool bExcpOnly) {
            DB4RC rc = DB4RC.OK;

            // May only invoke function if DB4 is related to current user.
            if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
                throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));

            // The detach works by database name, so nothing may be open on this object.
            if(m_db4 != null || m_db4RecLog != null)
                throw new DB4Exception(m_rm.GetString("ObjectOpen"));

            if(m_strDatabaseName == null || m_strDatabaseName == "")
                throw new DB4Exception(m_rm.GetString("MissingDBName"));

            short nRetCode;
            IDB4SetRecordLogging2 db4 = new DB4Shim();
            db4.DetachRecLogFile(m_strDatabaseName, out nRetCode,
                                    m_strMachine == null ? "" : m_strMachine);
            // The shim is released before the code is examined, so an exception below cannot skip
            // the release.
            ReleaseHelper.Release((DB4Shim)db4);
            db4 = null;

            DB4RETCODES retCode = (DB4RETCODES)nRetCode;
            // In the throwing form these three codes throw without ChkCloseDB4; only unlisted
            // failures call ChkCloseDB4 first.
            if(retCode == DB4RETCODES.FILENOTFOUNDORCANTOPEN) {
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else           
                    return DB4RC.UnableOpen;
            } else if(retCode == DB4RETCODES.UNABLEOPENRECLOG) {
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else
                    return DB4RC.UnableOpenRecLogFile;
            } else if(retCode == DB4RETCODES.RECLOGNOTENABLED) {
                // The engine's RECLOGNOTENABLED code is reported as DB4RC.RecLoggingNotActive
                // here.
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else
                    return DB4RC.RecLoggingNotActive;
            } else if(nRetCode != (short)DB4RETCODES.OK) {
                ChkCloseDB4();
                throw BuildException(nRetCode);
            }

            return rc;
        }
        //----------------------------------------------------------
        public DB4RC ChgSecToken(string strOldToken, string strNewToken) {
            // Non-throwing form: UnableOpen, NotEncrypted and InvSecurityToken are returned.
            return ChgSecToken(strOldToken, strNewToken, false);
        }
        //----------------------------------------------------------
        public void ChgSecTokenE(string strOldToken, string strNewToken) {
            // Throwing form: every outcome other than OK becomes an exception.
            ChgSecToken(strOldToken, strNewToken, true);
        }
        //----------------------------------------------------------
        private DB4RC ChgSecToken(string strOldToken, string strNewToken, bool bExcpOnly) {
            DB4RC rc = DB4RC.OK;

            // May only invoke function if DB4 is related to current user.
            if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
                throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));

            // The token change works by database name, so no database or record log may be open on
            // this object.
            if(m_db4 != null || m_db4RecLog != null)
                throw new DB4Exception(m_rm.GetString("ObjectOpen"));

            if(m_strDatabaseName == null || m_strDatabaseName == "")
                throw new DB4Exception(m_rm.GetString("MissingDBName"));

            short nRetCode;
            IDB4Encrypt db4 = new DB4Shim();
            // Both tokens are passed to the engine unchanged; only the machine name gets the
            // null-to-empty substitution.
            db4.ChangeSecToken(m_strDatabaseName, strOldToken, strNewToken, out nRetCode,
                                m_strMachine == null ? "" : m_strMachine);
            // The shim is released before the code is examined, so an exception below cannot skip
            // the release.
            ReleaseHelper.Release((DB4Shim)db4);
            db4 = null;

            // These three codes become DB4RC values only in the non-throwing form; every other
            // non-OK code throws without ChkCloseDB4.
            if(!bExcpOnly) {
                DB4RETCODES retCode = (DB4RETCODES)nRetCode;
                if(retCode == DB4RETCODES.FILENOTFOUNDORCANTOPEN) {
                    return DB4RC.UnableOpen;
                } else if(retCode == DB4RETCODES.NOTENCRYPTED) {
                    return DB4RC.NotEncrypted;
                } else if(retCode == DB4RETCODES.INVSECTOKEN) {
                    return DB4RC.InvSecurityToken;
                }
            }

            if(nRetCode != (short)DB4RETCODES.OK)
                throw BuildException(nRetCode);

            return rc;
        }
        //----------------------------------------------------------
        public DB4RC ChgSecTokenLogFile(string strOldToken, string strNewToken) {
            // Non-throwing form for the record log file's token.
            return ChgSecTokenLogFile(strOldToken, strNewToken, false);
        }
        //----------------------------------------------------------
        public void ChgSecTokenLogFileE(string strOldToken, string strNewToken) {
            // Throwing form: every outcome other than OK becomes an exception.
            ChgSecTokenLogFile(strOldToken, strNewToken, true);
        }
        //----------------------------------------------------------
        private DB4RC ChgSecTokenLogFile(string strOldToken, string strNewToken, bool bExcpOnly) {
            DB4RC rc = DB4RC.OK;

            // May only invoke function if DB4 is related to current user.
            if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
                throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));

            if(m_db4 != null || m_db4RecLog != null)
                throw new DB4Exception(m_rm.GetString("ObjectOpen"));

            // Only the record log file name is checked here; the database name is not needed for
            // this call.
            if(m_strRecLogFileName == null || m_strRecLogFileName == "")
                throw new DB4Exception(m_rm.GetString("MissingRecLogName"));

            short nRetCode;
            IDB4Encrypt db4 = new DB4Shim();
            // The record log file is named directly, so m_strDatabaseName plays no part.
            db4.ChangeSecTokenLogFile(m_strRecLogFileName, strOldToken, strNewToken, out nRetCode,
                                        m_strMachine == null ? "" : m_strMachine);
            // The shim is released before the code is examined, so an exception below cannot skip
            // the release.
            ReleaseHelper.Release((DB4Shim)db4);
            db4 = null;

            if(!bExcpOnly) {
                DB4RETCODES retCode = (DB4RETCODES)nRetCode;
                // The engine's UNABLECREATERECLOGFILE code is reported as
                // DB4RC.UnableOpenRecLogFile.
                if(retCode == DB4RETCODES.UNABLECREATERECLOGFILE) {
                    return DB4RC.UnableOpenRecLogFile;
                } else if(retCode == DB4RETCODES.NOTENCRYPTED) {
                    return DB4RC.NotEncrypted;
                } else if(retCode == DB4RETCODES.INVSECTOKEN) {
                    return DB4RC.InvSecurityToken;
                }
            }

            if(nRetCode != (short)DB4RETCODES.OK)
                throw BuildException(nRetCode);

            return rc;
        }
        //----------------------------------------------------------
        //----------------------------------------------------------
        // Opens the record log, reads the first record log record and sorts the record log records asc
        // by record id.
        // May only be open in one DB4.Net object at a time.
        public DB4RC OpenRecordLog() {
            // new DateTime(0) is DateTime.MinValue, the start used when none is given; a null
            // token is sent to the engine as an empty string.
            return OpenRecordLog(new DateTime(0), null);
        }
        //----------------------------------------------------------
        public DB4RC OpenRecordLog(String strSecToken) {
            // Default start, with the caller's security token.
            return OpenRecordLog(new DateTime(0), strSecToken);
        }
        //----------------------------------------------------------
        public DB4RC OpenRecordLog(DateTime dtStart) {
            // Caller's start time, with no security token.
            return OpenRecordLog(dtStart, null);
        }
        //----------------------------------------------------------
        public void OpenRecordLogE() {
            // The E overloads chain into the four-argument E overload, which passes bExcpOnly =
            // true.
            OpenRecordLogE(new DateTime(0), null);
        }
        //----------------------------------------------------------
        public void OpenRecordLogE(String strSecToken) {
            OpenRecordLogE(new DateTime(0), strSecToken);
        }
        //----------------------------------------------------------
        public void OpenRecordLogE(DateTime dtStart) {
            OpenRecordLogE(dtStart, null);
        }
        //----------------------------------------------------------
        public DB4RC OpenRecordLog(DateTime dtStart, String strSecToken) {
            return OpenRecordLog(dtStart, strSecToken, false);
        }
        //----------------------------------------------------------
        public void OpenRecordLogE(DateTime dtStart, String strSecToken) {
            OpenRecordLog(dtStart, strSecToken, true);
        }
        //----------------------------------------------------------
        // Will close the record log file and release resources.
        public DB4RC CloseRecordLog() {
            // Non-throwing form: RecLogNotOpen is returned when nothing is open.
            return CloseRecordLog(false);
        }
        //----------------------------------------------------------
        public void CloseRecordLogE() {
            // Throwing form: every outcome other than OK becomes an exception.
            CloseRecordLog(true);
        }
        //----------------------------------------------------------
        private DB4RC CloseRecordLog(bool bExcpOnly) {
            DB4RC rc = DB4RC.OK;

            // Without an open record log nothing is sent to the engine. The throwing form uses the
            // same "NotOpen" message as the database checks.
            if(m_db4RecLog == null)
                if(bExcpOnly)
                    throw new DB4Exception(m_rm.GetString("NotOpen"));
                else
                    return DB4RC.RecLogNotOpen;

            short nRetCode;
            IDB4ReadRecordLog db4 = (IDB4ReadRecordLog)m_db4RecLog;
            // The close goes through the shim kept since the open, cast to the reading interface.
            db4.CloseRecordLog(out nRetCode);

            // The buffer, stream, reader and shim reference are cleared whatever code came back,
            // so a later open passes the m_db4RecLog guard even if this close failed.
            m_baRecLogRec = null;
            m_msRecLog = null;
            m_brRecLog = null;
            m_db4RecLog = null;

            // RECLOGNOTOPEN is the one code the non-throwing form returns; any other non-OK code
            // throws.
            if(nRetCode == (short)DB4RETCODES.RECLOGNOTOPEN) {
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else
                    return DB4RC.RecLogNotOpen;
            } else if(nRetCode != (short)DB4RETCODES.OK)
                throw BuildException(nRetCode);

            return rc;
        }
        //----------------------------------------------------------
        // Opens the primary record log archive attached to the DB4, reads the
        // first record log record and sorts the record log records asc by record id.
        // Will be updated automatically if DB4 detaches record log/new record log is attached.
        // Dirty if another DB4 attaches new record log to the DB4 when record log is open.
        // May only be open in one DB4.Net object at a time.
        public DB4RC OpenRecordLogArchive() {
            // Same defaults as OpenRecordLog, but nKind 1 selects the archive.
            return OpenRecordLogArchive(new DateTime(0), null);
        }
        //----------------------------------------------------------
        public DB4RC OpenRecordLogArchive(String strSecToken) {
            return OpenRecordLogArchive(new DateTime(0), strSecToken);
        }
        //----------------------------------------------------------
        public DB4RC OpenRecordLogArchive(DateTime dtStart) {
            return OpenRecordLogArchive(dtStart, null);
        }
        //----------------------------------------------------------
        public void OpenRecordLogArchiveE() {
            // The E overloads chain into the four-argument E overload, which passes bExcpOnly =
            // true.
            OpenRecordLogArchiveE(new DateTime(0), null);
        }
        //----------------------------------------------------------
        public void OpenRecordLogArchiveE(String strSecToken) {
            OpenRecordLogArchiveE(new DateTime(0), strSecToken);
        }
        //----------------------------------------------------------
        public void OpenRecordLogArchiveE(DateTime dtStart) {
            OpenRecordLogArchiveE(dtStart, null);
        }
        //----------------------------------------------------------
        public DB4RC OpenRecordLogArchive(DateTime dtStart, String strSecToken) {
            return OpenRecordLogArchive(dtStart, strSecToken, false);
        }
        //----------------------------------------------------------
        public void OpenRecordLogArchiveE(DateTime dtStart, String strSecToken) {
            OpenRecordLogArchive(dtStart, strSecToken, true);
        }
        //----------------------------------------------------------
        public DB4RC OpenRecordLogDisconnected(long nMaxBufSize) {
            // The disconnected open also fixes the read buffer size, through nMaxBufSize.
            return OpenRecordLogDisconnected(nMaxBufSize, new DateTime(0), null);
        }
        //----------------------------------------------------------
        public DB4RC OpenRecordLogDisconnected(long nMaxBufSize, String strSecToken) {
            return OpenRecordLogDisconnected(nMaxBufSize, new DateTime(0), strSecToken);
        }
        //----------------------------------------------------------
        public DB4RC OpenRecordLogDisconnected(long nMaxBufSize, DateTime dtStart) {
            return OpenRecordLogDisconnected(nMaxBufSize, dtStart, null);
        }
        //----------------------------------------------------------
        public void OpenRecordLogDisconnectedE(long nMaxBufSize) {
            // The E overloads chain into the four-argument E overload, which passes bExcpOnly =
            // true.
            OpenRecordLogDisconnectedE(nMaxBufSize, new DateTime(0), null);
        }
        //----------------------------------------------------------
        public void OpenRecordLogDisconnectedE(long nMaxBufSize, String strSecToken) {
            OpenRecordLogDisconnectedE(nMaxBufSize, new DateTime(0), strSecToken);
        }
        //----------------------------------------------------------
        public void OpenRecordLogDisconnectedE(long nMaxBufSize, DateTime dtStart) {
            OpenRecordLogDisconnectedE(nMaxBufSize, dtStart, null);
        }
        //----------------------------------------------------------
        public DB4RC OpenRecordLogDisconnected(long nMaxBufSize, DateTime dtStart,
                                                String strSecToken) {
            return OpenRecordLogDisconnected(nMaxBufSize, dtStart, strSecToken, false);
        }
        //----------------------------------------------------------
        public void OpenRecordLogDisconnectedE(long nMaxBufSize, DateTime dtStart,
                                                String strSecToken) {
            OpenRecordLogDisconnected(nMaxBufSize, dtStart, strSecToken, true);
        }
        //----------------------------------------------------------
        private void AllocForRecLogRead() {
            // The buffer is 100 bytes larger than m_nRecLogMaxLth, for example 4100 bytes for
            // 4000. The stream and reader both wrap this one array, so the three must always be
            // replaced together.
            m_baRecLogRec = new byte[m_nRecLogMaxLth + 100];
            m_msRecLog = new MemoryStream(m_baRecLogRec);
            m_brRecLog = new BinaryReader(m_msRecLog);
        }
        //----------------------------------------------------------
        private DB4RC OpenRecordLog(DateTime dtStart, String strSecToken, bool bExcpOnly) {
            // nKind 0 with a buffer size of 0; that size is not used for this kind.
            return OpenRecordLogHelper(0, 0, dtStart, strSecToken, bExcpOnly);
        }
        //----------------------------------------------------------
        private DB4RC OpenRecordLogArchive(DateTime dtStart, String strSecToken, bool bExcpOnly) {
            // nKind 1 opens the archive; again the buffer size is not used.
            return OpenRecordLogHelper(1, 0, dtStart, strSecToken, bExcpOnly);
        }
        //----------------------------------------------------------
        private DB4RC OpenRecordLogDisconnected(long nMaxBufSize, DateTime dtStart,
                                                String strSecToken, bool bExcpOnly) {
            // nKind 2 is the only kind that passes the caller's buffer size on.
            return OpenRecordLogHelper(2, nMaxBufSize, dtStart, strSecToken, bExcpOnly);
        }
        //----------------------------------------------------------
        // Opens the record log (nKind 0), its archive (1) or the log read without the database
        // (2) of the named database, on a shim kept in m_db4RecLog until CloseRecordLog.
        private unsafe DB4RC OpenRecordLogHelper(int nKind, long nMaxBufSize, DateTime dtStart,
                                                String strSecToken, bool bExcpOnly) {
            // Same guard as the name-based operations: nothing may be open on this object, and a
            // database name is required.
            if(!ChkCurrentDB4(m_strMachine == null ? "" : m_strMachine))
                throw new DB4Exception(m_rm.GetString("DB4NotInstalled"));

            if(m_db4 != null || m_db4RecLog != null)
                throw new DB4Exception(m_rm.GetString("ObjectOpen"));

            if(m_strDatabaseName == null || m_strDatabaseName == "")
                throw new DB4Exception(m_rm.GetString("MissingDBName"));

            // The size is checked before it is narrowed to uint for the native call, so for
            // example 5,000,000,000 is rejected here.
            if(nMaxBufSize > uint.MaxValue)
                throw new DB4Exception(m_rm.GetString("MaxBuffTooLong"));

            // On success this shim is not released; it is kept as m_db4RecLog for reading and
            // closing.
            IDB4Encrypt db4 = new DB4Shim();
            SDateTime sdtStart = new SDateTime(), sdtOnFile = new SDateTime();
            // DateTime fields are copied into the native struct one by one: the year as short,
            // month through second as sbyte, milliseconds as ushort. The default start gives year
            // 1, month 1, day 1 and zero time.
            sdtStart.nYear = (short)dtStart.Year;
            sdtStart.nMonth = (sbyte)dtStart.Month;
            sdtStart.nDay = (sbyte)dtStart.Day;
            sdtStart.nHour = (sbyte)dtStart.Hour;
            sdtStart.nMinute = (sbyte)dtStart.Minute;
            sdtStart.nSecond = (sbyte)dtStart.Second;
            sdtStart.nMilli = (ushort)dtStart.Millisecond;
            // 520 bytes are offered as a capacity of 260 characters (520 / 2), which assumes two
            // bytes per character.
            byte[] abLogName = new byte[520];
            uint uChars;
            short nRetCode;
            // Null token and machine name are sent to the engine as empty strings.
            string strToken = strSecToken == null ? "" : strSecToken;
            string strMachine = m_strMachine == null ? "" : m_strMachine;
            // Only the name buffer needs fixed; sdtStart and sdtOnFile are locals, so their
            // addresses can be taken directly.
            fixed (byte *pLogName = &abLogName[0]) {
                if(nKind == 0)
                    db4.OpenRecordLog(m_strDatabaseName, &sdtStart, pLogName, out uChars,
                        (uint)(abLogName.Length / 2), &sdtOnFile, strToken, out nRetCode, strMachine);
                else if(nKind == 1)
                    db4.OpenRecordLogArchive(m_strDatabaseName, &sdtStart, pLogName, out uChars,
                        (uint)(abLogName.Length / 2), &sdtOnFile, strToken, out nRetCode, strMachine);
                else
                    db4.OpenRecordLogDisconnected(m_strDatabaseName, (uint)nMaxBufSize, &sdtStart, pLogName,
                        out uChars, (uint)(abLogName.Length / 2), &sdtOnFile, strToken, out nRetCode, strMachine);
            }

            // On failure the shim is released and m_db4RecLog stays null. Four codes can be
            // returned in the non-throwing form, and everything else throws without ChkCloseDB4.
            DB4RETCODES retCode = (DB4RETCODES)nRetCode;
            if(retCode != DB4RETCODES.OK) {
                ReleaseHelper.Release((DB4Shim)db4);
                if(!bExcpOnly) {
                    if(retCode == DB4RETCODES.FILENOTFOUNDORCANTOPEN)
                        return DB4RC.UnableOpen;
                    if(retCode == DB4RETCODES.UNABLEOPENRECLOG)
                        return DB4RC.UnableOpenRecLogFile;
                    if(retCode == DB4RETCODES.RECLOGNOTENABLED)
                        return DB4RC.NotRecordLogging;
                    if(retCode == DB4RETCODES.INVSECTOKEN)
                        return DB4RC.InvSecurityToken;
                }
                throw BuildException(nRetCode);
            }

            // The shim is stored only after success, so a failed open leaves the object free to
            // try again.
            m_db4RecLog = db4;
            // sdtOnFile, filled in by the engine during the open, is converted and kept in
            // m_dtRecLogCreatedReset.
            m_dtRecLogCreatedReset = SDateTimeToDateTime(sdtOnFile);
            // Only a disconnected open changes m_nRecLogMaxLth; the other kinds size the buffer
            // from its existing value.
            if(nKind == 2)
                m_nRecLogMaxLth = (int)nMaxBufSize;
            // This must come after m_nRecLogMaxLth is set so the buffer matches the requested
            // size.
            AllocForRecLogRead();
            return DB4RC.OK;
        }
        //----------------------------------------------------------
        // Reads the next record log record: [type][key length, 2 bytes][user data length, 2 bytes]
        // [user data][key data length, 4 bytes][key data][after data length, 4 bytes][after data].
        private unsafe DB4RC NextRecordLogRecord(out DB4LOGRECORD logRec, bool bExcpOnly) {
            // logRec stays null on every result other than OK.
            logRec = null;

            // Reading needs an open record log; this does not depend on m_db4.
            if(m_db4RecLog == null)
                if(bExcpOnly)
                    throw new DB4Exception(m_rm.GetString("NotOpen"));
                else
                    return DB4RC.RecLogNotOpen;

            IDB4ReadRecordLog db4 = (IDB4ReadRecordLog)m_db4RecLog;
            short nRetCode;
            uint uLth;
            SDateTime sdtRec = new SDateTime();
            // The read repeats until the engine stops reporting BUFFERTOOSMALL; each retry sizes
            // the buffer to exactly the uLth the engine gave.
            while(true) {
                fixed (byte *pRec = &m_baRecLogRec[0])
                    db4.NextRecordLogRecord(pRec, out uLth, (uint)m_baRecLogRec.Length, &sdtRec, out nRetCode);
                if(nRetCode != (short)DB4RETCODES.BUFFERTOOSMALL)
                    break;
                // The engine reports the length it needs; the record is read again.
                m_baRecLogRec = new byte[uLth];
                // The stream and reader wrap the old array, so they are rebuilt around the new
                // one; the new size stays for later records.
                m_msRecLog = new MemoryStream(m_baRecLogRec);
                m_brRecLog = new BinaryReader(m_msRecLog);
            }

            // EOF comes back as EndOfRecords even in the throwing form, which NextRecordLogRecord2
            // relies on.
            if(nRetCode == (short)DB4RETCODES.EOF)
                return DB4RC.EndOfRecords;
            if(nRetCode != (short)DB4RETCODES.OK)
                throw BuildException(nRetCode);

            // The previous parse left the stream where that record ended, so it is rewound before
            // each record.
            m_msRecLog.Seek(0, SeekOrigin.Begin);
            // Fields are read little-endian in layout order. For example: type, key length 8, user
            // length 3, 3 bytes, key data length 8, 8 bytes, after-data length 0, which gives
            // empty after data.
            DB4LOGRECORD.RecordType eType = (DB4LOGRECORD.RecordType)m_brRecLog.ReadByte();
            // The 2-byte key length is kept as is; the key bytes themselves are counted by the
            // 4-byte field read two lines below.
            int nKeyLth = m_brRecLog.ReadUInt16();
            byte[] abUserData = m_brRecLog.ReadBytes(m_brRecLog.ReadUInt16());
            byte[] abKeyData = m_brRecLog.ReadBytes(m_brRecLog.ReadInt32());
            byte[] abAfterData = m_brRecLog.ReadBytes(m_brRecLog.ReadInt32());
            // The timestamp comes from the sdtRec struct filled in by the engine, not from the
            // record bytes.
            logRec = new DB4LOGRECORD(SDateTimeToDateTime(sdtRec), eType, nKeyLth, abUserData, abKeyData, abAfterData);
            return DB4RC.OK;
        }
        //----------------------------------------------------------
        // Get the next record log record
        public DB4RC NextRecordLogRecord(out DB4LOGRECORD logRec) {
            // Non-throwing form: RecLogNotOpen and EndOfRecords are returned, and engine errors
            // throw.
            return NextRecordLogRecord(out logRec, false); 
        }
        //----------------------------------------------------------
        // Convenience method that returns true only at EndOfRecords
        public bool NextRecordLogRecord2(out DB4LOGRECORD logRec) {
            // Uses the throwing form, so the result is true only at EndOfRecords and false after a
            // record is read; other failures throw.
            return NextRecordLogRecord(out logRec, true) == DB4RC.EndOfRecords ? true : false;
        }
        #endregion
        //----------------------------------------------------------
        //----------------------------------------------------------
        // Load a single record. bCopy should normally be false.
        // nSizeFldLth specifies how many bytes should be used to
        // generate byte lengths in the load buffer.
        public DB4RC Load(byte[] baRecs, byte nSizeFldLth, bool bCopy, out DB4LOADRESPONSE lrOut) {
            // The response is always parsed for this overload; false selects the non-throwing
            // form.
            return Load(baRecs, nSizeFldLth, bCopy, out lrOut, true, false);
        }
        //----------------------------------------------------------
        // Only the first nBytesInArray bytes of baRecs are loaded.
        public DB4RC Load(byte[] baRecs, long nBytesInArray, byte nSizeFldLth, bool bCopy, out DB4LOADRESPONSE lrOut) {
            // The caller limits how many bytes of baRecs are passed to the engine.
            return Load(baRecs, nBytesInArray, nSizeFldLth, bCopy, out lrOut, true, false);
        }
        //----------------------------------------------------------
        public DB4RC Load(byte[] baRecs, byte nSizeFldLth, bool bCopy) {
            DB4LOADRESPONSE dummy;
            // The response is still parsed, then discarded.
            return Load(baRecs, nSizeFldLth, bCopy, out dummy);
        }
        //----------------------------------------------------------
        public DB4RC Load(byte[] baRecs, long nBytesInArray, byte nSizeFldLth, bool bCopy) {
            DB4LOADRESPONSE dummy;
            // Same as above, but with the caller's byte count.
            return Load(baRecs, nBytesInArray, nSizeFldLth, bCopy, out dummy);
        }
        //----------------------------------------------------------
        // Load a single record. Record copied before insertion.
        public DB4RC Load(byte[] baRecs, byte nSizeFldLth) {
            // Defaults bCopy to false and discards the response.
            DB4LOADRESPONSE dummy;
            return Load(baRecs, nSizeFldLth, false, out dummy);
        }
        //----------------------------------------------------------
        public DB4RC Load(byte[] baRecs, long nBytesInArray, byte nSizeFldLth) {
            // Defaults bCopy to false and discards the response, using the caller's byte count.
            DB4LOADRESPONSE dummy;
            return Load(baRecs, nBytesInArray, nSizeFldLth, false, out dummy);
        }
        //----------------------------------------------------------
        public DB4RC Load(byte[] baRecs, byte nSizeFldLth, out DB4LOADRESPONSE lrOut) {
            // Defaults bCopy to false but passes the response on.
            return Load(baRecs, nSizeFldLth, false, out lrOut);
        }
        //----------------------------------------------------------
        public DB4RC Load(byte[] baRecs, long nBytesInArray, byte nSizeFldLth, out DB4LOADRESPONSE lrOut) {
            // Defaults bCopy to false with the caller's byte count, passing the response on.
            return Load(baRecs, nBytesInArray, nSizeFldLth, false, out lrOut);
        }
        //----------------------------------------------------------
        public void LoadE(byte[] baRecs, byte nSizeFldLth, bool bCopy, out DB4LOADRESPONSE lrOut) {
            // Throwing form: the response is parsed, and every non-OK outcome throws.
            Load(baRecs, nSizeFldLth, bCopy, out lrOut, true, true);
        }
        //----------------------------------------------------------
        public void LoadE(byte[] baRecs, long nBytesInArray, byte nSizeFldLth, bool bCopy, out DB4LOADRESPONSE lrOut) {
            // Throwing form with the caller's byte count.
            Load(baRecs, nBytesInArray, nSizeFldLth, bCopy, out lrOut, true, true);
        }
        //----------------------------------------------------------
        public void LoadE(byte[] baRecs, byte nSizeFldLth, bool bCopy) {
            DB4LOADRESPONSE dummy;
            // Throwing form; the parsed response is discarded.
            LoadE(baRecs, nSizeFldLth, bCopy, out dummy);
        }
        //----------------------------------------------------------
        public void LoadE(byte[] baRecs, long nBytesInArray, byte nSizeFldLth, bool bCopy) {
            DB4LOADRESPONSE dummy;
            // Throwing form with the caller's byte count; the parsed response is discarded.
            LoadE(baRecs, nBytesInArray, nSizeFldLth, bCopy, out dummy);
        }
        //----------------------------------------------------------
        public void LoadE(byte[] baRecs, byte nSizeFldLth, out DB4LOADRESPONSE lrOut) {
            // Throwing form with bCopy defaulted to false.
            LoadE(baRecs, nSizeFldLth, false, out lrOut);
        }
        //----------------------------------------------------------
        public void LoadE(byte[] baRecs, long nBytesInArray, byte nSizeFldLth, out DB4LOADRESPONSE lrOut) {
            // Throwing form with bCopy false and the caller's byte count.
            LoadE(baRecs, nBytesInArray, nSizeFldLth, false, out lrOut);
        }
        //----------------------------------------------------------
        // Loads a array of records. Records copied before insertion.
        private DB4RC Load(byte[] baRecs, byte nSizeFldLth, bool bCopy, 
                            out DB4LOADRESPONSE lrOut, bool bOutputWanted, bool bExcpOnly) {
            // The whole array length becomes the byte count.
            return Load(baRecs, baRecs.Length, nSizeFldLth, bCopy, out lrOut, bOutputWanted, bExcpOnly);
        }
        //----------------------------------------------------------
        private DB4RC Load(byte[] baRecs, long nBytesInArray, byte nSizeFldLth, bool bCopy, 
                            out DB4LOADRESPONSE lrOut, bool bOutputWanted, bool bExcpOnly) {
            // lrOut is null unless OK is reached with bOutputWanted set.
            lrOut = null;

            // Loading needs an open database in m_db4.
            if(m_db4 == null)
                if(bExcpOnly)
                    throw new DB4Exception(m_rm.GetString("NotOpen"));
                else
                    return DB4RC.NotOpen;

            // The count is checked before it is narrowed to uint for the native call; for example
            // 5,000,000,000 is rejected or thrown as LoadBufferTooLarge.
            if(nBytesInArray > uint.MaxValue)
                if(bExcpOnly)
                    throw new DB4Exception(m_rm.GetString("LoadBufferTooLarge"));
                else
                    return DB4RC.LoadBufferTooLarge;

            short nRetCode;
            // Room for three 4-byte counters, which are read back below.
            byte[] baResp = new byte[12];
            unsafe {
                // Taking &baRecs[0] needs at least one element; an empty array throws
                // IndexOutOfRangeException here.
                fixed (byte *pRecs = &baRecs[0])
                fixed (byte *pOut = &baResp[0]) {
                    // The free-space fields are sent with every load, and nSizeFldLth tells the
                    // engine how wide the length fields in the buffer are.
                    m_db4.Load(pRecs, (uint)nBytesInArray, (byte)(bCopy ? 1 : 0),
                                m_nPercFreeData, m_nPercFreeIndex, pOut, (ushort)baResp.Length,
                                nSizeFldLth, out nRetCode);
                }
            }

            DB4RETCODES retCode = (DB4RETCODES) nRetCode;
            // Three codes can be returned in the non-throwing form; any other nonzero code calls
            // ChkCloseDB4 and then throws.
            if(retCode == DB4RETCODES.INVFIRSTLOADREC) {
                if(bExcpOnly) 
                    throw BuildException(nRetCode);
                else
                    return DB4RC.InvFirstLoadRecord;
            } else if(retCode == DB4RETCODES.INVLOADBUFFER) {
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else
                    return DB4RC.InvLoadBuffer;
            } else if(retCode == DB4RETCODES.MULTIUSERS) {
                if(bExcpOnly)
                    throw BuildException(nRetCode);
                else
                    return DB4RC.MultUsers;
            } else if(nRetCode != 0) {
                ChkCloseDB4();
                throw BuildException(nRetCode);
            }

            // The counters are read little-endian in this order. For example, bytes 03 00 00 00 |
            // 01 00 00 00 | 00 00 00 00 give 3 records, 1 data block and 0 index blocks.
            if(bOutputWanted) {
                lrOut = new DB4LOADRESPONSE();
                MemoryStream ms = new MemoryStream(baResp);
                BinaryReader br = new BinaryReader(ms);
                lrOut.lRecordsLoaded = br.ReadUInt32();
                lrOut.lDataBlocksFilled = br.ReadUInt32();
                lrOut.lIndexBlocksFilled = br.ReadUInt32();
            }
            return DB4RC.OK;
        }
        //----------------------------------------------------------
        // Loads an array of arrays of records. Records are copied
        // before insertion.  Note that it is presumed the loop that
        // calls this function provides for at least a one second
        // delay so that all records in any particular call will have
        // different stamps (i.e., this dll does not have to provide
        // a method which will check each record stamp (which would
        // slow it down)).  Each array element is one record that
        // must have length greater than zero.
        // bCopy should normally be false.
        // Note: bCopy only applies to propagated records.
        [CLSCompliant(false)]
        public DB4RC Load(byte[][] baaRecs, bool bCopy, out DB4LOADRESPONSE lrOut) {
            // Response parsed, non-throwing form.
            return Load(baaRecs, bCopy, out lrOut, true, false);
        }
        //----------------------------------------------------------
        [CLSCompliant(false)]
        public DB4RC Load(byte[][] baaRecs, bool bCopy) {
            DB4LOADRESPONSE dummy;
            // The response is still parsed, then discarded.
            return Load(baaRecs, bCopy, out dummy);
        }
        //----------------------------------------------------------
        // Load an array of arrays of records.  Records are copied
        // before insertion.
        [CLSCompliant(false)]
        public DB4RC Load(byte[][] baaRecs) {
            DB4LOADRESPONSE dummy;
            // bCopy defaults to false and the response is discarded.
            return Load(baaRecs, false, out dummy);
        }
        //----------------------------------------------------------
        [CLSCompliant(false)]
        public void LoadE(byte[][] baaRecs, bool bCopy, out DB4LOADRESPONSE lrOut) {
            // Throwing form; the response is parsed.
            Load(baaRecs, bCopy, out lrOut, true, true);
        }
        //----------------------------------------------------------
        [CLSCompliant(false)]
        public void LoadE(byte[][] baaRecs, bool bCopy) {
            DB4LOADRESPONSE dummy;
            // Throwing form; the response is parsed, then discarded.
            LoadE(baaRecs, bCopy, out dummy);
        }
        //----------------------------------------------------------
        [CLSCompliant(false)]
        public void LoadE(byte[][] baaRecs) {
            DB4LOADRESPONSE dummy;
            // Throwing form with bCopy false; the response is discarded.
            LoadE(baaRecs, false, out dummy);
        }
        //----------------------------------------------------------
        // Load an array of arrays of records.  Records are copied
        // before insertion.
        [CLSCompliant(false)]
        public DB4RC Load(byte[][] baaRecs, out DB4LOADRESPONSE lrOut) {
            // bCopy defaults to false and the response is passed on.
            return Load(baaRecs, false, out lrOut);
        }
        //----------------------------------------------------------
        [CLSCompliant(false)]
        public void LoadE(byte[][] baaRecs, out DB4LOADRESPONSE lrOut) {
            // Throwing form with bCopy false and the response passed on.
            LoadE(baaRecs, false, out lrOut);
        }
        //----------------------------------------------------------
        // Loads an array of arrays of records.  Records are copied
        // before insertion.
        // bCopy should normally be false.
        // Note: bCopy only applies to propagated records.
        private DB4RC Load(byte[][] baaRecs, bool bCopy, out DB4LOADRESPONSE lrOut, bool bOutputWanted, bool bExcpOnly) {

            // Each record adds a 4-byte length prefix plus its bytes. For records of 10 and 3
            // bytes the total is 4 + 10 + 4 + 3 = 21.
            int nTotalRecsLth = 0;

            foreach(byte[] ba in baaRecs)
                nTotalRecsLth += 4 + ba.Length;

            byte[] baAllRecs = new byte[nTotalRecsLth];
            // The array is sized exactly, so the writes below fill it completely.
            MemoryStream ms = new MemoryStream(baAllRecs, true);
            BinaryWriter bw = new BinaryWriter(ms);
            foreach(byte[] ba in baaRecs) {
                // BinaryWriter writes an int as 4 little-endian bytes, which matches the size
                // field length of 4 passed below.
                bw.Write(ba.Length);
                bw.Write(ba);
            }

            // The flat buffer goes through the byte-array Load. An empty baaRecs yields a
            // zero-length buffer, which fails at the pinning step there.
            return Load(baAllRecs, 4, bCopy, out lrOut, bOutputWanted, bExcpOnly);
        }
        //----------------------------------------------------------
        // This function takes an array of the simple DB4 Record objects and calls
        // Load() with the records as an array of arrays of bytes.
        public DB4RC Load(IDB4Record[] raRecs, bool bCopy, out DB4LOADRESPONSE lrOut) {
            // Response parsed, non-throwing form.
            return Load(raRecs, bCopy, out lrOut, true, false);
        }
        //----------------------------------------------------------
        // Use this method if the responses are not needed.
        public DB4RC Load(IDB4Record[] raRecs, bool bCopy) {
            DB4LOADRESPONSE dummy;
            // bOutputWanted is false, so no response is parsed and lrOut stays null.
            return Load(raRecs, bCopy, out dummy, false, false);
        }
        //----------------------------------------------------------
        // Use this method if no copy needed.
        public DB4RC Load(IDB4Record[] raRecs) {
            DB4LOADRESPONSE dummy;
            // No copy and no response parsing.
            return Load(raRecs, false, out dummy, false, false);
        }
        //----------------------------------------------------------
        public void LoadE(IDB4Record[] raRecs, bool bCopy, out DB4LOADRESPONSE lrOut) {
            // Throwing form; the response is parsed.
            Load(raRecs, bCopy, out lrOut, true, true);
        }
        //----------------------------------------------------------
        public void LoadE(IDB4Record[] raRecs, bool bCopy) {
            DB4LOADRESPONSE dummy;
            // Throwing form; the response is parsed, then discarded.
            LoadE(raRecs, bCopy, out dummy);
        }
        //----------------------------------------------------------
        public void LoadE(IDB4Record[] raRecs) {
            DB4LOADRESPONSE dummy;
            // This path reaches Load with bWantOutput true, so unlike the non-throwing
            // Load(raRecs) the response is parsed before it is discarded.
            LoadE(raRecs, out dummy);
        }
        //----------------------------------------------------------
        // Use this method if no copy is needed but the responses are.
        public DB4RC Load(IDB4Record[] raRecs, out DB4LOADRESPONSE lrOut) {
            // Goes through the public Load(raRecs, bCopy, out lrOut), so the response is parsed.
            return Load(raRecs, false, out lrOut);
        }
        //----------------------------------------------------------
        public void LoadE(IDB4Record[] raRecs, out DB4LOADRESPONSE lrOut) {
            // Throwing form with bCopy false; the response is parsed.
            LoadE(raRecs, false, out lrOut);
        }
        //----------------------------------------------------------
        private DB4RC Load(IDB4Record[] raRecs, bool bCopy, out DB4LOADRESPONSE lrOut,
                            bool bWantOutput, bool bExcpOnly) {

            // One inner array per record, filled in the array's order.
            byte[][] baaRecs = new byte[raRecs.Length][];
            int i = 0;
            byte[] ba;
            short nLth;

            foreach(IDB4Record r in raRecs) {
                // GetByteArray returns an array and its valid length. Only the first nLth bytes
                // are copied, so for example a 64-byte array with nLth 20 gives a 20-byte record.
                ba = r.GetByteArray(out nLth);
                baaRecs[i] = new byte[nLth];
                Array.Copy(ba, 0, baaRecs[i], 0, nLth);
                i++;
            }

            // The copied records are then length-prefixed and flattened by the byte[][] Load.
            return Load(baaRecs, bCopy, out lrOut, bWantOutput, bExcpOnly);
        }    
        //----------------------------------------------------------
    }
}

namespace LANNOLOR.DB4CLR
{
  using System;
  using System.IO;

  /// <summary>
  /// Information on a file that is in use.
  /// </summary>
  public class DB4UserInfo
  {
    /// <summary>
    /// Number of users.
    /// </summary>
    public int nCount;
    /// <summary>
    /// Machine name of one of the users
    /// </summary>
    public string strClientName;
	
    /// <summary>
    /// Instances are made only inside this assembly and filled from server replies.
    /// </summary>
    internal DB4UserInfo()
    {	// not to be instantiated by consumers
    }
  }

  /// <summary>
  /// Statistics associated with an open database.
  /// </summary>
  public class DB4STAT
  {
    /// <summary>
    /// Full path to database.
    /// </summary>
    public string strFileName;
    public int nNumbUsers;
    public int nBlkSize;
    public int nKeyLth;
    public bool bReadOnly;
    public bool bKeyCompression;
    public bool bDataCompression;
    public bool bHispeed;
    public bool bBeingCompressed;
    public bool bRebuildingIndex;
    public bool bLoading;
    public bool bUnloading;
    // dates and times as strings
    public string strDateCreated;
    public string strTimeCreated;
    public string strDateLastOpen;
    public string strTimeLastOpen;
    public string strDateLastCompress;
    public string strTimeLastCompress;
    public string strDateLastIndexRebuild;
    public string strTimeLastIndexRebuild;
    // general stats
    public long nRebuilds;
    public long nDataBlkSplits;
    public long nIndexBlkSplits;
    public long nExtraReads;
    public string strDateStatReset;
    public string strTimeStatReset;
    // I/O stats
    public long nReads;
    public long nUpdates;
    public long nAdds;
    public long nNexts;
    public long nPrevs;
    public long nDeletes;
    public long nOpens;
    public long nCompresses;
    public long nDataCacheReads;
    public long nDataCacheReadIOs;
    public long nDataCacheWrites;
    public long nDataCacheWriteIOs;
    public long nIndexCacheReads;
    public long nIndexCacheReadIOs;
    public long nIndexCacheWrites;
    public long nIndexCacheWriteIOs;
    public long nRLockWait;
    public long nWLockWait;
    public long nRLockWaitTime;
    public long nWLockWaitTime;
    public long nBulkNexts;
    public long nBulkPrevs;
    public long nRangeDeletes;
    public long nRangeDeleteRecs;
    // encryption
    public DB4COMPRESSTYPE eCompressFormat;
    public int nEncryptOpenFails;
    public bool bEncrypted;

    /// <summary>
    /// Filled within this assembly; the date and time fields are kept as the strings they were
    /// received as and are not parsed.
    /// </summary>
    internal DB4STAT()
    {	// not to be instantiated by consumers
    }
  }

  /// <summary>
  /// Information about a database file and all its users
  /// </summary>
  public class DB4FILESTAT
  {	// not to be instantiated by consumers
    /// <summary>
    /// Information from <see cref="DB4STAT"/>.
    /// </summary>
    public DB4STAT dbStat;
    /// <summary>
    /// Information from <see cref="DB4UserInfo"/>.
    /// </summary>
    public DB4UserInfo[] aUsers;
    internal DB4FILESTAT()
    {   // not to be instantiated by consumers
    }
  }

  /// <summary>
  /// Response from <see cref="DB4DatabaseObj.Compress"/>.
  /// </summary>
  public class DB4COMPRESSRESPONSE
  {
    /// <summary>
    /// Number of data blocks en total.
    /// </summary>
    public long lTotalBlocksInput;		// number of blocks in file
    /// <summary>
    /// Number of records moved during the compression process.
    /// </summary>
    public long lRecordsMoved;			// number of records moved
    /// <summary>
    /// Number of blocks moved during the compression process.
    /// </summary>
    public long lBlocksMoved;			// number of blocks moved
    internal DB4COMPRESSRESPONSE()
    {	// not to be instantiated by consumers
    }
  }

  /// <summary>
  /// Properties of a file (from <see cref="DB4SessionObj.GetFileList"/>).
  /// </summary>
  public class DB4FILELIST
  {
    /// <summary>
    /// Flags enum for the file list.
    /// </summary>
    [Flags]
    public enum FILELISTFLAGS : byte
    {
      /// <summary>
      /// The file is a directory.
      /// </summary>
      eDirectory = 0x01,
      /// <summary>
      /// The file is remote.
      /// </summary>
      eRemote = 0x02,
      /// <summary>
      /// The file is hidden.
      /// </summary>
      eHidden = 0x04,
      /// <summary>
      /// The file is a system file.
      /// </summary>
      eSystem = 0x08,
      /// <summary>
      /// The file is read-only.
      /// </summary>
      eReadOnly = 0x10,
      /// <summary>
      /// The file has the archive flag set.
      /// </summary>
      eArchive = 0x20
    }
    /// <summary>
    /// File name.
    /// </summary>
    public string strFileName;
    /// <summary>
    /// Various file properties.
    /// </summary>
    public FILELISTFLAGS eFlags;
    /// <summary>
    /// Length of the file in bytes.
    /// </summary>
    public long nFileSize;
    /// <summary>
    /// Number of users.
    /// </summary>
    public int nUsers;
    /// <summary>
    /// Timestamp of file.
    /// </summary>
    public DateTime dtUpdated;
    internal DB4FILELIST()
    {	// not to be instantiated by consumers
    }
  }

  /// <summary>
  /// String for secure login.
  /// </summary>
  public class DB4EncryptChallenge 
  { 
    /// <summary>
    /// The challenge.
    /// </summary>
    public long nChallenge; 
    /// <summary>
    /// The time of the challenge.
    /// </summary>
    public DateTime dtChallengeTime; 
    internal DB4EncryptChallenge() 
    {	// not to be instantiated by consumers
    } 
  }

  /// <summary>
  /// Returned by <see cref="DB4SessionObj.GetFailedSecurityLogins(int, string)"/>
  /// </summary>
  public class DB4FAILEDS 
  { 
    /// <summary>
    /// Time of failed login.
    /// </summary>
    public DateTime dtFailed; 
    /// <summary>
    /// Machine name.
    /// </summary>
    public string strMachineName;
    internal DB4FAILEDS()
    {	// not to be instantiated by consumers
    } 
  }

  /// <summary>
  /// Log record from <see cref="DB4AdminObj.BeginExtractLogRecords"/>.
  /// </summary>
  public class DB4LOGRECORD
  {
    #region enums
    /// <summary>
    /// Log record types.
    /// </summary>
    public enum RecordType
    {
      /// <summary>
      /// Added a record.
      /// </summary>
      Add,
      /// <summary>
      /// Deleted a record.
      /// </summary>
      Delete, 
      /// <summary>
      /// Updated a record.
      /// </summary>
      Update,
      /// <summary>
      /// Range delete.
      /// </summary>
      RangeDelete,
      /// <summary>
      /// User written log record.
      /// </summary>
      UserRecord,
      /// <summary>
      /// Unknown record type.
      /// </summary>
      Unknown = 0xFF
    }
    #endregion

    #region fields
    private DateTime m_dtTime;
    private byte[] m_baUserData, m_baKeyData, m_baAfterData;
    private bool m_bFilled = false;
    private RecordType m_eType = RecordType.Unknown;
    private int m_nKeyLth = 0;
    #endregion

    internal DB4LOGRECORD()
    {	// not to be instantiated by consumers
    }

    internal DB4LOGRECORD(DateTime dtTime, RecordType eType, int nKeyLth, byte[] baUserData, byte[] baKeyData, byte[] baAfterData)
    {
      m_dtTime = dtTime;
      m_eType = eType;
      m_nKeyLth = nKeyLth;
      m_baUserData = baUserData;
      m_baKeyData = baKeyData;
      m_baAfterData = baAfterData;
      m_bFilled = true;
    }

    #region attributes
    /// <summary>
    /// Get the timestamp of the log record.
    /// </summary>
    public DateTime RecordTime
    {
      // Until the record has been filled, the time reads as DateTime(0) rather than a stale value.
      get { return m_bFilled ? m_dtTime : new DateTime(0); }
    }
    /// <summary>
    /// Get the type of record.
    /// </summary>
    public RecordType Type
    {
      get { return m_eType; }
    }
    /// <summary>
    /// Get the user data of the log record.
    /// </summary>
    public byte[] UserData
    {
      get { return m_bFilled ? m_baUserData : null; }
    }
    /// <summary>
    /// Get the length of the key.
    /// </summary>
    public int KeyLth
    {
      // User-written records carry no key, so they report a key length of 0 even after filling.
      get { return (m_bFilled && m_eType != RecordType.UserRecord) ? m_nKeyLth : 0; }
    }
    /// <summary>
    /// Get the key and record for add and delete records.
    /// </summary>
    public byte[] KeyAndRecord
    {
      // For add, delete, update and range-delete records, m_baKeyData holds the key followed by
      // the record or further data; for user records it holds the raw user record instead.
      get { return (m_bFilled && m_eType != RecordType.UserRecord) ? m_baKeyData : null; }
    }
    /// <summary>
    /// Get the raw user record for user-written log records.
    /// </summary>
    public byte[] UserRecordData
    {
      // The same buffer as KeyAndRecord, exposed only for user-written records.
      get { return (m_bFilled && m_eType == RecordType.UserRecord) ? m_baKeyData : null; }
    }
    #endregion

    #region methods
    /// <summary>
    /// Fill out the record being read and update it with the record data passed in.
    /// </summary>
    /// <param name="dbRecord">A record that will be updated with the data of the log record if possible.</param>
    public bool FillRecord(IDB4Record dbRecord)
    {
      // Only add, delete and update records hold a whole key plus record, and the target record
      // must accept the bytes as its own type; otherwise it is left unchanged and false is
      // returned.
      if (!m_bFilled || m_eType != RecordType.Add && m_eType != RecordType.Delete && m_eType != RecordType.Update || !dbRecord.IsCorrectType(m_baKeyData))
        return false;
      // The length is cast to short, so a buffer longer than 32767 bytes would wrap to a negative
      // length.
      dbRecord.SetByteArray(m_baKeyData, (short)m_baKeyData.Length);
      return true;
    }
    /// <summary>
    /// Get the updated portion of the record for an update record in a log file.
    /// </summary>
    public byte[] UpdatedRecord
    {
      get { return (m_bFilled && m_eType == RecordType.Update) ? m_baAfterData : null; }
    }
    /// <summary>
    /// Get the key of the record for delete, update, or add records in a log file.
    /// </summary>
    public byte[] Key
    {
      get
      {
        // Range-delete records also pass this check, and their first m_nKeyLth bytes are the
        // starting key.
        if (!m_bFilled || m_eType == RecordType.UserRecord)
          return null;
        // A copy is returned, so changing it leaves the log record untouched.
        byte[] baRes = new byte[m_nKeyLth];
        Array.Copy(m_baKeyData, 0, baRes, 0, m_nKeyLth);
        return baRes;
      }
    }
    /// <summary>
    /// Fill out the record being read and update it with the key and updated record data passed in.
    /// </summary>
    /// <param name="dbRecord">A record that will be updated with the data of the log record if possible.</param>
    public bool FillUpdatedRecord(IDB4Record dbRecord)
    {
      // The type check is made on the original key-plus-record buffer, not on the merged buffer
      // built below.
      if (!m_bFilled || m_eType != RecordType.Update || !dbRecord.IsCorrectType(m_baKeyData))
        return false;
      // Builds the after-image as the key followed by the updated data. For example, a 4-byte key
      // and 20 bytes of after data give a 24-byte buffer, with the data starting at offset 4.
      byte[] baFull = new byte[m_nKeyLth + m_baAfterData.Length];
      Array.Copy(m_baKeyData, 0, baFull, 0, m_nKeyLth);
      Array.Copy(m_baAfterData, 0, baFull, m_nKeyLth, m_baAfterData.Length);
      dbRecord.SetByteArray(baFull, (short)baFull.Length);
      return true;
    }
    /// <summary>
    /// Get the ending key for a Range Delete record in a log file.
    /// </summary>
    public byte[] EndingKeyRangeDelete
    {
      get
      {
        // Range-delete key data holds the starting key at offset 0 and the ending key at offset
        // m_nKeyLth, both m_nKeyLth bytes long.
        if (!m_bFilled || m_eType != RecordType.RangeDelete)
          return null;
        byte[] baRes = new byte[m_nKeyLth];
        // This needs m_baKeyData to be at least twice m_nKeyLth long; a shorter buffer makes
        // Array.Copy throw.
        Array.Copy(m_baKeyData, m_nKeyLth, baRes, 0, m_nKeyLth);
        return baRes;
      }
    }
    #endregion
  }

  /// <summary>
  /// Returned from database load from ASCII file.
  /// </summary>
  public class DB4LOADRESPONSE 
  { 
    /// <summary>
    /// The number of records loaded into the database.
    /// </summary>
    public long lRecordsLoaded; 
    /// <summary>
    /// The number of data blocks filled.
    /// </summary>
    public long lDataBlocksFilled; 
    /// <summary>
    /// The number of index blocks filled.
    /// </summary>
    public long lIndexBlocksFilled; 
  }

  /// <summary>
  /// Return value for <see cref="DB4Session.GetRecordsById(ulong[], IDB4Record[])"/>.
  /// </summary>
  public class DB4MultIDB4RecordReadResult
  {
    internal DB4MultIDB4RecordReadResult()
    {   // not to be instantiated by consumers
    }
    /// <summary>
    /// Return value for read
    /// </summary>
    public DB4RC rc;
    /// <summary>
    /// Contains the contents of the key buffer, if present in call to read.
    /// </summary>
    public byte[] baKey;
    /// <summary>
    /// The record that was read.
    /// </summary>
    public IDB4Record rec;
  }

  /// <summary>
  /// Return value for <see cref="DB4Session.GetRecordsById(ulong[])"/>.
  /// </summary>
  public class DB4MultReadResult
  {
    internal DB4MultReadResult()
    {   // not to be instantiated by consumers
    }
    /// <summary>
    /// Return value for read
    /// </summary>
    public DB4RC rc;
    /// <summary>
    /// Contains the contents of the key buffer, if present in call to read.
    /// </summary>
    public byte[] baKeyRecord;
  }

  /// <summary>
  /// Response from <see cref="DB4Session.ReplGetCheckPointStatus"/>.
  /// </summary>
  public class DB4ReplCheckPointStatus
  {
    /// <summary>
    /// Replication checkpoint types.
    /// </summary>
    public enum DB4CPType
    {
      /// <summary>
      /// No checkpoint types.
      /// </summary>
      cpTypeNone = 0,
      /// <summary>
      /// Write database copy to another database.
      /// </summary>
      cpTypeReplace = 1,		
      /// <summary>
      /// Write log record differences to another database.
      /// </summary>
      cpTypeDiff = 2,			
      /// <summary>
      /// Replication checkpoint is verifying transaction ID with other databases to ensure they are at the same version.
      /// </summary>
      cpTypeVerSame = 3,		
      /// <summary>
      /// Replication checkpoint is verifying records of various databases are the same.
      /// </summary>
      cpTypeVerSameRecs = 4	
    }
    /// <summary>
    /// Replication checkpoint state
    /// </summary>
    public enum DB4CPState
    {
      /// <summary>
      /// No replication checkpoint in progress.
      /// </summary>
      cpStateNone = -1,		
      /// <summary>
      /// Replication is currently performing a checkpoint.
      /// </summary>
      cpStateActive = 0,	
      /// <summary>
      /// A termination request has been sent for a replication checkpoint.
      /// </summary>
      cpStateTerm = 1,		
      /// <summary>
      /// Replication checkpoint terminated as requested.
      /// </summary>
      cpStateTerminated = 2,
      /// <summary>
      /// Serious error occurred in replication checkpoint.
      /// </summary>
      cpStateTermError = 3,	
      /// <summary>
      /// Replication checkpoint has finished.
      /// </summary>
      cpStateDone = 4,
      complete = cpStateDone
    }
    /// <summary>
    /// Parameter names match the public fields, so this. is needed to assign the fields rather than
    /// the parameters.
    /// </summary>
    internal DB4ReplCheckPointStatus(DB4ReplCheckPointStatus.DB4CPType Type, DB4ReplCheckPointStatus.DB4CPState State, byte PercentComplete)
    {   // not to be instantiated by consumers
      this.Type = Type;
      this.State = State;
      this.PercentComplete = PercentComplete;
    }
    /// <summary>
    /// Type of replication.
    /// </summary>
    public DB4CPType Type;		
    /// <summary>
    /// State of replication.
    /// </summary>
    public DB4CPState State;	
    /// <summary>
    /// Current rough estimation of replication completeness.
    /// </summary>
    public byte PercentComplete;
  }
}

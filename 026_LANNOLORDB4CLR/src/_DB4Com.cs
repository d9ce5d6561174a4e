/*
 * Declares three int-based enums: DB4RETCODES with the engine's sparse numeric return codes, DB4RC
 * with a dense set of managed result codes, and DB4COMPRESSTYPE, the type of the cfCompression
 * argument of IDB4.CreateDatabase. Each enum gives several names to one value, so comparisons,
 * casts and switches see only the number. Like-named codes mostly differ in number between
 * DB4RETCODES and DB4RC; for example, MULTIUSERS is 54 while MultUsers is 7. Turning one into the
 * other therefore needs an explicit map, since a plain cast agrees only where values happen to
 * match, such as 0, 3, 4 and 5.
 */
namespace LANNOLOR.DB4CLR
{
    /// <summary>
    /// error codes
    /// </summary>
    public enum DB4RETCODES
    {
        OK                   =   0,
        NOTFOUND             =   3,
        ONFILE               =   4,
        EOF                  =   5,
        /// <summary>
        /// These aliases share the value 5 with EOF. Enum.ToString on 5 may give any of the three
        /// names, and a switch can't hold case labels for two of them.
        /// </summary>
        EOF_NEXT             =   EOF,
        ENDOFRECORDS         =   EOF,
        NOUPDATE             =   7,
        FILENOTFOUNDORCANTOPEN=  11,
        FILEEXISTS           =   23,
        MULTIUSERS           =   54,
        MULTUSERS            =   MULTIUSERS,
        ENCRYPTED            =   138,
        INVRECLTH            =   46,
        RECTOOLONG           =   48,
        REC_TOO_BIG          =   RECTOOLONG,
        OPENTEMPOK           =   143,
        WRONGVER             =   72,
        CANTCLOSEALL         =   111,
        HISPEED              =   28,
        INVROSTATE           =   57,
        NOTCOMPRESSING       =   71,
        INVRECLOGFILE        =   122,
        UNABLEOPENRECLOG     =   117,
        NOTHISPEEDMODE       =   29,
        BUFFERTOOSMALL       =   75,
        INVVERNUMBER         =   103,
        NOTENCRYPTED         =   134,
        NOBACKDOOR           =   135,
        RECLOGINACTIVE       =   119,
        RECLOGNOTENABLED     =   116,
        RECLOGARCHIVEEXISTS  =   120,
        RECLOGSTATEEXISTS    =   118,
        RECLOGFILEEXISTS     =   114,
        UNABLECREATERECLOGFILE= 115,
        INVSECTOKEN          =  136,
        RECLOGNOTOPEN        =  124,
        /// <summary>
        /// RECNOTPROTECTED is 6 though listed late; the codes are sparse and unordered, so they
        /// can't serve as array indexes or be checked by range.
        /// </summary>
        RECNOTPROTECTED      =   6,
        INVFIRSTLOADREC      =   64,
        INVLOADBUFFER        =   62,
        INVCHALRESP          =   133,
        INVHANDLE            =   34,
        OUTOFSEQ             =   74,
        COMERROR             =   80,
        COMENGINECREATEERR   =   79,
        NOTREPLICATING       =   147,
        UNEXPECTEDREPLRESP   =   150,
        INVREPLSTATE         =   151,
        REPLCPTERMINPRCS     =   148,
        REPLCPTERMINATED     =   149,
		REPLREPOEXISTSSAME	 =	 153,
		REPLREPOEXISTSDIFF	 =	 154,

        // Other spellings of the codes above, as the callers use them.
        KeyNotFound = NOTFOUND, LocalRecordNotFound = NOTFOUND, E_NOT_FOUND = FILENOTFOUNDORCANTOPEN, Eof = EOF,
        /// <summary>
        /// In this list E_NOT_FOUND is 11 (FILENOTFOUNDORCANTOPEN), whereas DB4RC.E_NOT_FOUND is 3.
        /// KEYSTRUCTINVALID and BADKEYSEG are both INVRECLTH (46), and DB4COR is COMERROR (80).
        /// </summary>
        DatafileTableAlreadyLocked = MULTIUSERS, KEYSTRUCTINVALID = INVRECLTH, BADKEYSEG = INVRECLTH,
        DB4COR = COMERROR
    }

    /// <summary>
    /// Return codes used on the managed side. They run from 0 to 37 with no gaps.
    /// </summary>
    public enum DB4RC
    {
        OK = 0,// That was easy
        UnableOpen = 1,//Couldn't find/open file
        NotOpen = 2,
        NotFound = 3,//No such record
        RecExists = 4,
        EndOfRecords = 5,
        Encrypted = 6,
        MultUsers = 7,
        WrongRecType = 8,
        RecTooLong = 9,
        TempOpenOK = 10,// Opened OK but with reserved
        //    // error status.
        NoRecsDeleted = 11,// ChkVerDelete() deleted nothing.-
        CantCloseAll = 12,// CloseAll() can't be done now
        //    // is usually 'cause other procs
        //    // have the files open.
        HighSpeed = 13,
        InvROState = 14,
        NotCompress = 15,
        InvRecLogFile = 16,
        UnableOpenRecLogFile = 17,
        NotHiSpeed = 18,
        NotEncrypted = 19,
        NotDiscoverable = 20,
        RecLoggingNotActive = 21,
        NotRecordLogging = 22,
        RecLogArchiveExists = 23,
        RecLogStateAlreadySet = 24,
        RecLogExists = 25,
        UnableCreateRecLog = 26,
        InvSecurityToken = 27,
        RecLogNotOpen = 28,

        RecUpdated = 29,
        RecNotProtected = 30,

        InvFirstLoadRecord = 31,
        InvLoadBuffer = 32,
        InvResponseToChallenge = 33,
        RepoRecOnFileMatches = 34,
        RepoRecOnFileNoMatch = 35,
        LoadBufferTooLarge = 36,

        /// <summary>
        /// A general failure that callers set themselves (cancelled, caught exception, bad input).
        /// The engine never returns it.
        /// </summary>
        Error = 37,

        // Other spellings of the codes above, as the callers use them.
        SUCCESS = OK, Success = OK, Successful = OK, SUCCESSFUL = OK, RC_Success = OK, eSuccess = OK,
        /// <summary>
        /// Every alias resolves to one of the 38 codes, so Enum.IsDefined is true exactly for 0 to
        /// 37.
        /// </summary>
        DB4RC_SUCCESS = OK, cOK = OK, DB4_OK = OK, EOK = OK, S_OK = OK, R_Okay = OK, RC_OKAY = OK,
        SS_NORMAL = OK, E_SUCCESS = OK, RCODE_OK = OK, Kerror_OK = OK, DB4OK = OK, Ok = OK,
        FILENOTFOUND = UnableOpen, FileNotFound = UnableOpen, FILE_NOT_EXIST = UnableOpen, NOTLOCKED = UnableOpen,
        RC_DBisClosed = NotOpen,
        NOT_FOUND = NotFound, NOFIND = NotFound, KeyNotFound = NotFound, eNotFound = NotFound, RecNotFound = NotFound,
        ErrorRecordNotFound = NotFound, KeyNotFoundErr = NotFound, REC_NOT_FOUND = NotFound, DB4RC_NOT_FOUND = NotFound,
        RecordNotFound = NotFound, RC_NotFound = NotFound, NoKeyMatch = NotFound, E_NOT_FOUND = NotFound,
        notFound = NotFound, R_NotFound = NotFound, Not_Found = NotFound, NOT_EXISTS = NotFound, ENOTFOUND = NotFound,
        /// <summary>
        /// RecordOn, ENDOFRECTYPE, EndOfReqType, RECORD_KEY_GREATER and ReturnFirst are NotFound
        /// (3), not EndOfRecords (5).
        /// </summary>
        DB4NOTFOUND = NotFound, RE_REC_NO_KEY = NotFound, RecordOn = NotFound, ENDOFRECTYPE = NotFound,
        NotFoundForInsert = NotFound, RecordNotInPhysicalOrder = NotFound, EndOfReqType = NotFound,
        RECORD_KEY_GREATER = NotFound, ReturnFirst = NotFound,
        /// <summary>
        /// Added, OK_Duplicate, BadKey and NoIndexElm equal RecExists (4), so a test for any of
        /// them is a test for 4.
        /// </summary>
        RECORD_EXISTS = RecExists, EREC = RecExists, Added = RecExists, EXISTS = RecExists, Duplicate = RecExists,
        RecordExists = RecExists, RC_DuplicateKey = RecExists, DuplicateRecord = RecExists, DuplicateKey = RecExists,
        DuplicateID = RecExists, RE_DUP_KEY = RecExists, KEY_EXISTS = RecExists, DuplicateKeyErr = RecExists,
        KEY_DUPLICATE = RecExists, KEYVIOLATION = RecExists, IndexDuplicate = RecExists, ErrorKeyExists = RecExists,
        DuplicateRec = RecExists, DUPLICATE_KEY_VALUE = RecExists, DB4_DUPLICATE_KEY_INSERTED = RecExists,
        AnotherRecordExists2 = RecExists, RecordExistsCanReadForUpdate = RecExists, notUnique = RecExists,
        eExsists = RecExists, REC_EXISTS = RecExists, DuplicatePrimaryKey = RecExists, DupRecord = RecExists,
        DUPLICATE = RecExists, DB_RC_DUP_KEY = RecExists, DB4RC_DUP = RecExists, ALREADY_EXISTS = RecExists,
        ExistingMatch = RecExists, BadKey = RecExists, NoIndexElm = RecExists, OK_Duplicate = RecExists,
        /// <summary>
        /// KeyPosPastEOF, NoRecords and DataUnavailable equal EndOfRecords (5), while Kwarning_eof
        /// below is NoRecsDeleted (11).
        /// </summary>
        EOF = EndOfRecords, EndOfFile = EndOfRecords, cEOF = EndOfRecords, DB4_LASTRECORD = EndOfRecords,
        EXCEP_END_OF_FILE = EndOfRecords, RCODE_EOF = EndOfRecords, ReachedEOF = EndOfRecords, EOJ = EndOfRecords,
        NoRecords = EndOfRecords, KeyPosPastEOF = EndOfRecords, DataUnavailable = EndOfRecords,
        CORRUPTED = WrongRecType,
        Kwarning_eof = NoRecsDeleted, NoMatches = NoRecsDeleted, RECORD_DELETED = NoRecsDeleted,
        /// <summary>
        /// NOCHG is RecUpdated (29). Every name on the next lines is Error (37), including
        /// DB4_KEYLOCKED and E_INVALID_PARAMETER.
        /// </summary>
        NOCHG = RecUpdated,
        FAILURE = Error, ABORT = Error, EXCEPTION = Error, NGErr = Error, RCODE_ERROR = Error, E_EDIT = Error,
        E_INVALID_PARAMETER = Error, DB4_CFGERROR = Error, DB4_KEYLOCKED = Error,
    };

    public enum DB4COMPRESSTYPE
    {
        NORMAL = 0,
        EXTENDED_RUN = 1,
        /// <summary>
        /// ADVANCED is another name for EXTENDED_RUN, so the type has just two distinct values, 0
        /// and 1.
        /// </summary>
        ADVANCED = EXTENDED_RUN
    }

}

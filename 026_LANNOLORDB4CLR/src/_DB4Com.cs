namespace LANNOLOR.DB4CLR
{
    /// <summary>
    /// error codes
    /// </summary>
    public enum DB4RETCODES
    {
        /// <summary>
        /// Raw numeric codes returned by the engine. They are not in order and differ from the
        /// DB4RC values, so any conversion must map each member by name.
        /// </summary>
        OK                   =   0,
        NOTFOUND             =   3,
        ONFILE               =   4,
        EOF                  =   5,
        FILENOTFOUNDORCANTOPEN=  11,
        FILEEXISTS           =   23,
        MULTIUSERS           =   54,
        ENCRYPTED            =   138,
        INVRECLTH            =   46,
        RECTOOLONG           =   48,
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
		/// <summary>
		/// Values 152 and 155 and above are not listed here; a cast from any unlisted engine code
		/// gives an unnamed enum value.
		/// </summary>
		REPLREPOEXISTSSAME	 =	 153,
		REPLREPOEXISTSDIFF	 =	 154
    }

    /// <summary>
    /// Return codes used on the managed side. They run from 0 to 36 with no gaps.
    /// </summary>
    public enum DB4RC
    {
        /// <summary>
        /// Zero means success, matching DB4RETCODES.OK.
        /// </summary>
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
    };

    /// <summary>
    /// Passed to CreateDatabase as cfCompression to select the compression scheme.
    /// </summary>
    public enum DB4COMPRESSTYPE
    {
        NORMAL = 0,
        EXTENDED_RUN = 1
    }

}

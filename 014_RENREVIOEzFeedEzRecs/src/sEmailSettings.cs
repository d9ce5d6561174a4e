using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	//*****************************************************************************
	/// <summary>
	/// DB4 lagrings record for sEmailSettings - emails settings used for send email.
	/// </summary>
	/// <remarks>
	/// DB4Tools Datastore Record Template version:	   8.20
	/// DB4Tools Record Type:						   sEmailSettings
	/// Generated from:								   select from the tree structure EzRecs/EFeed
	/// Generated with project:						   EzRecs
	/// Generated Date:								   25-11-2020 09:05:30
	/// Regeneration of this class will overwrite any manual changes in the code.	<p>
	/// If used as a reference for efficient memory variables please note
	/// that the field names in the memory only object will be decapitalized.
	/// </remarks>
	
	[DB4RecordAttribute(Legacy=true)]
	public class sEmailSettings : IDB4Record, ICloneable
	{
		
		#region Generated fields declaration and access
		
		// Generated field declaration begin
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 1 )] private DB4RF _locID;  // Store id
		[DB4RecFldAttribute(DB4RecFldType.Int16BE, ConstValue = 0, KeyFieldNumber = 2 )] private DB4RF _extraID1;  // Store extraid
		/// <summary>
		/// ConstValue 79 is the type tag that IsCorrectType tests as 0x4F at byte 7.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int16BE, ConstValue = 79, KeyFieldNumber = 3 )] private DB4RF _recType;   // Record type id.
		/// <summary>
		/// subID is the only key field without a ConstValue. Of the key fields, it is the only one
		/// that can be set.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 4 )] private DB4RF _subID;       // subID = 0 is undefined historical source
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 5 )] private DB4RF _extraID2;  // Extra 2 ID field
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 6 )] private DB4RF _extraID3;  // Extra 3 ID field
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 7 )] private DB4RF _extraID4;  // Extra 4 ID field
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 8 )] private DB4RF _extraID5;  // Extra 5 ID field
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 9 )] private DB4RF _extraID6;  // Extra 6 ID field
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 10 )] private DB4RF _extraID7;  // Extra 7 ID field
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 11 )] private DB4RF _extraID8;  // Extra 8 ID field
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 12 )] private DB4RF _extraID9;  // Extra 9 ID field
		/// <summary>
		/// From here on the fields use the non-BE Int32 type and fall outside the 44-byte key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32)] private DB4RF _userID;      // The user that created this record.
		[DB4RecFldAttribute(DB4RecFldType.Int32)] private DB4RF _SMTPSendPort;// Server Port for sending email messages.
		/// <summary>
		/// ASCIIZ fields are fixed-width slots; the lengths here (30/100/30/30) set the byte
		/// offsets of every field after them.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ASCIIZString, Length = 30)] private DB4RF _SMTPServer;// The name of the server to use for sending email messages.
		[DB4RecFldAttribute(DB4RecFldType.ASCIIZString, Length = 100)] private DB4RF _emailAddress;// The e-mail address of the sender of an email message.
		[DB4RecFldAttribute(DB4RecFldType.ASCIIZString, Length = 30)] private DB4RF _userName;// The alias of a user.
		[DB4RecFldAttribute(DB4RecFldType.ASCIIZString, Length = 30)] private DB4RF _password;// The password of a user.
		[DB4RecFldAttribute(DB4RecFldType.Byte)] private DB4RF _advanced;  // Send email with advanced options
		// Generated field declaration end
		
		private const short _DB4Rec_nCurrVer  = 1;    // Current version number for this record
		/// <summary>
		/// The key covers the first 12 fields, from offset 0 up to 44: locID 4 + extraID1 2 +
		/// recType 2 + subID 4 + extraID2..extraID9 8×4 = 44 bytes. Changing a key field's width or
		/// order means changing this value too.
		/// </summary>
		private const short _DB4Rec_nKeyLth   = 44;  // Current key length
		/// <summary>
		/// Key fields are the first 12 entries of _DB4Rec_Flds (indexes 0..11); InitKey walks only
		/// that many, so key fields must stay at the front of the array.
		/// </summary>
		private const short _DB4Rec_nKeyFlds  = 12;    // Number of key fields
		/// <summary>
		/// This must equal the number of entries in _DB4Rec_Flds and the number of DB4RF
		/// declarations; the _Index constants run 0..18.
		/// </summary>
		private const short _DB4Rec_nFlds     = 19;    // Number of fields
		private const short _DB4Rec_nBitFlds  = 0;    // Number of BitFields
		/// <summary>
		/// These 50 bytes are added to the computed record length when WorkBuffer is allocated,
		/// giving 243 + 50 = 293 bytes.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;    // Number of extra dummy bytes
		/// <summary>
		/// 243 is the offset of the last field (advanced, 242) plus its 1-byte length. It must
		/// match the field table and the persist attributes.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 243;  // Default record length
		private const string _DB4Rec_strRecType = "sEmailSettings";  // Record type string
		private const bool _DB4Rec_bLegacy = true;                   // Support Legacy writing			
		/// <summary>
		/// _DB4Rec_ms stays null until SetEmpty, Initialize, SetByteArray or Clone sets it; every
		/// field getter throws while it is null.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;  // will hold the MIO for runtime
		private BinaryReader _DB4Rec_br = null;  // will hold the read MIO for runtime
		private BinaryWriter _DB4Rec_bw = null;  // will hold the write MIO for runtime
		/// <summary>
		/// Version read from the stored record; it can differ from _DB4Rec_nCurrVer when older
		/// records are loaded.
		/// </summary>
		private short _DB4Rec_nVerN    = 0;      // Record version number of existing record
		private byte[] _DB4Rec_baDataRecord	= null;	// Space for the file record
		private short  _DB4Rec_nRecLth;
		private byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// These are created only the first time WorkBuffer is read; SetByteArrayNxt passes them to
		/// DB4 and gets nulls if WorkBuffer was never read.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc	= null;	// Preallocated MIO and I/O streams
	    private BinaryReader _DB4Rec_br_prealloc	= null;
	    private BinaryWriter _DB4Rec_bw_prealloc	= null;
		
		// Field constant indexes	
		private const short _DB4Rec_locID_Index         = 0;
		private const short _DB4Rec_extraID1_Index      = 1;
		private const short _DB4Rec_recType_Index       = 2;
		private const short _DB4Rec_subID_Index         = 3;
		private const short _DB4Rec_extraID2_Index      = 4;
		private const short _DB4Rec_extraID3_Index      = 5;
		private const short _DB4Rec_extraID4_Index      = 6;
		private const short _DB4Rec_extraID5_Index      = 7;
		private const short _DB4Rec_extraID6_Index      = 8;
		private const short _DB4Rec_extraID7_Index      = 9;
		private const short _DB4Rec_extraID8_Index      = 10;
		private const short _DB4Rec_extraID9_Index      = 11;
		private const short _DB4Rec_userID_Index        = 12;
		private const short _DB4Rec_SMTPSendPort_Index  = 13;
		private const short _DB4Rec_SMTPServer_Index    = 14;
		private const short _DB4Rec_emailAddress_Index  = 15;
		private const short _DB4Rec_userName_Index      = 16;
		private const short _DB4Rec_password_Index      = 17;
		private const short _DB4Rec_advanced_Index      = 18;
		
		// Generated field declaration and access end
		#endregion

		// Field info array declaration and methods for each fields start
		[DB4RecordPersistRecInfoAttribute(44, 1, 12, 50, "sEmailSettings", 19, true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 79, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "subID", "subID", "System.Int32", "subID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID8", "extraID8", "System.Int32", "extraID8", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID9", "extraID9", "System.Int32", "extraID9", false, 12, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "SMTPSendPort", "SMTPSendPort", "System.Int32", "SMTPSendPort", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(52, 30, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZString, typeof(DB4RecordNullPlaceHolder), "SMTPServer", "SMTPServer", "System.String", "SMTPServer", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(82, 100, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZString, typeof(DB4RecordNullPlaceHolder), "emailAddress", "emailAddress", "System.String", "emailAddress", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(182, 30, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZString, typeof(DB4RecordNullPlaceHolder), "userName", "userName", "System.String", "userName", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(212, 30, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZString, typeof(DB4RecordNullPlaceHolder), "password", "password", "System.String", "password", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(242, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "advanced", "advanced", "System.Byte", "advanced", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld(0,   4,   0, new Init(DB4.InitConstInt32BE), 0,          "locID",        "locID",        Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(4,   2,   0, new Init(DB4.InitConstInt16BE), (short)0,   "extraID1",     "extraID1",     Type.GetType("System.Int16"),  0, 1, 2),
			new DB4Fld(6,   2,   0, new Init(DB4.InitConstInt16BE), (short)79,  "recType",      "recType",      Type.GetType("System.Int16"),  0, 1, 2),
			new DB4Fld(8,   4,   0, new Init(DB4.InitZero),         null,       "subID",        "subID",        Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(12,  4,   0, new Init(DB4.InitConstInt32BE), 0,          "extraID2",     "extraID2",     Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(16,  4,   0, new Init(DB4.InitConstInt32BE), 0,          "extraID3",     "extraID3",     Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(20,  4,   0, new Init(DB4.InitConstInt32BE), 0,          "extraID4",     "extraID4",     Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(24,  4,   0, new Init(DB4.InitConstInt32BE), 0,          "extraID5",     "extraID5",     Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(28,  4,   0, new Init(DB4.InitConstInt32BE), 0,          "extraID6",     "extraID6",     Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(32,  4,   0, new Init(DB4.InitConstInt32BE), 0,          "extraID7",     "extraID7",     Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(36,  4,   0, new Init(DB4.InitConstInt32BE), 0,          "extraID8",     "extraID8",     Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(40,  4,   0, new Init(DB4.InitConstInt32BE), 0,          "extraID9",     "extraID9",     Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(44,  4,   0, new Init(DB4.InitZero),         null,       "userID",       "userID",       Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(48,  4,   0, new Init(DB4.InitZero),         null,       "SMTPSendPort", "SMTPSendPort", Type.GetType("System.Int32"),  0, 1, 4),
			new DB4Fld(52,  30,  0, new Init(DB4.InitZero),         null,       "SMTPServer",   "SMTPServer",   Type.GetType("System.String"), 0, 1, 30),
			new DB4Fld(82,  100, 0, new Init(DB4.InitZero),         null,       "emailAddress", "emailAddress", Type.GetType("System.String"), 0, 1, 100),
			new DB4Fld(182, 30,  0, new Init(DB4.InitZero),         null,       "userName",     "userName",     Type.GetType("System.String"), 0, 1, 30),
			new DB4Fld(212, 30,  0, new Init(DB4.InitZero),         null,       "password",     "password",     Type.GetType("System.String"), 0, 1, 30),
			new DB4Fld(242, 1,   0, new Init(DB4.InitZero),         null,       "advanced",     "advanced",     Type.GetType("System.Byte"),   0, 1, 1)
		};
	

		// Back to non field relater work
		public bool IsCorrectType(byte[] aRec)
		{
			// Byte 7 is the low byte of the big-endian Int16 recType at offset 6, and 0x4F is 79,
			// the recType constant, so this test matches recType values 79, 335 and so on alike,
			// and ignores the high byte at offset 6.
			if (aRec[7] == 0x4F)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Nothing needs to happen after a read for this record type.
		/// </summary>
		public void PostRead()
		{
		}  

		//-------------- record property generated for field locID -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int locID__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int locID__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset
		{
			get { return 0; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type locID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// locID - Store id
		/// </summary>
		/// <remarks>
		/// mustput = True
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int locID
		{
			// Constant key fields read the value from the field table, not from the record buffer,
			// so this works even before a record is loaded.
			get {return (System.Int32)_DB4Rec_Flds[0].oConstData;}
		}
		

		//-------------- record property generated for field extraID1 -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID1__Length
		{
			get { return 2; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID1__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID1__RecordOffset
		{
			get { return 4; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool extraID1__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type extraID1__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		/// <summary>
		/// extraID1 - Store extra id
		/// </summary>
		/// <remarks>
		/// mustput = True
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short extraID1
		{
			get {return (System.Int16)_DB4Rec_Flds[1].oConstData;}
		}
		

		//-------------- record property generated for field recType -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int recType__Length
		{
			get { return 2; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int recType__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset
		{
			get { return 6; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type recType__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		/// <summary>
		/// recType - Record type id.
		/// </summary>
		/// <remarks>
		/// mustput = True, this field is part of the key(3) with number of fields= 12
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short recType
		{
			// Returns the table constant 79, not the bytes at offset 6, so it does not show a
			// mismatched stored type.
			get {return (System.Int16)_DB4Rec_Flds[2].oConstData;}
		}
		

		//-------------- record property generated for field subID -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int subID__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int subID__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int subID__RecordOffset
		{
			get { return 8; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool subID__IsConstant
		{
			get { return false; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type subID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// subID - subID = 0 is undefined historical source
		/// </summary>
		/// <remarks>
		/// mustset = True, mustput = True, this field is part of the key(4) with number of fields= 12
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int subID
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// subID is stored big-endian, like the other key fields, so it uses the BE helper;
				// the non-key ints below use GetInt.
				return DB4.GetIntBE( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				// Writing subID changes the record key, so RetrieveKey returns a different key
				// after this.
				DB4.PutIntBE( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms,  _DB4Rec_bw, value );
			}
		}
		

		//-------------- record property generated for field extraID2 -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID2__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID2__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID2__RecordOffset
		{
			get { return 12; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool extraID2__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type extraID2__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// extraID2 - Extra 2 ID field
		/// </summary>
		/// <remarks>
		/// mustput = True, this field is part of the key(5) with number of fields= 12
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID2
		{
			get {return (System.Int32)_DB4Rec_Flds[4].oConstData;}
		}
		

		//-------------- record property generated for field extraID3 -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID3__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID3__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID3__RecordOffset
		{
			get { return 16; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool extraID3__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type extraID3__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// extraID3 - Extra 3 ID field
		/// </summary>
		/// <remarks>
		/// mustput = True, this field is part of the key(6) with number of fields= 12
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID3
		{
			get {return (System.Int32)_DB4Rec_Flds[5].oConstData;}
		}
		

		//-------------- record property generated for field extraID4 -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID4__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID4__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID4__RecordOffset
		{
			get { return 20; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool extraID4__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type extraID4__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// extraID4 - Extra 4 ID field
		/// </summary>
		/// <remarks>
		/// mustput = True, this field is part of the key(7) with number of fields= 12
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID4
		{
			get {return (System.Int32)_DB4Rec_Flds[6].oConstData;}
		}
		

		//-------------- record property generated for field extraID5 -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID5__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID5__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID5__RecordOffset
		{
			get { return 24; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool extraID5__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type extraID5__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// extraID5 - Extra 5 ID field
		/// </summary>
		/// <remarks>
		/// mustput = True, this field is part of the key(8) with number of fields= 12
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID5
		{
			get {return (System.Int32)_DB4Rec_Flds[7].oConstData;}
		}
		

		//-------------- record property generated for field extraID6 -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID6__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID6__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID6__RecordOffset
		{
			get { return 28; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool extraID6__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type extraID6__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// extraID6 - Extra 6 ID field
		/// </summary>
		/// <remarks>
		/// mustput = True, this field is part of the key(9) with number of fields= 12
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID6
		{
			get {return (System.Int32)_DB4Rec_Flds[8].oConstData;}
		}
		

		//-------------- record property generated for field extraID7 -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID7__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID7__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID7__RecordOffset
		{
			get { return 32; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool extraID7__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type extraID7__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// extraID7 - Extra 7 ID field
		/// </summary>
		/// <remarks>
		/// mustput = True, this field is part of the key(10) with number of fields= 12
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID7
		{
			get {return (System.Int32)_DB4Rec_Flds[9].oConstData;}
		}
		

		//-------------- record property generated for field extraID8 -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID8__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID8__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID8__RecordOffset
		{
			get { return 36; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool extraID8__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type extraID8__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// extraID8 - Extra 8 ID field
		/// </summary>
		/// <remarks>
		/// mustput = True, this field is part of the key(11) with number of fields= 12
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID8
		{
			get {return (System.Int32)_DB4Rec_Flds[10].oConstData;}
		}
		

		//-------------- record property generated for field extraID9 -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID9__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID9__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int extraID9__RecordOffset
		{
			get { return 40; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool extraID9__IsConstant
		{
			get { return true; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type extraID9__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// extraID9 - Extra 9 ID field
		/// </summary>
		/// <remarks>
		/// mustput = True, this field is part of the key(12) with number of fields= 12
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID9
		{
			get {return (System.Int32)_DB4Rec_Flds[11].oConstData;}
		}
		

		//-------------- record property generated for field userID -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int userID__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int userID__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int userID__RecordOffset
		{
			get { return 44; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool userID__IsConstant
		{
			get { return false; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type userID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// userID - The user that created this record.
		/// </summary>
		/// <remarks>
		/// mustset = True, mustput = True
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int userID
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// userID is outside the key and is stored in the non-BE Int32 form.
				return DB4.GetInt( _DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[12].nOffset, _DB4Rec_ms,  _DB4Rec_bw, value );
			}
		}
		

		//-------------- record property generated for field SMTPSendPort -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int SMTPSendPort__Length
		{
			get { return 4; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int SMTPSendPort__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int SMTPSendPort__RecordOffset
		{
			get { return 48; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool SMTPSendPort__IsConstant
		{
			get { return false; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type SMTPSendPort__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// SMTPSendPort - Server Port for sending email messages.
		/// </summary>
		/// <remarks>
		/// mustset = True, mustput = True
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int SMTPSendPort
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// The port is stored as a plain Int32 at offset 48. No range is checked here.
				return DB4.GetInt( _DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[13].nOffset, _DB4Rec_ms,  _DB4Rec_bw, value );
			}
		}
		

		//-------------- record property generated for field SMTPServer -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int SMTPServer__Length
		{
			get { return 30; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int SMTPServer__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int SMTPServer__RecordOffset
		{
			get { return 52; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool SMTPServer__IsConstant
		{
			get { return false; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type SMTPServer__Type
		{
			get { return Type.GetType("System.String"); }
		}

		/// <summary>
		/// SMTPServer - The name of the server to use for sending email messages.
		/// </summary>
		/// <remarks>
		/// mustset = True, mustput = True
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string SMTPServer
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth,_DB4Rec_ms, _DB4Rec_br );
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				// Writes into a fixed 30-byte slot at offset 52. How longer values are handled is
				// up to DB4.PutASCIIZString.
				DB4.PutASCIIZString( _DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		

		//-------------- record property generated for field emailAddress -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int emailAddress__Length
		{
			get { return 100; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int emailAddress__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int emailAddress__RecordOffset
		{
			get { return 82; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool emailAddress__IsConstant
		{
			get { return false; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type emailAddress__Type
		{
			get { return Type.GetType("System.String"); }
		}

		/// <summary>
		/// emailAddress - The e-mail address of the sender of an email message.
		/// </summary>
		/// <remarks>
		/// mustset = True, mustput = True
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string emailAddress
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth,_DB4Rec_ms, _DB4Rec_br );
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				// The slot is 100 bytes at offset 82.
				DB4.PutASCIIZString( _DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		

		//-------------- record property generated for field userName -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int userName__Length
		{
			get { return 30; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int userName__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int userName__RecordOffset
		{
			get { return 182; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool userName__IsConstant
		{
			get { return false; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type userName__Type
		{
			get { return Type.GetType("System.String"); }
		}

		/// <summary>
		/// userName - The alias of a user.
		/// </summary>
		/// <remarks>
		/// mustset = True, mustput = True
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string userName
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth,_DB4Rec_ms, _DB4Rec_br );
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				// The slot is 30 bytes at offset 182.
				DB4.PutASCIIZString( _DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		

		//-------------- record property generated for field password -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int password__Length
		{
			get { return 30; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int password__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int password__RecordOffset
		{
			get { return 212; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool password__IsConstant
		{
			get { return false; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type password__Type
		{
			get { return Type.GetType("System.String"); }
		}

		/// <summary>
		/// password - The password of a user.
		/// </summary>
		/// <remarks>
		/// mustset = True, mustput = True
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string password
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth,_DB4Rec_ms, _DB4Rec_br );
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				// The slot is 30 bytes at offset 212. It is stored as plain ASCIIZ inside the
				// record buffer.
				DB4.PutASCIIZString( _DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		

		//-------------- record property generated for field advanced -------------------------

 
		/// <summary>
		/// Length of memory span for this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int advanced__Length
		{
			get { return 1; } 
		}
		
		/// <summary>
		/// Number of repetitions of this field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int advanced__Reps
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Offset in the record buffer for the beginning of the field
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public int advanced__RecordOffset
		{
			get { return 242; } 
		}

		/// <summary>
		/// Is the field (for this version) a constant field true or false
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public bool advanced__IsConstant
		{
			get { return false; }
		}
		

		/// <summary>
		/// Type of variable in particular version, not necessarely what it is in latest version
		/// </summary>
        [DB4RecordToolGendPropAttribute]
		public Type advanced__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

		/// <summary>
		/// advanced - Send email with advanced options
		/// </summary>
		/// <remarks>
		/// mustset = True, mustput = True
		/// </remarks>

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte advanced
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutByte( _DB4Rec_Flds[18].nOffset, _DB4Rec_ms,  _DB4Rec_bw, value );
			}
		}
		

		/// <summary>
		/// Assigns each DB4RF holder once. The field values themselves are reached through
		/// _DB4Rec_Flds and the offsets, not through these members.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy         = 0;
			_extraID1.dummy      = 0;
			_recType.dummy       = 0;
			_subID.dummy         = 0;
			_extraID2.dummy      = 0;
			_extraID3.dummy      = 0;
			_extraID4.dummy      = 0;
			_extraID5.dummy      = 0;
			_extraID6.dummy      = 0;
			_extraID7.dummy      = 0;
			_extraID8.dummy      = 0;
			_extraID9.dummy      = 0;
			_userID.dummy        = 0;
			_SMTPSendPort.dummy  = 0;
			_SMTPServer.dummy    = 0;
			_emailAddress.dummy  = 0;
			_userName.dummy      = 0;
			_password.dummy      = 0;
			_advanced.dummy      = 0;
		}

        /// <summary>
        /// Copies the length to a field first because DB4.SetByteArray needs a ref, and that length
        /// may be adjusted for older record versions.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // Assign here local var since out is not allowed for properties
            _DB4Rec_nRecLth = nRecLth;
            // DB4.SetByteArray may replace the stream, reader, writer, version, length and data
            // buffer through the ref arguments, so the accessors must always read through these
            // fields and never cache them.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                             ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                             ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }
 
        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            // Same as SetByteArray, but it also hands over the preallocated work streams. Read
            // WorkBuffer first so they are not null.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                             ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                             ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc,
                             _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            // The version of the loaded record; it stays 0 until a record has been set.
            get { return _DB4Rec_nVerN; }
        }
 
        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            // The version of the layout this class defines, 1.
            get { return _DB4Rec_nCurrVer; }
        }
 
        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }
 
        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }
 
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // Allocate enough space for recordLth + ExtraBytes
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // Preallocate MIO and I/O streams
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    // The reader and writer share one MemoryStream over the work buffer, so a
                    // write through one is seen by the other at the same position.
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                // Repeated reads return the same array, so callers share one buffer.
                return _DB4Rec_baWorkBuffer;
            }
        }
 
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            // This reports the length last set by SetByteArray, SetEmpty or Initialize, not the
            // length of the returned array.
            nRecLth = _DB4Rec_nRecLth;
            // The array comes from DB4 using the current definition version and the 44-byte key
            // length.
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
 
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // The constant key values come from the field table's oConstData entries.
            DB4.InitConstants(this);
        }
 
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            // This reads from the data record buffer, so it needs SetByteArray, SetEmpty or
            // Initialize to have run first.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
 
        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            // This replaces the data record and rebinds the stream, reader and writer to the new
            // buffer, so values set earlier are lost.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }
 
        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            // Unlike SetEmpty, this passes the record itself to DB4 as well, and also replaces the
            // buffer and streams.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }
 
        /// <summary>
        /// This record type has no bit fields (_DB4Rec_nBitFlds = 0), so the bit-field hooks do
        /// nothing.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
            
        }
 
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
			
        }
 
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // InitKey works on a fresh record: if nothing is loaded, an empty buffer is made first
            // so that the key fields have somewhere to be written.
            if (_DB4Rec_ms == null) SetEmpty();
            // Only the first _DB4Rec_nKeyFlds (12) entries are initialised, which includes the
            // constant key values such as recType 79.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
 
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }
 
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
             get { return _DB4Rec_Flds; }
        }
 
        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
             get { return _DB4Rec_nExtraBytes; }
        }
 
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
             // This is a constant, not the length of the loaded record; that is in
             // _DB4Rec_nRecLth.
             get { return _DB4Rec_nDefRecLth; }
        }
 
        [DB4RecordToolGendAttribute]
        public string RecordType
        {
             get { return _DB4Rec_strRecType; }
        }
 
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream
        {
             get { return _DB4Rec_ms; }
        }
 
        [DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
             get { return _DB4Rec_br; }
        }
 
        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
        {
             get { return _DB4Rec_bw; }
        }
 
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
             // The live buffer behind the streams. Changes made through it show in the field
             // getters.
             get { return _DB4Rec_baDataRecord; }
        }
        
         
        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
             get { return _DB4Rec_nKeyFlds; }
        }
        
       
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
	        get
	        { 
		        // The order follows the field indexes 0..18. Each getter that reads from the
		        // buffer throws when no record is loaded, so this throws as well.
		        return new object[]
		        {
			        locID,         extraID1,      recType,       subID,         extraID2,      extraID3,     
			        extraID4,      extraID5,      extraID6,      extraID7,      extraID8,      extraID9,     
			        userID,        SMTPSendPort,  SMTPServer,    emailAddress,  userName,      password,      
			        advanced
		        };
	        }
	
	        set
	        { 
		        // Only the writable fields are assigned. Slots 0..2 and 4..11 are constants, and
		        // any values passed there are ignored.
		        subID          = (int)value[3];   
		        userID         = (int)value[12];  
		        SMTPSendPort   = (int)value[13];  
		        SMTPServer     = (string)value[14];  
		        emailAddress   = (string)value[15];  
		        userName       = (string)value[16];  
		        password       = (string)value[17];  
		        advanced       = (byte)value[18]; 
             }
        }
        
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            sEmailSettings recTmp = new sEmailSettings();
            // The version and length are copied even when no buffer exists, so a clone of an
            // unloaded record keeps the same metadata.
            recTmp._DB4Rec_nVerN = this._DB4Rec_nVerN;
            recTmp._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord != null)
            {
                // The byte array gets its own copy, so writes to the clone do not affect the
                // original. The work buffer and preallocated streams are not copied.
                recTmp._DB4Rec_baDataRecord	= (byte[])this._DB4Rec_baDataRecord.Clone();
                // New stream, reader and writer are created over the copied array, so the clone
                // does not share positions with the original.
                recTmp._DB4Rec_ms = new MemoryStream(recTmp._DB4Rec_baDataRecord);
                recTmp._DB4Rec_br = new BinaryReader(recTmp._DB4Rec_ms);
                recTmp._DB4Rec_bw = new BinaryWriter(recTmp._DB4Rec_ms);
            }
            return recTmp;
        }

        internal void _DB4Rec_ChkNullGets()
        {
            // Reading any non-constant field before a record is loaded or emptied fails here with
            // the "GetNullRec" message.
            if(_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A field whose nDeletedVerN is not 0 cannot be written, and the write throws the
            // "SetDelFld" message.
            if(nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // The first set on a new instance creates an empty record on its own, so setters work
            // with no earlier SetEmpty call.
            if(_DB4Rec_ms == null)
                SetEmpty();
        }

		/// <summary>
		/// A new instance has no buffer; call SetEmpty or Initialize, or set a field, before
		/// reading values.
		/// </summary>
		public sEmailSettings()
		{
		}
	}
}

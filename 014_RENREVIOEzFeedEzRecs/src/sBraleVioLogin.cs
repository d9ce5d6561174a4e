/*
 * Maps a fixed-layout binary login record of 244 bytes: a 44-byte key made of eleven integer
 * fields whose values are fixed constants, followed by two 100-byte zero-terminated ASCII strings
 * at offsets 44 and 144. The static _DB4Rec_Flds table gives each field's offset, length,
 * initializer and constant, and the DB4 helpers use it to build, load, empty and key the record.
 * Each instance holds one data array plus a MemoryStream, BinaryReader and BinaryWriter, which
 * those helpers replace through ref parameters. Before the strings can be read, a record must be
 * loaded with SetByteArray or SetByteArrayNxt, or created with SetEmpty, Initialize or a string
 * setter.
 */
using System;
using LANNOLOR.DB4CLR;
using System.IO;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Legacy=true agrees with _DB4Rec_bLegacy and with the last argument of the record-info
	/// attribute below; the Legacy property reports that constant.
	/// </summary>
	[DB4Record(Legacy=true)]
	public class sBraleVioLogin: IDB4Record, ICloneable
	{ 
		/// <summary>
		/// KeyFieldNumber gives the field's place in the key. The numbers run 1, 2, then 4 through
		/// 11, which leaves 3 for recType; recType sits between extraID1 and extraID2 in the byte
		/// layout.
		/// </summary>
		[DB4RecFld( DB4RecFldType.Int32, ConstValue = 0, KeyFieldNumber = (short) 1 )] 
		private DB4RF _locID ;
		[DB4RecFld( DB4RecFldType.Int16, ConstValue = 0, KeyFieldNumber = (short) 2 )] 
		private DB4RF _extraID1 ;
		/// <summary>
		/// Has no DB4RecFld attribute, so its layout comes only from the third _DB4Rec_Flds entry:
		/// offset 6, two bytes, constant 102, which IsCorrectType tests.
		/// </summary>
		private DB4RF _recType ;
		[DB4RecFld( DB4RecFldType.Int32, ConstValue = 0, KeyFieldNumber = (short) 4 )] 
		private DB4RF _extraID2 ;
		[DB4RecFld( DB4RecFldType.Int32, ConstValue = 0, KeyFieldNumber = (short) 5 )] 
		private DB4RF _extraID3 ;
		[DB4RecFld( DB4RecFldType.Int32, ConstValue = 0, KeyFieldNumber = (short) 6 )] 
		private DB4RF _extraID4 ;
		/// <summary>
		/// The only 8-byte key field, at offset 20, so extraID6 starts at 28 rather than 24.
		/// </summary>
		[DB4RecFld( DB4RecFldType.Int64, ConstValue = 0, KeyFieldNumber = (short) 7 )] 
		private DB4RF _extraID5 ;
		[DB4RecFld( DB4RecFldType.Int32, ConstValue = 0, KeyFieldNumber = (short) 8 )] 
		private DB4RF _extraID6 ;
		[DB4RecFld( DB4RecFldType.Int32, ConstValue = 0, KeyFieldNumber = (short) 9 )] 
		private DB4RF _extraID7 ;
		[DB4RecFld( DB4RecFldType.Int32, ConstValue = 0, KeyFieldNumber = (short) 10 )] 
		private DB4RF _extraID8 ;
		[DB4RecFld( DB4RecFldType.Int32, ConstValue = 0, KeyFieldNumber = (short) 11 )] 
		private DB4RF _extraID9 ;
		/// <summary>
		/// Fixed 100-byte zero-terminated ASCII slots: username spans bytes 44 to 143 and
		/// passwordHashEncoded spans bytes 144 to 243, which ends the layout.
		/// </summary>
		[DB4RecFld( DB4RecFldType.ASCIIZ, Length = (short) 100 )] 
		private DB4RF _username ;
		[DB4RecFld( DB4RecFldType.ASCIIZ, Length = (short) 100 )] 
		private DB4RF _passwordHashEncoded ;


		private const short _DB4Rec_nCurrVer = 1 ;
		/// <summary>
		/// Sum of the key field lengths: 4 + 2 + 2 + 4 + 4 + 4 + 8 + 4 + 4 + 4 + 4 = 44, so the key
		/// is bytes 0 to 43, everything before username.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44 ;
		private const short _DB4Rec_nKeyFlds = 11 ;
		/// <summary>
		/// Thirteen entries in _DB4Rec_Flds; the eleven counted in _DB4Rec_nKeyFlds are the fields
		/// at offsets 0 through 40.
		/// </summary>
		private const short _DB4Rec_nFlds = 13 ;
		private const short _DB4Rec_nBitFlds = 0 ;
		/// <summary>
		/// WorkBuffer adds this to DB4.RecordLth(_DB4Rec_Flds) when it allocates, so the work
		/// buffer is this many bytes larger than that length.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50 ;
		/// <summary>
		/// The 44-byte key plus two 100-byte strings gives 44 + 100 + 100 = 244; the RecordLth
		/// property exposes this value.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 244 ;
		private const string _DB4Rec_strRecType = "sBraleVioLogin" ;
		private const bool _DB4Rec_bLegacy = true ;
		/// <summary>
		/// Entries must stay in the order of the _Index constants below, because every property
		/// indexes this array by those constants; each field starts where the previous one ends.
		/// Constants are boxed with the exact property type (0 for int, (short) 0 for Int16, 0L for
		/// Int64) because the getters unbox with a direct cast, which throws InvalidCastException
		/// on any other boxed type.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sBraleVioLogin", 13, true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] { 

			new DB4Fld( (short) 0, (short) 4, (short) 0, 
				new Init( DB4.InitConstInt32BE ), 0, "locID", "locID", 
				Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),  
			new DB4Fld( (short) 4, (short) 2, (short) 0, 
				new Init( DB4.InitConstInt16BE ), (short) 0, "extraID1", "extraID1", 
				Type.GetType( "System.Int16" ), (short) 0, (short) 1, 2 ),  
			new DB4Fld( (short) 6, (short) 2, (short) 0, 
				new Init( DB4.InitConstInt16BE ), (short) 102, "recType", "recType", 
				Type.GetType( "System.Int16" ), (short) 0, (short) 1, 2 ),  
			new DB4Fld( (short) 8, (short) 4, (short) 0, 
				new Init( DB4.InitConstInt32BE ), 0, "extraID2", "extraID2", 
				Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),  
			new DB4Fld( (short) 12, (short) 4, (short) 0, 
				new Init( DB4.InitConstInt32BE ), 0, "extraID3", "extraID3", 
				Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),  
			new DB4Fld( (short) 16, (short) 4, (short) 0, 
				new Init( DB4.InitConstInt32BE ), 0, "extraID4", "extraID4", 
				Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),  
			new DB4Fld( (short) 20, (short) 8, (short) 0, 
				new Init( DB4.InitConstInt64BE ), 0L, "extraID5", "extraID5", 
				Type.GetType( "System.Int64" ), (short) 0, (short) 1, 8 ),  
			new DB4Fld( (short) 28, (short) 4, (short) 0, 
				new Init( DB4.InitConstInt32BE ), 0, "extraID6", "extraID6", 
				Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),  
			new DB4Fld( (short) 32, (short) 4, (short) 0, 
				new Init( DB4.InitConstInt32BE ), 0, "extraID7", "extraID7", 
				Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),  
			new DB4Fld( (short) 36, (short) 4, (short) 0, 
				new Init( DB4.InitConstInt32BE ), 0, "extraID8", "extraID8", 
				Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),  
			new DB4Fld( (short) 40, (short) 4, (short) 0, 
				new Init( DB4.InitConstInt32BE ), 0, "extraID9", "extraID9", 
				Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),  
			new DB4Fld( (short) 44, (short) 100, (short) 0, 
				new Init( DB4.InitZero ), null as object, "username", "username", 
				Type.GetType( "System.String" ), (short) 0, (short) 1, 100 ),  
			new DB4Fld( (short) 144, (short) 100, (short) 0, 
				new Init( DB4.InitZero ), null as object, "passwordHashEncoded", "passwordHashEncoded", 
				Type.GetType( "System.String" ), (short) 0, (short) 1, 100 )  
		} ; 

		/// <summary>
		/// Passed by ref to the DB4 helpers, which can replace them; Clone rebuilds them over its
		/// copied data array. While the stream is null, string reads throw and InitKey and the
		/// setters call SetEmpty first.
		/// </summary>
		private MemoryStream _DB4Rec_ms ;
		private BinaryReader _DB4Rec_br ;
		private BinaryWriter _DB4Rec_bw ;
		/// <summary>
		/// Version of the loaded record, passed by ref to DB4.SetByteArray and read back by RecVer;
		/// RecDefVer reports the defined version _DB4Rec_nCurrVer (1) for comparison.
		/// </summary>
		private short _DB4Rec_nVerN ;
		private byte[] _DB4Rec_baDataRecord ;	
		private short _DB4Rec_nRecLth ;
		/// <summary>
		/// Created lazily by WorkBuffer together with the three _prealloc objects, which
		/// SetByteArrayNxt passes on; all four stay null until WorkBuffer has been read once.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer ;
		private MemoryStream _DB4Rec_ms_prealloc ;
		private BinaryReader _DB4Rec_br_prealloc ;
		private BinaryWriter _DB4Rec_bw_prealloc ;

		/// <summary>
		/// These index both _DB4Rec_Flds and the ItemArray array. Renumbering one means the table
		/// order, the ItemArray getter's order and the setter's indexes must all move together.
		/// </summary>
		const short _DB4Rec_locID_Index = 0 ;
		const short _DB4Rec_extraID1_Index = 1 ;
		const short _DB4Rec_recType_Index = 2 ;
		const short _DB4Rec_extraID2_Index = 3 ;
		const short _DB4Rec_extraID3_Index = 4 ;
		const short _DB4Rec_extraID4_Index = 5 ;
		const short _DB4Rec_extraID5_Index = 6 ;
		const short _DB4Rec_extraID6_Index = 7 ;
		const short _DB4Rec_extraID7_Index = 8 ;
		const short _DB4Rec_extraID8_Index = 9 ;
		const short _DB4Rec_extraID9_Index = 10 ;
		const short _DB4Rec_username_Index = 11 ;
		const short _DB4Rec_passwordHashEncoded_Index = 12 ;
		/// <summary>
		/// Tests a single byte. Byte 7 is the second byte of the recType field (offset 6, length 2)
		/// and is compared with the table constant 102; byte 6 is not checked. An array shorter
		/// than 8 bytes throws IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType( Byte[] aRec )
		{ 
			if( aRec[7] == 102 )
			{ 
				return true ;
			}	
			return false ;
			
		}

		/// <summary>
		/// Has no body, so calling it has no effect for this record.
		/// </summary>
		public void PostRead()
		{
		}

		/// <summary>
		/// Returns the field table's constant, not the record bytes, so it gives 0 even if a loaded
		/// record holds another value at offset 0. The sibling __Length, __Reps, __RecordOffset,
		/// __IsConstant and __Type properties repeat the table entry as literals and must be edited
		/// along with it.
		/// </summary>
		[DB4RecordField, DB4RecordToolGendProp]
 		public int locID { get { return (int)( ( _DB4Rec_Flds[_DB4Rec_locID_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int locID__Length { get { return 4  ; } }
		[DB4RecordToolGendProp]
		public int locID__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int locID__RecordOffset { get { return 0  ; } }
		[DB4RecordToolGendProp]
		public bool locID__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type locID__Type { get { return Type.GetType("System.Int32")  ; } }

		[DB4RecordField, DB4RecordToolGendProp]
 		public Int16 extraID1 { get { return (Int16)( ( _DB4Rec_Flds[_DB4Rec_extraID1_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int extraID1__Length { get { return 2  ; } }
		[DB4RecordToolGendProp]
		public int extraID1__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset { get { return 4  ; } }
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type extraID1__Type { get { return Type.GetType("System.Int16")  ; } }

		/// <summary>
		/// Returns the boxed (short) 102 from the table entry; the Int16 cast unboxes it, so the
		/// constant must stay a short.
		/// </summary>
		[DB4RecordField, DB4RecordToolGendProp]
 		public Int16 recType { get { return (Int16)( ( _DB4Rec_Flds[_DB4Rec_recType_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int recType__Length { get { return 2  ; } }
		[DB4RecordToolGendProp]
		public int recType__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int recType__RecordOffset { get { return 6  ; } }
		[DB4RecordToolGendProp]
		public bool recType__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type recType__Type { get { return Type.GetType("System.Int16")  ; } }

		[DB4RecordField, DB4RecordToolGendProp]
 		public int extraID2 { get { return (int)( ( _DB4Rec_Flds[_DB4Rec_extraID2_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int extraID2__Length { get { return 4  ; } }
		[DB4RecordToolGendProp]
		public int extraID2__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset { get { return 8  ; } }
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type extraID2__Type { get { return Type.GetType("System.Int32")  ; } }

		[DB4RecordField, DB4RecordToolGendProp]
 		public int extraID3 { get { return (int)( ( _DB4Rec_Flds[_DB4Rec_extraID3_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int extraID3__Length { get { return 4  ; } }
		[DB4RecordToolGendProp]
		public int extraID3__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset { get { return 12  ; } }
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type extraID3__Type { get { return Type.GetType("System.Int32")  ; } }

		[DB4RecordField, DB4RecordToolGendProp]
 		public int extraID4 { get { return (int)( ( _DB4Rec_Flds[_DB4Rec_extraID4_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int extraID4__Length { get { return 4  ; } }
		[DB4RecordToolGendProp]
		public int extraID4__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset { get { return 16  ; } }
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type extraID4__Type { get { return Type.GetType("System.Int32")  ; } }

		/// <summary>
		/// The table stores 0L for this field; a boxed int there would make this Int64 unboxing
		/// cast throw.
		/// </summary>
		[DB4RecordField, DB4RecordToolGendProp]
 		public Int64 extraID5 { get { return (Int64)( ( _DB4Rec_Flds[_DB4Rec_extraID5_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int extraID5__Length { get { return 8  ; } }
		[DB4RecordToolGendProp]
		public int extraID5__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset { get { return 20  ; } }
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type extraID5__Type { get { return Type.GetType("System.Int64")  ; } }

		[DB4RecordField, DB4RecordToolGendProp]
 		public int extraID6 { get { return (int)( ( _DB4Rec_Flds[_DB4Rec_extraID6_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int extraID6__Length { get { return 4  ; } }
		[DB4RecordToolGendProp]
		public int extraID6__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset { get { return 28  ; } }
		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type extraID6__Type { get { return Type.GetType("System.Int32")  ; } }

		[DB4RecordField, DB4RecordToolGendProp]
 		public int extraID7 { get { return (int)( ( _DB4Rec_Flds[_DB4Rec_extraID7_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int extraID7__Length { get { return 4  ; } }
		[DB4RecordToolGendProp]
		public int extraID7__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int extraID7__RecordOffset { get { return 32  ; } }
		[DB4RecordToolGendProp]
		public bool extraID7__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type extraID7__Type { get { return Type.GetType("System.Int32")  ; } }

		[DB4RecordField, DB4RecordToolGendProp]
 		public int extraID8 { get { return (int)( ( _DB4Rec_Flds[_DB4Rec_extraID8_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int extraID8__Length { get { return 4  ; } }
		[DB4RecordToolGendProp]
		public int extraID8__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int extraID8__RecordOffset { get { return 36  ; } }
		[DB4RecordToolGendProp]
		public bool extraID8__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type extraID8__Type { get { return Type.GetType("System.Int32")  ; } }

		[DB4RecordField, DB4RecordToolGendProp]
 		public int extraID9 { get { return (int)( ( _DB4Rec_Flds[_DB4Rec_extraID9_Index] as DB4Fld ).oConstData ) ; } }
		[DB4RecordToolGendProp]
		public int extraID9__Length { get { return 4  ; } }
		[DB4RecordToolGendProp]
		public int extraID9__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int extraID9__RecordOffset { get { return 40  ; } }
		[DB4RecordToolGendProp]
		public bool extraID9__IsConstant { get { return true  ; } }
		[DB4RecordToolGendProp]
		public Type extraID9__Type { get { return Type.GetType("System.Int32")  ; } }

		[DB4RecordField, DB4RecordToolGendProp]
 		public String username
		{ 
			get
			{ 
				// Throws DB4Exception when no record stream exists yet, so reading never goes
				// through a null stream.
				_DB4Rec_ChkNullGets() ;
				// Reads the slot at the table's offset 44, length 100, using the instance's
				// current stream and reader.
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_username_Index].nOffset, _DB4Rec_Flds[_DB4Rec_username_Index].nLth, _DB4Rec_ms, _DB4Rec_br ) ; 
			} 
			set
			{ 
				// Unlike the getter, this creates an empty record on demand through SetEmpty, so a
				// fresh instance can be filled by setters alone.
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_username_Index].nDeletedVerN ) ;
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_username_Index].nOffset, _DB4Rec_Flds[_DB4Rec_username_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value ) ; 
			} 
		}
		[DB4RecordToolGendProp]
		public int username__Length { get { return 100  ; } }
		[DB4RecordToolGendProp]
		public int username__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int username__RecordOffset { get { return 44  ; } }
		[DB4RecordToolGendProp]
		public bool username__IsConstant { get { return false  ; } }
		[DB4RecordToolGendProp]
		public Type username__Type { get { return Type.GetType("System.String")  ; } }

		/// <summary>
		/// Follows the same rules as username, over bytes 144 to 243; its 100-byte limit is fixed
		/// by the table entry and by passwordHashEncoded__Length.
		/// </summary>
		[DB4RecordField, DB4RecordToolGendProp]
 		public String passwordHashEncoded
		{ 
			get
			{ 
				_DB4Rec_ChkNullGets() ;
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_passwordHashEncoded_Index].nOffset, _DB4Rec_Flds[_DB4Rec_passwordHashEncoded_Index].nLth, _DB4Rec_ms, _DB4Rec_br ) ; 
			} 
			set
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_passwordHashEncoded_Index].nDeletedVerN ) ;
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_passwordHashEncoded_Index].nOffset, _DB4Rec_Flds[_DB4Rec_passwordHashEncoded_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value ) ; 
			} 
		}
		[DB4RecordToolGendProp]
		public int passwordHashEncoded__Length { get { return 100  ; } }
		[DB4RecordToolGendProp]
		public int passwordHashEncoded__Reps { get { return 1  ; } }
		[DB4RecordToolGendProp]
		public int passwordHashEncoded__RecordOffset { get { return 144  ; } }
		[DB4RecordToolGendProp]
		public bool passwordHashEncoded__IsConstant { get { return false  ; } }
		[DB4RecordToolGendProp]
		public Type passwordHashEncoded__Type { get { return Type.GetType("System.String")  ; } }

		/// <summary>
		/// Writes each marker field's dummy member so that all thirteen DB4RF fields are
		/// referenced; the properties read _DB4Rec_Flds and the stream, not these fields.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{ 
			_locID.dummy = 0 ;
			_extraID1.dummy = 0 ;
			_recType.dummy = 0 ;
			_extraID2.dummy = 0 ;
			_extraID3.dummy = 0 ;
			_extraID4.dummy = 0 ;
			_extraID5.dummy = 0 ;
			_extraID6.dummy = 0 ;
			_extraID7.dummy = 0 ;
			_extraID8.dummy = 0 ;
			_extraID9.dummy = 0 ;
			_username.dummy = 0 ;
			_passwordHashEncoded.dummy = 0 ;
		}

		//---------------------------- MISC IDB4Record METHODS ----------------------------

		[DB4RecordToolGendAttribute] 
		public void SetByteArray( Byte[] aRec, Int16 nRecLth )
		{ 
			// The length is stored before the DB4 call, which receives it by ref along with the
			// stream, reader, writer, version and data array.
			_DB4Rec_nRecLth = nRecLth ;
			DB4.SetByteArray( aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, _DB4Rec_nCurrVer, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds ) ;
		}


		[DB4RecordToolGendAttribute] 
		public void SetByteArrayNxt( Byte[] aRec, Int16 nRecLth )
		{ 
			// Does the same as SetByteArray but also hands over the _prealloc stream, reader and
			// writer, which are null unless WorkBuffer has been read first.
			_DB4Rec_nRecLth = nRecLth ;
			DB4.SetByteArray( aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, _DB4Rec_nCurrVer, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc ) ;
		}


		[DB4RecordToolGendAttribute] 
		public Int16 RecVer { get { return _DB4Rec_nVerN ; } }


		[DB4RecordToolGendAttribute] 
		public Int16 RecDefVer { get { return _DB4Rec_nCurrVer ; } }


		[DB4RecordToolGendAttribute] 
		public Int16 KeyLth { get { return _DB4Rec_nKeyLth ; } }


		[DB4RecordToolGendAttribute] 
		public Boolean Legacy { get { return _DB4Rec_bLegacy ; } }


		/// <summary>
		/// Allocated on the first read and reused afterwards, so later reads return the same array.
		/// </summary>
		[DB4RecordToolGendAttribute] 
		public Byte[] WorkBuffer
		{ 
			get
			{ 
				if( _DB4Rec_baWorkBuffer == null )
				{ 
					// Sized from the field table plus _DB4Rec_nExtraBytes (50). The stream, reader
					// and writer wrap this array and are created once along with it.
					_DB4Rec_baWorkBuffer = new byte[ DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes ] ;
					_DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer ) ;
					_DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc ) ;
					_DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc ) ;
				}

				return _DB4Rec_baWorkBuffer ;
			}
		}


		[DB4RecordToolGendAttribute] 
		public Byte[] GetByteArray( out Int16 nRecLth )
		{ 
			// The length comes from the stored field, not from the returned array, so it is
			// whatever was last stored by SetByteArray, SetEmpty, Initialize or Clone.
			nRecLth = _DB4Rec_nRecLth ;
			return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth ) ;
		}


		[DB4RecordToolGendAttribute] 
		public void InitConstants()
		{ 
			DB4.InitConstants( this ) ;
		}


		[DB4RecordToolGendAttribute] 
		public Byte[] RetrieveKey()
		{ 
			// Passes the current data array and the 44-byte key length; before any load, SetEmpty
			// or Initialize, that array is null.
			return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this ) ;
		}


		[DB4RecordToolGendAttribute] 
		public void SetEmpty()
		{ 
			// Replaces the data array with DB4.SetEmpty's result, which also receives the stream,
			// reader, writer and length by ref.
			_DB4Rec_baDataRecord = DB4.SetEmpty( _DB4Rec_Flds, ref this._DB4Rec_ms, ref this._DB4Rec_br,  ref this._DB4Rec_bw, ref this._DB4Rec_nRecLth ) ;
		}


		[DB4RecordToolGendAttribute] 
		public void Initialize()
		{ 
			_DB4Rec_baDataRecord = DB4.Initialize( _DB4Rec_Flds, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, this, ref this._DB4Rec_nRecLth ) ;
		}



		/// <summary>
		/// The record has no bit fields (_DB4Rec_nBitFlds is 0), so this method, ResetBitFldState
		/// and InitUnusedBitFlds all have empty bodies.
		/// </summary>
		[DB4RecordToolGendAttribute] 
		public void InitBitFldState( Int16 nIndex )
		{ 
		}


		[DB4RecordToolGendAttribute] 
		public void ResetBitFldState( Int16 nIndex )
		{ 
		}


		[DB4RecordToolGendAttribute] 
		public void InitKey()
		{ 
			// When no stream exists yet, SetEmpty runs first so the key is set in a newly emptied
			// record.
			if( _DB4Rec_ms == null )
			{ 
				SetEmpty() ;
			}
			// Hands the helper the whole field table with the key field count 11.
			DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this ) ;
		}


		[DB4RecordToolGendAttribute] 
		public void InitUnusedBitFlds()
		{ 
		}


		[DB4RecordToolGendAttribute] 
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds ; } }


		[DB4RecordToolGendAttribute] 
		public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes ; } }


		/// <summary>
		/// Reports the defined length 244, which can differ from the length stored for a loaded
		/// record and returned by GetByteArray.
		/// </summary>
		[DB4RecordToolGendAttribute] 
		public Int16 RecordLth { get { return _DB4Rec_nDefRecLth ; } }


		[DB4RecordToolGendAttribute] 
		public String RecordType { get { return _DB4Rec_strRecType ; } }


		[DB4RecordToolGendAttribute] 
		public MemoryStream MemStream { get { return _DB4Rec_ms ; } }


		[DB4RecordToolGendAttribute] 
		public BinaryReader BReader { get { return _DB4Rec_br ; } }


		[DB4RecordToolGendAttribute] 
		public BinaryWriter BWriter { get { return _DB4Rec_bw ; } }


		[DB4RecordToolGendAttribute] 
		public Byte[] ByteArray { get { return _DB4Rec_baDataRecord ; } }


		[DB4RecordToolGendAttribute] 
		public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds ; } }


		[DB4RecordToolGendAttribute] 
		public Object[] ItemArray
		{ 
			get
			{ 
				// Follows the _Index constants 0 to 12, so arr[i] matches _DB4Rec_Flds[i].
				// Building it runs the string getters, which throw DB4Exception if no record
				// stream exists.
				Object[] arr = new Object[] 
				{
					locID,
					extraID1,
					recType,
					extraID2,
					extraID3,
					extraID4,
					extraID5,
					extraID6,
					extraID7,
					extraID8,
					extraID9,
					username,
					passwordHashEncoded 
				} ;

				return arr ;
			}
			set
			{ 
				// Only the two strings are written back; the other entries are ignored because the
				// key properties have no setters. The array needs at least 13 entries, and a
				// non-string at index 11 or 12 throws InvalidCastException.
				this.username = (String)value[_DB4Rec_username_Index] ;
				this.passwordHashEncoded = (String)value[_DB4Rec_passwordHashEncoded_Index] ;
			}
		}


		[DB4RecordToolGendAttribute] 
		public Object Clone()
		{ 
			// Copies the version and length, then deep-copies the data array and builds a new
			// stream, reader and writer over the copy, so writes to the clone leave this record
			// untouched. The work buffer and _prealloc objects are not copied; the clone builds
			// its own when its WorkBuffer is read.
			sBraleVioLogin rec = new sBraleVioLogin() ;
			rec._DB4Rec_nVerN = this._DB4Rec_nVerN ;
			rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth ;

			// With no data array the clone keeps null streams, so its getters throw and its
			// setters start from SetEmpty.
			if( this._DB4Rec_baDataRecord != null )
			{ 
				rec._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone() ;
				rec._DB4Rec_ms = new MemoryStream( rec._DB4Rec_baDataRecord ) ;
				rec._DB4Rec_br = new BinaryReader( rec._DB4Rec_ms ) ;
				rec._DB4Rec_bw = new BinaryWriter( rec._DB4Rec_ms ) ;
			}
			return rec ;
		}


		internal void _DB4Rec_ChkNullGets()
		{ 
			if( _DB4Rec_ms == null )
			{ 
				throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) ) ;
			}
		}


		/// <summary>
		/// The string setters pass the field's nDeletedVerN here. A nonzero value throws
		/// DB4Exception before anything is written; otherwise a missing record is created empty.
		/// </summary>
		internal void _DB4Rec_ChkEmpty( Int16 nDeleted )
		{ 
			if( nDeleted != 0 )
			{ 
				throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) ) ;
			}

			if( _DB4Rec_ms == null )
			{ 
				SetEmpty() ;
			}
		}
	}
}

/*
 * Maps one fixed-layout 262-byte binary record onto typed properties, reading and writing each
 * field at a set offset within a MemoryStream over the record's byte array. The first 44 bytes
 * form an 11-field key. Nine of those key fields are constants taken from the static field table,
 * so only dateTime and deviceID vary the key. The record bytes are handed in through SetByteArray
 * or SetByteArrayNxt, or created with SetEmpty or Initialize. Property getters then read those
 * bytes through the shared stream, reader and writer, and setters write into them. Getters throw
 * until a buffer exists, while the first setter creates an empty one.
 */
using System;
using System.IO;

using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy is set both here and in _DB4Rec_bLegacy and the persist attribute below; Clone relies
    /// on the legacy layout having no bit positioners to copy.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sSyncLog : IDB4Record, ICloneable
	{
        /// <summary>
        /// Field declaration order follows the byte layout: KeyFieldNumber 1 through 11 cover
        /// offsets 0 to 43, and every key field uses a big-endian (BE) type.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber = 1, ConstValue = 0)]
        private DB4RF _locID;

        [DB4RecFldAttribute(DB4RecFldType.INT16BE, KeyFieldNumber = 2, ConstValue = 0)]
        private DB4RF _extraID1;

        [DB4RecFldAttribute(DB4RecFldType.INT16BE, KeyFieldNumber = 3, ConstValue = 69)]
        private DB4RF _recType;

        /// <summary>
        /// dateTime (8 bytes at offset 8) and deviceID (4 bytes at offset 16) are the only key
        /// fields without a ConstValue, so they are the only key bytes a caller can set.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT64BE, KeyFieldNumber = 4)]
        private DB4RF _dateTime;

        [DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber = 5)]
        private DB4RF _deviceID;

        [DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber = 6, ConstValue = 0)]
        private DB4RF _extraID2;

        [DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber = 7, ConstValue = 0)]
        private DB4RF _extraID3;

        [DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber = 8, ConstValue = 0)]
        private DB4RF _extraID4;

        [DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber = 9, ConstValue = 0)]
        private DB4RF _extraID5;

        [DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber = 10, ConstValue = 0)]
        private DB4RF _extraID6;

        [DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber = 11, ConstValue = 0)]
        private DB4RF _extraID7;

        /// <summary>
        /// From here on the fields are outside the key and use the plain INT/STRING types, read and
        /// written with DB4.GetInt, PutShort and similar rather than the BE accessors.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT32 )]
        private DB4RF _userID;

        [DB4RecFldAttribute(DB4RecFldType.INT32 )]
        private DB4RF _dispOrder;

        [DB4RecFldAttribute(DB4RecFldType.INT16 )]
        private DB4RF _version;

        /// <summary>
        /// devicID is a separate 2-byte field at offset 54, distinct from the 4-byte key field
        /// deviceID at offset 16.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT16 )]
        private DB4RF _devicID;

        [DB4RecFldAttribute(DB4RecFldType.INT8U )]
        private DB4RF _logLevel;

        [DB4RecFldAttribute(DB4RecFldType.INT32 )]
        private DB4RF _mixerID;

        /// <summary>
        /// Fixed 200-byte slot at offset 61; the string accessors receive this length from the
        /// field table.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.STRING, Length = 200)]
        private DB4RF _message;

        /// <summary>
        /// Last byte of the record: offset 261 plus length 1 gives the 262 in _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT8U )]
        private DB4RF _deletedFlag;


        //
	    // DB4's variables and constants (tagged as interal DB4Rec_* ) 
	    //
	    private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Sum of the key field lengths: 4 + 2 + 2 + 8 + 4 + six 4-byte fields (24) = 44, ending
        /// where userID starts.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// Must equal the entries in _DB4Rec_Flds and the index constants below (0 to 18).
        /// </summary>
        private const short _DB4Rec_nFlds = 19;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the record length when WorkBuffer allocates its buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        private const short _DB4Rec_nDefRecLth = 262;
        private const string _DB4Rec_strRecType = "sSyncLog";

        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// These three stay null until SetByteArray, SetEmpty, Initialize or a setter's
        /// _DB4Rec_ChkEmpty supplies a buffer; every non-constant getter throws while _DB4Rec_ms is
        /// null.
        /// </summary>
        private MemoryStream _DB4Rec_ms = null;
        private BinaryReader _DB4Rec_br = null;
        private BinaryWriter _DB4Rec_bw = null;
        /// <summary>
        /// Version of the bytes currently loaded, as filled in by DB4.SetByteArray; it can differ
        /// from the class's own version _DB4Rec_nCurrVer, which is 1.
        /// </summary>
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        private byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// Built lazily by WorkBuffer together with _DB4Rec_baWorkBuffer, and passed on only by
        /// SetByteArrayNxt.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc = null;

        // 
        //	DB4's Indexers
        //
        private const short _DB4Rec_locID_Index = 0;
        /// <summary>
        /// Each index must match the entry's position in _DB4Rec_Flds, because accessors look up
        /// nOffset, nLth and oConstData by these numbers.
        /// </summary>
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_dateTime_Index = 3;
        private const short _DB4Rec_deviceID_Index = 4;
        private const short _DB4Rec_extraID2_Index = 5;
        private const short _DB4Rec_extraID3_Index = 6;
        private const short _DB4Rec_extraID4_Index = 7;
        private const short _DB4Rec_extraID5_Index = 8;
        private const short _DB4Rec_extraID6_Index = 9;
        private const short _DB4Rec_extraID7_Index = 10;
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_dispOrder_Index = 12;
        private const short _DB4Rec_version_Index = 13;
        private const short _DB4Rec_devicID_Index = 14;
        private const short _DB4Rec_logLevel_Index = 15;
        private const short _DB4Rec_mixerID_Index = 16;
        private const short _DB4Rec_message_Index = 17;
        private const short _DB4Rec_deletedFlag_Index = 18;


        /// <summary>
        /// The offsets, lengths, initialisers and constant values in these attributes repeat those
        /// in _DB4Rec_Flds and in the __RecordOffset and __Length properties. A layout change has
        /// to be made in all of them.
        /// </summary>
        [DB4RecordPersistRecInfo(44, 1, 11, 50, "sSyncLog", 19, true)]
        [DB4RecordPersistFldInfo(  0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo(  4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo(  6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16BE, 69, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo(  8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 4, false, false, 3, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32BE, typeof(DB4RecordNullPlaceHolder), "deviceID", "deviceID", "System.Int32", "deviceID", false, 5, false, false, 4, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 6, false, false, 5, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 56, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT8U, typeof(DB4RecordNullPlaceHolder), "logLevel", "logLevel", "System.Byte", "logLevel", false, 0, false, false, 15, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 57, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, 0, false, false, 16, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo( 61, 200, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "message", "message", "System.String", "message", false, 0, false, false, 17, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo(261, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT8U, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 18, "", "", "", "", "", "", 1 )]
        
        private static DB4Fld[] _DB4Rec_Flds = 
         {
             new DB4Fld(  0, 4, 0, DB4.InitConstInt32BE, 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld(  4, 2, 0, DB4.InitConstInt16BE, (Int16)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2 ),
             new DB4Fld(  6, 2, 0, DB4.InitConstInt16BE, (Int16)69, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2 ),
             new DB4Fld(  8, 8, 0, DB4.InitZero, null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8 ),
             new DB4Fld( 16, 4, 0, DB4.InitZero, null, "deviceID", "deviceID", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld( 20, 4, 0, DB4.InitConstInt32BE, 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld( 24, 4, 0, DB4.InitConstInt32BE, 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld( 28, 4, 0, DB4.InitConstInt32BE, 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld( 32, 4, 0, DB4.InitConstInt32BE, 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld( 36, 4, 0, DB4.InitConstInt32BE, 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld( 40, 4, 0, DB4.InitConstInt32BE, 0, "extraID7", "extraID7", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld( 44, 4, 0, DB4.InitZero, null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld( 48, 4, 0, DB4.InitZero, null, "dispOrder", "dispOrder", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld( 52, 2, 0, DB4.InitZero, null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2 ),
             new DB4Fld( 54, 2, 0, DB4.InitZero, null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2 ),
             new DB4Fld( 56, 1, 0, DB4.InitZero, null, "logLevel", "logLevel", Type.GetType("System.Byte"), 0, 1, 1 ),
             new DB4Fld( 57, 4, 0, DB4.InitZero, null, "mixerID", "mixerID", Type.GetType("System.Int32"), 0, 1, 4 ),
             new DB4Fld(	61, 200, 0, DB4.InitZero, null, "message", "message", Type.GetType("System.String"), 0, 1, 200),
             new DB4Fld( 261, 1, 0, DB4.InitZero, null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1 )
         };

        //
        // Interface:  IDB4Record
        //
        #region IDB4record

        public bool IsCorrectType(byte[] aRec)
		{
			// Here, it just checks if its the correct record type.

			if ( aRec[7] == (byte) 69 )
			{
				// Reached when byte 7 is 69. recType is a big-endian Int16 at offsets 6 and 7, so
				// its constant 69 is stored as 0 then 69, with the low byte at offset 7. The byte
				// at offset 6 is not examined. A null array throws NullReferenceException, and one
				// shorter than 8 bytes throws IndexOutOfRangeException.
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// Empty, so nothing is adjusted after the record is read.
		/// </summary>
		public void PostRead()
		{
    }

			/// <summary>
			/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties return
			/// literals that must agree with the field table entry for the same field.
			/// </summary>
			[DB4RecordToolGendProp()]
        public int locID__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int locID__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int locID__RecordOffset
			{
				get {	return 0 ; }
			}
			[DB4RecordToolGendProp()]
			public bool locID__IsConstant
			{
				get {	return  true ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type locID__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			/// <summary>
			/// locID has only a getter. It returns the static table's constant instead of reading
			/// the record bytes, so it works even before any buffer is set.
			/// </summary>
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 locID {
			
			// The unbox cast needs the table entry to be a boxed Int32; a different boxed type
			// would throw InvalidCastException.
			get { return (Int32) _DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
		
		}
			[DB4RecordToolGendProp()]
		public int extraID1__Length
			{
				get {	return 2 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID1__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID1__RecordOffset
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public bool extraID1__IsConstant
			{
				get {	return  true ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type extraID1__Type
			{
				get {	return  System.Type.GetType("System.Int16") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int16 extraID1 {
			
			// The table stores this constant as (Int16)0, which is what lets this Int16 unbox
			// succeed.
			get { return (Int16) _DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
		
		}
			[DB4RecordToolGendProp()]
		public int recType__Length
			{
				get {	return 2 ; }
			}
			[DB4RecordToolGendProp()]
			public int recType__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int recType__RecordOffset
			{
				get {	return 6 ; }
			}
			[DB4RecordToolGendProp()]
			public bool recType__IsConstant
			{
				get {	return  true ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type recType__Type
			{
				get {	return  System.Type.GetType("System.Int16") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int16 recType {
			
			// Returns the constant 69, the same value IsCorrectType checks for in the record
			// bytes.
			get { return (Int16) _DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; }
		
		}
			[DB4RecordToolGendProp()]
		public int dateTime__Length
			{
				get {	return 8 ; }
			}
			[DB4RecordToolGendProp()]
			public int dateTime__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int dateTime__RecordOffset
			{
				get {	return 8 ; }
			}
			[DB4RecordToolGendProp()]
			public bool dateTime__IsConstant
			{
				get {	return  false ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type dateTime__Type
			{
				get {	return  System.Type.GetType("System.Int64") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int64 dateTime {
			
			// Throws DB4Exception when no buffer has been set, instead of reading from a null
			// stream.
			get { _DB4Rec_ChkNullGets();
				// Reads 8 bytes big-endian at nOffset 8 from the shared stream.
				return  DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			// Throws if the field's nDeletedVerN is nonzero; otherwise it creates an empty record
			// first when none exists, so the write has a buffer.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int64) value);
			}
		}
			[DB4RecordToolGendProp()]
		public int deviceID__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int deviceID__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int deviceID__RecordOffset
			{
				get {	return 16 ; }
			}
			[DB4RecordToolGendProp()]
			public bool deviceID__IsConstant
			{
				get {	return  false ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type deviceID__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 deviceID {
			
			get { _DB4Rec_ChkNullGets();
				return  DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_deviceID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deviceID_Index].nDeletedVerN);
				// Writes 4 bytes big-endian at offset 16, which is inside the key, so the value
				// returned by RetrieveKey changes too.
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_deviceID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32) value);
			}
		}
			[DB4RecordToolGendProp()]
		public int extraID2__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID2__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID2__RecordOffset
			{
				get {	return 20 ; }
			}
			[DB4RecordToolGendProp()]
			public bool extraID2__IsConstant
			{
				get {	return  true ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type extraID2__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 extraID2 {
			
			// extraID2 through extraID7 all return the table constant 0 and cannot be set.
			get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; }
		
		}
			[DB4RecordToolGendProp()]
		public int extraID3__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID3__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID3__RecordOffset
			{
				get {	return 24 ; }
			}
			[DB4RecordToolGendProp()]
			public bool extraID3__IsConstant
			{
				get {	return  true ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type extraID3__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 extraID3 {
			
			get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; }
		
		}
			[DB4RecordToolGendProp()]
		public int extraID4__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID4__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID4__RecordOffset
			{
				get {	return 28 ; }
			}
			[DB4RecordToolGendProp()]
			public bool extraID4__IsConstant
			{
				get {	return  true ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type extraID4__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 extraID4 {
			
			get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; }
		
		}
			[DB4RecordToolGendProp()]
		public int extraID5__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID5__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID5__RecordOffset
			{
				get {	return 32 ; }
			}
			[DB4RecordToolGendProp()]
			public bool extraID5__IsConstant
			{
				get {	return  true ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type extraID5__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 extraID5 {
			
			get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; }
		
		}
			[DB4RecordToolGendProp()]
		public int extraID6__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID6__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID6__RecordOffset
			{
				get {	return 36 ; }
			}
			[DB4RecordToolGendProp()]
			public bool extraID6__IsConstant
			{
				get {	return  true ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type extraID6__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 extraID6 {
			
			get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData; }
		
		}
			[DB4RecordToolGendProp()]
		public int extraID7__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID7__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int extraID7__RecordOffset
			{
				get {	return 40 ; }
			}
			[DB4RecordToolGendProp()]
			public bool extraID7__IsConstant
			{
				get {	return  true ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type extraID7__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 extraID7 {
			
			get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData; }
		
		}
			[DB4RecordToolGendProp()]
		public int userID__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int userID__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int userID__RecordOffset
			{
				get {	return 44 ; }
			}
			[DB4RecordToolGendProp()]
			public bool userID__IsConstant
			{
				get {	return  false ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type userID__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 userID {
			
			get { _DB4Rec_ChkNullGets();
				// Non-key field read with the non-BE accessor at offset 44, just past the 44-byte
				// key.
				return  DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32) value);
			}
		}
			[DB4RecordToolGendProp()]
		public int dispOrder__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int dispOrder__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int dispOrder__RecordOffset
			{
				get {	return 48 ; }
			}
			[DB4RecordToolGendProp()]
			public bool dispOrder__IsConstant
			{
				get {	return  false ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type dispOrder__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 dispOrder {
			
			get { _DB4Rec_ChkNullGets();
				return  DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32) value);
			}
		}
			[DB4RecordToolGendProp()]
		public int version__Length
			{
				get {	return 2 ; }
			}
			[DB4RecordToolGendProp()]
			public int version__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int version__RecordOffset
			{
				get {	return 52 ; }
			}
			[DB4RecordToolGendProp()]
			public bool version__IsConstant
			{
				get {	return  false ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type version__Type
			{
				get {	return  System.Type.GetType("System.Int16") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int16 version {
			
			get { _DB4Rec_ChkNullGets();
				// Two bytes at offset 52 read with GetShort.
				return  DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int16) value);
			}
		}
			[DB4RecordToolGendProp()]
		public int devicID__Length
			{
				get {	return 2 ; }
			}
			[DB4RecordToolGendProp()]
			public int devicID__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int devicID__RecordOffset
			{
				get {	return 54 ; }
			}
			[DB4RecordToolGendProp()]
			public bool devicID__IsConstant
			{
				get {	return  false ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type devicID__Type
			{
				get {	return  System.Type.GetType("System.Int16") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int16 devicID {
			
			get { _DB4Rec_ChkNullGets();
				return  DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int16) value);
			}
		}
			[DB4RecordToolGendProp()]
		public int logLevel__Length
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int logLevel__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int logLevel__RecordOffset
			{
				get {	return 56 ; }
			}
			[DB4RecordToolGendProp()]
			public bool logLevel__IsConstant
			{
				get {	return  false ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type logLevel__Type
			{
				get {	return  System.Type.GetType("System.Byte") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Byte logLevel {
			
			get { _DB4Rec_ChkNullGets();
				// Single byte at offset 56; the Byte type keeps the value within 0 to 255.
				return  DB4.GetByte(_DB4Rec_Flds[_DB4Rec_logLevel_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_logLevel_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_logLevel_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Byte) value);
			}
		}
			[DB4RecordToolGendProp()]
		public int mixerID__Length
			{
				get {	return 4 ; }
			}
			[DB4RecordToolGendProp()]
			public int mixerID__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int mixerID__RecordOffset
			{
				// Starts at 57, right after the 1-byte logLevel, so it is not on a 4-byte boundary
				// within the record.
				get {	return 57 ; }
			}
			[DB4RecordToolGendProp()]
			public bool mixerID__IsConstant
			{
				get {	return  false ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type mixerID__Type
			{
				get {	return  System.Type.GetType("System.Int32") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Int32 mixerID {
			
			get { _DB4Rec_ChkNullGets();
				return  DB4.GetInt(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32) value);
			}
		}
			[DB4RecordToolGendProp()]
		public int message__Length
			{
				get {	return 200 ; }
			}
			[DB4RecordToolGendProp()]
			public int message__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int message__RecordOffset
			{
				get {	return 61 ; }
			}
			[DB4RecordToolGendProp()]
			public bool message__IsConstant
			{
				get {	return  false ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type message__Type
			{
				get {	return  System.Type.GetType("System.String") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public String message {
			
			get { _DB4Rec_ChkNullGets();
				// Gets both the offset 61 and the length 200 from the table, so the read is
				// bounded to this field's slot.
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_message_Index].nOffset, _DB4Rec_Flds[_DB4Rec_message_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_message_Index].nDeletedVerN);
				// The value goes into the 200-byte slot at offset 61. How longer strings or null
				// are handled is left to DB4.PutASCIIZString.
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_message_Index].nOffset, _DB4Rec_Flds[_DB4Rec_message_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}	
		}
			[DB4RecordToolGendProp()]
		public int deletedFlag__Length
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int deletedFlag__Reps
			{
				get {	return 1 ; }
			}
			[DB4RecordToolGendProp()]
			public int deletedFlag__RecordOffset
			{
				get {	return 261 ; }
			}
			[DB4RecordToolGendProp()]
			public bool deletedFlag__IsConstant
			{
				get {	return  false ; }
			}
			[DB4RecordToolGendProp()]
			public System.Type deletedFlag__Type
			{
				get {	return  System.Type.GetType("System.Byte") ; }
			}
			[DB4RecordField]
		[DB4RecordToolGendProp()]
		public Byte deletedFlag {
			
			get { _DB4Rec_ChkNullGets();
				// Last byte of the record, at offset 261.
				return  DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Byte) value);
			}
		}

        /// <summary>
        /// Sets the dummy member of each attributed DB4RF field; the property accessors never read
        /// these fields, since record values live only in the byte buffer.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _dateTime.dummy = 0;
            _deviceID.dummy = 0;
            _extraID2.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _extraID5.dummy = 0;
            _extraID6.dummy = 0;
            _extraID7.dummy = 0;
            _userID.dummy = 0;
            _dispOrder.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _logLevel.dummy = 0;
            _mixerID.dummy = 0;
            _message.dummy = 0;
            _deletedFlag.dummy = 0;
        }

        [DB4RecordToolGendAttribute()]
		public void SetByteArray( byte[] aRec, short nRecLth )
		{
			// The length is stored before the call because it is passed by ref and
			// DB4.SetByteArray may change it.
			_DB4Rec_nRecLth = nRecLth;
			// By-ref arguments let DB4.SetByteArray replace the stream, reader, writer, version
			// and data record for this instance.
			DB4.SetByteArray (aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}


		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt( byte[] aRec, short nRecLth )
		{
			_DB4Rec_nRecLth = nRecLth;
			// Same as SetByteArray but also passes the preallocated stream objects; these are null
			// unless WorkBuffer has been read first.
			DB4.SetByteArray (aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

        [DB4RecordToolGendAttribute()]
		public short RecVer
		{
			// Version of the loaded bytes, not the class's version; see RecDefVer.
			get { return (_DB4Rec_nVerN); }
		}
		[DB4RecordToolGendAttribute()]
		public short RecDefVer
		{
			// Always 1, the layout version this class defines.
			get { return (_DB4Rec_nCurrVer); }
		}

		[DB4RecordToolGendAttribute()]
		public short KeyLth
		{
			// Returns 44, the byte count RetrieveKey passes to DB4.RetrieveKey.
			get { return (_DB4Rec_nKeyLth); }
		}

        [DB4RecordToolGendAttribute()]
		public bool Legacy
		{
			get { return (_DB4Rec_bLegacy); }
		}

		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer
		{
			get {
				// The buffer and its stream, reader and writer are made once on first access and
				// reused after that.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Size is DB4.RecordLth for the table plus 50; the table's field lengths add
					// up to 262.
					_DB4Rec_baWorkBuffer = new byte[(DB4.RecordLth (_DB4Rec_Flds) + _DB4Rec_nExtraBytes)];
					_DB4Rec_ms_prealloc = new MemoryStream (_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader (_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter (_DB4Rec_ms_prealloc);
				}
				return (_DB4Rec_baWorkBuffer);
			}
		}

		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray( out short nRecLth)
		{
			// Reports the length last stored by SetByteArray, SetByteArrayNxt, SetEmpty or
			// Initialize, not the length of the returned array.
			nRecLth = _DB4Rec_nRecLth;
			return (DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth ));
		}
		[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			// Passes this instance to DB4.InitConstants.
			DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			// Works on _DB4Rec_baDataRecord with the 44-byte key length.
			return (DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
		}


		[DB4RecordToolGendAttribute()]
		public void SetEmpty()
		{
			// Replaces the data record and rebuilds the stream trio, so readers or writers taken
			// earlier from MemStream, BReader or BWriter no longer refer to this record.
			_DB4Rec_baDataRecord = DB4.SetEmpty (_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		 }



		[DB4RecordToolGendAttribute()]
		public void Initialize()
		{
			// Like SetEmpty, but this instance is passed as well; the returned array becomes the
			// new data record.
			_DB4Rec_baDataRecord = DB4.Initialize (_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}




		/// <summary>
		/// _DB4Rec_nBitFlds is 0 and there are no bit fields, so this method and the other
		/// bit-field methods have empty bodies.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex)
		{
		}


		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
            // DB4.InitKey writes through the stream, so an empty record is created first when none
            // exists.
            if (_DB4Rec_ms == null) // can't do DB4.InitKey if no buffer
                SetEmpty();

            // Handles the first 11 fields in table order, which are exactly the key fields.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds()
		{
		}



		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray
		{
			// Returns the static array itself, which all instances share, so changes to its
			// entries affect every sSyncLog.
			get { return ( _DB4Rec_Flds); }
		}

		[DB4RecordToolGendAttribute()]
		public short ExtraBytes
		{
			get { return (_DB4Rec_nExtraBytes); }
		}

		[DB4RecordToolGendAttribute()]
		public short RecordLth
		{
			// Returns the constant 262, not the length of the bytes currently loaded; use
			// GetByteArray's out value for that.
			get { return (_DB4Rec_nDefRecLth); }
		}

		[DB4RecordToolGendAttribute()]
		public string RecordType
		{
			get { return (_DB4Rec_strRecType); }
		}

		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream
		{
			// Exposes the live stream. Writing through it, BReader or BWriter changes this record,
			// and the object is replaced whenever a new buffer is set.
			get { return (_DB4Rec_ms); }
		}

		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader
		{
			get { return (_DB4Rec_br); }
		}

		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter
		{
			get { return (_DB4Rec_bw); }
		}

		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray
		{
			// The live array, not a copy; it is null until a buffer is set.
			get { return (_DB4Rec_baDataRecord); }
		}
		[DB4RecordToolGendAttribute()]
		public short CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}
		[DB4RecordToolGendAttribute()]
		public object [] ItemArray
		{
			// Values appear in index order 0 to 18. The non-constant getters throw if no buffer is
			// set.
			get {return new object [] {
				 locID, 
				 extraID1, 
				 recType, 
				 dateTime, 
				 deviceID, 
				 extraID2, 
				 extraID3, 
				 extraID4, 
				 extraID5, 
				 extraID6, 
				 extraID7, 
				 userID, 
				 dispOrder, 
				 version, 
				 devicID, 
				 logLevel, 
				 mixerID, 
				 message, 
				 deletedFlag }; }
			// Only the ten settable fields are assigned. Values at the constant key indexes (0-2
			// and 5-10) are ignored, and an array shorter than 19 throws IndexOutOfRangeException.
			set {
				 // Unboxing needs the exact type: a boxed Int32 here throws InvalidCastException
				 // even though it would fit in an Int64.
				 dateTime = (Int64) ((object) value[ _DB4Rec_dateTime_Index]);
				 deviceID = (Int32) ((object) value[ _DB4Rec_deviceID_Index]);
				 userID = (Int32) ((object) value[ _DB4Rec_userID_Index]);
				 dispOrder = (Int32) ((object) value[ _DB4Rec_dispOrder_Index]);
				 version = (Int16) ((object) value[ _DB4Rec_version_Index]);
				 devicID = (Int16) ((object) value[ _DB4Rec_devicID_Index]);
				 logLevel = (Byte) ((object) value[ _DB4Rec_logLevel_Index]);
				 mixerID = (Int32) ((object) value[ _DB4Rec_mixerID_Index]);
				 // A reference cast, so null passes through to the message setter while a
				 // non-string throws.
				 message = (String) value[ _DB4Rec_message_Index];
				 deletedFlag = (Byte) ((object) value[ _DB4Rec_deletedFlag_Index]);
			}
		}


		[DB4RecordToolGendAttribute()]
		public object Clone()
		{
			// A new instance starts with no buffer; the fields copied below give it its own state.
			sSyncLog clone = new sSyncLog ();

			// clone the non byte array values
			clone._DB4Rec_nVerN			= _DB4Rec_nVerN;
			// Copied so GetByteArray on the clone reports the same length.
			clone._DB4Rec_nRecLth		= _DB4Rec_nRecLth;

			// now clone the byte array basis.
			if (_DB4Rec_baDataRecord != null)
			{
				// make the near clone
				clone._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
				
				// make the pieces of bit streamer
				clone._DB4Rec_ms = new MemoryStream (clone._DB4Rec_baDataRecord);
				// The reader and writer are built on the cloned array, so edits to the clone never
				// reach the original's bytes.
				clone._DB4Rec_br = new BinaryReader (clone._DB4Rec_ms);
				clone._DB4Rec_bw = new BinaryWriter (clone._DB4Rec_ms);

				// Legacy - no byte/bit memory positioners to adjust.
			}

			// The work buffer is not copied; the clone allocates its own on first WorkBuffer
			// access. If the source had no data record, the clone's getters throw until a buffer
			// is set.
			return (clone);
		}


		internal void _DB4Rec_ChkNullGets( )
		{
			// A null stream means no record bytes are loaded yet.
			if (_DB4Rec_ms == null)
			{
				// The message text comes from DB4.LookUpExpString using the key GetNullRec.
				throw (new DB4Exception (DB4.LookUpExpString("GetNullRec")));
			}
		}



		internal void _DB4Rec_ChkEmpty( short nDeleted )
		{
			// Any nonzero nDeletedVerN from the field table blocks writes to that field.
			if (nDeleted != 0)
			{
				throw (new DB4Exception (DB4.LookUpExpString("SetDelFld" )));
			}
			if (_DB4Rec_ms == null)
			{
				// Makes setters usable on a fresh instance. The empty record's other non-constant
				// fields hold whatever SetEmpty puts there.
				SetEmpty();
			}
		}

        #endregion

    }
}

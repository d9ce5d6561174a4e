/*
 * Maps one fixed-layout binary record, 109 bytes by default, onto typed properties that read and
 * write at fixed offsets through a MemoryStream, BinaryReader and BinaryWriter over a byte array.
 * The static field table gives each field's offset, length, init routine and constant value. The
 * first 11 fields form a 44-byte key, and most of those key fields are constants served from the
 * table rather than from the buffer. SetByteArray, SetEmpty and Initialize pass the table and the
 * stream fields to the DB4 helpers, and the getters and setters then share that buffer. Getters
 * throw when no buffer exists, while setters create an empty one first.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy here, the _DB4Rec_bLegacy constant and the last argument of DB4RecordPersistRecInfo
    /// all hold true. The Legacy property returns the constant, not this attribute.
    /// </summary>
    [DB4Record(  Legacy = true ) ]
    public class sIngrComponent : IDB4Record, System.ICloneable
    {
        /// <summary>
        /// KeyFieldNumber 1 through 11 orders the key fields, and their offsets 0 to 43 are
        /// contiguous, so the key is the first 44 bytes. ConstValue marks a field whose value comes
        /// from the field table; none of those fields has a setter.
        /// </summary>
        [DB4RecFld( DB4RecFldType.NIXHHL, ConstValue=0, KeyFieldNumber = 1)]private DB4RF _locID ;
        [DB4RecFld( DB4RecFldType.COHH, ConstValue=0, KeyFieldNumber = 2)]private DB4RF _extraID1 ;
        /// <summary>
        /// recType is the key constant 25, and IsCorrectType tests the stored bytes for it. Its
        /// table entry passes (short)25 so that it matches the short cast in the recType getter.
        /// </summary>
        [DB4RecFld( DB4RecFldType.COHH, ConstValue=25, KeyFieldNumber = 3)]private DB4RF _recType ;
        /// <summary>
        /// compID is the first key field without ConstValue. Together with dateTime it makes up the
        /// only part of the key that varies between records of this type.
        /// </summary>
        [DB4RecFld( DB4RecFldType.NIXHHL, KeyFieldNumber = 4)]private DB4RF _compID ;
        [DB4RecFld( DB4RecFldType.NIXHHL, ConstValue=0, KeyFieldNumber = 5)]private DB4RF _extraID2 ;
        /// <summary>
        /// dateTime takes 8 bytes at offset 16 and is exposed as a long. Nothing here converts it
        /// to or from a date type.
        /// </summary>
        [DB4RecFld( DB4RecFldType.NIXHHc, KeyFieldNumber = 6)]private DB4RF _dateTime ;
        [DB4RecFld( DB4RecFldType.NIXHHL, ConstValue=0, KeyFieldNumber = 7)]private DB4RF _extraID3 ;
        [DB4RecFld( DB4RecFldType.NIXHHL, ConstValue=0, KeyFieldNumber = 8)]private DB4RF _extraID4 ;
        [DB4RecFld( DB4RecFldType.NIXHHL, ConstValue=0, KeyFieldNumber = 9)]private DB4RF _extraID5 ;
        [DB4RecFld( DB4RecFldType.NIXHHL, ConstValue=0, KeyFieldNumber = 10)]private DB4RF _extraID6 ;
        [DB4RecFld( DB4RecFldType.NIXHHL, ConstValue=0, KeyFieldNumber = 11)]private DB4RF _extraID7 ;
        /// <summary>
        /// From here on no field has a KeyFieldNumber. These fields run from offset 44, right after
        /// the key, to deletedFlag at offset 108.
        /// </summary>
        [DB4RecFld( DB4RecFldType.NNHHL)]private DB4RF _userID ;
        [DB4RecFld( DB4RecFldType.NNHHL)]private DB4RF _dispOrder ;
        [DB4RecFld( DB4RecFldType.N_HH)]private DB4RF _version ;
        [DB4RecFld( DB4RecFldType.N_HH)]private DB4RF _devicID ;
        [DB4RecFld( DB4RecFldType.N_HH)]private DB4RF _type ;
        /// <summary>
        /// name and name2 each reserve 25 bytes, at offsets 58 and 83. That width reaches the
        /// string helpers through nLth in the field table entry.
        /// </summary>
        [DB4RecFld( DB4RecFldType.CHHCH, Length=25)]private DB4RF _name ;
        [DB4RecFld( DB4RecFldType.CHHCH, Length=25)]private DB4RF _name2 ;
        /// <summary>
        /// This single byte at offset 108 is the last byte of the 109-byte default record. It is
        /// only stored and returned here; nothing in this class acts on its value.
        /// </summary>
        [DB4RecFld( DB4RecFldType.___c)]private DB4RF _deletedFlag ;
        /// <summary>
        /// The layout version passed to DB4.SetByteArray and DB4.GetByteArray and returned by
        /// RecDefVer.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// 44 is the sum of the key field lengths: 4+2+2+4+4+8+4+4+4+4+4. RetrieveKey and
        /// GetByteArray receive it through KeyLth.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// 19 is the number of entries in _DB4Rec_Flds and in ItemArray, and 11 of them are key
        /// fields. Adding or removing a field changes these counts as well as the table.
        /// </summary>
        private const short _DB4Rec_nFlds = 19;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the computed record length when WorkBuffer allocates its array.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// 109 is deletedFlag's offset 108 plus its 1 byte. RecordLth returns this constant, not
        /// the length of a loaded record.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 109;
        /// <summary>
        /// Returned by RecordType and repeated in the DB4RecordPersistRecInfo attribute.
        /// </summary>
        private const string _DB4Rec_strRecType = "sIngrComponent";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// The persist attributes restate the table below in attribute form. Each lists the offset,
        /// length, init routine name, field type, constant or DB4RecordNullPlaceHolder, names, CLR
        /// type, key number and index. The record attribute carries key length 44, version 1, 11
        /// key fields, 50 extra bytes, the type name, 19 fields and the legacy flag. The static
        /// array is shared by every instance. A change made to the array, these attributes or the
        /// DB4RF attributes, but not all three, leaves them describing different layouts.
        /// </summary>
        [DB4RecordPersistRecInfo( 44, 1, 11, 50, "sIngrComponent", 19, true)]
        [DB4RecordPersistFldInfo( 0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.NIXHHL, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.COHH, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.COHH, 25, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NIXHHL, typeof(DB4RecordNullPlaceHolder), "compID", "compID", "System.Int32", "compID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.NIXHHL, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NIXHHc, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.NIXHHL, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.NIXHHL, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.NIXHHL, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.NIXHHL, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.NIXHHL, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NNHHL, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NNHHL, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.N_HH, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.N_HH, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 56, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.N_HH, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Int16", "type", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 58, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CHHCH, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 83, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CHHCH, typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo( 108, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.___c, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld [] 
        {
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				0,  
					/*_DB4Rec_nLength*/				4,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitConstInt32BE),  
					/*_DB4Rec_oConstData*/			0,  
					/*_DB4Rec_strName*/				 "locID",  
					/*_DB4Rec_strPropertyName*/		 "locID",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int32"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 4 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				4,  
					/*_DB4Rec_nLength*/				2,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitConstInt16BE),  
					/*_DB4Rec_oConstData*/			(short)0,  
					/*_DB4Rec_strName*/				 "extraID1",  
					/*_DB4Rec_strPropertyName*/		 "extraID1",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int16"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 2 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				6,  
					/*_DB4Rec_nLength*/				2,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitConstInt16BE),  
					/*_DB4Rec_oConstData*/			(short)25,  
					/*_DB4Rec_strName*/				 "recType",  
					/*_DB4Rec_strPropertyName*/		 "recType",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int16"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 2 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				8,  
					/*_DB4Rec_nLength*/				4,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitZero),  
					/*_DB4Rec_oConstData*/			null,  
					/*_DB4Rec_strName*/				 "compID",  
					/*_DB4Rec_strPropertyName*/		 "compID",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int32"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 4 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				12,  
					/*_DB4Rec_nLength*/				4,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitConstInt32BE),  
					/*_DB4Rec_oConstData*/			0,  
					/*_DB4Rec_strName*/				 "extraID2",  
					/*_DB4Rec_strPropertyName*/		 "extraID2",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int32"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 4 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				16,  
					/*_DB4Rec_nLength*/				8,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitZero),  
					/*_DB4Rec_oConstData*/			null,  
					/*_DB4Rec_strName*/				 "dateTime",  
					/*_DB4Rec_strPropertyName*/		 "dateTime",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int64"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 8 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				24,  
					/*_DB4Rec_nLength*/				4,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitConstInt32BE),  
					/*_DB4Rec_oConstData*/			0,  
					/*_DB4Rec_strName*/				 "extraID3",  
					/*_DB4Rec_strPropertyName*/		 "extraID3",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int32"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 4 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				28,  
					/*_DB4Rec_nLength*/				4,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitConstInt32BE),  
					/*_DB4Rec_oConstData*/			0,  
					/*_DB4Rec_strName*/				 "extraID4",  
					/*_DB4Rec_strPropertyName*/		 "extraID4",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int32"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 4 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				32,  
					/*_DB4Rec_nLength*/				4,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitConstInt32BE),  
					/*_DB4Rec_oConstData*/			0,  
					/*_DB4Rec_strName*/				 "extraID5",  
					/*_DB4Rec_strPropertyName*/		 "extraID5",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int32"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 4 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				36,  
					/*_DB4Rec_nLength*/				4,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitConstInt32BE),  
					/*_DB4Rec_oConstData*/			0,  
					/*_DB4Rec_strName*/				 "extraID6",  
					/*_DB4Rec_strPropertyName*/		 "extraID6",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int32"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 4 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				40,  
					/*_DB4Rec_nLength*/				4,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitConstInt32BE),  
					/*_DB4Rec_oConstData*/			0,  
					/*_DB4Rec_strName*/				 "extraID7",  
					/*_DB4Rec_strPropertyName*/		 "extraID7",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int32"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 4 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				44,  
					/*_DB4Rec_nLength*/				4,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitZero),  
					/*_DB4Rec_oConstData*/			null,  
					/*_DB4Rec_strName*/				 "userID",  
					/*_DB4Rec_strPropertyName*/		 "userID",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int32"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 4 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				48,  
					/*_DB4Rec_nLength*/				4,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitZero),  
					/*_DB4Rec_oConstData*/			null,  
					/*_DB4Rec_strName*/				 "dispOrder",  
					/*_DB4Rec_strPropertyName*/		 "dispOrder",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int32"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 4 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				52,  
					/*_DB4Rec_nLength*/				2,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitZero),  
					/*_DB4Rec_oConstData*/			null,  
					/*_DB4Rec_strName*/				 "version",  
					/*_DB4Rec_strPropertyName*/		 "version",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int16"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 2 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				54,  
					/*_DB4Rec_nLength*/				2,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitZero),  
					/*_DB4Rec_oConstData*/			null,  
					/*_DB4Rec_strName*/				 "devicID",  
					/*_DB4Rec_strPropertyName*/		 "devicID",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int16"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 2 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				56,  
					/*_DB4Rec_nLength*/				2,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitZero),  
					/*_DB4Rec_oConstData*/			null,  
					/*_DB4Rec_strName*/				 "type",  
					/*_DB4Rec_strPropertyName*/		 "type",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Int16"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 2 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				58,  
					/*_DB4Rec_nLength*/				25,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitZero),  
					/*_DB4Rec_oConstData*/			null,  
					/*_DB4Rec_strName*/				 "name",  
					/*_DB4Rec_strPropertyName*/		 "name",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.String"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 25 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				83,  
					/*_DB4Rec_nLength*/				25,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitZero),  
					/*_DB4Rec_oConstData*/			null,  
					/*_DB4Rec_strName*/				 "name2",  
					/*_DB4Rec_strPropertyName*/		 "name2",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.String"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 25 ),
     
            new DB4Fld ( 	/*_DB4Rec_nOffset*/				108,  
					/*_DB4Rec_nLength*/				1,  
					/*_DB4Rec_nBitOffset*/			0,  
					/*_DB4Rec_InitProcedure*/		new Init(DB4.InitZero),  
					/*_DB4Rec_oConstData*/			null,  
					/*_DB4Rec_strName*/				 "deletedFlag",  
					/*_DB4Rec_strPropertyName*/		 "deletedFlag",  
					/*_DB4Rec_strType*/				System.Type.GetType("System.Byte"),  
					/*_DB4Rec_nExtraBytes*/			 0,  
					/*_DB4Rec_nReps*/				 1,  
					/*_DB4Rec_nLth*/				 1 )
                };
        /// <summary>
        /// _DB4Rec_ms holds the current record bytes, and _DB4Rec_br and _DB4Rec_bw sit on the same
        /// stream. All three stay null until SetByteArray, SetEmpty, Initialize, InitKey or a
        /// setter creates them. Getters test _DB4Rec_ms to detect that no record is present.
        /// </summary>
        private MemoryStream _DB4Rec_ms = null;
        private BinaryReader _DB4Rec_br = null;
        private BinaryWriter _DB4Rec_bw = null;
        /// <summary>
        /// The version of the loaded record. It is passed by ref to DB4.SetByteArray, returned by
        /// RecVer and copied by Clone, and it stays 0 until one of these sets it.
        /// </summary>
        private short _DB4Rec_nVerN;
        /// <summary>
        /// The record bytes. SetEmpty and Initialize replace this array and SetByteArray receives
        /// it by ref. RetrieveKey and ByteArray read it, and Clone gives the copy its own
        /// duplicate.
        /// </summary>
        private byte [] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// The record length. SetByteArray sets it from its argument, SetEmpty and Initialize pass
        /// it by ref, and GetByteArray reports it back unchanged.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Allocated lazily by the WorkBuffer getter. It is separate from _DB4Rec_baDataRecord, and
        /// Clone does not copy it.
        /// </summary>
        private byte [] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// These three prealloc objects wrap the work buffer and are passed only to
        /// SetByteArrayNxt. They stay null until WorkBuffer has been read once.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc = null;
        private BinaryReader _DB4Rec_br_prealloc = null;
        private BinaryWriter _DB4Rec_bw_prealloc = null;
        /// <summary>
        /// These are positions in the static _DB4Rec_Flds array. Each also gives the field's slot
        /// in ItemArray, so reordering the table means renumbering these and the ItemArray setter's
        /// indexes.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_compID_Index = 3;
        private const short _DB4Rec_extraID2_Index = 4;
        private const short _DB4Rec_dateTime_Index = 5;
        private const short _DB4Rec_extraID3_Index = 6;
        private const short _DB4Rec_extraID4_Index = 7;
        private const short _DB4Rec_extraID5_Index = 8;
        private const short _DB4Rec_extraID6_Index = 9;
        private const short _DB4Rec_extraID7_Index = 10;
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_dispOrder_Index = 12;
        private const short _DB4Rec_version_Index = 13;
        private const short _DB4Rec_devicID_Index = 14;
        private const short _DB4Rec_type_Index = 15;
        private const short _DB4Rec_name_Index = 16;
        private const short _DB4Rec_name2_Index = 17;
        private const short _DB4Rec_deletedFlag_Index = 18;

        /// <summary>
        /// Inspects a raw record before it is loaded, to tell whether it is this record type.
        /// </summary>
        public bool IsCorrectType( byte [] aRec )
        {
            // Only offset 7 is tested, which is the second byte of the 2-byte recType at offsets 6
            // and 7. With the high-order byte first, the constant 25 is stored as 0 then 25, so a
            // buffer with 25 at offset 7 passes whatever offset 6 holds. A null array throws
            // NullReferenceException, and one shorter than 8 bytes throws
            // IndexOutOfRangeException.
            if( aRec[7] == 25){
                    return true;
            }
                return false;
        }

        /// <summary>
        /// Has an empty body, so nothing runs for this record type after a read.
        /// </summary>
        public void PostRead() {
        }

        /// <summary>
        /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties return literals
        /// that repeat the field table entry; here that is 4 bytes, one repetition, offset 0. They
        /// never read _DB4Rec_Flds, so changing the table alone leaves them stale.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public int locID__Length {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int locID__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int locID__RecordOffset {
            get { return 0;}
        }

        /// <summary>
        /// True for exactly the fields with ConstValue in their DB4RF attribute, and those have a
        /// getter only.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public bool locID__IsConstant {
            get { return true;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type locID__Type {
            // Type.GetType resolves core type names such as System.Int32 without an assembly
            // qualifier, so this returns typeof(int).
            get { return System.Type.GetType("System.Int32");}
        }

        /// <summary>
        /// Returns oConstData from the static table, not the bytes at offset 0. It therefore gives
        /// 0 even when no record is loaded, since there is no _DB4Rec_ChkNullGets call here, and
        /// whatever the buffer holds at offset 0 is not consulted.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int locID {
            get { return (int) _DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID1__Length {
            get { return 2;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID1__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID1__RecordOffset {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool extraID1__IsConstant {
            get { return true;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID1__Type {
            get { return System.Type.GetType("System.Int16");}
        }

        /// <summary>
        /// Unboxes oConstData as short. The table builds this entry with (short)0, and unboxing
        /// that boxed short as int would throw InvalidCastException, so the two casts must match.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short extraID1 {
            get { return (short) _DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int recType__Length {
            get { return 2;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int recType__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int recType__RecordOffset {
            get { return 6;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool recType__IsConstant {
            get { return true;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type recType__Type {
            get { return System.Type.GetType("System.Int16");}
        }

        /// <summary>
        /// Always 25 from the table, independent of the stored bytes. A record whose offset 7 holds
        /// another value still reports 25 here, so only IsCorrectType looks at the buffer.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short recType {
            get { return (short) _DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int compID__Length {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int compID__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int compID__RecordOffset {
            get { return 8;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool compID__IsConstant {
            get { return false;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type compID__Type {
            get { return System.Type.GetType("System.Int32");}
        }

        /// <summary>
        /// Reads and writes 4 bytes at offset 8 with the BE-suffixed helpers. The offset comes from
        /// the field table entry rather than the literal in compID__RecordOffset.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int compID {
            get { 
                    // Throws DB4Exception before any stream access when no record is present.
                    _DB4Rec_ChkNullGets();
                    return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_compID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
               }
            set { 
                    // nDeletedVerN comes from the shared static table entry, so this check gives
                    // the same answer for every instance. On a fresh instance the write first
                    // creates an empty record through SetEmpty.
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_compID_Index].nDeletedVerN);
                    DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_compID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID2__Length {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID2__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID2__RecordOffset {
            get { return 12;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool extraID2__IsConstant {
            get { return true;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID2__Type {
            get { return System.Type.GetType("System.Int32");}
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int extraID2 {
            get { return (int) _DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int dateTime__Length {
            get { return 8;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int dateTime__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int dateTime__RecordOffset {
            get { return 16;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool dateTime__IsConstant {
            get { return false;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type dateTime__Type {
            get { return System.Type.GetType("System.Int64");}
        }

        /// <summary>
        /// 8 bytes at offset 16 through GetLongBE and PutLongBE. The value is a raw long, so
        /// writing 0 stores eight zero bytes.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public long dateTime {
            get { 
                    _DB4Rec_ChkNullGets();
                    return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
               }
            set { 
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                    DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID3__Length {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID3__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID3__RecordOffset {
            get { return 24;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool extraID3__IsConstant {
            get { return true;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID3__Type {
            get { return System.Type.GetType("System.Int32");}
        }

        /// <summary>
        /// Returns the table's 0 without reading offset 24. These bytes have no setter here, so
        /// this class never writes them through a property.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int extraID3 {
            get { return (int) _DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID4__Length {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID4__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID4__RecordOffset {
            get { return 28;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool extraID4__IsConstant {
            get { return true;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID4__Type {
            get { return System.Type.GetType("System.Int32");}
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int extraID4 {
            get { return (int) _DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID5__Length {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID5__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID5__RecordOffset {
            get { return 32;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool extraID5__IsConstant {
            get { return true;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID5__Type {
            get { return System.Type.GetType("System.Int32");}
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int extraID5 {
            get { return (int) _DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID6__Length {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID6__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID6__RecordOffset {
            get { return 36;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool extraID6__IsConstant {
            get { return true;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID6__Type {
            get { return System.Type.GetType("System.Int32");}
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int extraID6 {
            get { return (int) _DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID7__Length {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID7__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int extraID7__RecordOffset {
            get { return 40;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool extraID7__IsConstant {
            get { return true;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID7__Type {
            get { return System.Type.GetType("System.Int32");}
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int extraID7 {
            get { return (int) _DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int userID__Length {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int userID__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int userID__RecordOffset {
            get { return 44;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool userID__IsConstant {
            get { return false;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type userID__Type {
            get { return System.Type.GetType("System.Int32");}
        }

        /// <summary>
        /// The first non-key field, at offset 44 right after the key. It uses GetInt and PutInt
        /// without the BE suffix, unlike compID, so its byte order is whatever DB4 defines for the
        /// plain helpers.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int userID {
            get { 
                    _DB4Rec_ChkNullGets();
                    return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
               }
            set { 
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                    DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
        }

        [DB4RecordToolGendPropAttribute()]
        public int dispOrder__Length {
            get { return 4;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int dispOrder__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int dispOrder__RecordOffset {
            get { return 48;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool dispOrder__IsConstant {
            get { return false;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type dispOrder__Type {
            get { return System.Type.GetType("System.Int32");}
        }

        /// <summary>
        /// Same access pattern as userID, with the 4-byte value at offset 48.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int dispOrder {
            get { 
                    _DB4Rec_ChkNullGets();
                    return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
               }
            set { 
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
                    DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
        }

        [DB4RecordToolGendPropAttribute()]
        public int version__Length {
            get { return 2;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int version__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int version__RecordOffset {
            get { return 52;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool version__IsConstant {
            get { return false;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type version__Type {
            get { return System.Type.GetType("System.Int16");}
        }

        /// <summary>
        /// This short at offset 52 is a stored field and is separate from RecVer, which reports the
        /// layout version from SetByteArray. Writing it does not change _DB4Rec_nVerN.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short version {
            get { 
                    _DB4Rec_ChkNullGets();
                    return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
               }
            set { 
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                    DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
        }

        [DB4RecordToolGendPropAttribute()]
        public int devicID__Length {
            get { return 2;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int devicID__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int devicID__RecordOffset {
            get { return 54;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool devicID__IsConstant {
            get { return false;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type devicID__Type {
            get { return System.Type.GetType("System.Int16");}
        }

        /// <summary>
        /// A 2-byte value at offset 54, read with GetShort and written with PutShort like version
        /// and type.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short devicID {
            get { 
                    _DB4Rec_ChkNullGets();
                    return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
               }
            set { 
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
                    DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
        }

        [DB4RecordToolGendPropAttribute()]
        public int type__Length {
            get { return 2;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int type__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int type__RecordOffset {
            get { return 56;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool type__IsConstant {
            get { return false;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type type__Type {
            get { return System.Type.GetType("System.Int16");}
        }

        /// <summary>
        /// The record's own short at offset 56, distinct from the recType key constant. Unlike
        /// recType, it is stored in the buffer and has a setter.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short type {
            get { 
                    _DB4Rec_ChkNullGets();
                    return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
               }
            set { 
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN);
                    DB4.PutShort(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
        }

        [DB4RecordToolGendPropAttribute()]
        public int name__Length {
            get { return 25;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int name__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int name__RecordOffset {
            get { return 58;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool name__IsConstant {
            get { return false;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type name__Type {
            get { return System.Type.GetType("System.String");}
        }

        /// <summary>
        /// Reads and writes the 25 bytes starting at offset 58 as an ASCIIZ string, with nLth from
        /// the table giving the width. How an over-long value is stored is decided inside
        /// DB4.PutASCIIZString.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public string name {
            get { 
                    _DB4Rec_ChkNullGets();
                    return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
               }
            set { 
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN);
                    DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                }
        }

        [DB4RecordToolGendPropAttribute()]
        public int name2__Length {
            get { return 25;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int name2__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int name2__RecordOffset {
            get { return 83;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool name2__IsConstant {
            get { return false;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type name2__Type {
            get { return System.Type.GetType("System.String");}
        }

        /// <summary>
        /// The same 25-byte string handling at offset 83. It ends at byte 107, right before
        /// deletedFlag.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public string name2 {
            get { 
                    _DB4Rec_ChkNullGets();
                    return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
               }
            set { 
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name2_Index].nDeletedVerN);
                    DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                }
        }

        [DB4RecordToolGendPropAttribute()]
        public int deletedFlag__Length {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int deletedFlag__Reps {
            get { return 1;}
        }

        [DB4RecordToolGendPropAttribute()]
        public int deletedFlag__RecordOffset {
            get { return 108;}
        }

        [DB4RecordToolGendPropAttribute()]
        public bool deletedFlag__IsConstant {
            get { return false;}
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type deletedFlag__Type {
            get { return System.Type.GetType("System.Byte");}
        }

        /// <summary>
        /// The byte at offset 108. Its setter goes through the same nDeletedVerN check as every
        /// other setter, and that check is unrelated to the value of this byte.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte deletedFlag {
            get { 
                    _DB4Rec_ChkNullGets();
                    return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
               }
            set { 
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                    DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
        }

        /// <summary>
        /// Assigns to each DB4RF field so every attribute-bearing member is referenced in code.
        /// These fields carry layout attributes only, and record data never lives in them.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
                    _locID.dummy = 0;
                    _extraID1.dummy = 0;
                    _recType.dummy = 0;
                    _compID.dummy = 0;
                    _extraID2.dummy = 0;
                    _dateTime.dummy = 0;
                    _extraID3.dummy = 0;
                    _extraID4.dummy = 0;
                    _extraID5.dummy = 0;
                    _extraID6.dummy = 0;
                    _extraID7.dummy = 0;
                    _userID.dummy = 0;
                    _dispOrder.dummy = 0;
                    _version.dummy = 0;
                    _devicID.dummy = 0;
                    _type.dummy = 0;
                    _name.dummy = 0;
                    _name2.dummy = 0;
                    _deletedFlag.dummy = 0;
        }

        /// <summary>
        /// Stores nRecLth first, because DB4.SetByteArray receives it by ref along with the stream
        /// fields, version and data array. Afterwards the getters read from whatever streams that
        /// call leaves behind.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void SetByteArray( byte [] aRec, short nRecLth) {
                    _DB4Rec_nRecLth = nRecLth;
                    DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        /// <summary>
        /// Same as SetByteArray, but it also passes the work-buffer streams. Those are null unless
        /// WorkBuffer has been read earlier on this instance.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void SetByteArrayNxt( byte [] aRec, short nRecLth) {
                    _DB4Rec_nRecLth = nRecLth;
                    DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        /// <summary>
        /// Reports the version recorded by DB4.SetByteArray, or by Clone, for the current record.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecVer {
            get { return _DB4Rec_nVerN;}
        }

        /// <summary>
        /// Always 1, the version this class's layout describes, whatever record was loaded.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecDefVer {
            get { return _DB4Rec_nCurrVer;}
        }

        /// <summary>
        /// 44, the byte count that GetByteArray and RetrieveKey use for the key.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short KeyLth {
            get { return _DB4Rec_nKeyLth;}
        }

        /// <summary>
        /// Returns the _DB4Rec_bLegacy constant, true.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public bool Legacy {
            get { return _DB4Rec_bLegacy;}
        }

        /// <summary>
        /// Allocates once: the computed record length plus ExtraBytes, for example 109 + 50 = 159
        /// when DB4.RecordLth gives the default length. Later calls return the same array, so each
        /// instance has a single work buffer, and Clone does not copy it.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer {
            get {
                    // Creating the array and its three stream objects together keeps the prealloc
                    // fields either all null or all set.
                    if(_DB4Rec_baWorkBuffer == null){
                            _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + ExtraBytes];
                            _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                            _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                            _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                    }
                return _DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// The out value echoes the stored length rather than the size of the returned array. The
        /// bytes come from DB4.GetByteArray with layout version 1 and key length 44.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte [] GetByteArray(out short nRecLth) {
                nRecLth = _DB4Rec_nRecLth;
                return DB4.GetByteArray(this, _DB4Rec_nCurrVer, KeyLth);
        }

        /// <summary>
        /// Hands this instance to DB4.InitConstants; the constant values themselves live in
        /// oConstData in the field table.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitConstants() {
                DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the current data array, which is null before any SetByteArray, SetEmpty or
        /// Initialize, along with the 44-byte key length.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte [] RetrieveKey() {
                return DB4.RetrieveKey(_DB4Rec_baDataRecord, KeyLth, this);
        }

        /// <summary>
        /// Replaces the data array and all three stream fields with new ones from DB4.SetEmpty.
        /// References taken earlier from MemStream, BReader, BWriter or ByteArray still point at
        /// the old record.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void SetEmpty() {
                _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// Differs from SetEmpty by also passing this to DB4.Initialize. The result likewise
        /// replaces the data array and the stream fields.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void Initialize() {
                _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// No bit fields are declared, since _DB4Rec_nBitFlds is 0, and this method and the other
        /// bit-field methods have empty bodies.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState( short nIndex) {
        }

        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState( short nIndex) {
        }

        /// <summary>
        /// Passes the 11 key fields to DB4.InitKey on the existing record.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitKey() {
                // DB4.InitKey receives the stream fields by value and cannot create them for this
                // instance, so an empty record is made here first when none exists.
                if(_DB4Rec_ms == null){
                        SetEmpty();
                }
                DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds() {
        }

        /// <summary>
        /// Returns the static table itself, which all instances share. Changes made through this
        /// reference affect every sIngrComponent.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public DB4Fld [] RecordFieldArray {
            get { return _DB4Rec_Flds;}
        }

        /// <summary>
        /// 50, the same value used in the WorkBuffer size.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short ExtraBytes {
            get { return _DB4Rec_nExtraBytes;}
        }

        /// <summary>
        /// The constant 109, not the length passed to SetByteArray; that length is reported by
        /// GetByteArray.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecordLth {
            get { return _DB4Rec_nDefRecLth;}
        }

        /// <summary>
        /// The constant type name, the same string given in DB4RecordPersistRecInfo.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public string RecordType {
            get { return _DB4Rec_strRecType;}
        }

        /// <summary>
        /// These three getters return the current stream objects, which SetByteArray, SetEmpty and
        /// Initialize may replace.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public MemoryStream MemStream {
            get { return _DB4Rec_ms;}
        }

        [DB4RecordToolGendAttribute()]
        public BinaryReader BReader {
            get { return _DB4Rec_br;}
        }

        [DB4RecordToolGendAttribute()]
        public BinaryWriter BWriter {
            get { return _DB4Rec_bw;}
        }

        /// <summary>
        /// Returns the array itself rather than a copy, so callers see later changes to it.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte [] ByteArray {
            get { return _DB4Rec_baDataRecord;}
        }

        /// <summary>
        /// 11, the number of leading table entries that InitKey passes to DB4.InitKey.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short CountKeyFields {
            get { return _DB4Rec_nKeyFlds;}
        }

        /// <summary>
        /// Builds 19 values in table order, from index 0 (locID) to 18 (deletedFlag).
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object[] ItemArray {
            get { 
                    // The first three values are constants and do not check for a record, so when
                    // none is loaded the DB4Exception comes from compID at index 3.
                    return new object [] {  
						locID ,  
						extraID1 ,  
						recType ,  
						compID ,  
						extraID2 ,  
						dateTime ,  
						extraID3 ,  
						extraID4 ,  
						extraID5 ,  
						extraID6 ,  
						extraID7 ,  
						userID ,  
						dispOrder ,  
						version ,  
						devicID ,  
						type ,  
						name ,  
						name2 ,  
						deletedFlag 
					};
               }
            // Writes only the ten non-constant fields, at indexes 3, 5 and 11 to 18, and ignores
            // the constant slots. Each cast unboxes, so value[3] must be a boxed int and value[5]
            // a boxed long. For example, a boxed int in slot 5 throws InvalidCastException after
            // compID has already been written. The array needs at least 19 entries.
            set { 
                    this.compID = (int) value[3];
                    this.dateTime = (long) value[5];
                    this.userID = (int) value[11];
                    this.dispOrder = (int) value[12];
                    this.version = (short) value[13];
                    this.devicID = (short) value[14];
                    this.type = (short) value[15];
                    this.name = (string) value[16];
                    this.name2 = (string) value[17];
                    this.deletedFlag = (byte) value[18];
                }
        }

        /// <summary>
        /// The copy gets the version, the length, and its own copy of the data bytes with new
        /// streams over it, so writes through the copy's setters leave this instance unchanged. The
        /// work buffer and its streams are not carried over.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object Clone() {
                    sIngrComponent oCopy = new sIngrComponent();
                    oCopy._DB4Rec_nVerN = _DB4Rec_nVerN;
                            oCopy._DB4Rec_nRecLth = _DB4Rec_nRecLth;
                        // With no data array the copy keeps null streams, so its getters throw
                        // until a record is set.
                        if(_DB4Rec_baDataRecord!=null){
                                // For a byte array, Array.Clone copies every byte into a new
                                // array.
                                oCopy._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
                                        oCopy._DB4Rec_ms = new MemoryStream(oCopy._DB4Rec_baDataRecord);
                                        oCopy._DB4Rec_br = new BinaryReader(oCopy._DB4Rec_ms);
                                        oCopy._DB4Rec_bw = new BinaryWriter(oCopy._DB4Rec_ms);
                        }
                    return(oCopy);
        }

        /// <summary>
        /// Uses the stream, not the data array, as the sign that a record is present.
        /// </summary>
        internal void _DB4Rec_ChkNullGets() {
                if(_DB4Rec_ms == null){
                    throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
                }
        }

        /// <summary>
        /// The nDeleted check runs first, so a rejected write throws DB4Exception without
        /// allocating an empty record.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted) {
                if(nDeleted != 0){
                    throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
                }
                // Only a record with no stream yet is made empty here; an existing record keeps
                // its bytes, and the setter then overwrites just its own field.
                if(_DB4Rec_ms == null){
                        SetEmpty();
                }
        }
    }
}

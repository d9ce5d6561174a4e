/*
 * Maps a fixed-layout binary record onto typed properties: a 44-byte key of eleven fields, then
 * five data fields, for 57 bytes in the defined layout. A static table of DB4Fld entries, built
 * once in the static constructor, gives each field's offset, its length, and either a constant
 * value or zero initialisation. The per-field index constants address that table. Constant key
 * fields are read straight from the table, while every other property reads or writes the
 * instance's byte array through a MemoryStream with its own reader and writer. A record must be
 * loaded or created through SetByteArray, SetEmpty or Initialize before any getter is used,
 * whereas setters create an empty record on demand; the remaining members pass the table, streams,
 * key length and buffers to the static DB4 helpers.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy = true here matches _DB4Rec_bLegacy, which the Legacy property returns.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sPenGroupItem : IDB4Record, ICloneable
    {
        #region 'Fields'

        /// <summary>
        /// Key field 1 at offset 0, fixed at 0 by ConstValue. The accessors below never read the
        /// DB4RF fields; they go through _DB4Rec_Flds and the streams, so the layout is carried by
        /// these attributes and by the persist attributes on _DB4Rec_Flds.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 1, ConstValue = (0))]
		private DB4RF _locID ;

        [DB4RecFldAttribute(DB4RecFldType.Int16BE, KeyFieldNumber = 2, ConstValue = (0))]
		private DB4RF _extraID1 ;

		/// <summary>
		/// _recType has no attribute, and key field number 3 is absent from the numbering. The
		/// static table still places recType at index 2, offset 6, as a constant Int16 of 9, which
		/// is the value IsCorrectType checks.
		/// </summary>
		private DB4RF _recType ;

        /// <summary>
        /// penGroupID, penID and dateTime, key fields 4 to 6, are the only key fields that are not
        /// constant, so they alone differ from one record's key to another's.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 4)]
		private DB4RF _penGroupID ;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 5)]
		private DB4RF _penID ;

        [DB4RecFldAttribute(DB4RecFldType.Int64BE, KeyFieldNumber = 6)]
		private DB4RF _dateTime ;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 7, ConstValue = (0))]
		private DB4RF _extraID2 ;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 8, ConstValue = (0))]
		private DB4RF _extraID3 ;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 9, ConstValue = (0))]
		private DB4RF _extraID4 ;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 10, ConstValue = (0))]
		private DB4RF _extraID5 ;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 11, ConstValue = (0))]
		private DB4RF _extraID6 ;

        /// <summary>
        /// From here on the fields lie outside the 44-byte key and use the types without the BE
        /// suffix, matching the GetInt, GetShort and GetByte accessors below.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32)]
		private DB4RF _userID ;

        [DB4RecFldAttribute(DB4RecFldType.Int32)]
		private DB4RF _dispOrder ;

        [DB4RecFldAttribute(DB4RecFldType.Int16)]
		private DB4RF _version ;

        [DB4RecFldAttribute(DB4RecFldType.Int16)]
		private DB4RF _devicID ;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _deletedFlag ;

    #endregion

    #region 'Constants'

		/// <summary>
		/// Definition version 1, returned by RecDefVer and passed to DB4 as the current version by
		/// SetByteArray and GetByteArray.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1	;
		/// <summary>
		/// 44 is the sum of the key field lengths: 4 + 2 + 2 + 4 + 4 + 8 + 5 × 4 = 44, covering
		/// offsets 0 to 43.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44 ;
		/// <summary>
		/// Eleven key fields, table indices 0 to 10; InitKey passes this count to DB4.InitKey.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 11 ;
		/// <summary>
		/// Matches the sixteen entries in _DB4Rec_Flds and the sixteen values in ItemArray.
		/// </summary>
		private const short _DB4Rec_nFlds = 16 ;
		/// <summary>
		/// No bit fields, consistent with the empty bit-field methods below.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0 ;
		/// <summary>
		/// Added to the record length when WorkBuffer sizes its array.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 57 = 44 key bytes + 4 + 4 + 2 + 2 + 1 for userID, dispOrder, version, devicID and
		/// deletedFlag; deletedFlag sits at offset 56.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 57;
		private const string _DB4Rec_strRecType = "sPenGroupItem";
		private const bool _DB4Rec_bLegacy = true;

    #endregion

    #region 'Private Data'

        /// <summary>
        /// The record-info attribute repeats the constants above (key length 44, version 1, 11 key
        /// fields, 50 extra bytes, type name, 16 fields, legacy), so a layout change must update
        /// both. The field-info attributes list fifteen fields, with no entry for recType at offset
        /// 6. The table is static, so all instances share it.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute((short)44, (short)1, (short)11, (short)50, "sPenGroupItem", (short)16, true)]
        [DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)8, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "penGroupID", "penGroupID", "System.Int32", "penGroupID", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "penID", "penID", "System.Int32", "penID", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)16, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)24, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)48, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)52, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)54, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)56, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
        static private DB4Fld[] _DB4Rec_Flds;

		/// <summary>
		/// Stream, reader and writer over the current record. They stay null until SetByteArray,
		/// SetEmpty or Initialize supplies them through ref, and getters throw while _DB4Rec_ms is
		/// null.
		/// </summary>
		private MemoryStream _DB4Rec_ms ;
		private BinaryReader _DB4Rec_br ;
   		private BinaryWriter _DB4Rec_bw ;
		/// <summary>
		/// Version of the loaded record. It is set only through the ref argument of
		/// DB4.SetByteArray or copied by Clone, and RecVer returns it.
		/// </summary>
		private short _DB4Rec_nVerN ;
		/// <summary>
		/// The record bytes; RetrieveKey reads the key from this array and Clone copies it.
		/// </summary>
		private Byte[] _DB4Rec_baDataRecord ;
		/// <summary>
		/// Record length stored by SetByteArray, or set through ref by SetEmpty and Initialize;
		/// GetByteArray reports it.
		/// </summary>
		private short _DB4Rec_nRecLth ;

		/// <summary>
		/// The work buffer and its own stream, reader and writer are all created together the first
		/// time WorkBuffer is read and are null before that. SetByteArrayNxt passes the three
		/// stream objects to DB4.
		/// </summary>
		private Byte[] _DB4Rec_baWorkBuffer ;
		private MemoryStream _DB4Rec_ms_prealloc ;
		private BinaryReader _DB4Rec_br_prealloc ;
		private BinaryWriter _DB4Rec_bw_prealloc ;

    #endregion

    #region 'Indexes'

		/// <summary>
		/// Each index is the entry's position in _DB4Rec_Flds and in ItemArray, so these must stay
		/// in step with the static constructor.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0 ;
		private const short _DB4Rec_extraID1_Index = 1 ;
		private const short _DB4Rec_recType_Index = 2 ;
		private const short _DB4Rec_penGroupID_Index = 3 ;
		private const short _DB4Rec_penID_Index = 4 ;
		private const short _DB4Rec_dateTime_Index = 5 ;
		private const short _DB4Rec_extraID2_Index = 6 ;
		private const short _DB4Rec_extraID3_Index = 7 ;
		private const short _DB4Rec_extraID4_Index = 8 ;
		private const short _DB4Rec_extraID5_Index = 9 ;
		private const short _DB4Rec_extraID6_Index = 10 ;
		private const short _DB4Rec_userID_Index = 11 ;
		private const short _DB4Rec_dispOrder_Index = 12 ;
		private const short _DB4Rec_version_Index = 13 ;
		private const short _DB4Rec_devicID_Index = 14 ;
		private const short _DB4Rec_deletedFlag_Index = 15 ;

    #endregion

        /// <summary>
        /// Runs once per type before first use and fills the shared table with sixteen entries in
        /// offset order. Every nDeletedVerN is 0, so _DB4Rec_ChkEmpty never rejects a write.
        /// </summary>
        static sPenGroupItem()
        {
			_DB4Rec_Flds = new DB4Fld[16] ;

			// Constant entries pass InitConstInt32BE or InitConstInt16BE with a boxed value in
			// oConstData, and the property getters unbox that value. The boxed type must match
			// exactly, (object)0 for int and (object)(Int16)0 for short, or the getter's cast
			// throws InvalidCastException.
			_DB4Rec_Flds[0] = new DB4Fld(
							0				, //nOffset
							4				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitConstInt32BE)	, //MethodInfo methInfo
							(object) 0				, //Object oConstData
							"locID"			, 	//field name
							"locID", 		//property name
							typeof(System.Int32), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							4				    //file data lth
							);

			_DB4Rec_Flds[1] = new DB4Fld(
							4				, //nOffset
							2				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitConstInt16BE)	, //MethodInfo methInfo
							(object) (Int16) 0				, //Object oConstData
							"extraID1"			, 	//field name
							"extraID1", 		//property name
							typeof(System.Int16), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							2				    //file data lth
							);

			// recType is a constant Int16 of 9 at offset 6. As a big-endian Int16, 9 occupies 0x00
			// at offset 6 and 0x09 at offset 7, which is the byte IsCorrectType tests.
			_DB4Rec_Flds[2] = new DB4Fld(
							6				, //nOffset
							2				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitConstInt16BE)	, //MethodInfo methInfo
							(object) (Int16) 9				, //Object oConstData
							"recType"			, 	//field name
							"recType", 		//property name
							typeof(System.Int16), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							2				    //file data lth
							);

			// Variable fields use InitZero with null oConstData; their values live in the record
			// bytes, not in this table.
			_DB4Rec_Flds[3] = new DB4Fld(
							8				, //nOffset
							4				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitZero)	, //MethodInfo methInfo
							(object) null				, //Object oConstData
							"penGroupID"			, 	//field name
							"penGroupID", 		//property name
							typeof(System.Int32), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							4				    //file data lth
							);

			_DB4Rec_Flds[4] = new DB4Fld(
							12				, //nOffset
							4				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitZero)	, //MethodInfo methInfo
							(object) null				, //Object oConstData
							"penID"			, 	//field name
							"penID", 		//property name
							typeof(System.Int32), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							4				    //file data lth
							);

			// dateTime is the only 8-byte field, occupying offsets 16 to 23, and is read with
			// GetLongBE.
			_DB4Rec_Flds[5] = new DB4Fld(
							16				, //nOffset
							8				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitZero)	, //MethodInfo methInfo
							(object) null				, //Object oConstData
							"dateTime"			, 	//field name
							"dateTime", 		//property name
							typeof(System.Int64), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							8				    //file data lth
							);

			_DB4Rec_Flds[6] = new DB4Fld(
							24				, //nOffset
							4				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitConstInt32BE)	, //MethodInfo methInfo
							(object) 0				, //Object oConstData
							"extraID2"			, 	//field name
							"extraID2", 		//property name
							typeof(System.Int32), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							4				    //file data lth
							);

			_DB4Rec_Flds[7] = new DB4Fld(
							28				, //nOffset
							4				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitConstInt32BE)	, //MethodInfo methInfo
							(object) 0				, //Object oConstData
							"extraID3"			, 	//field name
							"extraID3", 		//property name
							typeof(System.Int32), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							4				    //file data lth
							);

			_DB4Rec_Flds[8] = new DB4Fld(
							32				, //nOffset
							4				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitConstInt32BE)	, //MethodInfo methInfo
							(object) 0				, //Object oConstData
							"extraID4"			, 	//field name
							"extraID4", 		//property name
							typeof(System.Int32), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							4				    //file data lth
							);

			_DB4Rec_Flds[9] = new DB4Fld(
							36				, //nOffset
							4				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitConstInt32BE)	, //MethodInfo methInfo
							(object) 0				, //Object oConstData
							"extraID5"			, 	//field name
							"extraID5", 		//property name
							typeof(System.Int32), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							4				    //file data lth
							);

			_DB4Rec_Flds[10] = new DB4Fld(
							40				, //nOffset
							4				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitConstInt32BE)	, //MethodInfo methInfo
							(object) 0				, //Object oConstData
							"extraID6"			, 	//field name
							"extraID6", 		//property name
							typeof(System.Int32), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							4				    //file data lth
							);

			// userID starts the non-key part at offset 44, directly after the key.
			_DB4Rec_Flds[11] = new DB4Fld(
							44				, //nOffset
							4				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitZero)	, //MethodInfo methInfo
							(object) null				, //Object oConstData
							"userID"			, 	//field name
							"userID", 		//property name
							typeof(System.Int32), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							4				    //file data lth
							);

			_DB4Rec_Flds[12] = new DB4Fld(
							48				, //nOffset
							4				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitZero)	, //MethodInfo methInfo
							(object) null				, //Object oConstData
							"dispOrder"			, 	//field name
							"dispOrder", 		//property name
							typeof(System.Int32), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							4				    //file data lth
							);

			_DB4Rec_Flds[13] = new DB4Fld(
							52				, //nOffset
							2				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitZero)	, //MethodInfo methInfo
							(object) null				, //Object oConstData
							"version"			, 	//field name
							"version", 		//property name
							typeof(System.Int16), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							2				    //file data lth
							);

			_DB4Rec_Flds[14] = new DB4Fld(
							54				, //nOffset
							2				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitZero)	, //MethodInfo methInfo
							(object) null				, //Object oConstData
							"devicID"			, 	//field name
							"devicID", 		//property name
							typeof(System.Int16), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							2				    //file data lth
							);

			// deletedFlag is the last byte, at offset 56, which makes the layout 57 bytes long.
			_DB4Rec_Flds[15] = new DB4Fld(
							56				, //nOffset
							1				, //nLth
							0				, //nDeletedVerN
							new Init(DB4.InitZero)	, //MethodInfo methInfo
							(object) null				, //Object oConstData
							"deletedFlag"			, 	//field name
							"deletedFlag", 		//property name
							typeof(System.Byte), //field .Net type
							(short)0		, //dim 1
							(short)1		, //dim 2
							1				    //file data lth
							);
        }

		/// <summary>
		/// Checks only byte 7, the low byte of the big-endian recType. For example, a record whose
		/// bytes 6 and 7 are 0x00 0x09 returns true. Byte 6 is not compared, and an array shorter
		/// than 8 bytes throws IndexOutOfRangeException.
		/// </summary>
		public bool	IsCorrectType(byte[] aRec)
		{
			if(aRec[7] == 9)
				return true;
			else
				return false;

		}

		/// <summary>
		/// Has no body, so nothing is done for this record type.
		/// </summary>
		public void PostRead()
		{
		}

        #region 'Properties'

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public int locID
    {
      get
      {
        // Constant key field: returns the value from the static table, not a byte of the record,
        // so it works even when no record is loaded.
        return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; 
      }
    }


    /// <summary>
    /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties return literals
    /// that repeat the table entry. Changing a field's layout means changing both places.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int locID__Length
    {
      get { return 4; }
    }


    [DB4RecordToolGendProp()]
    public int locID__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int locID__RecordOffset
    {
      get { return 0; }
    }

    [DB4RecordToolGendProp()]
    public bool locID__IsConstant
    {
      get { return true; }
    }


    [DB4RecordToolGendProp()]
    public System.Type locID__Type
    {
      get { return System.Type.GetType("System.Int32"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public short extraID1
    {
      get
      {
        // The table holds a boxed Int16 here, which is why this getter casts to short rather than
        // int.
        return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; 
      }
    }


    [DB4RecordToolGendProp()]
    public int extraID1__Length
    {
      get { return 2; }
    }


    [DB4RecordToolGendProp()]
    public int extraID1__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int extraID1__RecordOffset
    {
      get { return 4; }
    }

    [DB4RecordToolGendProp()]
    public bool extraID1__IsConstant
    {
      get { return true; }
    }


    [DB4RecordToolGendProp()]
    public System.Type extraID1__Type
    {
      get { return System.Type.GetType("System.Int16"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public short recType
    {
      get
      {
        // Returns 9 from the table whatever byte 7 of the loaded record holds; IsCorrectType is
        // the check against the actual bytes.
        return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; 
      }
    }


    [DB4RecordToolGendProp()]
    public int recType__Length
    {
      get { return 2; }
    }


    [DB4RecordToolGendProp()]
    public int recType__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int recType__RecordOffset
    {
      get { return 6; }
    }

    [DB4RecordToolGendProp()]
    public bool recType__IsConstant
    {
      get { return true; }
    }


    [DB4RecordToolGendProp()]
    public System.Type recType__Type
    {
      get { return System.Type.GetType("System.Int16"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public Int32 penGroupID
    {
      get
      {
        // Throws DB4Exception when no record is loaded, so the read never reaches a null stream.
        _DB4Rec_ChkNullGets() ;
        // Reads four big-endian bytes at the table's offset, 8. The offset comes from
        // _DB4Rec_Flds; the __RecordOffset literal is not consulted.
        return (DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_penGroupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br)) ;
      }

      set
      {
        // All nDeletedVerN are 0, so this only creates an empty record when none exists, which
        // lets a setter run on a fresh instance.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_penGroupID_Index].nDeletedVerN) ;
		// Written with the BE helper like the other key fields, so the key bytes returned by
		// RetrieveKey carry it in big-endian order.
		DB4.PutIntBE((_DB4Rec_Flds[_DB4Rec_penGroupID_Index].nOffset), _DB4Rec_ms, _DB4Rec_bw, (value));
      }


    }


    [DB4RecordToolGendProp()]
    public int penGroupID__Length
    {
      get { return 4; }
    }


    [DB4RecordToolGendProp()]
    public int penGroupID__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int penGroupID__RecordOffset
    {
      get { return 8; }
    }

    [DB4RecordToolGendProp()]
    public bool penGroupID__IsConstant
    {
      get { return false; }
    }


    [DB4RecordToolGendProp()]
    public System.Type penGroupID__Type
    {
      get { return System.Type.GetType("System.Int32"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public Int32 penID
    {
      get
      {
        _DB4Rec_ChkNullGets() ;
        return (DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br)) ;
      }

      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_penID_Index].nDeletedVerN) ;
		DB4.PutIntBE((_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset), _DB4Rec_ms, _DB4Rec_bw, (value));
      }


    }


    [DB4RecordToolGendProp()]
    public int penID__Length
    {
      get { return 4; }
    }


    [DB4RecordToolGendProp()]
    public int penID__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int penID__RecordOffset
    {
      get { return 12; }
    }

    [DB4RecordToolGendProp()]
    public bool penID__IsConstant
    {
      get { return false; }
    }


    [DB4RecordToolGendProp()]
    public System.Type penID__Type
    {
      get { return System.Type.GetType("System.Int32"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public Int64 dateTime
    {
      get
      {
        _DB4Rec_ChkNullGets() ;
        // Reads eight big-endian bytes at offset 16.
        return (DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br)) ;
      }

      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN) ;
		DB4.PutLongBE((_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset), _DB4Rec_ms, _DB4Rec_bw, (value));
      }


    }


    [DB4RecordToolGendProp()]
    public int dateTime__Length
    {
      get { return 8; }
    }


    [DB4RecordToolGendProp()]
    public int dateTime__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int dateTime__RecordOffset
    {
      get { return 16; }
    }

    [DB4RecordToolGendProp()]
    public bool dateTime__IsConstant
    {
      get { return false; }
    }


    [DB4RecordToolGendProp()]
    public System.Type dateTime__Type
    {
      get { return System.Type.GetType("System.Int64"); }
    }



    /// <summary>
    /// As with locID, the table value 0 is returned. There is no setter, so the ItemArray setter
    /// skips this index.
    /// </summary>
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public int extraID2
    {
      get
      {
        return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; 
      }
    }


    [DB4RecordToolGendProp()]
    public int extraID2__Length
    {
      get { return 4; }
    }


    [DB4RecordToolGendProp()]
    public int extraID2__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int extraID2__RecordOffset
    {
      get { return 24; }
    }

    [DB4RecordToolGendProp()]
    public bool extraID2__IsConstant
    {
      get { return true; }
    }


    [DB4RecordToolGendProp()]
    public System.Type extraID2__Type
    {
      get { return System.Type.GetType("System.Int32"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public int extraID3
    {
      get
      {
        return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; 
      }
    }


    [DB4RecordToolGendProp()]
    public int extraID3__Length
    {
      get { return 4; }
    }


    [DB4RecordToolGendProp()]
    public int extraID3__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int extraID3__RecordOffset
    {
      get { return 28; }
    }

    [DB4RecordToolGendProp()]
    public bool extraID3__IsConstant
    {
      get { return true; }
    }


    [DB4RecordToolGendProp()]
    public System.Type extraID3__Type
    {
      get { return System.Type.GetType("System.Int32"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public int extraID4
    {
      get
      {
        return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; 
      }
    }


    [DB4RecordToolGendProp()]
    public int extraID4__Length
    {
      get { return 4; }
    }


    [DB4RecordToolGendProp()]
    public int extraID4__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int extraID4__RecordOffset
    {
      get { return 32; }
    }

    [DB4RecordToolGendProp()]
    public bool extraID4__IsConstant
    {
      get { return true; }
    }


    [DB4RecordToolGendProp()]
    public System.Type extraID4__Type
    {
      get { return System.Type.GetType("System.Int32"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public int extraID5
    {
      get
      {
        return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; 
      }
    }


    [DB4RecordToolGendProp()]
    public int extraID5__Length
    {
      get { return 4; }
    }


    [DB4RecordToolGendProp()]
    public int extraID5__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int extraID5__RecordOffset
    {
      get { return 36; }
    }

    [DB4RecordToolGendProp()]
    public bool extraID5__IsConstant
    {
      get { return true; }
    }


    [DB4RecordToolGendProp()]
    public System.Type extraID5__Type
    {
      get { return System.Type.GetType("System.Int32"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public int extraID6
    {
      get
      {
        return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData; 
      }
    }


    [DB4RecordToolGendProp()]
    public int extraID6__Length
    {
      get { return 4; }
    }


    [DB4RecordToolGendProp()]
    public int extraID6__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int extraID6__RecordOffset
    {
      get { return 40; }
    }

    [DB4RecordToolGendProp()]
    public bool extraID6__IsConstant
    {
      get { return true; }
    }


    [DB4RecordToolGendProp()]
    public System.Type extraID6__Type
    {
      get { return System.Type.GetType("System.Int32"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public Int32 userID
    {
      get
      {
        _DB4Rec_ChkNullGets() ;
        // Non-key fields use the helpers without the BE suffix, unlike the key fields above.
        return ( DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br)) ;
      }

      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN) ;
		DB4.PutInt((_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset),_DB4Rec_ms, _DB4Rec_bw, (value));
      }


    }


    [DB4RecordToolGendProp()]
    public int userID__Length
    {
      get { return 4; }
    }


    [DB4RecordToolGendProp()]
    public int userID__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int userID__RecordOffset
    {
      get { return 44; }
    }

    [DB4RecordToolGendProp()]
    public bool userID__IsConstant
    {
      get { return false; }
    }


    [DB4RecordToolGendProp()]
    public System.Type userID__Type
    {
      get { return System.Type.GetType("System.Int32"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public Int32 dispOrder
    {
      get
      {
        _DB4Rec_ChkNullGets() ;
        return ( DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br)) ;
      }

      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN) ;
		DB4.PutInt((_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset),_DB4Rec_ms, _DB4Rec_bw, (value));
      }


    }


    [DB4RecordToolGendProp()]
    public int dispOrder__Length
    {
      get { return 4; }
    }


    [DB4RecordToolGendProp()]
    public int dispOrder__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int dispOrder__RecordOffset
    {
      get { return 48; }
    }

    [DB4RecordToolGendProp()]
    public bool dispOrder__IsConstant
    {
      get { return false; }
    }


    [DB4RecordToolGendProp()]
    public System.Type dispOrder__Type
    {
      get { return System.Type.GetType("System.Int32"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public Int16 version
    {
      get
      {
        _DB4Rec_ChkNullGets() ;
        return ( DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br)) ;
      }

      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN) ;
		DB4.PutShort((_DB4Rec_Flds[_DB4Rec_version_Index].nOffset),_DB4Rec_ms, _DB4Rec_bw, (value));
      }


    }


    [DB4RecordToolGendProp()]
    public int version__Length
    {
      get { return 2; }
    }


    [DB4RecordToolGendProp()]
    public int version__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int version__RecordOffset
    {
      get { return 52; }
    }

    [DB4RecordToolGendProp()]
    public bool version__IsConstant
    {
      get { return false; }
    }


    [DB4RecordToolGendProp()]
    public System.Type version__Type
    {
      get { return System.Type.GetType("System.Int16"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public Int16 devicID
    {
      get
      {
        _DB4Rec_ChkNullGets() ;
        return ( DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br)) ;
      }

      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN) ;
		DB4.PutShort((_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset),_DB4Rec_ms, _DB4Rec_bw, (value));
      }


    }


    [DB4RecordToolGendProp()]
    public int devicID__Length
    {
      get { return 2; }
    }


    [DB4RecordToolGendProp()]
    public int devicID__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int devicID__RecordOffset
    {
      get { return 54; }
    }

    [DB4RecordToolGendProp()]
    public bool devicID__IsConstant
    {
      get { return false; }
    }


    [DB4RecordToolGendProp()]
    public System.Type devicID__Type
    {
      get { return System.Type.GetType("System.Int16"); }
    }



    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp()]
    public Byte deletedFlag
    {
      get
      {
        _DB4Rec_ChkNullGets() ;
        // Returns the single byte at offset 56; no accessor in this class treats the record
        // differently whatever this byte holds.
        return ( DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br)) ;
      }

      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN) ;
		DB4.PutByte((_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset),_DB4Rec_ms, _DB4Rec_bw, (value));
      }


    }


    [DB4RecordToolGendProp()]
    public int deletedFlag__Length
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int deletedFlag__Reps
    {
      get { return 1; }
    }


    [DB4RecordToolGendProp()]
    public int deletedFlag__RecordOffset
    {
      get { return 56; }
    }

    [DB4RecordToolGendProp()]
    public bool deletedFlag__IsConstant
    {
      get { return false; }
    }


    [DB4RecordToolGendProp()]
    public System.Type deletedFlag__Type
    {
      get { return System.Type.GetType("System.Byte"); }
    }

		/// <summary>
		/// Assigns dummy on each of the sixteen DB4RF fields so each one is referenced from code;
		/// the layout data itself sits in their attributes and in _DB4Rec_Flds.
		/// </summary>
		private void	_DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_penGroupID.dummy = 0;
			_penID.dummy = 0;
			_dateTime.dummy = 0;
			_extraID2.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_userID.dummy = 0;
			_dispOrder.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_deletedFlag.dummy = 0;
		}

    #endregion


        /// <summary>
        /// Loads an external record. It stores the caller's length, and DB4.SetByteArray can then
        /// replace the length, streams, version and data array through ref, working against version
        /// 1 and the field table.
        /// </summary>
        [DB4RecordToolGend()]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{	
			// Stored before the call because the field is passed by ref, and DB4 may adjust it.
			_DB4Rec_nRecLth = nRecLth ;
		    DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref  _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this as IDB4Record, _DB4Rec_Flds);
		}
		

        /// <summary>
        /// Same as SetByteArray, but also passes the preallocated work streams. Those are null
        /// unless WorkBuffer has been read first.
        /// </summary>
        [DB4RecordToolGend()]
  		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth ;
		    DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref  _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this as IDB4Record, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}


		/// <summary>
		/// Version of the loaded record, which can differ from RecDefVer's constant 1.
		/// </summary>
		[DB4RecordToolGend()]
  		public short RecVer
		{
			get{ return _DB4Rec_nVerN ;}
		}

		[DB4RecordToolGend()]
  		public short RecDefVer
		{
			get{ return _DB4Rec_nCurrVer ;}
		}

		[DB4RecordToolGend()]
		public short KeyLth
		{
			get{ return _DB4Rec_nKeyLth ;}
		}


        [DB4RecordToolGend()]
  		public bool Legacy
		{
			get{ return _DB4Rec_bLegacy ;}
		}


  		/// <summary>
  		/// Lazily creates an array of DB4.RecordLth(table) plus 50 extra bytes, with a
  		/// MemoryStream, reader and writer over it; later calls return the same array. A
  		/// MemoryStream built on an array cannot grow, so writes past its end throw
  		/// NotSupportedException.
  		/// </summary>
  		[DB4RecordToolGend()]
		public  Byte[]		WorkBuffer
		{
			get
			{
				if(_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[(DB4.RecordLth(_DB4Rec_Flds)) + _DB4Rec_nExtraBytes] ;
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer) ;
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc) ;
			        _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}


        /// <summary>
        /// Returns the stored length through nRecLth, together with the bytes DB4.GetByteArray
        /// produces for this record using version 1 and key length 44.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] GetByteArray(out short nRecLth)
        {
	        // The length is the one last stored, not one measured from the returned array.
	        nRecLth = _DB4Rec_nRecLth ;
	        return DB4.GetByteArray(this as IDB4Record, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}


        /// <summary>
        /// Delegates to DB4.InitConstants with this record. The table entries carrying constants
        /// are locID, extraID1, recType and extraID2 to extraID6.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitConstants()
        {
	        DB4.InitConstants(this as IDB4Record);
		}


        /// <summary>
        /// Passes the data array and key length 44; with no record loaded, the array passed is
        /// null.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] RetrieveKey()
        {
	        return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this as IDB4Record) ;
		}


        /// <summary>
        /// Takes the data array returned by DB4.SetEmpty and lets it reset the streams and length
        /// through ref. Setters call this on demand through _DB4Rec_ChkEmpty.
        /// </summary>
        [DB4RecordToolGend()]
        public void SetEmpty()
        {
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth) ;
		}


        /// <summary>
        /// Like SetEmpty, but also passes this record to DB4.Initialize.
        /// </summary>
        [DB4RecordToolGend()]
        public void Initialize()
        {
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this as IDB4Record, ref _DB4Rec_nRecLth) ;
		}


        /// <summary>
        /// Empty, as are ResetBitFldState and InitUnusedBitFlds; the record declares no bit fields
        /// (_DB4Rec_nBitFlds is 0).
        /// </summary>
        [DB4RecordToolGend()]
        public void InitBitFldState(short nIndex)
        {
		}


        [DB4RecordToolGend()]
        public void ResetBitFldState(short nIndex)
        {
		}


        /// <summary>
        /// Makes sure a record exists before DB4.InitKey works on the eleven key entries through
        /// the streams. Without SetEmpty, the streams passed would be null.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitKey()
        {
			if(_DB4Rec_ms == null)
				SetEmpty() ;
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this as IDB4Record) ;
		}


        [DB4RecordToolGend()]
        public void InitUnusedBitFlds()
        {
		}


        /// <summary>
        /// Exposes the shared static array, so replacing an element affects every instance.
        /// </summary>
        [DB4RecordToolGend()]
  		public DB4Fld[] RecordFieldArray
		{
			get{ return _DB4Rec_Flds ;}
		}


        [DB4RecordToolGend()]
  		public short ExtraBytes
		{
			get{ return _DB4Rec_nExtraBytes ;}
		}


        /// <summary>
        /// Returns the constant 57, not the current record's length; GetByteArray reports the
        /// stored length.
        /// </summary>
        [DB4RecordToolGend()]
  		public short RecordLth
		{
			get{ return _DB4Rec_nDefRecLth ;}
		}


        [DB4RecordToolGend()]
  		public string RecordType
		{
			get{ return _DB4Rec_strRecType ;}
		}


        /// <summary>
        /// MemStream, BReader and BWriter expose the instance streams, which are null until a
        /// record is loaded or created.
        /// </summary>
        [DB4RecordToolGend()]
  		public MemoryStream MemStream
		{
			get{ return _DB4Rec_ms ;}
		}


        [DB4RecordToolGend()]
  		public BinaryReader BReader
		{
			get{ return _DB4Rec_br ;}
		}


        [DB4RecordToolGend()]
  		public BinaryWriter BWriter
		{
			get{ return _DB4Rec_bw ;}
		}


        /// <summary>
        /// Returns the data array itself, not a copy.
        /// </summary>
        [DB4RecordToolGend()]
		public byte[] ByteArray
		{
			get{ return _DB4Rec_baDataRecord ;}
		}


        [DB4RecordToolGend()]
  		public short CountKeyFields
		{
			get{ return _DB4Rec_nKeyFlds ;}
		}


        [DB4RecordToolGend()]
		public Object[] ItemArray
		{
			// Builds a new array in index order. Reading it with no record loaded throws from the
			// first non-constant getter, penGroupID.
			get{ return new object[] {	locID, extraID1, recType, penGroupID, penID, dateTime, extraID2, extraID3, extraID4, extraID5, extraID6, userID, dispOrder, version, devicID, deletedFlag};}
			set
			{
                // Only the eight non-constant indices are written; values at 0, 1, 2 and 6 to 10
                // are ignored. Each element must be boxed as the exact type it is cast to: an int
                // at index 5 throws InvalidCastException, because dateTime needs Int64, and any
                // values already assigned stay written. An array shorter than 16 throws before
                // index 15. The first assignment creates an empty record if none exists.
                penGroupID = (Int32)value[3];
                penID = (Int32)value[4];
                dateTime = (Int64)value[5];
                userID = (Int32)value[11];
                dispOrder = (Int32)value[12];
                version = (Int16)value[13];
                devicID = (Int16)value[14];
                deletedFlag = (Byte)value[15];
            }        
		}

        /// <summary>
        /// Makes an independent copy: the data array is cloned and fresh streams are built over the
        /// copy, so writes to one do not reach the other. The work buffer is not copied; the clone
        /// builds its own when WorkBuffer is read.
        /// </summary>
        [DB4RecordToolGend()]
		public Object Clone()
		{
			sPenGroupItem retVal = new sPenGroupItem() ;
			retVal._DB4Rec_nVerN = this._DB4Rec_nVerN ;
			retVal._DB4Rec_nRecLth = this._DB4Rec_nRecLth ;
			// With no data array, the clone keeps null streams, and its getters throw until a
			// record is set.
			if(this._DB4Rec_baDataRecord != null)
			{
				// Cloning a byte array copies every byte, so the two records share no storage.
				retVal._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone() ;
				// The new MemoryStream wraps the cloned array and starts at position 0.
				retVal._DB4Rec_ms = new MemoryStream(retVal._DB4Rec_baDataRecord) ;
				retVal._DB4Rec_br = new BinaryReader(retVal._DB4Rec_ms);
				retVal._DB4Rec_bw = new BinaryWriter(retVal._DB4Rec_ms);
			}
			return retVal ;
		}

		/// <summary>
		/// Guard for getters: no stream means no record, so it throws a DB4Exception with the
		/// message looked up as GetNullRec.
		/// </summary>
		internal void _DB4Rec_ChkNullGets() 
		{
			if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec")) ;
		}

		/// <summary>
		/// Guard for setters: a nonzero nDeletedVerN rejects the write with the SetDelFld message.
		/// Otherwise it creates an empty record when none exists, so the write has a stream.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			else if(_DB4Rec_ms == null)
				SetEmpty() ;
		}
	} 
}

/*
 * Maps one fixed-layout binary record onto typed properties. The static table _DB4Rec_Flds gives
 * each of 21 fields an offset and a length, and each property reads or writes those bytes through
 * a MemoryStream, BinaryReader and BinaryWriter wrapped around the current record array. The first
 * 44 bytes form the key, made of 11 fields; seven of them are constants served from the table
 * rather than from the buffer. A record array arrives through SetByteArray, SetEmpty or
 * Initialize, which hand the stream fields to the DB4 helpers by ref. Until one of them runs,
 * getters throw, while setters call SetEmpty themselves; ItemArray and Clone move the whole record
 * as boxed values or as a copied array.
 */
using System;
using System.IO;

using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Record type whose bytes are read entirely through _DB4Rec_Flds. The index constants, the
    /// literal __Length and __RecordOffset properties and the size constants all restate that
    /// table, so they must be changed together with it.
    /// </summary>
    [DB4Record(Legacy = true)]
    public class sPenFdngTgtAmt: IDB4Record, ICloneable
    {
        #region Instance and Static Field Variables

        /// <summary>
        /// The DB4RF fields only carry layout attributes. No property reads or writes them; all
        /// data access goes through _DB4Rec_Flds and the stream fields.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 1)]
        private DB4RF _locID;

        [DB4RecFld(DB4RecFldType.Int16BE, ConstValue = 0, KeyFieldNumber = 2)]
        private DB4RF _extraID1;

        private DB4RF _recType;

        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 4)]
        private DB4RF _penID;

        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 5)]
        private DB4RF _fdngID;

        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 6)]
        private DB4RF _subFdngID;

        [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 7)]
        private DB4RF _extraID2;

        /// <summary>
        /// The only 8-byte key field, occupying key bytes 24 to 31.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Int64BE, KeyFieldNumber = 8)]
        private DB4RF _dateTime;

        [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 9)]
        private DB4RF _extraID3;

        [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 10)]
        private DB4RF _extraID4;

        [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 11)]
        private DB4RF _extraID5;

        /// <summary>
        /// First non-key field. No KeyFieldNumber appears from here on, and userID begins at offset
        /// 44, right after the 44-byte key.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Int32)]
        private DB4RF _userID;

        [DB4RecFld(DB4RecFldType.Double)]
        private DB4RF _dmPerHd;

        [DB4RecFld(DB4RecFldType.Int32)]
        private DB4RF _mixerID;

        [DB4RecFld(DB4RecFldType.Int32)]
        private DB4RF _notUsedID;

        [DB4RecFld(DB4RecFldType.Int16)]
        private DB4RF _version;

        [DB4RecFld(DB4RecFldType.Int16)]
        private DB4RF _devicID;

        [DB4RecFld(DB4RecFldType.Byte)]
        private DB4RF _includeInTtls;

        [DB4RecFld(DB4RecFldType.Byte)]
        private DB4RF _changeWithTtls;

        [DB4RecFld(DB4RecFldType.Byte)]
        private DB4RF _deletedFlag;

        [DB4RecFld(DB4RecFldType.Byte)]
        private DB4RF _acceptedSuggestedChange;


        /// <summary>
        /// Passed to the DB4 helpers as the current layout version. RecDefVer returns it, while
        /// RecVer returns the version held in _DB4Rec_nVerN.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Sum of the 11 key field lengths: 4+2+2+4+4+4+4+8+4+4+4 = 44, so the key ends exactly
        /// where userID starts.
        /// </summary>
        const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// The key fields are table entries 0 to 10; InitKey and CountKeyFields use this count.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// Matches the 21 entries in _DB4Rec_Flds and the index constants 0 to 20.
        /// </summary>
        const short _DB4Rec_nFlds = 21;
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the computed record length when WorkBuffer allocates its buffer.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// The last field, acceptedSuggestedChange, sits at offset 71 with length 1, so the record
        /// spans 72 bytes. RecordLth returns this constant, not a recomputed value.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 72;

        const string _DB4Rec_strRecType = "sPenFdngTgtAmt";
        const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// Stream, reader and writer over the record bytes, all null on a new instance.
        /// SetByteArray, SetEmpty and Initialize pass them by ref to DB4, and _DB4Rec_ChkNullGets
        /// treats a null _DB4Rec_ms as meaning no record is loaded.
        /// </summary>
        MemoryStream _DB4Rec_ms;
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Version of the loaded record, filled through the ref argument of DB4.SetByteArray.
        /// RecVer exposes it and Clone copies it.
        /// </summary>
        short _DB4Rec_nVerN;
        /// <summary>
        /// Current record bytes. SetEmpty and Initialize assign it from the DB4 return value, and
        /// RetrieveKey, ByteArray and Clone read it.
        /// </summary>
        byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length last given to SetByteArray or SetByteArrayNxt. It is also passed by ref to
        /// the DB4 helpers, and GetByteArray reports it.
        /// </summary>
        short _DB4Rec_nRecLth;

        /// <summary>
        /// Layout table indexed by the _Index constants below; each entry gives offset, byte
        /// length, initializer and, for constant fields, the fixed value. Offsets run contiguously:
        /// penID at 8 for 4 bytes, fdngID at 12, subFdngID at 16, dateTime at 24 for 8 bytes,
        /// dmPerHd at 48 for 8 bytes. Editing an offset changes which bytes that field's accessors
        /// touch in every stored record.
        /// </summary>
        [DB4RecordPersistRecInfo(44, 1, 11, 50, "sPenFdngTgtAmt", 21, true)]
        [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
		new DB4Fld(0, 4, 0, DB4.InitConstInt32BE, (int)0, "locID", "locID", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(4, 2, 0, DB4.InitConstInt16BE, (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, (short)1, 2),
		new DB4Fld(6, 2, 0, DB4.InitConstInt16BE, (short)63, "recType", "recType", Type.GetType("System.Int16"), 0, (short)1, 2),
		new DB4Fld(8, 4, 0, DB4.InitZero, null, "penID", "penID", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(12, 4, 0, DB4.InitZero, null, "fdngID", "fdngID", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(16, 4, 0, DB4.InitZero, null, "subFdngID", "subFdngID", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(20, 4, 0, DB4.InitConstInt32BE, 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(24, 8, 0, DB4.InitZero, null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, (short)1, 8),
		new DB4Fld(32, 4, 0, DB4.InitConstInt32BE, 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(36, 4, 0, DB4.InitConstInt32BE, 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(40, 4, 0, DB4.InitConstInt32BE, 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(44, 4, 0, DB4.InitZero, null, "userID", "userID", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(48, 8, 0, DB4.InitDouble, null, "dmPerHd", "dmPerHd", Type.GetType("System.Double"), 0, (short)1, 8),
		new DB4Fld(56, 4, 0, DB4.InitZero, null, "mixerID", "mixerID", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(60, 4, 0, DB4.InitZero, null, "notUsedID", "notUsedID", Type.GetType("System.Int32"), 0, (short)1, 4),
		new DB4Fld(64, 2, 0, DB4.InitZero, null, "version", "version", Type.GetType("System.Int16"), 0, (short)1, 2),
		new DB4Fld(66, 2, 0, DB4.InitZero, null, "devicID", "devicID", Type.GetType("System.Int16"), 0, (short)1, 2),
		new DB4Fld(68, 1, 0, DB4.InitZero, null, "includeInTtls", "includeInTtls", Type.GetType("System.Byte"), 0, (short)1, 1),
		new DB4Fld(69, 1, 0, DB4.InitZero, null, "changeWithTtls", "changeWithTtls", Type.GetType("System.Byte"), 0, (short)1, 1),
		new DB4Fld(70, 1, 0, DB4.InitZero, null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, (short)1, 1),
		new DB4Fld(71, 1, 0, DB4.InitZero, null, "acceptedSuggestedChange", "acceptedSuggestedChange", Type.GetType("System.Byte"), 0, (short)1, 1)
		};

        /// <summary>
        /// Spare buffer, with its own stream, reader and writer, created on the first read of
        /// WorkBuffer. These four stay null until then, so SetByteArrayNxt passes null streams if
        /// WorkBuffer has not been read.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer;
        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Positions in _DB4Rec_Flds. Each accessor looks up nOffset and nDeletedVerN by these, and
        /// ItemArray uses them as slots in its object array, so their order must match the table.
        /// </summary>
        const short _DB4Rec_locID_Index = 0;
        const short _DB4Rec_extraID1_Index = 1;
        const short _DB4Rec_recType_Index = 2;
        const short _DB4Rec_penID_Index = 3;
        const short _DB4Rec_fdngID_Index = 4;
        const short _DB4Rec_subFdngID_Index = 5;
        const short _DB4Rec_extraID2_Index = 6;
        const short _DB4Rec_dateTime_Index = 7;
        const short _DB4Rec_extraID3_Index = 8;
        const short _DB4Rec_extraID4_Index = 9;
        const short _DB4Rec_extraID5_Index = 10;
        const short _DB4Rec_userID_Index = 11;
        const short _DB4Rec_dmPerHd_Index = 12;
        const short _DB4Rec_mixerID_Index = 13;
        const short _DB4Rec_notUsedID_Index = 14;
        const short _DB4Rec_version_Index = 15;
        const short _DB4Rec_devicID_Index = 16;
        const short _DB4Rec_includeInTtls_Index = 17;
        const short _DB4Rec_changeWithTtls_Index = 18;
        const short _DB4Rec_deletedFlag_Index = 19;
        const short _DB4Rec_acceptedSuggestedChange_Index = 20;
        #endregion Instance and Static Field Variables


        /// <summary>
        /// Accepts a raw record by checking one byte. recType occupies offsets 6 and 7 and its
        /// table constant is 63; only byte 7 is compared with 63 and byte 6 is ignored. An array
        /// shorter than 8 bytes throws IndexOutOfRangeException, and a null array throws
        /// NullReferenceException.
        /// </summary>
        public bool IsCorrectType( byte[] aRec )
        {
            if( aRec[7] == (byte)63 )
                return true;
            return false;
        }

        /// <summary>
        /// PostRead
        /// </summary>
        public void PostRead()
        {
        }

		
		/// <summary>
		/// Metadata for locID: length, repeat count, offset, constness and type are returned as
		/// literals that duplicate table entry 0 rather than reading it.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int locID__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int locID__RecordOffset 
		{
			get
			{
				return 0;
				}
		}


		[DB4RecordToolGendProp]
		public bool locID__IsConstant 
		{
			get
			{
				return true;
				}
		}


		[DB4RecordToolGendProp]
		public Type locID__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// Constant key field. The getter returns oConstData from the static table (0 here) without
		/// touching the record buffer, so it works before any record is loaded, and it has no
		/// setter.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int locID 
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
				}
		}

			
		/// <summary>
		/// Literals mirror table entry 1: offset 4, 2 bytes.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__Length 
		{
			get
			{
				return 2;
				}
		}

		[DB4RecordToolGendProp]
		public int extraID1__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset 
		{
			get
			{
				return 4;
				}
		}


		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant 
		{
			get
			{
				return true;
				}
		}


		[DB4RecordToolGendProp]
		public Type extraID1__Type 
		{
			get
			{
				return Type.GetType("System.Int16");
				}
		}


		/// <summary>
		/// Constant, read from the table like locID.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public short extraID1 
		{
			get
			{
				return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
				}
		}

			
		/// <summary>
		/// recType metadata. Offset 6 and length 2 put the field on bytes 6 and 7, so its second
		/// byte is the one IsCorrectType inspects.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__Length 
		{
			get
			{
				return 2;
				}
		}

		[DB4RecordToolGendProp]
		public int recType__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int recType__RecordOffset 
		{
			get
			{
				return 6;
				}
		}


		[DB4RecordToolGendProp]
		public bool recType__IsConstant 
		{
			get
			{
				return true;
				}
		}


		[DB4RecordToolGendProp]
		public Type recType__Type 
		{
			get
			{
				return Type.GetType("System.Int16");
				}
		}


		/// <summary>
		/// Returns the table constant 63 even if the loaded bytes at 6 and 7 hold something else;
		/// only IsCorrectType looks at the actual bytes.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public short recType 
		{
			get
			{
				return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
				}
		}

			
		/// <summary>
		/// First variable key field; these literals mirror table entry 3.
		/// </summary>
		[DB4RecordToolGendProp]
		public int penID__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int penID__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int penID__RecordOffset 
		{
			get
			{
				return 8;
				}
		}


		[DB4RecordToolGendProp]
		public bool penID__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type penID__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// The getter first calls _DB4Rec_ChkNullGets, which throws DB4Exception when no record is
		/// loaded, then DB4.GetIntBE reads 4 bytes at nOffset 8 through the shared stream and
		/// reader. The setter calls _DB4Rec_ChkEmpty, which rejects a field whose nDeletedVerN is
		/// non-zero and creates an empty record if none exists; DB4.PutIntBE then writes at offset
		/// 8. The same pattern repeats for every non-constant field below.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int penID 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_penID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		/// <summary>
		/// Literals mirror table entry 4, offset 12.
		/// </summary>
		[DB4RecordToolGendProp]
		public int fdngID__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int fdngID__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int fdngID__RecordOffset 
		{
			get
			{
				return 12;
				}
		}


		[DB4RecordToolGendProp]
		public bool fdngID__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type fdngID__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// Key bytes 12 to 15, read and written with the BE helpers like penID.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int fdngID 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int subFdngID__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int subFdngID__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int subFdngID__RecordOffset 
		{
			get
			{
				return 16;
				}
		}


		[DB4RecordToolGendProp]
		public bool subFdngID__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type subFdngID__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// Key bytes 16 to 19, same access pattern as penID.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int subFdngID 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int extraID2__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int extraID2__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset 
		{
			get
			{
				return 20;
				}
		}


		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant 
		{
			get
			{
				return true;
				}
		}


		[DB4RecordToolGendProp]
		public Type extraID2__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// Constant key field at offset 20, returned from the table like locID.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int extraID2 
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
				}
		}

			
		[DB4RecordToolGendProp]
		public int dateTime__Length 
		{
			get
			{
				return 8;
				}
		}

		[DB4RecordToolGendProp]
		public int dateTime__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset 
		{
			get
			{
				return 24;
				}
		}


		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type dateTime__Type 
		{
			get
			{
				return Type.GetType("System.Int64");
				}
		}


		/// <summary>
		/// Eight-byte key field at bytes 24 to 31, accessed with GetLongBE and PutLongBE. The value
		/// passes through as a raw long, with no date conversion here.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public long dateTime 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int extraID3__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int extraID3__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset 
		{
			get
			{
				return 32;
				}
		}


		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant 
		{
			get
			{
				return true;
				}
		}


		[DB4RecordToolGendProp]
		public Type extraID3__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// extraID3 to extraID5 are constant key fields filling key bytes 32 to 43; like locID,
		/// each returns its table value.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int extraID3 
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
				}
		}

			
		[DB4RecordToolGendProp]
		public int extraID4__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int extraID4__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset 
		{
			get
			{
				return 36;
				}
		}


		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant 
		{
			get
			{
				return true;
				}
		}


		[DB4RecordToolGendProp]
		public Type extraID4__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// Constant, offset 36.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int extraID4 
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
				}
		}

			
		[DB4RecordToolGendProp]
		public int extraID5__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int extraID5__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset 
		{
			get
			{
				return 40;
				}
		}


		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant 
		{
			get
			{
				return true;
				}
		}


		[DB4RecordToolGendProp]
		public Type extraID5__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// Constant, offset 40; the key ends after this field's 4 bytes.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int extraID5 
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
				}
		}

			
		[DB4RecordToolGendProp]
		public int userID__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int userID__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int userID__RecordOffset 
		{
			get
			{
				return 44;
				}
		}


		[DB4RecordToolGendProp]
		public bool userID__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type userID__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// First data field. It goes through DB4.GetInt and PutInt rather than the BE helpers used
		/// for key fields, matching its Int32 table type against the key's Int32BE.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int userID 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int dmPerHd__Length 
		{
			get
			{
				return 8;
				}
		}

		[DB4RecordToolGendProp]
		public int dmPerHd__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int dmPerHd__RecordOffset 
		{
			get
			{
				return 48;
				}
		}


		[DB4RecordToolGendProp]
		public bool dmPerHd__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type dmPerHd__Type 
		{
			get
			{
				return Type.GetType("System.Double");
				}
		}


		/// <summary>
		/// Eight bytes at 48 to 55, accessed with DB4.GetDouble and PutDouble. Its table entry uses
		/// DB4.InitDouble as initializer instead of InitZero.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public double dmPerHd 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_dmPerHd_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dmPerHd_Index].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_dmPerHd_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int mixerID__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int mixerID__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int mixerID__RecordOffset 
		{
			get
			{
				return 56;
				}
		}


		[DB4RecordToolGendProp]
		public bool mixerID__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type mixerID__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// Data bytes 56 to 59.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int mixerID 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int notUsedID__Length 
		{
			get
			{
				return 4;
				}
		}

		[DB4RecordToolGendProp]
		public int notUsedID__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int notUsedID__RecordOffset 
		{
			get
			{
				return 60;
				}
		}


		[DB4RecordToolGendProp]
		public bool notUsedID__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type notUsedID__Type 
		{
			get
			{
				return Type.GetType("System.Int32");
				}
		}


		/// <summary>
		/// Bytes 60 to 63. This field is still loaded, stored, boxed by ItemArray and copied by
		/// Clone like any other.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int notUsedID 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_notUsedID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_notUsedID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_notUsedID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int version__Length 
		{
			get
			{
				return 2;
				}
		}

		[DB4RecordToolGendProp]
		public int version__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int version__RecordOffset 
		{
			get
			{
				return 64;
				}
		}


		[DB4RecordToolGendProp]
		public bool version__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type version__Type 
		{
			get
			{
				return Type.GetType("System.Int16");
				}
		}


		/// <summary>
		/// Record field at bytes 64 and 65. It is separate from RecVer, which reports
		/// _DB4Rec_nVerN.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public short version 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int devicID__Length 
		{
			get
			{
				return 2;
				}
		}

		[DB4RecordToolGendProp]
		public int devicID__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int devicID__RecordOffset 
		{
			get
			{
				return 66;
				}
		}


		[DB4RecordToolGendProp]
		public bool devicID__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type devicID__Type 
		{
			get
			{
				return Type.GetType("System.Int16");
				}
		}


		/// <summary>
		/// Bytes 66 and 67, accessed through GetShort and PutShort.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public short devicID 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int includeInTtls__Length 
		{
			get
			{
				return 1;
				}
		}

		[DB4RecordToolGendProp]
		public int includeInTtls__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int includeInTtls__RecordOffset 
		{
			get
			{
				return 68;
				}
		}


		[DB4RecordToolGendProp]
		public bool includeInTtls__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type includeInTtls__Type 
		{
			get
			{
				return Type.GetType("System.Byte");
				}
		}


		/// <summary>
		/// Single byte at 68, read and written as a raw byte; the code gives no meaning to
		/// particular values.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public byte includeInTtls 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_includeInTtls_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_includeInTtls_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_includeInTtls_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int changeWithTtls__Length 
		{
			get
			{
				return 1;
				}
		}

		[DB4RecordToolGendProp]
		public int changeWithTtls__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int changeWithTtls__RecordOffset 
		{
			get
			{
				return 69;
				}
		}


		[DB4RecordToolGendProp]
		public bool changeWithTtls__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type changeWithTtls__Type 
		{
			get
			{
				return Type.GetType("System.Byte");
				}
		}


		/// <summary>
		/// Byte 69.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public byte changeWithTtls 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_changeWithTtls_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_changeWithTtls_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_changeWithTtls_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int deletedFlag__Length 
		{
			get
			{
				return 1;
				}
		}

		[DB4RecordToolGendProp]
		public int deletedFlag__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset 
		{
			get
			{
				return 70;
				}
		}


		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type deletedFlag__Type 
		{
			get
			{
				return Type.GetType("System.Byte");
				}
		}


		/// <summary>
		/// Byte 70. It is a plain data byte, separate from the per-field nDeletedVerN that
		/// _DB4Rec_ChkEmpty checks.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public byte deletedFlag 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}

			
		[DB4RecordToolGendProp]
		public int acceptedSuggestedChange__Length 
		{
			get
			{
				return 1;
				}
		}

		[DB4RecordToolGendProp]
		public int acceptedSuggestedChange__Reps 
		{
			get
			{
				return 1;
				}
		}


		[DB4RecordToolGendProp]
		public int acceptedSuggestedChange__RecordOffset 
		{
			get
			{
				return 71;
				}
		}


		[DB4RecordToolGendProp]
		public bool acceptedSuggestedChange__IsConstant 
		{
			get
			{
				return false;
				}
		}


		[DB4RecordToolGendProp]
		public Type acceptedSuggestedChange__Type 
		{
			get
			{
				return Type.GetType("System.Byte");
				}
		}


		/// <summary>
		/// Last byte of the record, offset 71, which makes 72 the record length.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public byte acceptedSuggestedChange 
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_acceptedSuggestedChange_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
            set
            {
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_acceptedSuggestedChange_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_acceptedSuggestedChange_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
		}


		/// <summary>
		/// _DB4Rec_DummyToPreventUnreferencedSymbols
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			this._locID.dummy = 0;
			this._extraID1.dummy = 0;
			this._recType.dummy = 0;
			this._penID.dummy = 0;
			this._fdngID.dummy = 0;
			this._subFdngID.dummy = 0;
			this._extraID2.dummy = 0;
			this._dateTime.dummy = 0;
			this._extraID3.dummy = 0;
			this._extraID4.dummy = 0;
			this._extraID5.dummy = 0;
			this._userID.dummy = 0;
			this._dmPerHd.dummy = 0;
			this._mixerID.dummy = 0;
			this._notUsedID.dummy = 0;
			this._version.dummy = 0;
			this._devicID.dummy = 0;
			this._includeInTtls.dummy = 0;
			this._changeWithTtls.dummy = 0;
			this._deletedFlag.dummy = 0;
			this._acceptedSuggestedChange.dummy = 0;
		}


		/// <summary>
		/// Loads a raw record. It stores nRecLth, then lets DB4.SetByteArray fill the stream,
		/// reader, writer, record version and data array through its ref parameters, passing
		/// _DB4Rec_nCurrVer and the field table. Some load must run before any getter, since
		/// getters throw while _DB4Rec_ms is null.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetByteArray( byte [] aRec , short nRecLth )
		{
			this._DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray( aRec , ref _DB4Rec_nRecLth , ref _DB4Rec_ms , ref _DB4Rec_br , ref _DB4Rec_bw , ref _DB4Rec_nVerN , _DB4Rec_nCurrVer , ref _DB4Rec_baDataRecord , (IDB4Record)this, _DB4Rec_Flds);
		}


		/// <summary>
		/// Same as SetByteArray, but it also passes the preallocated stream, reader and writer.
		/// Only the WorkBuffer getter creates those, so read WorkBuffer first or they are passed as
		/// null.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt( byte [] aRec , short nRecLth )
		{
			this._DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray( aRec , ref _DB4Rec_nRecLth , ref _DB4Rec_ms , ref _DB4Rec_br , ref _DB4Rec_bw , ref _DB4Rec_nVerN , _DB4Rec_nCurrVer , ref _DB4Rec_baDataRecord , (IDB4Record)this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}


		/// <summary>
		/// Version held in _DB4Rec_nVerN. It stays 0 on a new instance until SetByteArray or Clone
		/// sets it.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short RecVer
		{
			get {return this._DB4Rec_nVerN;}
		}


		/// <summary>
		/// Always 1, the layout version of this class.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short RecDefVer
		{
			get {return sPenFdngTgtAmt._DB4Rec_nCurrVer;}
		}


		/// <summary>
		/// 44, the byte count of the key prefix.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short KeyLth
		{
			get {return sPenFdngTgtAmt._DB4Rec_nKeyLth;}
		}

		[DB4RecordToolGendAttribute()]
		public bool Legacy
		{
			get {return _DB4Rec_bLegacy;}
		}

		/// <summary>
		/// Lazily allocates a buffer of DB4.RecordLth(_DB4Rec_Flds) plus 50 spare bytes, for
		/// example 72 + 50 = 122 when the computed length equals _DB4Rec_nDefRecLth. It wraps that
		/// buffer in the prealloc stream, reader and writer used by SetByteArrayNxt, and later
		/// reads return the same array.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte [] WorkBuffer
		{
			get 
			{
				if (_DB4Rec_baWorkBuffer == null) 
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc =  new MemoryStream( _DB4Rec_baWorkBuffer );
					_DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
					_DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
				}
				return _DB4Rec_baWorkBuffer;
			}
		}


		/// <summary>
		/// Returns the array DB4.GetByteArray builds from this record with version 1 and key length
		/// 44. The stored _DB4Rec_nRecLth is reported through nRecLth.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte [] GetByteArray( out short nRecLth )
		{
			nRecLth = this._DB4Rec_nRecLth;
			return DB4.GetByteArray((IDB4Record)this, sPenFdngTgtAmt._DB4Rec_nCurrVer, sPenFdngTgtAmt._DB4Rec_nKeyLth);
		}

		[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			DB4.InitConstants((IDB4Record)this);
		}

		/// <summary>
		/// Hands the current data array and the 44-byte key length to DB4.RetrieveKey.
		/// _DB4Rec_baDataRecord is null until a record is set, emptied or initialized.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte [] RetrieveKey()
		{
			return DB4.RetrieveKey( this._DB4Rec_baDataRecord, sPenFdngTgtAmt._DB4Rec_nKeyLth , (IDB4Record)(IDB4Record)this);
		}

		/// <summary>
		/// Replaces the data array with the one DB4.SetEmpty returns, passing the streams and
		/// length by ref. The setters and InitKey call this when no stream exists.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord = DB4.SetEmpty( _DB4Rec_Flds, ref _DB4Rec_ms , ref _DB4Rec_br , ref _DB4Rec_bw , ref _DB4Rec_nRecLth );
		}

		/// <summary>
		/// Like SetEmpty, but it also passes this record to DB4.Initialize.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = DB4.Initialize( _DB4Rec_Flds, ref _DB4Rec_ms , ref _DB4Rec_br , ref _DB4Rec_bw , (IDB4Record)this , ref _DB4Rec_nRecLth );
		}

		/// <summary>
		/// No body; _DB4Rec_nBitFlds is 0.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// Calls SetEmpty when _DB4Rec_ms is null, so DB4.InitKey always receives a stream. It then
		/// passes the key field count 11 along with the table and streams.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			if (_DB4Rec_ms == null)
			{
			SetEmpty();
			}
			DB4.InitKey( _DB4Rec_Flds, sPenFdngTgtAmt._DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw,(IDB4Record)this );
		}

		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds()
		{
		}

		/// <summary>
		/// Returns the static array itself, shared by every instance, not a copy.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray
		{
			get {return sPenFdngTgtAmt._DB4Rec_Flds;}
		}


		[DB4RecordToolGendAttribute()]
		public short ExtraBytes
		{
			get {return sPenFdngTgtAmt._DB4Rec_nExtraBytes;}
		}

		/// <summary>
		/// Returns the constant 72 rather than measuring the field table.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short RecordLth
		{
			get {return sPenFdngTgtAmt._DB4Rec_nDefRecLth;}
		}


		[DB4RecordToolGendAttribute()]
		public string RecordType
		{
			get {return sPenFdngTgtAmt._DB4Rec_strRecType;}
		}


		/// <summary>
		/// Live stream over the current record; null until a record is set.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream
		{
			get {return _DB4Rec_ms;}
		}


		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader
		{
			get {return _DB4Rec_br;}
		}


		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter
		{
			get {return _DB4Rec_bw;}
		}


		/// <summary>
		/// Returns the field reference, not a copy of the bytes.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte [] ByteArray
		{
			get {return _DB4Rec_baDataRecord;}
		}


		[DB4RecordToolGendAttribute()]
		public short CountKeyFields
		{
			get {return _DB4Rec_nKeyFlds;}
		}

		#region ICloneable Members

		/// <summary>
		/// The getter boxes all 21 field values in table order, so index N holds the field whose
		/// _Index constant is N. It throws DB4Exception when no record is loaded, because penID's
		/// getter checks the stream.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public object[] ItemArray
		{
			get 
			{
				object [] oaTmp = {locID, extraID1, recType, penID, fdngID, subFdngID, extraID2, dateTime, extraID3, extraID4, extraID5, userID, dmPerHd, mixerID, notUsedID, version, devicID, includeInTtls, changeWithTtls, deletedFlag, acceptedSuggestedChange };
				return oaTmp;
			}
			// Reads the same slots but skips the seven constant slots 0, 1, 2, 6, 8, 9 and 10; the
			// array needs at least 21 elements. Each cast unboxes, so a slot must hold exactly the
			// field's type: a boxed int in the version slot throws InvalidCastException. Writes
			// happen one property at a time, so a failure partway leaves earlier fields already
			// changed.
			set
            {
			penID = (int)value[_DB4Rec_penID_Index];
			fdngID = (int)value[_DB4Rec_fdngID_Index];
			subFdngID = (int)value[_DB4Rec_subFdngID_Index];
			dateTime = (long)value[_DB4Rec_dateTime_Index];
            userID = (int)value[_DB4Rec_userID_Index];
			dmPerHd = (double)value[_DB4Rec_dmPerHd_Index];
			mixerID = (int)value[_DB4Rec_mixerID_Index];
			notUsedID = (int)value[_DB4Rec_notUsedID_Index];
			version = (short)value[_DB4Rec_version_Index];
			devicID = (short)value[_DB4Rec_devicID_Index];
			includeInTtls = (byte)value[_DB4Rec_includeInTtls_Index];
			changeWithTtls = (byte)value[_DB4Rec_changeWithTtls_Index];
			deletedFlag = (byte)value[_DB4Rec_deletedFlag_Index];
			acceptedSuggestedChange = (byte)value[_DB4Rec_acceptedSuggestedChange_Index];
            }
		}


		/// <summary>
		/// Builds a new instance and copies the data array, wrapping the copy in fresh streams so
		/// writes to the clone do not reach the original. The work buffer and its streams are not
		/// copied. When the source has no data array, the clone has null streams and its getters
		/// throw until a record is loaded.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public object Clone()
		{

			sPenFdngTgtAmt s = new sPenFdngTgtAmt();
			s._DB4Rec_nVerN = _DB4Rec_nVerN;
			s._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				s._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				s._DB4Rec_ms = new System.IO.MemoryStream( s._DB4Rec_baDataRecord );
				s._DB4Rec_br = new System.IO.BinaryReader( s._DB4Rec_ms );
				s._DB4Rec_bw = new System.IO.BinaryWriter( s._DB4Rec_ms );
			}
			
			return s;
		}
		#endregion // ICloneable Members
		

		/// <summary>
		/// Guards every non-constant getter; a null _DB4Rec_ms means no record was set, emptied or
		/// initialized. The exception text comes from DB4.LookUpExpString with the key GetNullRec.
		/// </summary>
		internal void	_DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
			{
                    throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		
		
		/// <summary>
		/// Guards every setter in two steps. It first refuses a field whose nDeletedVerN is
		/// non-zero with a SetDelFld exception. It then creates an empty record if there is no
		/// stream yet, which is why a setter works on a new instance while a getter does not.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != (short)0)
			{
                    throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		}
	}
}

/*
 * Maps one fixed-layout binary record of type "UDef11" onto typed properties. The static field
 * table gives each field's offset and length, and each property reads or writes the record bytes
 * through a MemoryStream with a reader and writer, using the DB4 helpers. Reading needs a record
 * to exist already and throws otherwise; writing calls SetEmpty first when no stream exists. The
 * first 17 bytes, which are the seven fields recno through seq, form the key. IsCorrectType
 * recognises raw records by the constant recno and the type value. The metadata properties and
 * ItemArray expose the same layout to generic DB4 code.
 */
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    [DB4RecordAttribute(Legacy=true)]

    public partial class UDef11 : IDB4Record, System.ICloneable
    {
	/// <summary>
	/// Instance version reported by RecVer; it starts at 0, and Clone copies it to the new object.
	/// </summary>
	private short _DB4Rec_nVerN = 0;

        /// <summary>
        /// Accepts a raw record only if byte 0 is the recno constant 12 and the two type bytes at
        /// offsets 14–15 read 11 to 21 with the high byte first. For example, type 15 stored as
        /// 0x00 0x0F passes, and 0x01 0x0F fails. aRec must hold at least 16 bytes, or the indexing
        /// throws.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
			if (aRec[0] == 12 && aRec[14] == 0 && aRec[15] >= 11 && aRec[15] <= 21)
				return true;
			else
				return false;
        }

        /// <summary>
        /// Does nothing for this record type.
        /// </summary>
        public void PostRead()
        {

        }

		/// <summary>
		/// These must agree with the field table. The 17 key bytes are the first seven fields
		/// (1+4+1+4+4+2+1). The 118-byte default length is Data2's offset 68 plus its 50 bytes. The
		/// 50 extra bytes are added only when sizing the work buffer, and 10 is the number of table
		/// rows.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
        private const short _DB4Rec_nKeyLth = 17;
        private const short _DB4Rec_nKeyFlds = 7;
        private const short _DB4Rec_nFlds = 10;
        private const short _DB4Rec_nBitFlds = 0;
        private const short _DB4Rec_nExtraBytes = 50;
        private const short _DB4Rec_nDefRecLth = 118;
        private const string _DB4Rec_strRecType = @"UDef11";
		private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Row positions in _DB4Rec_Flds and also element positions in ItemArray, so the order
        /// recno..Data2 must stay the same in the table, these constants and the ItemArray getter.
        /// </summary>
        private const short _DB4Rec_recno_Index = 0;
        private const short _DB4Rec_herd_Index = 1;
        private const short _DB4Rec_hfr_Index = 2;
        private const short _DB4Rec_ctl_Index = 3;
        private const short _DB4Rec_date_Index = 4;
        private const short _DB4Rec_type_Index = 5;
        private const short _DB4Rec_seq_Index = 6;
        private const short _DB4Rec_vers_Index = 7;
        private const short _DB4Rec_Data_Index = 8;
        private const short _DB4Rec_Data2_Index = 9;

        /// <summary>
        /// None of these members holds a field value; the values live in the record bytes at the
        /// table offsets. Their attributes carry the field type and key position: key numbers 2 to
        /// 7 for herd through seq, none on recno, and vers, Data and Data2 are outside the key.
        /// </summary>
        private DB4RF _recno;
        [DB4RecFldAttribute(DB4RecFldType.DB4RF_INT, KeyFieldNumber = 2)]
        private DB4RF _herd;
        [DB4RecFldAttribute(DB4RecFldType.DB4RF_BYTEREVERSAL, KeyFieldNumber = 3)]
        private DB4RF _hfr;
        [DB4RecFldAttribute(DB4RecFldType.DB4RF_INT, KeyFieldNumber = 4)]
        private DB4RF _ctl;
        [DB4RecFldAttribute(DB4RecFldType.DB4RF_INT, KeyFieldNumber = 5)]
        private DB4RF _date;
        [DB4RecFldAttribute(DB4RecFldType.DB4RF_SHORT, KeyFieldNumber = 6)]
        private DB4RF _type;
        [DB4RecFldAttribute(DB4RecFldType.DB4RF_BYTEREVERSAL, KeyFieldNumber = 7)]
        private DB4RF _seq;
        [DB4RecFldAttribute(DB4RecFldType.DB4RF_BYTEREVERSAL)]
        private DB4RF _vers;
        private DB4RF _Data;
        private DB4RF _Data2;

		/// <summary>
		/// Scratch buffer, created on the first WorkBuffer read; it is separate from
		/// _DB4Rec_baDataRecord, which the properties use.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;

        /// <summary>
        /// The record-level attribute repeats the constants above: key length 17, version 1, 7 key
        /// fields, 50 extra bytes, the type name, 10 fields and legacy. The field entries describe
        /// date, herd, ctl and hfr at offsets 10, 1, 6 and 5, matching the table. In the table,
        /// each row gives offset, length, init routine and constant value (only recno has one, byte
        /// 12), then names and CLR type; offsets run without gaps from 0 to 118.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(17, 1, 7, 50, "UDef11", 10, true)]
        [DB4RecordPersistFldInfoAttribute(10, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_INT, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_INT, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(6, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_INT, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(5, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_BYTEREVERSAL, typeof(DB4RecordNullPlaceHolder), "hfr", "hfr", "System.Byte", "hfr", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        static private DB4Fld[] _DB4Rec_Flds = new DB4Fld[10] {
                new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (object)(byte)12, "recno", "recno", System.Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "herd", "herd", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(5, 1, 0, new Init(DB4.InitZero), null, "hfr", "hfr", System.Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(6, 4, 0, new Init(DB4.InitZero), null, "ctl", "ctl", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(10, 4, 0, new Init(DB4.InitZero), null, "date", "date", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(14, 2, 0, new Init(DB4.InitZero), null, "type", "type", System.Type.GetType("System.Int16"), 0, 1, 2),
                new DB4Fld(16, 1, 0, new Init(DB4.InitZero), null, "seq", "seq", System.Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(17, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", System.Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(18, 50, 0, new Init(DB4.InitZero), null, "Data", "Data", System.Type.GetType("System.String"), 0, 1, 50),
                new DB4Fld(68, 50, 0, new Init(DB4.InitZero), null, "Data2", "Data2", System.Type.GetType("System.String"), 0, 1, 50)
        };

        /// <summary>
        /// Stream, reader and writer for the data record that every field property uses;
        /// _DB4Rec_ChkNullGets tests whether _DB4Rec_ms is still null.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        private byte[] _DB4Rec_baDataRecord;

        /// <summary>
        /// Length handed out by GetByteArray; Clone copies it.
        /// </summary>
        private short _DB4Rec_nRecLth;

        /// <summary>
        /// Built only by WorkBuffer, over the scratch buffer rather than over the data record.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;


        /// <summary>
        /// Returns the constant byte 12 from the field table instead of reading the record, so it
        /// works without a record and has no setter.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public byte recno
        {
            get
            {
                return (byte)_DB4Rec_Flds[_DB4Rec_recno_Index].oConstData;
            }
        }

        /// <summary>
        /// The metadata getters return literals that repeat the table row (length 1, one
        /// repetition, offset 0, constant, byte); a change to the table must be copied into every
        /// such getter.
        /// </summary>
        [DB4RecordToolGendProp]
		public int recno__Length
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int recno__Reps
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int recno__RecordOffset
		{
			get
			{
				return 0;
			}
		}

        [DB4RecordToolGendProp]
		public bool recno__IsConstant
		{
			get
			{
				return true;
			}
		}

        [DB4RecordToolGendProp]
		public System.Type recno__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}


        /// <summary>
        /// Four-byte integer at offset 1. The getter throws a DB4Exception when no record stream
        /// exists; the setter instead lets _DB4Rec_ChkEmpty call SetEmpty first, then writes at the
        /// table offset.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public int herd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_herd_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Herd metadata: 4 bytes, one repetition, offset 1, matching the table row.
        /// </summary>
        [DB4RecordToolGendProp]
		public int herd__Length
		{
			get
			{
				return 4;
			}
		}

        [DB4RecordToolGendProp]
		public int herd__Reps
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int herd__RecordOffset
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public bool herd__IsConstant
		{
			get
			{
				return false;
			}
		}

        [DB4RecordToolGendProp]
		public System.Type herd__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}


        /// <summary>
        /// Single byte at offset 5, between herd (bytes 1–4) and ctl (bytes 6–9).
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public byte hfr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_hfr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_hfr_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_hfr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
		public int hfr__Length
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int hfr__Reps
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int hfr__RecordOffset
		{
			get
			{
				return 5;
			}
		}

        [DB4RecordToolGendProp]
		public bool hfr__IsConstant
		{
			get
			{
				return false;
			}
		}

        [DB4RecordToolGendProp]
		public System.Type hfr__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}


        /// <summary>
        /// Four-byte integer at bytes 6–9.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public int ctl
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ctl_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
		public int ctl__Length
		{
			get
			{
				return 4;
			}
		}

        [DB4RecordToolGendProp]
		public int ctl__Reps
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int ctl__RecordOffset
		{
			get
			{
				return 6;
			}
		}

        [DB4RecordToolGendProp]
		public bool ctl__IsConstant
		{
			get
			{
				return false;
			}
		}

        [DB4RecordToolGendProp]
		public System.Type ctl__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}


        /// <summary>
        /// Four-byte integer at bytes 10–13, the last integer inside the key.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public int date
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
		public int date__Length
		{
			get
			{
				return 4;
			}
		}

        [DB4RecordToolGendProp]
		public int date__Reps
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int date__RecordOffset
		{
			get
			{
				return 10;
			}
		}

        [DB4RecordToolGendProp]
		public bool date__IsConstant
		{
			get
			{
				return false;
			}
		}

        [DB4RecordToolGendProp]
		public System.Type date__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}


        /// <summary>
        /// Two-byte value at bytes 14–15, the same bytes IsCorrectType checks. Only values 11 to 21
        /// pass that check, so a record written with another type is rejected there.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public short type
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
		public int type__Length
		{
			get
			{
				return 2;
			}
		}

        [DB4RecordToolGendProp]
		public int type__Reps
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int type__RecordOffset
		{
			get
			{
				return 14;
			}
		}

        [DB4RecordToolGendProp]
		public bool type__IsConstant
		{
			get
			{
				return false;
			}
		}

        [DB4RecordToolGendProp]
		public System.Type type__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}


        /// <summary>
        /// Byte at offset 16, the last key byte, so the key spans bytes 0–16.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public byte seq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_seq_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
		public int seq__Length
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int seq__Reps
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int seq__RecordOffset
		{
			get
			{
				return 16;
			}
		}

        [DB4RecordToolGendProp]
		public bool seq__IsConstant
		{
			get
			{
				return false;
			}
		}

        [DB4RecordToolGendProp]
		public System.Type seq__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}


        /// <summary>
        /// Byte at offset 17, the first byte after the 17-byte key, so it is not part of what
        /// RetrieveKey returns.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public byte vers
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_vers_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
		public int vers__Length
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int vers__Reps
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int vers__RecordOffset
		{
			get
			{
				return 17;
			}
		}

        [DB4RecordToolGendProp]
		public bool vers__IsConstant
		{
			get
			{
				return false;
			}
		}

        [DB4RecordToolGendProp]
		public System.Type vers__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}



        /// <summary>
        /// ASCIIZ string slot of 50 bytes at offsets 18–67; the table's length is passed to both
        /// the get and put helpers as the slot size.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string Data
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_Data_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Data_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Data_Index].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_Data_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Data_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
		public int Data__Length
		{
			get
			{
				return 50;
			}
		}

        [DB4RecordToolGendProp]
		public int Data__Reps
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int Data__RecordOffset
		{
			get
			{
				return 18;
			}
		}

        [DB4RecordToolGendProp]
		public bool Data__IsConstant
		{
			get
			{
				return false;
			}
		}

        [DB4RecordToolGendProp]
		public System.Type Data__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}



        /// <summary>
        /// Second 50-byte ASCIIZ slot at offsets 68–117, ending at the 118-byte default record
        /// length.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string Data2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_Data2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Data2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Data2_Index].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_Data2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Data2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
		public int Data2__Length
		{
			get
			{
				return 50;
			}
		}

        [DB4RecordToolGendProp]
		public int Data2__Reps
		{
			get
			{
				return 1;
			}
		}

        [DB4RecordToolGendProp]
		public int Data2__RecordOffset
		{
			get
			{
				return 68;
			}
		}

        [DB4RecordToolGendProp]
		public bool Data2__IsConstant
		{
			get
			{
				return false;
			}
		}

        [DB4RecordToolGendProp]
		public System.Type Data2__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}


        /// <summary>
        /// Writes dummy on every DB4RF member so each one is referenced.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
           _recno.dummy = 0;
           _herd.dummy = 0;
           _hfr.dummy = 0;
           _ctl.dummy = 0;
           _date.dummy = 0;
           _type.dummy = 0;
           _seq.dummy = 0;
           _vers.dummy = 0;
           _Data.dummy = 0;
           _Data2.dummy = 0;
        }

        /// <summary>
        /// RecVer reports the instance's stored version. RecDefVer reports the definition version
        /// 1, which GetByteArray passes to DB4.GetByteArray.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            get { return _DB4Rec_nVerN; }
        }

        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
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
			get{return _DB4Rec_bLegacy;}
		}

        /// <summary>
        /// On first read, allocates the scratch buffer sized from the field table's record length
        /// plus the 50 extra bytes, and builds the second stream set over it. Later reads return
        /// the same array.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
	        {
				if (_DB4Rec_baWorkBuffer==null)
				{
				    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
	        }
        }

        /// <summary>
        /// Hands back the stored _DB4Rec_nRecLth through nRecLth, and the bytes built by
        /// DB4.GetByteArray from this record with definition version 1 and key length 17.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, RecDefVer, KeyLth);
        }

        /// <summary>
        /// Delegates to DB4.InitConstants; in the table, only recno carries a constant.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
			DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the live data record and key length 17 to DB4.RetrieveKey, so the result covers
        /// recno through seq.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
           return DB4.RetrieveKey(_DB4Rec_baDataRecord, KeyLth, this);
        }


        /// <summary>
        /// The record has no bit fields (_DB4Rec_nBitFlds is 0), so only the default case exists
        /// and every index does nothing; ResetBitFldState below behaves the same.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
            switch(nIndex)
            {
                default:
                    break;
            }
        }

        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
            switch(nIndex)
            {
                default:
                    break;
            }
        }

        /// <summary>
        /// Calls SetEmpty first when no stream exists, so DB4.InitKey always gets a stream. It
        /// passes the table and the count of 7 key fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
			if (_DB4Rec_ms == null)
				SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        /// <summary>
        /// Empty because this record defines no bit fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }

        /// <summary>
        /// Returns the static array itself, not a copy, so a change made through it affects every
        /// UDef11 instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get { return _DB4Rec_Flds;}
        }

        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes;}
        }
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            get { return _DB4Rec_nDefRecLth;}
        }
        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

        /// <summary>
        /// These expose the data-record stream, reader and writer; each is null until a record is
        /// set up.
        /// </summary>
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
        /// <summary>
        /// Returns the field itself, not a copy.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get { return _DB4Rec_baDataRecord;}
        }
        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds;}
        }

        /// <summary>
        /// The setter skips recno, because it is constant, and reads elements 1 to 9, so the array
        /// needs at least 10 elements. Each cast unboxes, so, for example, a boxed long for herd
        /// throws InvalidCastException. The fields before the failing one stay written. Each
        /// assignment goes through the property setter, so it gets the same SetEmpty and
        /// deleted-field checks. The getter builds a new array in table order and throws, via herd,
        /// when no record exists.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
			set
			{
			       herd = (int)value[_DB4Rec_herd_Index];
			       hfr = (byte)value[_DB4Rec_hfr_Index];
			       ctl = (int)value[_DB4Rec_ctl_Index];
			       date = (int)value[_DB4Rec_date_Index];
			       type = (short)value[_DB4Rec_type_Index];
			       seq = (byte)value[_DB4Rec_seq_Index];
			       vers = (byte)value[_DB4Rec_vers_Index];
			       Data = (string)value[_DB4Rec_Data_Index];
			       Data2 = (string)value[_DB4Rec_Data2_Index];
			}
			get
			{
				return new object[_DB4Rec_nFlds]{recno,herd,hfr,ctl,date,type,seq,vers,Data,Data2};
			}
        }

		/// <summary>
		/// Copies the version and length and takes its own copy of the record bytes, with new
		/// streams over that copy, so later writes to one object do not reach the other. The work
		/// buffer and its streams are not copied; the clone allocates its own on first WorkBuffer
		/// read. If the source has no record, the clone has null streams too and its getters throw.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			UDef11 cDBu = new UDef11();

			cDBu._DB4Rec_nVerN = _DB4Rec_nVerN;
			cDBu._DB4Rec_nRecLth = _DB4Rec_nRecLth;

			if (_DB4Rec_baDataRecord != null)
			{
				cDBu._DB4Rec_baDataRecord = (byte[])(_DB4Rec_baDataRecord.Clone());
				cDBu._DB4Rec_ms = new MemoryStream(cDBu._DB4Rec_baDataRecord);
				cDBu._DB4Rec_br = new BinaryReader(cDBu._DB4Rec_ms);
				cDBu._DB4Rec_bw = new BinaryWriter(cDBu._DB4Rec_ms);
			}

			return cDBu;
		}

        /// <summary>
        /// Guard used by every field getter except recno; it throws the "GetNullRec" DB4Exception
        /// when no record stream exists.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
			if (_DB4Rec_ms == null)
		    	throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

		/// <summary>
		/// Guard used by every field setter. It throws the "SetDelFld" DB4Exception when the
		/// field's nDeletedVerN is nonzero; otherwise it calls SetEmpty if no stream exists yet, so
		/// the write that follows has a target.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != 0)
	    	  throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null)
				SetEmpty();
		}
    }
}

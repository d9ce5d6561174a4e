/*
 * Maps one fixed-layout binary record onto typed properties, with each value at a set byte offset
 * and width. Every property reads or writes those bytes through a MemoryStream, BinaryReader and
 * BinaryWriter kept over the record's byte array. The first 17 bytes hold the six key fields, and
 * the multi-byte key fields use the BE accessor variants. IsCorrectType recognises the record from
 * the shFldNo bytes alone. A fresh instance has no stream, so getters throw until one exists,
 * while setters and InitKey call SetEmpty first when it is missing. ItemArray moves all sixteen
 * values at once, and Clone copies the byte array and wraps new streams around the copy.
 */
namespace RENREVIO.Common.HerdRecs
{
    using System;
    using System.IO;
    using LANNOLOR.DB4CLR;

    /// <summary>
    /// This DB4 record type BADaysOpenPreg
    /// </summary>
    [DB4Record(Legacy=true)]
    public partial class BADaysOpenPreg : IDB4Record, ICloneable
    {
        /// <summary>
        /// Current layout version. RecDefVer returns the same value as a literal 1, so changing
        /// this constant alone does not change what RecDefVer reports.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length of 17 bytes, the sum of the six key field widths: 1 + 4 + 8 + 2 + 1 + 1 = 17.
        /// It equals vers' offset, the first byte after the key.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 0x11;
        /// <summary>
        /// Six key fields, table entries 0 to 5, matching KeyFieldNumber 1 to 6 on the DB4RF fields
        /// and the count passed to DB4.InitKey.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 6;
        /// <summary>
        /// 0x10 = 16 fields, the length of _DB4Rec_Flds and of the array ItemArray builds.
        /// </summary>
        private const short _DB4Rec_nFlds = 0x10;
        /// <summary>
        /// No bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
        /// empty bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// 0x32 = 50 spare bytes, added on top of the field-table length when WorkBuffer allocates.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 0x32;
        /// <summary>
        /// 0x7568 = 30056, the end of the last field: Elements starts at 56 and is 30000 bytes
        /// wide, and 56 + 30000 = 30056.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 0x7568;
        /// <summary>
        /// Type name, repeated in the DB4RecordPersistRecInfo attribute and returned by RecordType;
        /// all three must agree.
        /// </summary>
        private const string _DB4Rec_strRecType = "BADaysOpenPreg";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Each index constant is a field's position in _DB4Rec_Flds and in ItemArray. The property
        /// accessors index the table with literals rather than these constants, so reordering
        /// fields means editing both.
        /// </summary>
        private const short _DB4Rec_RECNO_Index = 0;
        private const short _DB4Rec_lHerd_Index = 1;
        private const short _DB4Rec_dDate_Index = 2;
        private const short _DB4Rec_shFldNo_Index = 3;
        private const short _DB4Rec_bFldCode_Index = 4;
        private const short _DB4Rec_bSeq_Index = 5;
        private const short _DB4Rec_vers_Index = 6;
        private const short _DB4Rec_BegDaysOpen_Index = 7;
        private const short _DB4Rec_EndDaysEnd_Index = 8;
        private const short _DB4Rec_HeatInterval_Index = 9;
        private const short _DB4Rec_NumPreg_Index = 10;
        private const short _DB4Rec_PctPreg_Index = 11;
        private const short _DB4Rec_PctAIBred_Index = 12;
        private const short _DB4Rec_PctBullBred_Index = 13;
        private const short _DB4Rec_NumElements_Index = 14;
        private const short _DB4Rec_Elements_Index = 15;
        /// <summary>
        /// Byte array holding the whole record. Clone wraps _DB4Rec_ms around its copy of it, and
        /// ByteArray and RetrieveKey hand it out directly.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length reported through GetByteArray's out parameter. It stays 0 on a fresh
        /// instance until it is assigned, and Clone copies it across.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Version number of the loaded record, exposed by RecVer. It starts at 0 even though the
        /// current layout version is 1.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        /// <summary>
        /// The record-level attribute repeats the constants above (key length 17, version 1, six
        /// key fields, 50 extra bytes, 16 fields, legacy). The field attributes and the
        /// _DB4Rec_Flds table after them each list offset, width, initialiser and CLR type per
        /// field. Accessors find a field by its position in _DB4Rec_Flds, so the table order must
        /// stay aligned with the index constants and ItemArray. The table is static, so all
        /// instances share it.
        /// </summary>
        [DB4RecordPersistRecInfo(0x11, 1, 6, 0x32, "BADaysOpenPreg", 0x10, true)]
        [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer01, typeof(DB4RecordNullPlaceHolder), "RECNO", "RECNO", "System.Byte", "RECNO", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer04BE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer08BE, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer02BE, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer01, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(0x10, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer01, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(0x11, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer01, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(0x12, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer02, typeof(DB4RecordNullPlaceHolder), "BegDaysOpen", "BegDaysOpen", "System.Int16", "BegDaysOpen", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer02, typeof(DB4RecordNullPlaceHolder), "EndDaysEnd", "EndDaysEnd", "System.Int16", "EndDaysEnd", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(0x16, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer02, typeof(DB4RecordNullPlaceHolder), "HeatInterval", "HeatInterval", "System.Int16", "HeatInterval", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(0x18, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer04, typeof(DB4RecordNullPlaceHolder), "NumPreg", "NumPreg", "System.Int32", "NumPreg", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(0x1c, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "PctPreg", "PctPreg", "System.Double", "PctPreg", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(0x24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "PctAIBred", "PctAIBred", "System.Double", "PctAIBred", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(0x2c, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "PctBullBred", "PctBullBred", "System.Double", "PctBullBred", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(0x34, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer04, typeof(DB4RecordNullPlaceHolder), "NumElements", "NumElements", "System.Int32", "NumElements", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(0x38, 0x7530, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UStringZ, typeof(DB4RecordNullPlaceHolder), "Elements", "Elements", "byte []", "Elements", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] { new DB4Fld(0, 1, 0, DB4.InitZero, null, "RECNO", "RECNO", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(1, 4, 0, DB4.InitZero, null, "lHerd", "lHerd", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(5, 8, 0, DB4.InitZero, null, "dDate", "dDate", Type.GetType("System.Int64"), 0, 1, 8), new DB4Fld(13, 2, 0, DB4.InitZero, null, "shFldNo", "shFldNo", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(15, 1, 0, DB4.InitZero, null, "bFldCode", "bFldCode", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(0x10, 1, 0, DB4.InitZero, null, "bSeq", "bSeq", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(0x11, 1, 0, DB4.InitZero, null, "vers", "vers", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(0x12, 2, 0, DB4.InitZero, null, "BegDaysOpen", "BegDaysOpen", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(20, 2, 0, DB4.InitZero, null, "EndDaysEnd", "EndDaysEnd", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(0x16, 2, 0, DB4.InitZero, null, "HeatInterval", "HeatInterval", Type.GetType("System.Int16"), 0, 1, 2), 
            new DB4Fld(0x18, 4, 0, DB4.InitZero, null, "NumPreg", "NumPreg", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(0x1c, 8, 0, DB4.InitDouble, null, "PctPreg", "PctPreg", Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(0x24, 8, 0, DB4.InitDouble, null, "PctAIBred", "PctAIBred", Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(0x2c, 8, 0, DB4.InitDouble, null, "PctBullBred", "PctBullBred", Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(0x34, 4, 0, DB4.InitZero, null, "NumElements", "NumElements", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(0x38, 0x7530, 0, DB4.InitZero, null, "Elements", "Elements", Type.GetType("System.Array"), 0, 1, 0x7530) };
        /// <summary>
        /// Spare buffer, created on the first WorkBuffer access and kept for the life of the
        /// instance.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// Stream, reader and writer over the record bytes. Every getter and setter goes through
        /// them, and a null _DB4Rec_ms is what _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test for.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Second stream, reader and writer, built only by WorkBuffer over _DB4Rec_baWorkBuffer and
        /// never over the record array. Clone does not copy them.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// The DB4RF fields carry attribute metadata only: type, key field number and, for
        /// Elements, length. Record values live in the byte array, not here. KeyFieldNumber 1 to 6
        /// marks the same six key fields that occupy bytes 0 to 16.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Integer01, KeyFieldNumber=1)]
        private DB4RF _RECNO;
        [DB4RecFld(DB4RecFldType.Integer04BE, KeyFieldNumber=2)]
        private DB4RF _lHerd;
        [DB4RecFld(DB4RecFldType.Integer08BE, KeyFieldNumber=3)]
        private DB4RF _dDate;
        [DB4RecFld(DB4RecFldType.Integer02BE, KeyFieldNumber=4)]
        private DB4RF _shFldNo;
        [DB4RecFld(DB4RecFldType.Integer01, KeyFieldNumber=5)]
        private DB4RF _bFldCode;
        [DB4RecFld(DB4RecFldType.Integer01, KeyFieldNumber=6)]
        private DB4RF _bSeq;
        /// <summary>
        /// From vers onward no KeyFieldNumber is set, and the multi-byte types drop the BE suffix,
        /// matching the non-BE Get/Put calls in their accessors.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Integer01)]
        private DB4RF _vers;
        [DB4RecFld(DB4RecFldType.Integer02)]
        private DB4RF _BegDaysOpen;
        [DB4RecFld(DB4RecFldType.Integer02)]
        private DB4RF _EndDaysEnd;
        [DB4RecFld(DB4RecFldType.Integer02)]
        private DB4RF _HeatInterval;
        [DB4RecFld(DB4RecFldType.Integer04)]
        private DB4RF _NumPreg;
        [DB4RecFld(DB4RecFldType.Double)]
        private DB4RF _PctPreg;
        [DB4RecFld(DB4RecFldType.Double)]
        private DB4RF _PctAIBred;
        [DB4RecFld(DB4RecFldType.Double)]
        private DB4RF _PctBullBred;
        [DB4RecFld(DB4RecFldType.Integer04)]
        private DB4RF _NumElements;
        /// <summary>
        /// Length 0x7530 = 30000 matches the width of Elements in _DB4Rec_Flds.
        /// </summary>
        [DB4RecFld(DB4RecFldType.UStringZ, Length=0x7530)]
        private DB4RF _Elements;

        /// <summary>
        /// Leaves every stream and array null. A getter called straight after construction throws,
        /// and the first setter call goes through SetEmpty before writing.
        /// </summary>
        public BADaysOpenPreg()
        {
        }

        /// <summary>
        /// Reads only the two shFldNo bytes and ignores the other key bytes. Records from any herd
        /// or date therefore pass, provided bytes 13 and 14 hold the expected pair.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            // Compares aRec[13] * 256 + aRec[14] (the big-endian shFldNo) with a fixed constant, so
            // only bytes 13 and 14, the shFldNo slot, decide the type.
            // A null array throws, and so does an array shorter than 15 bytes, because the indexer
            // runs before the comparison.
            return ((((Convert.ToInt32(aRec[13]) * 0x100) + Convert.ToInt32(aRec[14])) == 0x756c) ? true : false);
        }

        /// <summary>
        /// Has no body, so calling it after a read leaves the record unchanged.
        /// </summary>
        public void PostRead()
        {
        }

        /// <summary>
        /// The five RECNO__ properties restate, as literals, the width, repeat count, offset,
        /// constancy and CLR type held in _DB4Rec_Flds[0]. The value property reads the table, not
        /// these, so a layout change must update both.
        /// </summary>
        [DB4RecordToolGendProp]
        public int RECNO__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int RECNO__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int RECNO__RecordOffset
        {
            get
            {
                return 0;
            }
        }

        [DB4RecordToolGendProp]
        public bool RECNO__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type RECNO__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Key field 1: one byte at offset 0.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public byte RECNO
        {
            get
            {
                // Checks before reading, so a record with no stream raises a DB4Exception with the
                // looked-up "GetNullRec" message instead of failing inside DB4.GetByte.
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[0].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                // Checks first: a nonzero nDeletedVerN for this field throws before anything is
                // written, and a null stream triggers SetEmpty before the PutByte call.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[0].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[0].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int lHerd__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int lHerd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int lHerd__RecordOffset
        {
            get
            {
                // Offset 1 = RECNO's offset 0 + its width 1.
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public bool lHerd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type lHerd__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// Key field 2: four bytes at offsets 1 to 4, read and written with the BE variants, like
        /// the other multi-byte key fields.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public int lHerd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int dDate__Length
        {
            get
            {
                return 8;
            }
        }

        [DB4RecordToolGendProp]
        public int dDate__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int dDate__RecordOffset
        {
            get
            {
                // Offset 5 = 1 + lHerd's width 4.
                return 5;
            }
        }

        [DB4RecordToolGendProp]
        public bool dDate__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type dDate__Type
        {
            get
            {
                return Type.GetType("System.Int64");
            }
        }

        /// <summary>
        /// Key field 3: an eight-byte Int64 at offsets 5 to 12, through GetLongBE and PutLongBE.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public long dDate
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int shFldNo__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int shFldNo__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int shFldNo__RecordOffset
        {
            get
            {
                // Offset 13 = 5 + dDate's width 8. Bytes 13 and 14 are the pair IsCorrectType
                // combines as byte13 * 256 + byte14.
                return 13;
            }
        }

        [DB4RecordToolGendProp]
        public bool shFldNo__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type shFldNo__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        /// <summary>
        /// Key field 4, written big-endian at bytes 13 and 14. Setting a different value changes
        /// the bytes IsCorrectType tests when this record's array is passed to it.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public short shFldNo
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int bFldCode__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bFldCode__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bFldCode__RecordOffset
        {
            get
            {
                // Offset 15 = 13 + shFldNo's width 2.
                return 15;
            }
        }

        [DB4RecordToolGendProp]
        public bool bFldCode__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type bFldCode__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Key field 5: one byte at offset 15.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public byte bFldCode
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int bSeq__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bSeq__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bSeq__RecordOffset
        {
            get
            {
                // Offset 16 = 15 + bFldCode's width 1, the last byte inside the 17-byte key.
                return 0x10;
            }
        }

        [DB4RecordToolGendProp]
        public bool bSeq__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type bSeq__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Key field 6, the final key byte. Writing it changes the key that RetrieveKey returns
        /// from the first 17 bytes.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public byte bSeq
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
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
                // Offset 17 = 16 + 1, equal to KeyLth, so vers is the first field outside the key.
                return 0x11;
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
        public Type vers__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// A single stored byte. The shown code does not tie it to _DB4Rec_nVerN or to what RecVer
        /// reports.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public byte vers
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int BegDaysOpen__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int BegDaysOpen__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int BegDaysOpen__RecordOffset
        {
            get
            {
                // Offset 18 = 17 + vers' width 1.
                return 0x12;
            }
        }

        [DB4RecordToolGendProp]
        public bool BegDaysOpen__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type BegDaysOpen__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        /// <summary>
        /// Two bytes at 18 and 19 through the non-BE GetShort and PutShort.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public short BegDaysOpen
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int EndDaysEnd__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int EndDaysEnd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int EndDaysEnd__RecordOffset
        {
            get
            {
                // Offset 20 = 18 + 2.
                return 20;
            }
        }

        [DB4RecordToolGendProp]
        public bool EndDaysEnd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type EndDaysEnd__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        [DB4RecordField, DB4RecordToolGendProp]
        public short EndDaysEnd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int HeatInterval__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int HeatInterval__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int HeatInterval__RecordOffset
        {
            get
            {
                // Offset 22 = 20 + 2.
                return 0x16;
            }
        }

        [DB4RecordToolGendProp]
        public bool HeatInterval__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type HeatInterval__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        /// <summary>
        /// Two bytes at 22 and 23, the last of the three Int16 fields.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public short HeatInterval
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[9].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[9].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int NumPreg__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int NumPreg__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int NumPreg__RecordOffset
        {
            get
            {
                // Offset 24 = 22 + 2.
                return 0x18;
            }
        }

        [DB4RecordToolGendProp]
        public bool NumPreg__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type NumPreg__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// Four bytes at 24 to 27 through the non-BE GetInt and PutInt.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public int NumPreg
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[10].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[10].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int PctPreg__Length
        {
            get
            {
                return 8;
            }
        }

        [DB4RecordToolGendProp]
        public int PctPreg__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int PctPreg__RecordOffset
        {
            get
            {
                // Offset 28 = 24 + NumPreg's width 4.
                return 0x1c;
            }
        }

        [DB4RecordToolGendProp]
        public bool PctPreg__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type PctPreg__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }

        /// <summary>
        /// Eight-byte double at 28 to 35. Its table entry uses DB4.InitDouble where the integer
        /// fields use DB4.InitZero.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public double PctPreg
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[11].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[11].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int PctAIBred__Length
        {
            get
            {
                return 8;
            }
        }

        [DB4RecordToolGendProp]
        public int PctAIBred__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int PctAIBred__RecordOffset
        {
            get
            {
                // Offset 36 = 28 + 8.
                return 0x24;
            }
        }

        [DB4RecordToolGendProp]
        public bool PctAIBred__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type PctAIBred__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }

        [DB4RecordField, DB4RecordToolGendProp]
        public double PctAIBred
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[12].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[12].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int PctBullBred__Length
        {
            get
            {
                return 8;
            }
        }

        [DB4RecordToolGendProp]
        public int PctBullBred__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int PctBullBred__RecordOffset
        {
            get
            {
                // Offset 44 = 36 + 8.
                return 0x2c;
            }
        }

        [DB4RecordToolGendProp]
        public bool PctBullBred__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type PctBullBred__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }

        /// <summary>
        /// Last of the three doubles, at bytes 44 to 51. The same InitDouble initialiser applies.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public double PctBullBred
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[13].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[13].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int NumElements__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int NumElements__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int NumElements__RecordOffset
        {
            get
            {
                // Offset 52 = 44 + 8.
                return 0x34;
            }
        }

        [DB4RecordToolGendProp]
        public bool NumElements__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type NumElements__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// Four bytes at 52 to 55. It is stored separately from Elements, and neither setter
        /// updates the other.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public int NumElements
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[14].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[14].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int Elements__Length
        {
            get
            {
                return 0x7530;
            }
        }

        [DB4RecordToolGendProp]
        public int Elements__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Elements__RecordOffset
        {
            get
            {
                // Offset 56 = 52 + 4. Adding the width 30000 gives 30056, the RecordLth value.
                return 0x38;
            }
        }

        [DB4RecordToolGendProp]
        public bool Elements__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Elements__Type
        {
            get
            {
                // Reports System.Array, matching the table entry, while the property itself is
                // typed byte[] and ItemArray casts slot 15 to byte[].
                return Type.GetType("System.Array");
            }
        }

        /// <summary>
        /// Fixed 30000-byte slot of type UStringZ. Both accessors pass the table width nLth, so
        /// reads and writes cover the whole slot at offsets 56 to 30055.
        /// </summary>
        [DB4RecordField, DB4RecordToolGendProp]
        public byte[] Elements
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByteArray(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutByteArray(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Assigns dummy on each of the 16 DB4RF fields. It does not touch the byte record or its
        /// stream.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            this._RECNO.dummy = 0;
            this._lHerd.dummy = 0;
            this._dDate.dummy = 0;
            this._shFldNo.dummy = 0;
            this._bFldCode.dummy = 0;
            this._bSeq.dummy = 0;
            this._vers.dummy = 0;
            this._BegDaysOpen.dummy = 0;
            this._EndDaysEnd.dummy = 0;
            this._HeatInterval.dummy = 0;
            this._NumPreg.dummy = 0;
            this._PctPreg.dummy = 0;
            this._PctAIBred.dummy = 0;
            this._PctBullBred.dummy = 0;
            this._NumElements.dummy = 0;
            this._Elements.dummy = 0;
        }

        /// <summary>
        /// Returns the stored version, which is 0 on a fresh instance and is copied by Clone.
        /// RecDefVer gives the layout's own version, 1.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            get
            {
                return this._DB4Rec_nVerN;
            }
        }

        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// 17, the same key length passed to DB4.GetByteArray and DB4.RetrieveKey below.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get
            {
                return 0x11;
            }
        }

        /// <summary>
        /// Matches the Legacy=true on the class attribute and the legacy flag in
        /// DB4RecordPersistRecInfo.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Lazily allocated. The first call builds the array and its stream, reader and writer, and
        /// later calls return that same array.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                if (this._DB4Rec_baWorkBuffer == null)
                {
                    // Size is whatever DB4.RecordLth derives from the field table, plus the 50
                    // bytes of _DB4Rec_nExtraBytes.
                    this._DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 0x32];
                    this._DB4Rec_ms_prealloc = new MemoryStream(this._DB4Rec_baWorkBuffer);
                    this._DB4Rec_br_prealloc = new BinaryReader(this._DB4Rec_ms_prealloc);
                    this._DB4Rec_bw_prealloc = new BinaryWriter(this._DB4Rec_ms_prealloc);
                }
                return this._DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// Hands out _DB4Rec_nRecLth through the out parameter, which is 0 until assigned. The 1
        /// and 0x11 passed to DB4.GetByteArray equal RecDefVer and KeyLth.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = this._DB4Rec_nRecLth;
            return DB4.GetByteArray(this, 1, 0x11);
        }

        /// <summary>
        /// Delegates to DB4 with the whole record. Every field's __IsConstant property here returns
        /// false.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the raw record array and the 17-byte key length. It reads _DB4Rec_baDataRecord,
        /// not the stream, so it sees whatever array that field holds.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(this._DB4Rec_baDataRecord, 0x11, this);
        }

        /// <summary>
        /// Empty because this record has no bit fields (_DB4Rec_nBitFlds is 0).
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Empty for the same reason: there are no bit fields to reset.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Initialises the six key fields through this record's stream, reader and writer.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // SetEmpty must run before the call below, which passes _DB4Rec_ms, _DB4Rec_br and
            // _DB4Rec_bw by value. Without it a fresh instance would hand over null references.
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
            DB4.InitKey(_DB4Rec_Flds, 6, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
        }

        /// <summary>
        /// Empty: there are no bit fields, used or unused.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }

        /// <summary>
        /// Returns the shared static table itself, so any change made through it is seen by every
        /// instance and every accessor.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                return _DB4Rec_Flds;
            }
        }

        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            get
            {
                return 0x32;
            }
        }

        /// <summary>
        /// The fixed layout length, 30056, independent of the per-instance _DB4Rec_nRecLth that
        /// GetByteArray reports.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            get
            {
                return 0x7568;
            }
        }

        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get
            {
                return "BADaysOpenPreg";
            }
        }

        /// <summary>
        /// These three expose the live stream, reader and writer, null on a fresh instance. Moving
        /// the stream position through them does not disturb the accessors, which pass an explicit
        /// offset on each call.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream
        {
            get
            {
                return this._DB4Rec_ms;
            }
        }

        [DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
            get
            {
                return this._DB4Rec_br;
            }
        }

        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
        {
            get
            {
                return this._DB4Rec_bw;
            }
        }

        /// <summary>
        /// Returns the live record array, not a copy, so writes to it change this record directly.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get
            {
                return this._DB4Rec_baDataRecord;
            }
        }

        /// <summary>
        /// Same six key fields as _DB4Rec_nKeyFlds.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Slots 0 to 15 follow the field index constants. The getter reads each property in turn,
        /// so it throws at slot 0 when no stream exists.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // Sized 0x10 = 16, one slot per field.
                object[] objArray1 = new object[0x10];
                objArray1[0] = this.RECNO;
                objArray1[1] = this.lHerd;
                objArray1[2] = this.dDate;
                objArray1[3] = this.shFldNo;
                objArray1[4] = this.bFldCode;
                objArray1[5] = this.bSeq;
                objArray1[6] = this.vers;
                objArray1[7] = this.BegDaysOpen;
                objArray1[8] = this.EndDaysEnd;
                objArray1[9] = this.HeatInterval;
                objArray1[10] = this.NumPreg;
                objArray1[11] = this.PctPreg;
                objArray1[12] = this.PctAIBred;
                objArray1[13] = this.PctBullBred;
                objArray1[14] = this.NumElements;
                objArray1[15] = this.Elements;
                return objArray1;
            }
            // Writes the fields in slot order through the normal setters. A failure at slot n
            // leaves slots 0 to n-1 already written.
            set
            {
                // Each slot is unboxed with an exact cast. A boxed int in slot 3 or 7, where short
                // is expected, throws InvalidCastException instead of converting. An array shorter
                // than 16 throws once it runs past its end.
                this.RECNO = (byte) value[0];
                this.lHerd = (int) value[1];
                this.dDate = (long) value[2];
                this.shFldNo = (short) value[3];
                this.bFldCode = (byte) value[4];
                this.bSeq = (byte) value[5];
                this.vers = (byte) value[6];
                this.BegDaysOpen = (short) value[7];
                this.EndDaysEnd = (short) value[8];
                this.HeatInterval = (short) value[9];
                this.NumPreg = (int) value[10];
                this.PctPreg = (double) value[11];
                this.PctAIBred = (double) value[12];
                this.PctBullBred = (double) value[13];
                this.NumElements = (int) value[14];
                this.Elements = (byte[]) value[15];
            }
        }

        /// <summary>
        /// Produces an independent record: version and length are copied, the byte array is
        /// duplicated, and new reader and writer objects wrap the copy. The work buffer is not
        /// carried over; the clone builds its own on first WorkBuffer access.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            BADaysOpenPreg preg1 = new BADaysOpenPreg();
            preg1._DB4Rec_nVerN = this._DB4Rec_nVerN;
            preg1._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            // With no source array the clone keeps null streams, so its getters throw just as the
            // source's do.
            if (this._DB4Rec_baDataRecord != null)
            {
                // Array.Clone on a byte[] copies every byte, so later writes through either record
                // do not reach the other.
                preg1._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
                // New stream, reader and writer over the copied array. Reusing the source's stream
                // would make the clone read and write the original bytes.
                preg1._DB4Rec_ms = new MemoryStream(preg1._DB4Rec_baDataRecord);
                preg1._DB4Rec_br = new BinaryReader(preg1._DB4Rec_ms);
                preg1._DB4Rec_bw = new BinaryWriter(preg1._DB4Rec_ms);
            }
            return preg1;
        }

        /// <summary>
        /// Guard used by every getter. Only the stream is checked, not the array or the reader.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (this._DB4Rec_ms == null)
            {
                // The message is looked up by the key "GetNullRec" rather than written inline.
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        /// <summary>
        /// Guard used by every setter, with the field's nDeletedVerN from _DB4Rec_Flds.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // The deletion test comes first, so a rejected write throws before SetEmpty is
            // reached.
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            // A write to an instance with no stream goes through SetEmpty first, so the first
            // setter call on a new instance does not fail on the null check that getters apply.
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
        }
    }
}

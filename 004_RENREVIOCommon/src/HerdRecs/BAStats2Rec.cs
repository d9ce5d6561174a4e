/*
 * Maps one fixed 116-byte binary record onto typed properties. Each field property reads or writes
 * its bytes at a fixed offset through DB4 helper calls on a MemoryStream, with a BinaryReader and
 * BinaryWriter over the record buffer. The static _DB4Rec_Flds table supplies each field's offset,
 * and the attributes describe the same layout to the DB4 library; the IDB4Record members near the
 * end pass that table, the key length and this instance to DB4 for key and byte-array work. The
 * first six fields (17 bytes) form the key and use the big-endian accessors, while the rest use
 * the plain ones. Getters need the stream to exist and throw without it, but setters call SetEmpty
 * first, so a new instance can be filled by setting fields but not read before that.
 */
using System;
using LANNOLOR.DB4CLR;
using System.IO;

namespace RENREVIO.Common.HerdRecs
{
    [DB4Record(Legacy = true)]
    public partial class BAStats2 : LANNOLOR.DB4CLR.IDB4Record, ICloneable
    {
        /// <summary>
        /// Version number of this instance's record. It starts at 0, is exposed by RecVer and is
        /// copied by Clone. It is separate from _DB4Rec_nCurrVer, which is the layout version
        /// passed to DB4.GetByteArray.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// 17 is the sum of the six key field widths: RECNO 1 + lHerd 4 + dDate 8 + shFldNo 2 +
        /// bFldCode 1 + bSeq 1. The key therefore covers offsets 0 through 16, and vers begins
        /// right after it at 17.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 17;
        private const short _DB4Rec_nKeyFlds = 6;
        /// <summary>
        /// Sizes both the static field table and the object array built by ItemArray, so it must
        /// equal the number of entries in _DB4Rec_Flds.
        /// </summary>
        private const short _DB4Rec_nFlds = 21;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the computed record length when WorkBuffer allocates its buffer, giving spare
        /// room past the last field.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Returned by RecordLth. It matches the layout: the ten integer fields take
        /// 1+4+8+2+1+1+1+2+4+4 = 28 bytes, and eleven 8-byte doubles add 88, so PctBullBred ends at
        /// 108 + 8 = 116.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 116;
        private const string _DB4Rec_strRecType = "BAStats2";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Each index constant equals the field's position in _DB4Rec_Flds and its slot in
        /// ItemArray. The property accessors use the same numbers as literals, so renumbering a
        /// field means changing both places.
        /// </summary>
        private const short _DB4Rec_RECNO_Index = 0;
        private const short _DB4Rec_lHerd_Index = 1;
        private const short _DB4Rec_dDate_Index = 2;
        private const short _DB4Rec_shFldNo_Index = 3;
        private const short _DB4Rec_bFldCode_Index = 4;
        private const short _DB4Rec_bSeq_Index = 5;
        private const short _DB4Rec_vers_Index = 6;
        private const short _DB4Rec_LactNum_Index = 7;
        private const short _DB4Rec_NumCows_Index = 8;
        private const short _DB4Rec_NumPreg_Index = 9;
        private const short _DB4Rec_PctPreg_Index = 10;
        private const short _DB4Rec_AveDim1Breeding_Index = 11;
        private const short _DB4Rec_ServPerConc_Index = 12;
        private const short _DB4Rec_AveDimAtConc_Index = 13;
        private const short _DB4Rec_NextCalvInterval_Index = 14;
        private const short _DB4Rec_HeatDetectRate_Index = 15;
        private const short _DB4Rec_ConcRate_Index = 16;
        private const short _DB4Rec_AveNumHeatIntervals_Index = 17;
        private const short _DB4Rec_BreedEffWindow_Index = 18;
        private const short _DB4Rec_PctAIBred_Index = 19;
        private const short _DB4Rec_PctBullBred_Index = 20;

        /// <summary>
        /// The DB4RF fields hold no values; field data lives only in the record buffer. Their
        /// attributes give each field's stored type, and KeyFieldNumber 1 to 6 marks the key fields
        /// in order.
        /// </summary>
        [DB4RecFld(DB4RecFldType.U1, KeyFieldNumber = 1)]
        private DB4RF _RECNO;

        [DB4RecFld(DB4RecFldType.I4BE, KeyFieldNumber = 2)]
        private DB4RF _lHerd;

        /// <summary>
        /// Stored as an 8-byte big-endian integer, and the dDate property exposes that raw long
        /// with no date conversion in this class.
        /// </summary>
        [DB4RecFld(DB4RecFldType.I8BE, KeyFieldNumber = 3)]
        private DB4RF _dDate;

        [DB4RecFld(DB4RecFldType.I2BE, KeyFieldNumber = 4)]
        private DB4RF _shFldNo;

        [DB4RecFld(DB4RecFldType.U1, KeyFieldNumber = 5)]
        private DB4RF _bFldCode;

        [DB4RecFld(DB4RecFldType.U1, KeyFieldNumber = 6)]
        private DB4RF _bSeq;

        /// <summary>
        /// First field without a KeyFieldNumber. From here on the field types carry no BE suffix,
        /// and the properties use the plain accessors.
        /// </summary>
        [DB4RecFld(DB4RecFldType.U1)]
        private DB4RF _vers;

        [DB4RecFld(DB4RecFldType.I2)]
        private DB4RF _LactNum;

        [DB4RecFld(DB4RecFldType.I4)]
        private DB4RF _NumCows;

        [DB4RecFld(DB4RecFldType.I4)]
        private DB4RF _NumPreg;

        /// <summary>
        /// Eleven consecutive R8 fields of 8 bytes each follow, at offsets 28, 36, and so on up to
        /// 108.
        /// </summary>
        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _PctPreg;

        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _AveDim1Breeding;

        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _ServPerConc;

        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _AveDimAtConc;

        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _NextCalvInterval;

        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _HeatDetectRate;

        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _ConcRate;

        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _AveNumHeatIntervals;

        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _BreedEffWindow;

        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _PctAIBred;

        [DB4RecFld(DB4RecFldType.R8)]
        private DB4RF _PctBullBred;

        /// <summary>
        /// Stream over the current record bytes, shared by every field accessor together with the
        /// reader and writer below. A null stream means there is no record yet: getters then throw,
        /// while setters and InitKey call SetEmpty first.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Raw record bytes. Clone deep-copies them, RetrieveKey reads the key from them, and
        /// ByteArray exposes the live array.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length handed back through GetByteArray's out parameter, and copied by Clone.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// These three are created only by the WorkBuffer getter and wrap the work buffer, not the
        /// record buffer, so they never see field writes made through the properties.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Stays null until WorkBuffer is first read, which allocates it together with the three
        /// preallocated stream objects.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;

        /// <summary>
        /// Each attribute line and its matching DB4Fld entry describe one field. The first two
        /// numbers are the byte offset and the width, and they must agree with the __RecordOffset
        /// and __Length properties. In each attribute, the number after the first false is the key
        /// field number (0 for non-key fields), and the next number after the two further falses is
        /// the field index. The properties read each entry's nOffset, so reordering or editing this
        /// table moves the bytes a property reads and writes.
        /// </summary>
        [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.U1, typeof(DB4RecordNullPlaceHolder), "RECNO", "RECNO", "System.Byte", "RECNO", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I4BE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I8BE, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I2BE, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.U1, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.U1, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.U1, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(18, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I2, typeof(DB4RecordNullPlaceHolder), "LactNum", "LactNum", "System.Int16", "LactNum", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I4, typeof(DB4RecordNullPlaceHolder), "NumCows", "NumCows", "System.Int32", "NumCows", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I4, typeof(DB4RecordNullPlaceHolder), "NumPreg", "NumPreg", "System.Int32", "NumPreg", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(28, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "PctPreg", "PctPreg", "System.Double", "PctPreg", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "AveDim1Breeding", "AveDim1Breeding", "System.Double", "AveDim1Breeding", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(44, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "ServPerConc", "ServPerConc", "System.Double", "ServPerConc", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(52, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "AveDimAtConc", "AveDimAtConc", "System.Double", "AveDimAtConc", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(60, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "NextCalvInterval", "NextCalvInterval", "System.Double", "NextCalvInterval", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(68, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "HeatDetectRate", "HeatDetectRate", "System.Double", "HeatDetectRate", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(76, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "ConcRate", "ConcRate", "System.Double", "ConcRate", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(84, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "AveNumHeatIntervals", "AveNumHeatIntervals", "System.Double", "AveNumHeatIntervals", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(92, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "BreedEffWindow", "BreedEffWindow", "System.Double", "BreedEffWindow", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(100, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "PctAIBred", "PctAIBred", "System.Double", "PctAIBred", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(108, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.R8, typeof(DB4RecordNullPlaceHolder), "PctBullBred", "PctBullBred", "System.Double", "PctBullBred", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
        [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[_DB4Rec_nFlds] {
            new DB4Fld(0, 1, 0, DB4.InitZero, null, @"RECNO", @"RECNO", System.Type.GetType(@"System.Byte"), 0, 1, 1)
            ,new DB4Fld(1, 4, 0, DB4.InitZero, null, @"lHerd", @"lHerd", System.Type.GetType(@"System.Int32"), 0, 1, 4)
            ,new DB4Fld(5, 8, 0, DB4.InitZero, null, @"dDate", @"dDate", System.Type.GetType(@"System.Int64"), 0, 1, 8)
            ,new DB4Fld(13, 2, 0, DB4.InitZero, null, @"shFldNo", @"shFldNo", System.Type.GetType(@"System.Int16"), 0, 1, 2)
            ,new DB4Fld(15, 1, 0, DB4.InitZero, null, @"bFldCode", @"bFldCode", System.Type.GetType(@"System.Byte"), 0, 1, 1)
            ,new DB4Fld(16, 1, 0, DB4.InitZero, null, @"bSeq", @"bSeq", System.Type.GetType(@"System.Byte"), 0, 1, 1)
            ,new DB4Fld(17, 1, 0, DB4.InitZero, null, @"vers", @"vers", System.Type.GetType(@"System.Byte"), 0, 1, 1)
            ,new DB4Fld(18, 2, 0, DB4.InitZero, null, @"LactNum", @"LactNum", System.Type.GetType(@"System.Int16"), 0, 1, 2)
            ,new DB4Fld(20, 4, 0, DB4.InitZero, null, @"NumCows", @"NumCows", System.Type.GetType(@"System.Int32"), 0, 1, 4)
            ,new DB4Fld(24, 4, 0, DB4.InitZero, null, @"NumPreg", @"NumPreg", System.Type.GetType(@"System.Int32"), 0, 1, 4)
            ,new DB4Fld(28, 8, 0, DB4.InitDouble, null, @"PctPreg", @"PctPreg", System.Type.GetType(@"System.Double"), 0, 1, 8)
            ,new DB4Fld(36, 8, 0, DB4.InitDouble, null, @"AveDim1Breeding", @"AveDim1Breeding", System.Type.GetType(@"System.Double"), 0, 1, 8)
            ,new DB4Fld(44, 8, 0, DB4.InitDouble, null, @"ServPerConc", @"ServPerConc", System.Type.GetType(@"System.Double"), 0, 1, 8)
            ,new DB4Fld(52, 8, 0, DB4.InitDouble, null, @"AveDimAtConc", @"AveDimAtConc", System.Type.GetType(@"System.Double"), 0, 1, 8)
            ,new DB4Fld(60, 8, 0, DB4.InitDouble, null, @"NextCalvInterval", @"NextCalvInterval", System.Type.GetType(@"System.Double"), 0, 1, 8)
            ,new DB4Fld(68, 8, 0, DB4.InitDouble, null, @"HeatDetectRate", @"HeatDetectRate", System.Type.GetType(@"System.Double"), 0, 1, 8)
            ,new DB4Fld(76, 8, 0, DB4.InitDouble, null, @"ConcRate", @"ConcRate", System.Type.GetType(@"System.Double"), 0, 1, 8)
            ,new DB4Fld(84, 8, 0, DB4.InitDouble, null, @"AveNumHeatIntervals", @"AveNumHeatIntervals", System.Type.GetType(@"System.Double"), 0, 1, 8)
            ,new DB4Fld(92, 8, 0, DB4.InitDouble, null, @"BreedEffWindow", @"BreedEffWindow", System.Type.GetType(@"System.Double"), 0, 1, 8)
            ,new DB4Fld(100, 8, 0, DB4.InitDouble, null, @"PctAIBred", @"PctAIBred", System.Type.GetType(@"System.Double"), 0, 1, 8)
            ,new DB4Fld(108, 8, 0, DB4.InitDouble, null, @"PctBullBred", @"PctBullBred", System.Type.GetType(@"System.Double"), 0, 1, 8)};


        /// <summary>
        /// Reads bytes 13 and 14 of a raw record as a big-endian 16-bit number (high byte times 256
        /// plus low byte) and accepts the record only when it equals the fixed value. These are the
        /// same two bytes that shFldNo occupies. For example, bytes 0x01 and 0x02 give 1*256 + 2 =
        /// 258, which does not match, so the result is false. An array shorter than 15 bytes throws
        /// IndexOutOfRangeException before any comparison is made.
        /// </summary>
        public bool IsCorrectType( byte[] aRec )
        {
            int tyb = Convert.ToInt32( aRec[13] ) * 256 + Convert.ToInt32( aRec[14] );
            if( tyb == 30150 )
                return true;
            return false;
        }

        /// <summary>
        /// Does nothing after a read for this record type; every field is read straight from the
        /// buffer when accessed.
        /// </summary>
        public void PostRead()
        {
        }

        #region Record Fields

        /// <summary>
        /// The Length, Reps, RecordOffset and IsConstant properties return literals copied from the
        /// layout. RecordOffset must equal the offset in _DB4Rec_Flds, and Reps of 1 means the
        /// field holds a single value rather than an array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int RECNO__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int RECNO__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int RECNO__RecordOffset
        {
            get { return 0; }
        }

        [DB4RecordToolGendProp()]
        public bool RECNO__IsConstant
        {
            get { return false; }
        }

        /// <summary>
        /// Key field 1. Every field property below follows the same pattern, changing only the
        /// table index and the accessor that matches the stored type.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte RECNO
        {
            get
            {
                // Throws a DB4Exception when no record stream exists, so reading any field of a
                // fresh instance fails until a setter, InitKey or a load has created one.
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Throws first if the table marks the field as deleted (nDeletedVerN not zero).
                // Otherwise it creates an empty record when none exists, and only then is the
                // value written at the field's offset.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Resolves the CLR type from its name on every call. The name must match the type string
        /// in the field's table entry.
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type RECNO__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordToolGendProp()]
        public int lHerd__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int lHerd__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int lHerd__RecordOffset
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public bool lHerd__IsConstant
        {
            get { return false; }
        }

        /// <summary>
        /// Second key field, a 4-byte integer at offsets 1 to 4, read and written with the BE
        /// accessors that match its I4BE attribute.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public int lHerd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type lHerd__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordToolGendProp()]
        public int dDate__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int dDate__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int dDate__RecordOffset
        {
            get { return 5; }
        }

        [DB4RecordToolGendProp()]
        public bool dDate__IsConstant
        {
            get { return false; }
        }

        /// <summary>
        /// Third key field, spanning offsets 5 to 12, and the widest part of the 17-byte key.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public long dDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type dDate__Type
        {
            get { return System.Type.GetType("System.Int64"); }
        }

        [DB4RecordToolGendProp()]
        public int shFldNo__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp()]
        public int shFldNo__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int shFldNo__RecordOffset
        {
            get { return 13; }
        }

        [DB4RecordToolGendProp()]
        public bool shFldNo__IsConstant
        {
            get { return false; }
        }

        /// <summary>
        /// Occupies offsets 13 and 14, the two bytes that IsCorrectType combines into a big-endian
        /// number, so any stored record that passes that check has the same shFldNo value.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public short shFldNo
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type shFldNo__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordToolGendProp()]
        public int bFldCode__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int bFldCode__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int bFldCode__RecordOffset
        {
            get { return 15; }
        }

        [DB4RecordToolGendProp()]
        public bool bFldCode__IsConstant
        {
            get { return false; }
        }

        /// <summary>
        /// Fifth key field at offset 15. bSeq at offset 16 is the last byte of the key.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public byte bFldCode
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type bFldCode__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordToolGendProp()]
        public int bSeq__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int bSeq__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int bSeq__RecordOffset
        {
            get { return 16; }
        }

        [DB4RecordToolGendProp()]
        public bool bSeq__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public byte bSeq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type bSeq__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordToolGendProp()]
        public int vers__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int vers__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int vers__RecordOffset
        {
            get { return 17; }
        }

        [DB4RecordToolGendProp()]
        public bool vers__IsConstant
        {
            get { return false; }
        }

        /// <summary>
        /// First byte after the key, at offset 17. It is not part of the key, so records that
        /// differ only in vers share the same key bytes.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public byte vers
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type vers__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordToolGendProp()]
        public int LactNum__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp()]
        public int LactNum__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int LactNum__RecordOffset
        {
            get { return 18; }
        }

        [DB4RecordToolGendProp()]
        public bool LactNum__IsConstant
        {
            get { return false; }
        }

        /// <summary>
        /// Unlike the key fields, this field goes through GetShort and PutShort, the non-BE
        /// accessors, which match its I2 attribute.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public short LactNum
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type LactNum__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordToolGendProp()]
        public int NumCows__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int NumCows__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int NumCows__RecordOffset
        {
            get { return 20; }
        }

        [DB4RecordToolGendProp()]
        public bool NumCows__IsConstant
        {
            get { return false; }
        }

        /// <summary>
        /// NumCows at offset 20 and NumPreg at offset 24 are plain 4-byte integers. Neither setter
        /// checks their values against each other or against any range.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int NumCows
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type NumCows__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordToolGendProp()]
        public int NumPreg__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int NumPreg__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int NumPreg__RecordOffset
        {
            get { return 24; }
        }

        [DB4RecordToolGendProp()]
        public bool NumPreg__IsConstant
        {
            get { return false; }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int NumPreg
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type NumPreg__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordToolGendProp()]
        public int PctPreg__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int PctPreg__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int PctPreg__RecordOffset
        {
            get { return 28; }
        }

        [DB4RecordToolGendProp()]
        public bool PctPreg__IsConstant
        {
            get { return false; }
        }

        /// <summary>
        /// The double fields accept any double value, including NaN and negative numbers; the
        /// setter only runs the deleted-field and empty-record checks before writing 8 bytes.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double PctPreg
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type PctPreg__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordToolGendProp()]
        public int AveDim1Breeding__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int AveDim1Breeding__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int AveDim1Breeding__RecordOffset
        {
            get { return 36; }
        }

        [DB4RecordToolGendProp()]
        public bool AveDim1Breeding__IsConstant
        {
            get { return false; }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double AveDim1Breeding
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type AveDim1Breeding__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordToolGendProp()]
        public int ServPerConc__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int ServPerConc__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int ServPerConc__RecordOffset
        {
            get { return 44; }
        }

        [DB4RecordToolGendProp()]
        public bool ServPerConc__IsConstant
        {
            get { return false; }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double ServPerConc
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type ServPerConc__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordToolGendProp()]
        public int AveDimAtConc__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int AveDimAtConc__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int AveDimAtConc__RecordOffset
        {
            get { return 52; }
        }

        [DB4RecordToolGendProp()]
        public bool AveDimAtConc__IsConstant
        {
            get { return false; }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double AveDimAtConc
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type AveDimAtConc__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordToolGendProp()]
        public int NextCalvInterval__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int NextCalvInterval__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int NextCalvInterval__RecordOffset
        {
            get { return 60; }
        }

        [DB4RecordToolGendProp()]
        public bool NextCalvInterval__IsConstant
        {
            get { return false; }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double NextCalvInterval
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type NextCalvInterval__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordToolGendProp()]
        public int HeatDetectRate__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int HeatDetectRate__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int HeatDetectRate__RecordOffset
        {
            get { return 68; }
        }

        [DB4RecordToolGendProp()]
        public bool HeatDetectRate__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public double HeatDetectRate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type HeatDetectRate__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordToolGendProp()]
        public int ConcRate__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int ConcRate__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int ConcRate__RecordOffset
        {
            get { return 76; }
        }

        [DB4RecordToolGendProp()]
        public bool ConcRate__IsConstant
        {
            get { return false; }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double ConcRate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type ConcRate__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordToolGendProp()]
        public int AveNumHeatIntervals__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int AveNumHeatIntervals__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int AveNumHeatIntervals__RecordOffset
        {
            get { return 84; }
        }

        [DB4RecordToolGendProp()]
        public bool AveNumHeatIntervals__IsConstant
        {
            get { return false; }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double AveNumHeatIntervals
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type AveNumHeatIntervals__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordToolGendProp()]
        public int BreedEffWindow__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int BreedEffWindow__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int BreedEffWindow__RecordOffset
        {
            get { return 92; }
        }

        [DB4RecordToolGendProp()]
        public bool BreedEffWindow__IsConstant
        {
            get { return false; }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double BreedEffWindow
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type BreedEffWindow__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordToolGendProp()]
        public int PctAIBred__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int PctAIBred__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int PctAIBred__RecordOffset
        {
            get { return 100; }
        }

        [DB4RecordToolGendProp()]
        public bool PctAIBred__IsConstant
        {
            get { return false; }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double PctAIBred
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type PctAIBred__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordToolGendProp()]
        public int PctBullBred__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int PctBullBred__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int PctBullBred__RecordOffset
        {
            get { return 108; }
        }

        [DB4RecordToolGendProp()]
        public bool PctBullBred__IsConstant
        {
            get { return false; }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double PctBullBred
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Type PctBullBred__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Assigns zero to the dummy member of every DB4RF field, one line per field in layout
        /// order. A new field added to the layout gets its line here as well.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _RECNO.dummy = 0;
            _lHerd.dummy = 0;
            _dDate.dummy = 0;
            _shFldNo.dummy = 0;
            _bFldCode.dummy = 0;
            _bSeq.dummy = 0;
            _vers.dummy = 0;
            _LactNum.dummy = 0;
            _NumCows.dummy = 0;
            _NumPreg.dummy = 0;
            _PctPreg.dummy = 0;
            _AveDim1Breeding.dummy = 0;
            _ServPerConc.dummy = 0;
            _AveDimAtConc.dummy = 0;
            _NextCalvInterval.dummy = 0;
            _HeatDetectRate.dummy = 0;
            _ConcRate.dummy = 0;
            _AveNumHeatIntervals.dummy = 0;
            _BreedEffWindow.dummy = 0;
            _PctAIBred.dummy = 0;
            _PctBullBred.dummy = 0;
        }
        #endregion

        /// <summary>
        /// RecVer gives this instance's record version, which starts at 0. RecDefVer gives the
        /// constant layout version, currently 1.
        /// </summary>
        [DB4RecordToolGend()]
        public short RecVer
        {
            get { return _DB4Rec_nVerN; }
        }

        [DB4RecordToolGend()]
        public short RecDefVer
        {
            get { return _DB4Rec_nCurrVer; }
        }

        /// <summary>
        /// The 17-byte key length, the same value that RetrieveKey and GetByteArray pass to DB4.
        /// </summary>
        [DB4RecordToolGend()]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }

        [DB4RecordToolGend()]
        public bool Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }

        /// <summary>
        /// Allocates the work buffer on first access and returns the same array afterwards. The
        /// preallocated stream, reader and writer are created over it at the same moment.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] WorkBuffer
        {
            get
            {
                if( _DB4Rec_baWorkBuffer == null )
                {
                    // The size is DB4.RecordLth over the field table plus the 50 extra bytes. If
                    // RecordLth sums the table's widths to 116, the buffer holds 166 bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
                    _DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
                    _DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// Sets the out parameter from the stored _DB4Rec_nRecLth before building the bytes. The
        /// returned array comes from DB4 using this instance, the current layout version and the
        /// 17-byte key length.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] GetByteArray( out short nRecLth )
        {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );
        }

        /// <summary>
        /// Passes this instance to DB4. None of this record's fields is marked constant; every
        /// __IsConstant property returns false.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitConstants()
        {
            DB4.InitConstants( this );
        }

        /// <summary>
        /// Hands the raw record array and the 17-byte key length to DB4. This depends on
        /// _DB4Rec_baDataRecord holding the current record.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
        }

        /// <summary>
        /// _DB4Rec_nBitFlds is 0, so this record has no bit-field state to set or reset, and these
        /// three methods do nothing.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitBitFldState( short nIndex )
        {
        }

        [DB4RecordToolGend()]
        public void ResetBitFldState( short nIndex )
        {
        }

        /// <summary>
        /// Creates an empty record first when no stream exists, because DB4.InitKey works through
        /// the stream, reader and writer and would otherwise get nulls. It then passes the first
        /// six table entries as key fields.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitKey()
        {
            if( _DB4Rec_ms == null )
                SetEmpty();
            DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
        }

        [DB4RecordToolGend()]
        public void InitUnusedBitFlds()
        {
        }

        [DB4RecordToolGend()]
        public DB4Fld[] RecordFieldArray
        {
            get { return _DB4Rec_Flds; }
        }

        [DB4RecordToolGend()]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }

        /// <summary>
        /// Returns the fixed 116 from the layout constant, not the length reported through
        /// GetByteArray's out parameter, so the two can differ.
        /// </summary>
        [DB4RecordToolGend()]
        public short RecordLth
        {
            get { return _DB4Rec_nDefRecLth; }
        }

        [DB4RecordToolGend()]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

        /// <summary>
        /// These properties expose the live stream, reader and writer, so writes made through them
        /// change the record directly, bypassing the deleted-field check in the setters.
        /// </summary>
        [DB4RecordToolGend()]
        public MemoryStream MemStream
        {
            get { return _DB4Rec_ms; }
        }

        [DB4RecordToolGend()]
        public BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }

        [DB4RecordToolGend()]
        public BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }

        /// <summary>
        /// Exposes the record array itself, not a copy, so changes made through it show up in every
        /// field getter that reads the same bytes.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] ByteArray
        {
            get { return _DB4Rec_baDataRecord; }
        }

        [DB4RecordToolGend()]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }

        /// <summary>
        /// Packs and unpacks all 21 fields as boxed values in table order, indices 0 to 20.
        /// </summary>
        [DB4RecordToolGend()]
        public object[] ItemArray
        {
            get
            {
                // Each assignment calls a field getter, so reading ItemArray throws as soon as
                // RECNO is read when no record stream exists.
                object[] t = new object[_DB4Rec_nFlds];
                t[0] = RECNO;
                t[1] = lHerd;
                t[2] = dDate;
                t[3] = shFldNo;
                t[4] = bFldCode;
                t[5] = bSeq;
                t[6] = vers;
                t[7] = LactNum;
                t[8] = NumCows;
                t[9] = NumPreg;
                t[10] = PctPreg;
                t[11] = AveDim1Breeding;
                t[12] = ServPerConc;
                t[13] = AveDimAtConc;
                t[14] = NextCalvInterval;
                t[15] = HeatDetectRate;
                t[16] = ConcRate;
                t[17] = AveNumHeatIntervals;
                t[18] = BreedEffWindow;
                t[19] = PctAIBred;
                t[20] = PctBullBred;
                return t;
            }
            set
            {
                // Each cast is an unboxing conversion, so every element must be boxed as exactly
                // the field's type. A boxed int in slot 0 throws InvalidCastException, because
                // RECNO needs a byte. Fields are written one at a time in order, so a bad cast or
                // an array shorter than 21 leaves the earlier fields already changed.
                RECNO = (byte)value[0];
                lHerd = (int)value[1];
                dDate = (long)value[2];
                shFldNo = (short)value[3];
                bFldCode = (byte)value[4];
                bSeq = (byte)value[5];
                vers = (byte)value[6];
                LactNum = (short)value[7];
                NumCows = (int)value[8];
                NumPreg = (int)value[9];
                PctPreg = (double)value[10];
                AveDim1Breeding = (double)value[11];
                ServPerConc = (double)value[12];
                AveDimAtConc = (double)value[13];
                NextCalvInterval = (double)value[14];
                HeatDetectRate = (double)value[15];
                ConcRate = (double)value[16];
                AveNumHeatIntervals = (double)value[17];
                BreedEffWindow = (double)value[18];
                PctAIBred = (double)value[19];
                PctBullBred = (double)value[20];
            }
        }

        /// <summary>
        /// Allocates nothing. Stream and buffer stay null until a setter, InitKey or other code
        /// creates them.
        /// </summary>
        public BAStats2()
        {
        }

        /// <summary>
        /// Makes an independent copy: the record bytes are duplicated and new stream objects are
        /// built over the copy, so writes to the clone leave the source unchanged. The work buffer
        /// is not copied; the clone builds its own on first access to WorkBuffer.
        /// </summary>
        [DB4RecordToolGend()]
        public object Clone()
        {
            BAStats2 t = new BAStats2();
            t._DB4Rec_nVerN = _DB4Rec_nVerN;
            t._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // When the source has no record array, the clone also has no stream. Its getters then
            // throw until a setter calls SetEmpty.
            if( _DB4Rec_baDataRecord != null )
            {
                t._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                t._DB4Rec_ms = new MemoryStream( t._DB4Rec_baDataRecord );
                t._DB4Rec_br = new BinaryReader( t._DB4Rec_ms );
                t._DB4Rec_bw = new BinaryWriter( t._DB4Rec_ms );
            }
            return t;
        }

        /// <summary>
        /// Guard called by every field getter before it touches the stream.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if( _DB4Rec_ms == null )
                throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) );
        }

        /// <summary>
        /// The deleted check runs before the empty-record check, so writing a deleted field throws
        /// without creating a record, even when no stream exists yet.
        /// </summary>
        internal void _DB4Rec_ChkEmpty( short nDeleted )
        {
            if( nDeleted != 0 )
                throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) );
            if( _DB4Rec_ms == null )
                SetEmpty();
        }
    }
}

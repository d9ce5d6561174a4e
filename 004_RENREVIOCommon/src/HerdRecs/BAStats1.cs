/*
 * Maps one fixed-layout 1100-byte binary record onto typed properties, each of which reads or
 * writes its bytes at an offset taken from the static field table _DB4Rec_Flds, through a
 * MemoryStream with a BinaryReader and BinaryWriter over the record's byte array. The first six
 * fields, 17 bytes in all, form the key, and the remaining seventeen hold counts, percentages and
 * a 1000-byte block. Reads need a buffer to exist and throw otherwise, while writes call SetEmpty
 * to get one, so a new object has to be written or given a buffer before it is read. The index
 * constants, the helper properties ending in __Length and __RecordOffset, the persistence
 * attributes and the field table all describe the same layout and must change together. Clone,
 * ItemArray, the key helpers and the work buffer all work on that same layout.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.HerdRecs {
    [DB4RecordAttribute(Legacy = true)]
    public partial class BAStats1 : IDB4Record, ICloneable {
        /// <summary>
        /// Version number of this layout. RecDefVer returns it and GetByteArray passes it to
        /// DB4.GetByteArray, while RecVer reports _DB4Rec_nVerN, the version of the data actually
        /// held.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;                               
        /// <summary>
        /// Key length in bytes, the sum of the six key fields laid out from offset 0: RECNO 1 +
        /// lHerd 4 + dDate 8 + shFldNo 2 + bFldCode 1 + bSeq 1 = 17, which is also the offset where
        /// vers begins. Resizing a key field means changing this value and every later offset.
        /// </summary>
        const short _DB4Rec_nKeyLth = 17;                               
        /// <summary>
        /// Number of leading key fields. It matches the KeyFieldNumber values 1 through 6 on RECNO
        /// through bSeq and is passed to DB4.InitKey together with the field table.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 6;                               
        /// <summary>
        /// Total field count: the length of _DB4Rec_Flds and of the object array ItemArray builds.
        /// If a field is added without raising this, writing the new field's slot in ItemArray goes
        /// out of range.
        /// </summary>
        const short _DB4Rec_nFlds = 23;                                 
        /// <summary>
        /// The record has no bit fields; InitBitFldState, ResetBitFldState and InitUnusedBitFlds
        /// have empty bodies to match.
        /// </summary>
        const short _DB4Rec_nBitFlds = 0;                               
        /// <summary>
        /// Slack bytes that WorkBuffer adds after the record length when it allocates its array; if
        /// DB4.RecordLth returns the 1100 bytes the table spans, that array is 1150 bytes.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;                           
        /// <summary>
        /// Full layout length: Elements starts at offset 100 and spans 1000 bytes, so the record
        /// ends at 1100. RecordLth returns this fixed value.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 1100;                          
        /// <summary>
        /// Type name, also given in the record-info attribute and returned by RecordType.
        /// </summary>
        const string _DB4Rec_strRecType = @"BAStats1"; 
        /// <summary>
        /// Matches Legacy = true on the class attribute and the final true in the record-info
        /// attribute; the Legacy property returns it.
        /// </summary>
        const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// Builds a value from bytes 13 and 14 of the raw record, as aRec[13] * 256 + aRec[14] (the big-endian shFldNo), and
        /// compares it to a fixed type value. The array must have at least 15 bytes, or indexing
        /// throws.
        /// </summary>
        public bool IsCorrectType(byte[] aRec) {
            int type = Convert.ToInt32(aRec[13]) * 256 + Convert.ToInt32(aRec[14]);
            // Any other value, including two zero bytes, gives false. The check reads only the
            // array passed in and never this object's own buffer, so it can be used before a
            // record is loaded.
            if (type == 30120)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Empty: nothing is adjusted after a record is read.
        /// </summary>
        public void PostRead() {}
        /// <summary>
        /// Position of RECNO in _DB4Rec_Flds. Each property finds its offset, length and
        /// deleted-version value through such an index, so these constants have to follow the order
        /// of the table entries; a mismatch makes a property read another field's bytes.
        /// </summary>
        const short _DB4Rec_RECNO_Index = 0;
        /// <summary>
        /// KeyFieldNumber 1 makes RECNO the first key field, the byte at offset 0.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.eUByte, KeyFieldNumber = 1)]
        DB4RF _RECNO;
        [DB4RecordToolGendPropAttribute]
        public int RECNO__Length {
            // These helper properties repeat the table's length, repetition count, offset and type
            // as constants. The getters and setters use the table, not these values, so editing
            // one without the other makes them disagree.
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int RECNO__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int RECNO__RecordOffset {
            get { return 0; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool RECNO__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type RECNO__Type {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte RECNO {
            // Throws through _DB4Rec_ChkNullGets when no buffer exists yet, then reads the single
            // byte at the table offset, 0.
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RECNO_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            // _DB4Rec_ChkEmpty throws if the table entry has a nonzero deleted-version value and
            // otherwise calls SetEmpty when there is no stream yet, so the write that follows has
            // a buffer to go into.
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RECNO_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RECNO_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// lHerd sits at offsets 1 to 4 and, like the other key numbers, uses the BE accessors,
        /// whose byte order IsCorrectType reproduces for shFldNo with the high byte first. Under
        /// that order 1000 is stored as bytes 00 00 03 E8.
        /// </summary>
        const short _DB4Rec_lHerd_Index = 1;
        [DB4RecFldAttribute(DB4RecFldType.eInt32, KeyFieldNumber = 2)]
        DB4RF _lHerd;
        [DB4RecordToolGendPropAttribute]
        public int lHerd__Length {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lHerd__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lHerd__RecordOffset {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool lHerd__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type lHerd__Type {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int lHerd {
            get {
                _DB4Rec_ChkNullGets();
                // Key fields use GetIntBE and PutIntBE while the non-key counts use GetInt and
                // PutInt; switching one accessor for the other changes how bytes already stored
                // are read.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// dDate occupies offsets 5 to 12. Its table type is eInt64date, but the property exposes
        /// the raw long, and neither accessor converts it to or from a DateTime.
        /// </summary>
        const short _DB4Rec_dDate_Index = 2;
        [DB4RecFldAttribute(DB4RecFldType.eInt64date, KeyFieldNumber = 3)]
        DB4RF _dDate;
        [DB4RecordToolGendPropAttribute]
        public int dDate__Length {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute]
        public int dDate__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int dDate__RecordOffset {
            get { return 5; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool dDate__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type dDate__Type {
            get { return Type.GetType("System.Int64"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public long dDate {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dDate_Index].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// shFldNo is at offsets 13 and 14, the very bytes IsCorrectType combines, so a record
        /// passes that check only when this field holds its fixed value. For example, bytes 1 and 2
        /// give 1 * 256 + 2 = 258.
        /// </summary>
        const short _DB4Rec_shFldNo_Index = 3;
        [DB4RecFldAttribute(DB4RecFldType.eShortInt, KeyFieldNumber = 4)]
        DB4RF _shFldNo;
        [DB4RecordToolGendPropAttribute]
        public int shFldNo__Length {
            get { return 2; }
        }
        [DB4RecordToolGendPropAttribute]
        public int shFldNo__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int shFldNo__RecordOffset {
            get { return 13; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool shFldNo__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type shFldNo__Type {
            get { return Type.GetType("System.Int16"); }
        }
        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public short shFldNo {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// bFldCode is the single byte at offset 15, the fifth key field.
        /// </summary>
        const short _DB4Rec_bFldCode_Index = 4;
        [DB4RecFldAttribute(DB4RecFldType.eUByte, KeyFieldNumber = 5)]
        DB4RF _bFldCode;
        [DB4RecordToolGendPropAttribute]
        public int bFldCode__Length {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bFldCode__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bFldCode__RecordOffset {
            get { return 15; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool bFldCode__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type bFldCode__Type {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public byte bFldCode {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// bSeq is the last key byte, at offset 16, so the key ends at 17 as _DB4Rec_nKeyLth
        /// states.
        /// </summary>
        const short _DB4Rec_bSeq_Index = 5;
        [DB4RecFldAttribute(DB4RecFldType.eUByte, KeyFieldNumber = 6)]
        DB4RF _bSeq;
        [DB4RecordToolGendPropAttribute]
        public int bSeq__Length {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bSeq__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bSeq__RecordOffset {
            get { return 16; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool bSeq__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type bSeq__Type {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte bSeq {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// vers is the first non-key field: its attribute has no KeyFieldNumber and it starts at
        /// offset 17, right after the key.
        /// </summary>
        const short _DB4Rec_vers_Index = 6;
        [DB4RecFldAttribute(DB4RecFldType.eUByte)]
        DB4RF _vers;
        [DB4RecordToolGendPropAttribute]
        public int vers__Length {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int vers__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int vers__RecordOffset {
            get { return 17; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool vers__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type vers__Type {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public byte vers {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_vers_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// LactNum is at offsets 18 and 19 and uses the plain GetShort and PutShort, not the BE
        /// pair used by shFldNo, so the two shorts are not necessarily stored in the same byte
        /// order.
        /// </summary>
        const short _DB4Rec_LactNum_Index = 7;
        [DB4RecFldAttribute(DB4RecFldType.eShortInt)]
        DB4RF _LactNum;
        [DB4RecordToolGendPropAttribute]
        public int LactNum__Length {
            get { return 2; }
        }
        [DB4RecordToolGendPropAttribute]
        public int LactNum__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int LactNum__RecordOffset {
            get { return 18; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool LactNum__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type LactNum__Type {
            get { return Type.GetType("System.Int16"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short LactNum {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_LactNum_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LactNum_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_LactNum_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// NumCows is at offsets 20 to 23, read with the plain GetInt, like every non-key int
        /// below.
        /// </summary>
        const short _DB4Rec_NumCows_Index = 8;
        [DB4RecFldAttribute(DB4RecFldType.eInt32)]
        DB4RF _NumCows;
        [DB4RecordToolGendPropAttribute]
        public int NumCows__Length {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int NumCows__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int NumCows__RecordOffset {
            get { return 20; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool NumCows__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type NumCows__Type {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int NumCows {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_NumCows_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumCows_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_NumCows_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// NumPreg is at offsets 24 to 27. Nothing here derives PctPreg from it or from NumCows, so
        /// updating one count leaves the related percentage as it was.
        /// </summary>
        const short _DB4Rec_NumPreg_Index = 9;
        [DB4RecFldAttribute(DB4RecFldType.eInt32)]
        DB4RF _NumPreg;
        [DB4RecordToolGendPropAttribute]
        public int NumPreg__Length {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int NumPreg__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int NumPreg__RecordOffset {
            get { return 24; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool NumPreg__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type NumPreg__Type {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int NumPreg {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_NumPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumPreg_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_NumPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// PctPreg is an 8-byte double at offsets 28 to 35. In the table and the attributes the
        /// doubles use the InitDouble initializer, while the integer fields use InitZero.
        /// </summary>
        const short _DB4Rec_PctPreg_Index = 10;
        [DB4RecFldAttribute(DB4RecFldType.eDouble)]
        DB4RF _PctPreg;
        [DB4RecordToolGendPropAttribute]
        public int PctPreg__Length {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute]
        public int PctPreg__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int PctPreg__RecordOffset {
            get { return 28; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool PctPreg__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type PctPreg__Type {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public double PctPreg {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_PctPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PctPreg_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_PctPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// AveDim1Breeding occupies offsets 36 to 43.
        /// </summary>
        const short _DB4Rec_AveDim1Breeding_Index = 11;
        [DB4RecFldAttribute(DB4RecFldType.eDouble)]
        DB4RF _AveDim1Breeding;
        [DB4RecordToolGendPropAttribute]
        public int AveDim1Breeding__Length {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute]
        public int AveDim1Breeding__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int AveDim1Breeding__RecordOffset {
            get { return 36; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool AveDim1Breeding__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type AveDim1Breeding__Type {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public double AveDim1Breeding {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_AveDim1Breeding_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_AveDim1Breeding_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_AveDim1Breeding_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// PctBred90Dim occupies offsets 44 to 51; it is stored as given and not computed from
        /// Num90DimNotBred.
        /// </summary>
        const short _DB4Rec_PctBred90Dim_Index = 12;
        [DB4RecFldAttribute(DB4RecFldType.eDouble)]
        DB4RF _PctBred90Dim;
        [DB4RecordToolGendPropAttribute]
        public int PctBred90Dim__Length {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute]
        public int PctBred90Dim__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int PctBred90Dim__RecordOffset {
            get { return 44; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool PctBred90Dim__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type PctBred90Dim__Type {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public double PctBred90Dim {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_PctBred90Dim_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PctBred90Dim_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_PctBred90Dim_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Num90DimNotBred occupies offsets 52 to 55.
        /// </summary>
        const short _DB4Rec_Num90DimNotBred_Index = 13;
        [DB4RecFldAttribute(DB4RecFldType.eInt32)]
        DB4RF _Num90DimNotBred;
        [DB4RecordToolGendPropAttribute]
        public int Num90DimNotBred__Length {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Num90DimNotBred__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Num90DimNotBred__RecordOffset {
            get { return 52; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Num90DimNotBred__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type Num90DimNotBred__Type {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int Num90DimNotBred {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Num90DimNotBred_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Num90DimNotBred_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Num90DimNotBred_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// PctPreg150Dim occupies offsets 56 to 63.
        /// </summary>
        const short _DB4Rec_PctPreg150Dim_Index = 14;
        [DB4RecFldAttribute(DB4RecFldType.eDouble)]
        DB4RF _PctPreg150Dim;
        [DB4RecordToolGendPropAttribute]
        public int PctPreg150Dim__Length {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute]
        public int PctPreg150Dim__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int PctPreg150Dim__RecordOffset {
            get { return 56; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool PctPreg150Dim__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type PctPreg150Dim__Type {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public double PctPreg150Dim {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_PctPreg150Dim_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PctPreg150Dim_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_PctPreg150Dim_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Num150DimNotPreg occupies offsets 64 to 67, between two doubles; the offsets stay packed
        /// with no alignment padding.
        /// </summary>
        const short _DB4Rec_Num150DimNotPreg_Index = 15;
        [DB4RecFldAttribute(DB4RecFldType.eInt32)]
        DB4RF _Num150DimNotPreg;
        [DB4RecordToolGendPropAttribute]
        public int Num150DimNotPreg__Length {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Num150DimNotPreg__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Num150DimNotPreg__RecordOffset {
            get { return 64; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Num150DimNotPreg__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type Num150DimNotPreg__Type {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int Num150DimNotPreg {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Num150DimNotPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Num150DimNotPreg_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Num150DimNotPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Pct150DimNotPreg occupies offsets 68 to 75.
        /// </summary>
        const short _DB4Rec_Pct150DimNotPreg_Index = 16;
        [DB4RecFldAttribute(DB4RecFldType.eDouble)]
        DB4RF _Pct150DimNotPreg;
        [DB4RecordToolGendPropAttribute]
        public int Pct150DimNotPreg__Length {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Pct150DimNotPreg__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Pct150DimNotPreg__RecordOffset {
            get { return 68; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Pct150DimNotPreg__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type Pct150DimNotPreg__Type {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public double Pct150DimNotPreg {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Pct150DimNotPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Pct150DimNotPreg_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Pct150DimNotPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Num90DimDNB occupies offsets 76 to 79.
        /// </summary>
        const short _DB4Rec_Num90DimDNB_Index = 17;
        [DB4RecFldAttribute(DB4RecFldType.eInt32)]
        DB4RF _Num90DimDNB;
        [DB4RecordToolGendPropAttribute]
        public int Num90DimDNB__Length {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Num90DimDNB__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Num90DimDNB__RecordOffset {
            get { return 76; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Num90DimDNB__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type Num90DimDNB__Type {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int Num90DimDNB {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Num90DimDNB_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Num90DimDNB_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Num90DimDNB_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Num81DimNotPreg occupies offsets 80 to 83.
        /// </summary>
        const short _DB4Rec_Num81DimNotPreg_Index = 18;
        [DB4RecFldAttribute(DB4RecFldType.eInt32)]
        DB4RF _Num81DimNotPreg;
        [DB4RecordToolGendPropAttribute]
        public int Num81DimNotPreg__Length {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Num81DimNotPreg__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Num81DimNotPreg__RecordOffset {
            get { return 80; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Num81DimNotPreg__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type Num81DimNotPreg__Type {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int Num81DimNotPreg {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Num81DimNotPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Num81DimNotPreg_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Num81DimNotPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// NumBredLast60Days occupies offsets 84 to 87.
        /// </summary>
        const short _DB4Rec_NumBredLast60Days_Index = 19;
        [DB4RecFldAttribute(DB4RecFldType.eInt32)]
        DB4RF _NumBredLast60Days;
        [DB4RecordToolGendPropAttribute]
        public int NumBredLast60Days__Length {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int NumBredLast60Days__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int NumBredLast60Days__RecordOffset {
            get { return 84; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool NumBredLast60Days__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type NumBredLast60Days__Type {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int NumBredLast60Days {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_NumBredLast60Days_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumBredLast60Days_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_NumBredLast60Days_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// PctBredLast60Days occupies offsets 88 to 95.
        /// </summary>
        const short _DB4Rec_PctBredLast60Days_Index = 20;
        [DB4RecFldAttribute(DB4RecFldType.eDouble)]
        DB4RF _PctBredLast60Days;
        [DB4RecordToolGendPropAttribute]
        public int PctBredLast60Days__Length {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute]
        public int PctBredLast60Days__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int PctBredLast60Days__RecordOffset {
            get { return 88; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool PctBredLast60Days__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type PctBredLast60Days__Type {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public double PctBredLast60Days {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_PctBredLast60Days_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PctBredLast60Days_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_PctBredLast60Days_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// NumDNB occupies offsets 96 to 99, the last fixed-size field before the array.
        /// </summary>
        const short _DB4Rec_NumDNB_Index = 21;
        [DB4RecFldAttribute(DB4RecFldType.eInt32)]
        DB4RF _NumDNB;
        [DB4RecordToolGendPropAttribute]
        public int NumDNB__Length {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int NumDNB__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int NumDNB__RecordOffset {
            get { return 96; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool NumDNB__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type NumDNB__Type {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int NumDNB {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_NumDNB_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumDNB_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_NumDNB_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Elements is a 1000-byte block from offset 100 to the end of the record at 1100, typed
        /// eArray. Its __Type property reports System.Array while its persistence attribute names
        /// byte [].
        /// </summary>
        const short _DB4Rec_Elements_Index = 22;
        [DB4RecFldAttribute(DB4RecFldType.eArray, Length = 1000)]
        DB4RF _Elements;
        [DB4RecordToolGendPropAttribute]
        public int Elements__Length {
            get { return 1000; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Elements__Reps {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Elements__RecordOffset {
            get { return 100; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Elements__IsConstant {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type Elements__Type {
            get { return Type.GetType("System.Array"); }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte[] Elements {
            get {
                _DB4Rec_ChkNullGets();
                // The length passed is the table's nLth for this entry, 1000, not a value taken
                // from the caller.
                return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_Elements_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Elements_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Elements_Index].nDeletedVerN);
                DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_Elements_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Elements_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Sets the dummy member of every DB4RF field marker to zero. These markers hold no record
        /// data, so the assignments do not change any property value.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols() {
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
_PctBred90Dim.dummy = 0;
_Num90DimNotBred.dummy = 0;
_PctPreg150Dim.dummy = 0;
_Num150DimNotPreg.dummy = 0;
_Pct150DimNotPreg.dummy = 0;
_Num90DimDNB.dummy = 0;
_Num81DimNotPreg.dummy = 0;
_NumBredLast60Days.dummy = 0;
_PctBredLast60Days.dummy = 0;
_NumDNB.dummy = 0;
_Elements.dummy = 0;
        }
        /// <summary>
        /// Version of the data held, read from _DB4Rec_nVerN. It starts at 0 and is copied by
        /// Clone, whereas RecDefVer always returns the layout's version, 1.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer {
            get { return _DB4Rec_nVerN; }
        }
        [DB4RecordToolGendAttribute]
        public short RecDefVer {
            get { return _DB4Rec_nCurrVer; }
        }
        [DB4RecordToolGendAttribute]
        public short KeyLth {
            get { return _DB4Rec_nKeyLth; }
        }
        [DB4RecordToolGendAttribute]
        public bool Legacy {
            get { return _DB4Rec_bLegacy; }
        }
        /// <summary>
        /// Allocates the work array on first access and returns that same array afterwards. The
        /// three prealloc stream objects wrap this array, not the record buffer, so property reads
        /// and writes never touch it.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer {
            get {
                if (_DB4Rec_baWorkBuffer == null) {
                    // Size is the table length reported by DB4.RecordLth plus the 50 extra bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc); _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        /// <summary>
        /// Reports the stored record length through the out parameter, which need not equal the
        /// fixed 1100 returned by RecordLth, and hands this object, the layout version and the
        /// 17-byte key length to DB4.GetByteArray.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth) {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        [DB4RecordToolGendAttribute]
        public void InitConstants() {
            DB4.InitConstants(this);
        }
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey() {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex) {
        }
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex) {
        }
        /// <summary>
        /// The buffer has to exist first, because DB4.InitKey receives _DB4Rec_ms and its reader
        /// and writer, which stay null until SetEmpty or a load assigns them.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey() {
            if (_DB4Rec_ms == null)
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds() {
        }
        /// <summary>
        /// Attribute order has no meaning in C#, so these entries appear in no particular sequence;
        /// each carries its own offset, length, initializer, key number and table index. The
        /// record-info attribute repeats 17, 1, 6, 50, the type name, 23 and true, matching the key
        /// length, version, key count, extra bytes, type, field count and legacy constants. The
        /// static table that follows lists the fields in index order with the same offsets and
        /// sizes, and every property depends on that order.
        /// </summary>
        [DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eUByte, typeof(DB4RecordNullPlaceHolder), "RECNO", @"RECNO", @"System.Byte", @"RECNO", false, (short)1, false, false, (short)0, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eUByte, typeof(DB4RecordNullPlaceHolder), "bSeq", @"bSeq", @"System.Byte", @"bSeq", false, (short)6, false, false, (short)5, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(96, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eInt32, typeof(DB4RecordNullPlaceHolder), "NumDNB", @"NumDNB", @"System.Int32", @"NumDNB", false, (short)0, false, false, (short)21, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eUByte, typeof(DB4RecordNullPlaceHolder), "vers", @"vers", @"System.Byte", @"vers", false, (short)0, false, false, (short)6, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(88, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.eDouble, typeof(DB4RecordNullPlaceHolder), "PctBredLast60Days", @"PctBredLast60Days", @"System.Double", @"PctBredLast60Days", false, (short)0, false, false, (short)20, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistRecInfoAttribute((short)17, (short)1, (short)6, (short)50, @"BAStats1", (short)23, true)]
        [DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eInt32, typeof(DB4RecordNullPlaceHolder), "lHerd", @"lHerd", @"System.Int32", @"lHerd", false, (short)2, false, false, (short)1, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eInt64date, typeof(DB4RecordNullPlaceHolder), "dDate", @"dDate", @"System.Int64", @"dDate", false, (short)3, false, false, (short)2, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eShortInt, typeof(DB4RecordNullPlaceHolder), "shFldNo", @"shFldNo", @"System.Int16", @"shFldNo", false, (short)4, false, false, (short)3, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eUByte, typeof(DB4RecordNullPlaceHolder), "bFldCode", @"bFldCode", @"System.Byte", @"bFldCode", false, (short)5, false, false, (short)4, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(100, 1000, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eArray, typeof(DB4RecordNullPlaceHolder), "Elements", @"Elements", @"byte []", @"Elements", false, (short)0, false, false, (short)22, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(18, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eShortInt, typeof(DB4RecordNullPlaceHolder), "LactNum", @"LactNum", @"System.Int16", @"LactNum", false, (short)0, false, false, (short)7, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eInt32, typeof(DB4RecordNullPlaceHolder), "NumCows", @"NumCows", @"System.Int32", @"NumCows", false, (short)0, false, false, (short)8, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eInt32, typeof(DB4RecordNullPlaceHolder), "NumPreg", @"NumPreg", @"System.Int32", @"NumPreg", false, (short)0, false, false, (short)9, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(28, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.eDouble, typeof(DB4RecordNullPlaceHolder), "PctPreg", @"PctPreg", @"System.Double", @"PctPreg", false, (short)0, false, false, (short)10, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(36, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.eDouble, typeof(DB4RecordNullPlaceHolder), "AveDim1Breeding", @"AveDim1Breeding", @"System.Double", @"AveDim1Breeding", false, (short)0, false, false, (short)11, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(44, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.eDouble, typeof(DB4RecordNullPlaceHolder), "PctBred90Dim", @"PctBred90Dim", @"System.Double", @"PctBred90Dim", false, (short)0, false, false, (short)12, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(52, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eInt32, typeof(DB4RecordNullPlaceHolder), "Num90DimNotBred", @"Num90DimNotBred", @"System.Int32", @"Num90DimNotBred", false, (short)0, false, false, (short)13, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.eDouble, typeof(DB4RecordNullPlaceHolder), "PctPreg150Dim", @"PctPreg150Dim", @"System.Double", @"PctPreg150Dim", false, (short)0, false, false, (short)14, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(64, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eInt32, typeof(DB4RecordNullPlaceHolder), "Num150DimNotPreg", @"Num150DimNotPreg", @"System.Int32", @"Num150DimNotPreg", false, (short)0, false, false, (short)15, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(68, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.eDouble, typeof(DB4RecordNullPlaceHolder), "Pct150DimNotPreg", @"Pct150DimNotPreg", @"System.Double", @"Pct150DimNotPreg", false, (short)0, false, false, (short)16, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(76, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eInt32, typeof(DB4RecordNullPlaceHolder), "Num90DimDNB", @"Num90DimDNB", @"System.Int32", @"Num90DimDNB", false, (short)0, false, false, (short)17, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(80, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eInt32, typeof(DB4RecordNullPlaceHolder), "Num81DimNotPreg", @"Num81DimNotPreg", @"System.Int32", @"Num81DimNotPreg", false, (short)0, false, false, (short)18, @"", @"", @"", @"", @"", @"", (short)1)]
        [DB4RecordPersistFldInfoAttribute(84, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eInt32, typeof(DB4RecordNullPlaceHolder), "NumBredLast60Days", @"NumBredLast60Days", @"System.Int32", @"NumBredLast60Days", false, (short)0, false, false, (short)19, @"", @"", @"", @"", @"", @"", (short)1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] { 
            new DB4Fld(0, 1, (short)0, new Init(DB4.InitZero), null, @"RECNO", @"RECNO", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), 
            new DB4Fld(1, 4, (short)0, new Init(DB4.InitZero), null, @"lHerd", @"lHerd", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), 
            new DB4Fld(5, 8, (short)0, new Init(DB4.InitZero), null, @"dDate", @"dDate", System.Type.GetType("System.Int64"), (short)0, (short)1, 8), 
            new DB4Fld(13, 2, (short)0, new Init(DB4.InitZero), null, @"shFldNo", @"shFldNo", System.Type.GetType("System.Int16"), (short)0, (short)1, 2), 
            new DB4Fld(15, 1, (short)0, new Init(DB4.InitZero), null, @"bFldCode", @"bFldCode", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), 
            new DB4Fld(16, 1, (short)0, new Init(DB4.InitZero), null, @"bSeq", @"bSeq", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), 
            new DB4Fld(17, 1, (short)0, new Init(DB4.InitZero), null, @"vers", @"vers", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), 
            new DB4Fld(18, 2, (short)0, new Init(DB4.InitZero), null, @"LactNum", @"LactNum", System.Type.GetType("System.Int16"), (short)0, (short)1, 2), 
            new DB4Fld(20, 4, (short)0, new Init(DB4.InitZero), null, @"NumCows", @"NumCows", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), 
            new DB4Fld(24, 4, (short)0, new Init(DB4.InitZero), null, @"NumPreg", @"NumPreg", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), 
            new DB4Fld(28, 8, (short)0, new Init(DB4.InitDouble), null, @"PctPreg", @"PctPreg", System.Type.GetType("System.Double"), (short)0, (short)1, 8), 
            new DB4Fld(36, 8, (short)0, new Init(DB4.InitDouble), null, @"AveDim1Breeding", @"AveDim1Breeding", System.Type.GetType("System.Double"), (short)0, (short)1, 8), 
            new DB4Fld(44, 8, (short)0, new Init(DB4.InitDouble), null, @"PctBred90Dim", @"PctBred90Dim", System.Type.GetType("System.Double"), (short)0, (short)1, 8), 
            new DB4Fld(52, 4, (short)0, new Init(DB4.InitZero), null, @"Num90DimNotBred", @"Num90DimNotBred", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), 
            new DB4Fld(56, 8, (short)0, new Init(DB4.InitDouble), null, @"PctPreg150Dim", @"PctPreg150Dim", System.Type.GetType("System.Double"), (short)0, (short)1, 8), 
            new DB4Fld(64, 4, (short)0, new Init(DB4.InitZero), null, @"Num150DimNotPreg", @"Num150DimNotPreg", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), 
            new DB4Fld(68, 8, (short)0, new Init(DB4.InitDouble), null, @"Pct150DimNotPreg", @"Pct150DimNotPreg", System.Type.GetType("System.Double"), (short)0, (short)1, 8), 
            new DB4Fld(76, 4, (short)0, new Init(DB4.InitZero), null, @"Num90DimDNB", @"Num90DimDNB", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), 
            new DB4Fld(80, 4, (short)0, new Init(DB4.InitZero), null, @"Num81DimNotPreg", @"Num81DimNotPreg", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), 
            new DB4Fld(84, 4, (short)0, new Init(DB4.InitZero), null, @"NumBredLast60Days", @"NumBredLast60Days", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), 
            new DB4Fld(88, 8, (short)0, new Init(DB4.InitDouble), null, @"PctBredLast60Days", @"PctBredLast60Days", System.Type.GetType("System.Double"), (short)0, (short)1, 8), 
            new DB4Fld(96, 4, (short)0, new Init(DB4.InitZero), null, @"NumDNB", @"NumDNB", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), 
            new DB4Fld(100, 1000, (short)0, new Init(DB4.InitZero), null, @"Elements", @"Elements", System.Type.GetType("System.Array"), (short)0, (short)1, 1000), 
        };

        /// <summary>
        /// Returns the shared static table itself, not a copy, so a change made through this array
        /// reaches every instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray {
            get { return _DB4Rec_Flds; }
        }
        [DB4RecordToolGendAttribute]
        public short ExtraBytes {
            get { return _DB4Rec_nExtraBytes; }
        }
        /// <summary>
        /// Fixed layout length of 1100, independent of the length stored in _DB4Rec_nRecLth.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth {
            get { return _DB4Rec_nDefRecLth; }
        }
        [DB4RecordToolGendAttribute]
        public string RecordType {
            get { return _DB4Rec_strRecType; }
        }
        /// <summary>
        /// These three return the live stream, reader and writer, which are null until a buffer
        /// exists. They share one stream position with the property accessors.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream {
            get { return _DB4Rec_ms; }
        }
        [DB4RecordToolGendAttribute]
        public BinaryReader BReader {
            get { return _DB4Rec_br; }
        }
        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter {
            get { return _DB4Rec_bw; }
        }
        /// <summary>
        /// Returns the record array itself, so bytes changed through it change the field values
        /// that the properties read.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray {
            get { return _DB4Rec_baDataRecord; }
        }
        /// <summary>
        /// Always 6, the key field count.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short CountKeyFields {
            get { return _DB4Rec_nKeyFlds; }
        }
        [DB4RecordToolGendAttribute]
        public object[] ItemArray {
            // Builds a new 23-slot array in table order, boxing each value. Every slot goes
            // through its getter, so this throws DB4Exception when no buffer exists.
            get {
                object[] data = new object[_DB4Rec_nFlds];
data[0] = RECNO;
data[1] = lHerd;
data[2] = dDate;
data[3] = shFldNo;
data[4] = bFldCode;
data[5] = bSeq;
data[6] = vers;
data[7] = LactNum;
data[8] = NumCows;
data[9] = NumPreg;
data[10] = PctPreg;
data[11] = AveDim1Breeding;
data[12] = PctBred90Dim;
data[13] = Num90DimNotBred;
data[14] = PctPreg150Dim;
data[15] = Num150DimNotPreg;
data[16] = Pct150DimNotPreg;
data[17] = Num90DimDNB;
data[18] = Num81DimNotPreg;
data[19] = NumBredLast60Days;
data[20] = PctBredLast60Days;
data[21] = NumDNB;
data[22] = Elements;
        return data;
            }
            // Each slot is unboxed, which needs the exact boxed type: a boxed int 5 in slot 0
            // throws InvalidCastException instead of becoming the byte 5. Slots are written in
            // order, so a bad or missing slot k leaves slots 0 to k-1 already written, and the
            // first assignment creates the buffer through _DB4Rec_ChkEmpty.
            set {
RECNO = (System.Byte)value[0];
lHerd = (System.Int32)value[1];
dDate = (System.Int64)value[2];
shFldNo = (System.Int16)value[3];
bFldCode = (System.Byte)value[4];
bSeq = (System.Byte)value[5];
vers = (System.Byte)value[6];
LactNum = (System.Int16)value[7];
NumCows = (System.Int32)value[8];
NumPreg = (System.Int32)value[9];
PctPreg = (System.Double)value[10];
AveDim1Breeding = (System.Double)value[11];
PctBred90Dim = (System.Double)value[12];
Num90DimNotBred = (System.Int32)value[13];
PctPreg150Dim = (System.Double)value[14];
Num150DimNotPreg = (System.Int32)value[15];
Pct150DimNotPreg = (System.Double)value[16];
Num90DimDNB = (System.Int32)value[17];
Num81DimNotPreg = (System.Int32)value[18];
NumBredLast60Days = (System.Int32)value[19];
PctBredLast60Days = (System.Double)value[20];
NumDNB = (System.Int32)value[21];
Elements = (System.Byte[])value[22];
            }
        }
        /// <summary>
        /// Version of the loaded data; 0 for a new object.
        /// </summary>
        short _DB4Rec_nVerN = 0;
        [DB4RecordToolGendAttribute]
        public object Clone() {
            BAStats1 retObj = new BAStats1();
            retObj._DB4Rec_nVerN = _DB4Rec_nVerN;
            retObj._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // A source without a data record yields a copy with no stream, whose getters throw
            // until a setter creates a buffer.
            if (_DB4Rec_baDataRecord != null) {
                // Array.Clone gives the copy its own bytes, so writes to one object do not show up
                // in the other.
                retObj._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // A new stream, reader and writer wrap the copied bytes; if the original's stream
                // were reused, both objects would read and write the same array.
                retObj._DB4Rec_ms = new MemoryStream(retObj._DB4Rec_baDataRecord);
                retObj._DB4Rec_br = new BinaryReader(retObj._DB4Rec_ms);
                retObj._DB4Rec_bw = new BinaryWriter(retObj._DB4Rec_ms);
            }
            return retObj;
        }
        /// <summary>
        /// Guards every getter: reading before any buffer exists throws a DB4Exception whose
        /// message is looked up under "GetNullRec".
        /// </summary>
        internal void _DB4Rec_ChkNullGets() {
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        /// <summary>
        /// Guards every setter. The deleted-field test comes first, so a field with a nonzero
        /// deleted-version value is rejected even when a buffer exists; only then is a missing
        /// buffer created through SetEmpty.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted) {
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
        /// <summary>
        /// Null until WorkBuffer first runs.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// The stream over the record bytes that every property accessor uses, together with the
        /// reader and writer below.
        /// </summary>
        MemoryStream _DB4Rec_ms;
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// The record bytes that RetrieveKey, ByteArray and Clone work on.
        /// </summary>
        byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Stored record length, returned through GetByteArray's out parameter and copied by Clone.
        /// </summary>
        short _DB4Rec_nRecLth;
        /// <summary>
        /// Stream, reader and writer over the work buffer, created together with it in WorkBuffer.
        /// </summary>
        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;
    }
}

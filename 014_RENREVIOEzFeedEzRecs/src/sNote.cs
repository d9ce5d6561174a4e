namespace RENREVIO.EzFeed.EzRecs
    {
    /// <summary>
    /// Legacy database record: sNote
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy=true)]
    public class sNote : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
        {
        /// <summary>
        /// The eleven key fields fill offsets 0 to 43 in order: 4+2+2+8+(8 x 4) = 48 would be
        /// wrong. It is 4+2+2+8+4x7 = 44, which matches _DB4Rec_nKeyLth. Adding, resizing or
        /// reordering a key field means changing that constant, every RecordOffset getter and both
        /// attribute and field tables together.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue=0, KeyFieldNumber=1)]
        private LANNOLOR.DB4CLR.DB4RF _locID;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int16BE, ConstValue=0, KeyFieldNumber=2)]
        private LANNOLOR.DB4CLR.DB4RF _extraID1;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int16BE, ConstValue=90, KeyFieldNumber=3)]
        private LANNOLOR.DB4CLR.DB4RF _recType;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.DateTime, KeyFieldNumber=4)]
        private LANNOLOR.DB4CLR.DB4RF _dateTime;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue=0, KeyFieldNumber=5)]
        private LANNOLOR.DB4CLR.DB4RF _extraID2;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue=0, KeyFieldNumber=6)]
        private LANNOLOR.DB4CLR.DB4RF _extraID3;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue=0, KeyFieldNumber=7)]
        private LANNOLOR.DB4CLR.DB4RF _extraID4;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue=0, KeyFieldNumber=8)]
        private LANNOLOR.DB4CLR.DB4RF _extraID5;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue=0, KeyFieldNumber=9)]
        private LANNOLOR.DB4CLR.DB4RF _extraID6;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue=0, KeyFieldNumber=10)]
        private LANNOLOR.DB4CLR.DB4RF _extraID7;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue=0, KeyFieldNumber=11)]
        private LANNOLOR.DB4CLR.DB4RF _extraID8;
        /// <summary>
        /// These are the only non-key fields that are not constant. They start at offset 44,
        /// directly after the 44-byte key, and are declared Int32 rather than Int32BE, unlike the
        /// key integers.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32)]
        private LANNOLOR.DB4CLR.DB4RF _userID;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32)]
        private LANNOLOR.DB4CLR.DB4RF _dispOrder;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int16)]
        private LANNOLOR.DB4CLR.DB4RF _version;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int16)]
        private LANNOLOR.DB4CLR.DB4RF _noteType;
        /// <summary>
        /// The note text takes 200 bytes at offset 56. Together with the 1-byte deletedFlag at 256,
        /// the record ends at 257, which matches _DB4Rec_nDefRecLth.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Str, Length=200)]
        private LANNOLOR.DB4CLR.DB4RF _noteText;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Byte)]
        private LANNOLOR.DB4CLR.DB4RF _deletedFlag;

        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Sum of the key field lengths: locID 4 + extraID1 2 + recType 2 + dateTime 8 +
        /// extraID2..extraID8 7 x 4 = 44. RetrieveKey and GetByteArray both take this length, so it
        /// must track the key layout.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// 11 key fields plus userID, dispOrder, version, noteType, noteText and deletedFlag make
        /// 17, the size of _DB4Rec_Flds and of ItemArray.
        /// </summary>
        private const short _DB4Rec_nFlds = 17;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the computed record length when WorkBuffer is first allocated, so that buffer
        /// is 50 bytes larger than the field layout.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Offset of the last field plus its length: 256 + 1 = 257.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 257;
        private const string _DB4Rec_strRecType = "sNote";
        private const bool _DB4Rec_bLegacy = true;
        private System.IO.MemoryStream _DB4Rec_ms;
        private System.IO.BinaryReader _DB4Rec_br;
        private System.IO.BinaryWriter _DB4Rec_bw;
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        private byte[] _DB4Rec_baWorkBuffer;
        private System.IO.MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// These indexes address _DB4Rec_Flds and the ItemArray array, so they must follow the
        /// order of both tables; a mismatch makes a property read or write another field's offset.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_dateTime_Index = 3;
        private const short _DB4Rec_extraID2_Index = 4;
        private const short _DB4Rec_extraID3_Index = 5;
        private const short _DB4Rec_extraID4_Index = 6;
        private const short _DB4Rec_extraID5_Index = 7;
        private const short _DB4Rec_extraID6_Index = 8;
        private const short _DB4Rec_extraID7_Index = 9;
        private const short _DB4Rec_extraID8_Index = 10;
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_dispOrder_Index = 12;
        private const short _DB4Rec_version_Index = 13;
        private const short _DB4Rec_noteType_Index = 14;
        private const short _DB4Rec_noteText_Index = 15;
        private const short _DB4Rec_deletedFlag_Index = 16;


        // Special IsCorrectType function

        public bool IsCorrectType(byte[] aRec)
            {
            // Byte 7 is the low-order byte of the big-endian Int16 recType at offsets 6-7, so this
            // accepts a raw record whose recType is 90, the constant in the recType key field. It
            // reads aRec[7] with no length check, so aRec must hold at least 8 bytes or an
            // IndexOutOfRangeException is thrown. A recType whose high byte is non-zero but whose
            // low byte is 90 would also pass, because byte 6 is never checked.
            if (aRec[7] == 90)
                {
                return true;
                }
            return false;
            }


        // Special PostRead function

        public void PostRead()
            {
            }
		
        
        /// <summary>
        /// The generated __Length, __Reps, __RecordOffset, __IsConstant and __Type properties
        /// repeat the values in _DB4Rec_Flds as literals; they are not read from it, so a layout
        /// change must be applied in both places.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int locID__Length {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int locID__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int locID__RecordOffset {
            get {
                return 0;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool locID__IsConstant {
            get {
                return true;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type locID__Type {
            get {
                // The type is returned for the .NET value that the property yields, not for the
                // on-disk form. Int32BE and Int32 both map to System.Int32.
                return System.Type.GetType("System.Int32");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int locID {
            get {
                // Constant key fields have no setter and are read from the static field table's
                // oConstData, not from the record bytes. The value is always the declared
                // constant, even for a record loaded with a different value at that offset. The
                // unboxing cast needs oConstData to hold an int: the table entry passes a plain 0
                // literal for Int32 fields.
                return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID1__Length {
            get {
                return 2;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID1__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID1__RecordOffset {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool extraID1__IsConstant {
            get {
                return true;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type extraID1__Type {
            get {
                return System.Type.GetType("System.Int16");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public short extraID1 {
            get {
                // The Int16 constants are boxed as (short) in the field table. The unboxing cast
                // here must match that exact type, or it throws InvalidCastException.
                return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int recType__Length {
            get {
                return 2;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int recType__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int recType__RecordOffset {
            get {
                return 6;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool recType__IsConstant {
            get {
                return true;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type recType__Type {
            get {
                return System.Type.GetType("System.Int16");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public short recType {
            get {
                return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int dateTime__Length {
            get {
                return 8;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int dateTime__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int dateTime__RecordOffset {
            get {
                return 8;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool dateTime__IsConstant {
            get {
                return false;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type dateTime__Type {
            get {
                // The timestamp is exposed only as a raw 64-bit value; this class does no DateTime
                // conversion.
                return System.Type.GetType("System.Int64");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public long dateTime {
            get {
                // Throws DB4Exception if no record buffer is attached. Getters never create one,
                // unlike setters.
                _DB4Rec_ChkNullGets();
                // dateTime is read and written big-endian through GetLongBE/PutLongBE, unlike the
                // native-order Int32/Int16 fields below.
                return LANNOLOR.DB4CLR.DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
                }
            set {
                // A setter first rejects fields whose DelVerN is non-zero. It then creates an
                // empty record if none exists, so assigning a field on a fresh object works while
                // reading one throws.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID2__Length {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID2__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID2__RecordOffset {
            get {
                return 16;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool extraID2__IsConstant {
            get {
                return true;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type extraID2__Type {
            get {
                return System.Type.GetType("System.Int32");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID2 {
            get {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID3__Length {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID3__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID3__RecordOffset {
            get {
                return 20;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool extraID3__IsConstant {
            get {
                return true;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type extraID3__Type {
            get {
                return System.Type.GetType("System.Int32");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID3 {
            get {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID4__Length {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID4__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID4__RecordOffset {
            get {
                return 24;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool extraID4__IsConstant {
            get {
                return true;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type extraID4__Type {
            get {
                return System.Type.GetType("System.Int32");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID4 {
            get {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID5__Length {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID5__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID5__RecordOffset {
            get {
                return 28;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool extraID5__IsConstant {
            get {
                return true;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type extraID5__Type {
            get {
                return System.Type.GetType("System.Int32");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID5 {
            get {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID6__Length {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID6__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID6__RecordOffset {
            get {
                return 32;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool extraID6__IsConstant {
            get {
                return true;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type extraID6__Type {
            get {
                return System.Type.GetType("System.Int32");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID6 {
            get {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID7__Length {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID7__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID7__RecordOffset {
            get {
                return 36;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool extraID7__IsConstant {
            get {
                return true;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type extraID7__Type {
            get {
                return System.Type.GetType("System.Int32");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID7 {
            get {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID8__Length {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID8__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID8__RecordOffset {
            get {
                return 40;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool extraID8__IsConstant {
            get {
                return true;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type extraID8__Type {
            get {
                return System.Type.GetType("System.Int32");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int extraID8 {
            get {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID8_Index].oConstData;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int userID__Length {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int userID__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int userID__RecordOffset {
            get {
                return 44;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool userID__IsConstant {
            get {
                return false;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type userID__Type {
            get {
                return System.Type.GetType("System.Int32");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int userID {
            get {
                _DB4Rec_ChkNullGets();
                // userID is a key-less Int32 field, read through GetInt rather than a big-endian
                // accessor, matching its Int32 (not Int32BE) declaration.
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
                }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int dispOrder__Length {
            get {
                return 4;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int dispOrder__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int dispOrder__RecordOffset {
            get {
                return 48;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool dispOrder__IsConstant {
            get {
                return false;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type dispOrder__Type {
            get {
                return System.Type.GetType("System.Int32");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int dispOrder {
            get {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
                }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int version__Length {
            get {
                return 2;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int version__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int version__RecordOffset {
            get {
                return 52;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool version__IsConstant {
            get {
                return false;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type version__Type {
            get {
                return System.Type.GetType("System.Int16");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public short version {
            get {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
                }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int noteType__Length {
            get {
                return 2;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int noteType__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int noteType__RecordOffset {
            get {
                return 54;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool noteType__IsConstant {
            get {
                return false;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type noteType__Type {
            get {
                return System.Type.GetType("System.Int16");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public short noteType {
            get {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[_DB4Rec_noteType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
                }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_noteType_Index].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[_DB4Rec_noteType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int noteText__Length {
            get {
                return 200;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int noteText__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int noteText__RecordOffset {
            get {
                return 56;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool noteText__IsConstant {
            get {
                return false;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type noteText__Type {
            get {
                return System.Type.GetType("System.String");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public string noteText {
            get {
                _DB4Rec_ChkNullGets();
                // The text occupies a fixed 200 bytes at offset 56, read as an ASCIIZ string with
                // nLth taken from the field table.
                return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_noteText_Index].nOffset, _DB4Rec_Flds[_DB4Rec_noteText_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
                }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_noteText_Index].nDeletedVerN);
                // The put is bounded by the field length from the table, so the text cannot be
                // written past offset 255 into deletedFlag through this call.
                LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_noteText_Index].nOffset, _DB4Rec_Flds[_DB4Rec_noteText_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int deletedFlag__Length {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int deletedFlag__Reps {
            get {
                return 1;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int deletedFlag__RecordOffset {
            get {
                return 256;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool deletedFlag__IsConstant {
            get {
                return false;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type deletedFlag__Type {
            get {
                return System.Type.GetType("System.Byte");
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte deletedFlag {
            get {
                _DB4Rec_ChkNullGets();
                // deletedFlag is an ordinary data byte at offset 256. It is not what
                // _DB4Rec_ChkEmpty tests; that check uses the field table's DelVerN.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
                }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }

		
        // Make no constant flags unused warnings
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
            {
            // Each assignment only touches the attribute-holder field so the compiler sees it as
            // used. The DB4RF fields carry layout attributes and hold no record data.
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _dateTime.dummy = 0;
            _extraID2.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _extraID5.dummy = 0;
            _extraID6.dummy = 0;
            _extraID7.dummy = 0;
            _extraID8.dummy = 0;
            _userID.dummy = 0;
            _dispOrder.dummy = 0;
            _version.dummy = 0;
            _noteType.dummy = 0;
            _noteText.dummy = 0;
            _deletedFlag.dummy = 0;
            }


        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
            {
            // The length is stored before the library call because it is passed by ref and may be
            // adjusted there. GetByteArray later reports this stored value.
            _DB4Rec_nRecLth = nRecLth;
            // Rebinds the memory stream, reader, writer, version number and data array to the
            // supplied bytes. _DB4Rec_nCurrVer is passed so the library can compare the record's
            // version with the definition version.
            LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
            }


        /// <summary> This version uses preallocated streams</summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
            {
            _DB4Rec_nRecLth = nRecLth;
            // Same as SetByteArray, but hands over the preallocated stream, reader and writer.
            // Those stay null until WorkBuffer has been read once.
            LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short RecVer 
            {get
                {
                return _DB4Rec_nVerN;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short RecDefVer 
            {get
                {
                return _DB4Rec_nCurrVer;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short KeyLth 
            {get
                {
                return _DB4Rec_nKeyLth;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public bool Legacy 
            {get
                {
                return _DB4Rec_bLegacy;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
            {get
                {
                // Lazy, one-time allocation: later calls return the same array. Its size is the
                // computed field layout length plus 50 extra bytes, so with this layout 257 + 50 =
                // 307 bytes.
                if (_DB4Rec_baWorkBuffer == null)
                    {
                    _DB4Rec_baWorkBuffer = new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // The preallocated reader and writer share one MemoryStream over the work
                    // buffer, so they also share one position.
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                    }
                return _DB4Rec_baWorkBuffer;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
            {
            // Reports the length last set through SetByteArray, SetEmpty or Initialize, not a
            // length recomputed from the array being returned.
            nRecLth = _DB4Rec_nRecLth;
            return LANNOLOR.DB4CLR.DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void InitConstants()
            {
            LANNOLOR.DB4CLR.DB4.InitConstants(this);
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
            {
            // Copies the first 44 bytes of the current record as its key. _DB4Rec_baDataRecord is
            // passed as is, so this is only meaningful once a record buffer is set.
            return LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void SetEmpty()
            {
            // Replaces the record array and its stream, reader and writer, and updates
            // _DB4Rec_nRecLth by ref. Any existing stream objects are dropped rather than reused.
            _DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void Initialize()
            {
            // Like SetEmpty, but passes this instance so the library can apply per-field
            // initialisers and constants, such as recType 90.
            _DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
            {
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
            {
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void InitKey()
            {
            // InitKey writes into the stream, so a missing buffer is created first; otherwise the
            // library would get null streams.
            if (_DB4Rec_ms == null)
                {
                SetEmpty();
                }
                
            // Initialises only the first _DB4Rec_nKeyFlds (11) fields of the table, the key fields
            // at offsets 0 to 43.
            LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
            {
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray
            {get
                {
                // Returns the shared static array itself, not a copy. Changes made through it
                // affect every sNote instance.
                return _DB4Rec_Flds;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short ExtraBytes
            {get
                {
                return _DB4Rec_nExtraBytes;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short RecordLth
            {get
                {
                return _DB4Rec_nDefRecLth;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public string RecordType
            {get
                {
                return _DB4Rec_strRecType;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public System.IO.MemoryStream MemStream
            {get
                {
                return _DB4Rec_ms;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public System.IO.BinaryReader BReader
            {get
                {
                return _DB4Rec_br;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public System.IO.BinaryWriter BWriter
            {get
                {
                return _DB4Rec_bw;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public byte[] ByteArray
            {get
                {
                return _DB4Rec_baDataRecord;
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short CountKeyFields
            {get
                {
                return _DB4Rec_nKeyFlds;
                }
            }


        /// <summary>  Allows the object to be accessed as an object array</summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public object[] ItemArray
            {get
                {
                // A fresh array is built on every read. Element order must match the _Index
                // constants, since the setter indexes the incoming array with them.
                return new object [] { 
                    locID, extraID1, recType, dateTime, extraID2, extraID3, extraID4, extraID5, extraID6, extraID7, extraID8, userID, dispOrder, version, noteType, noteText, deletedFlag };
                }
            set 
                {
                // Only the non-constant fields are assigned. The key constants at indexes 0-2 and
                // 4-10 in the incoming array are ignored. Each unboxing cast needs the exact boxed
                // type (long, int, short, string, byte), or it throws InvalidCastException. The
                // array must have at least 17 elements.
                dateTime = (long)value[_DB4Rec_dateTime_Index];
                userID = (int)value[_DB4Rec_userID_Index];
                dispOrder = (int)value[_DB4Rec_dispOrder_Index];
                version = (short)value[_DB4Rec_version_Index];
                noteType = (short)value[_DB4Rec_noteType_Index];
                noteText = (string)value[_DB4Rec_noteText_Index];
                deletedFlag = (byte)value[_DB4Rec_deletedFlag_Index];
                }
            }

        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public object Clone()
            {
            sNote o = new sNote();
            // The record bytes are deep-copied, and the clone gets its own stream, reader and
            // writer over the copy, so writes to one object never show in the other.
            o._DB4Rec_nVerN = _DB4Rec_nVerN;
            o._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // When the source has no record buffer, the clone also has none. Its getters then
            // throw until a buffer is set. The work buffer and preallocated streams are never
            // copied.
            if (_DB4Rec_baDataRecord != null)
                {
                o._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
                o._DB4Rec_ms = new System.IO.MemoryStream(o._DB4Rec_baDataRecord);
                o._DB4Rec_br = new System.IO.BinaryReader(o._DB4Rec_ms);
                o._DB4Rec_bw = new System.IO.BinaryWriter(o._DB4Rec_ms);
                }
            return o;
            }

        internal void _DB4Rec_ChkNullGets()
            {
            if (_DB4Rec_ms == null)
                {
                // The message text is looked up by key through DB4.LookUpExpString rather than
                // held in this class.
                throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
                }
            }

        internal void _DB4Rec_ChkEmpty(short nDeleted)
            {
            // nDeleted is the field's DelVerN. Every entry in this table passes 0, so with this
            // layout this throw is never reached from the generated setters.
            if (nDeleted != 0)
                {
                throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
                }
            if (_DB4Rec_ms == null)
                {
                // Runs only after the deleted-field check passes, so a rejected assignment never
                // creates a record buffer.
                SetEmpty();
                }
            }

        /// <summary>
        /// Describes sNote record
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordPersistRecInfoAttribute(
            _DB4Rec_nKeyLth,                            // Key field length
            _DB4Rec_nCurrVer,                           // Current version
            _DB4Rec_nKeyFlds,                           // Number of key fields
            _DB4Rec_nExtraBytes,                        // Extra bytes
            _DB4Rec_strRecType,                         // Name
            _DB4Rec_nFlds,                              // Number of fields
            _DB4Rec_bLegacy)]                           // true if legacy record
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            0,                                          // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",          // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,           // Field type
            0,                                          // Constant value
            "locID",                                    // Name for VBA
            "locID",                                    // FB name
            "System.Int32",                             // .Net type
            "locID",                                    // Column name
            false,                                      // Is extended
            1,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_locID_Index,                        // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            4,                                          // Field offset
            2,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitConstInt16BE",          // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int16BE,           // Field type
            0,                                          // Constant value
            "extraID1",                                 // Name for VBA
            "extraID1",                                 // FB name
            "System.Int16",                             // .Net type
            "extraID1",                                 // Column name
            false,                                      // Is extended
            2,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_extraID1_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            6,                                          // Field offset
            2,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitConstInt16BE",          // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int16BE,           // Field type
            90,                                         // Constant value
            "recType",                                  // Name for VBA
            "recType",                                  // FB name
            "System.Int16",                             // .Net type
            "recType",                                  // Column name
            false,                                      // Is extended
            3,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_recType_Index,                      // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            8,                                          // Field offset
            8,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitZero",                  // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.DateTime,          // Field type
            typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), // Constant value
            "dateTime",                                 // Name for VBA
            "dateTime",                                 // FB name
            "System.Int64",                             // .Net type
            "dateTime",                                 // Column name
            false,                                      // Is extended
            4,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_dateTime_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            16,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",          // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,           // Field type
            0,                                          // Constant value
            "extraID2",                                 // Name for VBA
            "extraID2",                                 // FB name
            "System.Int32",                             // .Net type
            "extraID2",                                 // Column name
            false,                                      // Is extended
            5,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_extraID2_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            20,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",          // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,           // Field type
            0,                                          // Constant value
            "extraID3",                                 // Name for VBA
            "extraID3",                                 // FB name
            "System.Int32",                             // .Net type
            "extraID3",                                 // Column name
            false,                                      // Is extended
            6,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_extraID3_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            24,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",          // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,           // Field type
            0,                                          // Constant value
            "extraID4",                                 // Name for VBA
            "extraID4",                                 // FB name
            "System.Int32",                             // .Net type
            "extraID4",                                 // Column name
            false,                                      // Is extended
            7,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_extraID4_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            28,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",          // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,           // Field type
            0,                                          // Constant value
            "extraID5",                                 // Name for VBA
            "extraID5",                                 // FB name
            "System.Int32",                             // .Net type
            "extraID5",                                 // Column name
            false,                                      // Is extended
            8,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_extraID5_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            32,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",          // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,           // Field type
            0,                                          // Constant value
            "extraID6",                                 // Name for VBA
            "extraID6",                                 // FB name
            "System.Int32",                             // .Net type
            "extraID6",                                 // Column name
            false,                                      // Is extended
            9,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_extraID6_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            36,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",          // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,           // Field type
            0,                                          // Constant value
            "extraID7",                                 // Name for VBA
            "extraID7",                                 // FB name
            "System.Int32",                             // .Net type
            "extraID7",                                 // Column name
            false,                                      // Is extended
            10,                                         // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_extraID7_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            40,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",          // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,           // Field type
            0,                                          // Constant value
            "extraID8",                                 // Name for VBA
            "extraID8",                                 // FB name
            "System.Int32",                             // .Net type
            "extraID8",                                 // Column name
            false,                                      // Is extended
            11,                                         // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_extraID8_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            44,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitZero",                  // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int32,             // Field type
            typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), // Constant value
            "userID",                                   // Name for VBA
            "userID",                                   // FB name
            "System.Int32",                             // .Net type
            "userID",                                   // Column name
            false,                                      // Is extended
            0,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_userID_Index,                       // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            48,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitZero",                  // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int32,             // Field type
            typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), // Constant value
            "dispOrder",                                // Name for VBA
            "dispOrder",                                // FB name
            "System.Int32",                             // .Net type
            "dispOrder",                                // Column name
            false,                                      // Is extended
            0,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_dispOrder_Index,                    // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            52,                                         // Field offset
            2,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitZero",                  // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int16,             // Field type
            typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), // Constant value
            "version",                                  // Name for VBA
            "version",                                  // FB name
            "System.Int16",                             // .Net type
            "version",                                  // Column name
            false,                                      // Is extended
            0,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_version_Index,                      // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            54,                                         // Field offset
            2,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitZero",                  // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Int16,             // Field type
            typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), // Constant value
            "noteType",                                 // Name for VBA
            "noteType",                                 // FB name
            "System.Int16",                             // .Net type
            "noteType",                                 // Column name
            false,                                      // Is extended
            0,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_noteType_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            56,                                         // Field offset
            200,                                        // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitZero",                  // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Str,               // Field type
            typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), // Constant value
            "noteText",                                 // Name for VBA
            "noteText",                                 // FB name
            "System.String",                            // .Net type
            "noteText",                                 // Column name
            false,                                      // Is extended
            0,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_noteText_Index,                     // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute(
            256,                                        // Field offset
            1,                                          // Field length
            0,                                          // Field offset if bit field
            "LANNOLOR.DB4CLR.DB4.InitZero",                  // Initialization function
            LANNOLOR.DB4CLR.DB4RecFldType.Byte,              // Field type
            typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), // Constant value
            "deletedFlag",                              // Name for VBA
            "deletedFlag",                              // FB name
            "System.Byte",                              // .Net type
            "deletedFlag",                              // Column name
            false,                                      // Is extended
            0,                                          // Key field number
            false,                                      // Is a bitfield 
            false,                                      // Is PO2 aligned
            _DB4Rec_deletedFlag_Index,                  // FldIndex
            "",                                         // Rel Rec ID reference field
            "",                                         // Rel type
            "",                                         // Rel Base rec type
            "",                                         // Rel Rec Type
            "",                                         // Rel Rec ID field
            "",                                         // Rel Rec ID field FB
            1)]                                    // Rel Rec ID field No
        private static LANNOLOR.DB4CLR.DB4Fld [] _DB4Rec_Flds =  
            {
            // locID
            new LANNOLOR.DB4CLR.DB4Fld(
            0,                                          // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), // Initialization function
            0,                                          // Constant value
            "locID",                                    // Name for VBA
            "locID",                                    // FB name
            System.Type.GetType("System.Int32"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            4),                                         // Unit size
            // extraID1
            new LANNOLOR.DB4CLR.DB4Fld(
            4,                                          // Field offset
            2,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), // Initialization function
            (short)0,                                   // Constant value
            "extraID1",                                 // Name for VBA
            "extraID1",                                 // FB name
            System.Type.GetType("System.Int16"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            2),                                         // Unit size
            // recType
            new LANNOLOR.DB4CLR.DB4Fld(
            6,                                          // Field offset
            2,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), // Initialization function
            (short)90,                                  // Constant value
            "recType",                                  // Name for VBA
            "recType",                                  // FB name
            System.Type.GetType("System.Int16"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            2),                                         // Unit size
            // dateTime
            new LANNOLOR.DB4CLR.DB4Fld(
            8,                                          // Field offset
            8,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), // Initialization function
            null,                                       // Constant value
            "dateTime",                                 // Name for VBA
            "dateTime",                                 // FB name
            System.Type.GetType("System.Int64"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            8),                                         // Unit size
            // extraID2
            new LANNOLOR.DB4CLR.DB4Fld(
            16,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), // Initialization function
            0,                                          // Constant value
            "extraID2",                                 // Name for VBA
            "extraID2",                                 // FB name
            System.Type.GetType("System.Int32"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            4),                                         // Unit size
            // extraID3
            new LANNOLOR.DB4CLR.DB4Fld(
            20,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), // Initialization function
            0,                                          // Constant value
            "extraID3",                                 // Name for VBA
            "extraID3",                                 // FB name
            System.Type.GetType("System.Int32"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            4),                                         // Unit size
            // extraID4
            new LANNOLOR.DB4CLR.DB4Fld(
            24,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), // Initialization function
            0,                                          // Constant value
            "extraID4",                                 // Name for VBA
            "extraID4",                                 // FB name
            System.Type.GetType("System.Int32"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            4),                                         // Unit size
            // extraID5
            new LANNOLOR.DB4CLR.DB4Fld(
            28,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), // Initialization function
            0,                                          // Constant value
            "extraID5",                                 // Name for VBA
            "extraID5",                                 // FB name
            System.Type.GetType("System.Int32"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            4),                                         // Unit size
            // extraID6
            new LANNOLOR.DB4CLR.DB4Fld(
            32,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), // Initialization function
            0,                                          // Constant value
            "extraID6",                                 // Name for VBA
            "extraID6",                                 // FB name
            System.Type.GetType("System.Int32"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            4),                                         // Unit size
            // extraID7
            new LANNOLOR.DB4CLR.DB4Fld(
            36,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), // Initialization function
            0,                                          // Constant value
            "extraID7",                                 // Name for VBA
            "extraID7",                                 // FB name
            System.Type.GetType("System.Int32"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            4),                                         // Unit size
            // extraID8
            new LANNOLOR.DB4CLR.DB4Fld(
            40,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), // Initialization function
            0,                                          // Constant value
            "extraID8",                                 // Name for VBA
            "extraID8",                                 // FB name
            System.Type.GetType("System.Int32"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            4),                                         // Unit size
            // userID
            new LANNOLOR.DB4CLR.DB4Fld(
            44,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), // Initialization function
            null,                                       // Constant value
            "userID",                                   // Name for VBA
            "userID",                                   // FB name
            System.Type.GetType("System.Int32"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            4),                                         // Unit size
            // dispOrder
            new LANNOLOR.DB4CLR.DB4Fld(
            48,                                         // Field offset
            4,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), // Initialization function
            null,                                       // Constant value
            "dispOrder",                                // Name for VBA
            "dispOrder",                                // FB name
            System.Type.GetType("System.Int32"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            4),                                         // Unit size
            // version
            new LANNOLOR.DB4CLR.DB4Fld(
            52,                                         // Field offset
            2,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), // Initialization function
            null,                                       // Constant value
            "version",                                  // Name for VBA
            "version",                                  // FB name
            System.Type.GetType("System.Int16"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            2),                                         // Unit size
            // noteType
            new LANNOLOR.DB4CLR.DB4Fld(
            54,                                         // Field offset
            2,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), // Initialization function
            null,                                       // Constant value
            "noteType",                                 // Name for VBA
            "noteType",                                 // FB name
            System.Type.GetType("System.Int16"),        // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            2),                                         // Unit size
            // noteText
            new LANNOLOR.DB4CLR.DB4Fld(
            56,                                         // Field offset
            200,                                        // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), // Initialization function
            null,                                       // Constant value
            "noteText",                                 // Name for VBA
            "noteText",                                 // FB name
            System.Type.GetType("System.String"),       // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            200),                                       // Unit size
            // deletedFlag
            new LANNOLOR.DB4CLR.DB4Fld(
            256,                                        // Field offset
            1,                                          // Field length
            0,                                          // Field offset if bit field
            new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), // Initialization function
            null,                                       // Constant value
            "deletedFlag",                              // Name for VBA
            "deletedFlag",                              // FB name
            System.Type.GetType("System.Byte"),         // .Net type
            0,                                          // DelVerN
            1,                                          // This fld's reps  
            1)                                         // Unit size
            };

        }
    }

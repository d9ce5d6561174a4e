/*
 * Maps twenty fields of the sSettings record, table entries 106 through 125, onto fixed byte
 * positions, and also gives layout metadata for a trailing deletedFlag. Each field has two parts.
 * One is a group of read-only metadata properties giving byte length, repeat count, record offset,
 * constant flag and CLR type. The other is a value property whose accessors pass that field's
 * _DB4Rec_Flds entry to the shared DB4 helpers, along with the record's stream _DB4Rec_ms and its
 * reader _DB4Rec_br or writer _DB4Rec_bw. Every getter first calls _DB4Rec_ChkNullGets, and every
 * setter first passes the entry's nDeletedVerN to _DB4Rec_ChkEmpty. The declared offsets run
 * without gaps from 244 to 316, each being the previous offset plus the previous length.
 */
namespace RENREVIO.EzFeed.EzRecs
{
    using LANNOLOR.DB4CLR;

    #region Data record sSettings
    public partial class sSettings : IDB4Record, System.ICloneable
    {
        #region DB4 record basic attributes
        #region wthrNoteWindSpeedValue1
        /// <summary>
        /// Metadata for entry 106: one byte, one repetition, at offset 244, so the next field
        /// starts at 244 + 1 = 245.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteWindSpeedValue1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteWindSpeedValue1__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteWindSpeedValue1__RecordOffset { get { return 244; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteWindSpeedValue1__IsConstant { get { return false; } }
        /// <summary>
        /// Type.GetType resolves this name only at run time, to typeof(sbyte). The string is not
        /// checked when the code is built, and a name that cannot be resolved makes the property
        /// return null.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type wthrNoteWindSpeedValue1__Type { get { return System.Type.GetType("System.SByte"); } }

        #region wthrNoteWindSpeedValue1
        /// <summary>
        /// Both accessors index _DB4Rec_Flds with the literal 106. The position they use comes from
        /// that table entry, not from the 244 declared above, so the two have to be kept in step
        /// when the layout changes.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public sbyte wthrNoteWindSpeedValue1
        {
            get
            {
                // Runs before GetSByte touches the stream, so any check on the record's state is
                // settled before the read.
                _DB4Rec_ChkNullGets();
                // Reads one signed byte at the entry's offset, giving a value in -128..127.
                return DB4.GetSByte(_DB4Rec_Flds[106].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Unlike the getter's guard, this one receives a per-field value, the entry's
                // nDeletedVerN, and it runs before any byte is written.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[106].nDeletedVerN);
                // Assigning an int here needs an explicit cast. In an unchecked context (sbyte)200
                // becomes -56, so an out-of-range value has already wrapped before PutSByte sees
                // it.
                DB4.PutSByte(_DB4Rec_Flds[106].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region wthrNoteWindSpeedValue2
        /// <summary>
        /// Entry 107 sits at 245, directly after entry 106, and is again one signed byte.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteWindSpeedValue2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteWindSpeedValue2__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteWindSpeedValue2__RecordOffset { get { return 245; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteWindSpeedValue2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type wthrNoteWindSpeedValue2__Type { get { return System.Type.GetType("System.SByte"); } }

        #region wthrNoteWindSpeedValue2
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public sbyte wthrNoteWindSpeedValue2
        {
            get
            {
                // Same guard as the other getters, called before the stream position is used.
                _DB4Rec_ChkNullGets();
                // Index 107 must match this field's metadata. Using a neighbouring index would
                // read the byte at 244 or 246 instead.
                return DB4.GetSByte(_DB4Rec_Flds[107].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The guard is given entry 107's own nDeletedVerN, not entry 106's.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[107].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[107].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region wthrNotePercSunshineCond
        /// <summary>
        /// Entry 108: one signed byte at 246, so the next field starts at 247.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNotePercSunshineCond__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePercSunshineCond__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePercSunshineCond__RecordOffset { get { return 246; } }
        [DB4RecordToolGendProp]
        public bool wthrNotePercSunshineCond__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type wthrNotePercSunshineCond__Type { get { return System.Type.GetType("System.SByte"); } }

        #region wthrNotePercSunshineCond
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public sbyte wthrNotePercSunshineCond
        {
            get
            {
                // Checked before every read, so reading several fields repeats the guard once per
                // field.
                _DB4Rec_ChkNullGets();
                // The result is an sbyte; a caller widening it to int keeps the sign, so a stored
                // -1 reads as -1, not 255.
                return DB4.GetSByte(_DB4Rec_Flds[108].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Guard first, then write, in the same order as every other setter.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[108].nDeletedVerN);
                // Writes exactly this field's byte at the entry-108 offset and leaves its
                // neighbours at 245 and 247 unchanged, as far as the one-byte length declares.
                DB4.PutSByte(_DB4Rec_Flds[108].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region wthrNotePercSunshineValue1
        /// <summary>
        /// Entry 109: one signed byte at 247, so the next field starts at 248.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNotePercSunshineValue1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePercSunshineValue1__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePercSunshineValue1__RecordOffset { get { return 247; } }
        [DB4RecordToolGendProp]
        public bool wthrNotePercSunshineValue1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type wthrNotePercSunshineValue1__Type { get { return System.Type.GetType("System.SByte"); } }

        #region wthrNotePercSunshineValue1
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public sbyte wthrNotePercSunshineValue1
        {
            get
            {
                // The getter guard takes no field argument, so its check cannot depend on which
                // field is read.
                _DB4Rec_ChkNullGets();
                // Reads entry 109's signed byte.
                return DB4.GetSByte(_DB4Rec_Flds[109].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 109's nDeletedVerN goes to the setter guard before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[109].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[109].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region wthrNotePercSunshineValue2
        /// <summary>
        /// Entry 110: one signed byte at 248, so the next field starts at 249.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNotePercSunshineValue2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePercSunshineValue2__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePercSunshineValue2__RecordOffset { get { return 248; } }
        [DB4RecordToolGendProp]
        public bool wthrNotePercSunshineValue2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type wthrNotePercSunshineValue2__Type { get { return System.Type.GetType("System.SByte"); } }

        #region wthrNotePercSunshineValue2
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public sbyte wthrNotePercSunshineValue2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 110 through the same shared reader as every other field, so reads go
                // through one stream position.
                return DB4.GetSByte(_DB4Rec_Flds[110].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 110's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[110].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[110].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region wthrNoteHrsSunshineCond
        /// <summary>
        /// Entry 111: one signed byte at 249, so the next field starts at 250.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteHrsSunshineCond__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHrsSunshineCond__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHrsSunshineCond__RecordOffset { get { return 249; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteHrsSunshineCond__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type wthrNoteHrsSunshineCond__Type { get { return System.Type.GetType("System.SByte"); } }

        #region wthrNoteHrsSunshineCond
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public sbyte wthrNoteHrsSunshineCond
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 111 as a signed byte.
                return DB4.GetSByte(_DB4Rec_Flds[111].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The guard uses entry 111's nDeletedVerN.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[111].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[111].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region wthrNoteHrsSunshineValue1
        /// <summary>
        /// Entry 112: one signed byte at 250, so the next field starts at 251.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteHrsSunshineValue1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHrsSunshineValue1__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHrsSunshineValue1__RecordOffset { get { return 250; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteHrsSunshineValue1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type wthrNoteHrsSunshineValue1__Type { get { return System.Type.GetType("System.SByte"); } }

        #region wthrNoteHrsSunshineValue1
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public sbyte wthrNoteHrsSunshineValue1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 112.
                return DB4.GetSByte(_DB4Rec_Flds[112].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 112's guard, then the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[112].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[112].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region wthrNoteHrsSunshineValue2
        /// <summary>
        /// Entry 113: one signed byte at 251, so the next field starts at 252.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteHrsSunshineValue2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHrsSunshineValue2__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHrsSunshineValue2__RecordOffset { get { return 251; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteHrsSunshineValue2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type wthrNoteHrsSunshineValue2__Type { get { return System.Type.GetType("System.SByte"); } }

        #region wthrNoteHrsSunshineValue2
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public sbyte wthrNoteHrsSunshineValue2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 113, the last of the consecutive signed-byte fields that began at
                // 244.
                return DB4.GetSByte(_DB4Rec_Flds[113].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 113's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[113].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[113].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region wthrNotePrecipCond
        /// <summary>
        /// Entry 114: one signed byte at 252, so the next field starts at 253.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNotePrecipCond__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePrecipCond__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePrecipCond__RecordOffset { get { return 252; } }
        [DB4RecordToolGendProp]
        public bool wthrNotePrecipCond__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type wthrNotePrecipCond__Type { get { return System.Type.GetType("System.SByte"); } }

        #region wthrNotePrecipCond
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public sbyte wthrNotePrecipCond
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 114 as a signed byte, unlike the two unsigned fields that follow it.
                return DB4.GetSByte(_DB4Rec_Flds[114].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 114's guard runs before PutSByte.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[114].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[114].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region wthrNotePrecipValue1
        /// <summary>
        /// From here on the single-byte fields are unsigned. This one is one byte at 253, holding
        /// 0..255, and the next field starts at 254.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNotePrecipValue1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePrecipValue1__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePrecipValue1__RecordOffset { get { return 253; } }
        [DB4RecordToolGendProp]
        public bool wthrNotePrecipValue1__IsConstant { get { return false; } }
        /// <summary>
        /// Resolves to typeof(byte), which matches the GetByte and PutByte calls below. The type
        /// name has to change together with those calls.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type wthrNotePrecipValue1__Type { get { return System.Type.GetType("System.Byte"); } }

        #region wthrNotePrecipValue1
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte wthrNotePrecipValue1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // GetByte returns 0..255, so a stored pattern that a signed field would read as
                // negative comes back here as a large positive value.
                return DB4.GetByte(_DB4Rec_Flds[115].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 115's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[115].nDeletedVerN);
                // In an unchecked context (byte)-1 becomes 255 and (byte)256 becomes 0, so a
                // caller's int wraps before it reaches PutByte.
                DB4.PutByte(_DB4Rec_Flds[115].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region wthrNotePrecipValue2
        /// <summary>
        /// Entry 116: one unsigned byte at 254, so the next field starts at 255.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNotePrecipValue2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePrecipValue2__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNotePrecipValue2__RecordOffset { get { return 254; } }
        [DB4RecordToolGendProp]
        public bool wthrNotePrecipValue2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type wthrNotePrecipValue2__Type { get { return System.Type.GetType("System.Byte"); } }

        #region wthrNotePrecipValue2
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte wthrNotePrecipValue2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 116 as an unsigned byte.
                return DB4.GetByte(_DB4Rec_Flds[116].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 116's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[116].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[116].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region defaultBunkCallType
        /// <summary>
        /// Entry 117: one unsigned byte at 255, the last single-byte field before the eight-byte
        /// one, which starts at 255 + 1 = 256.
        /// </summary>
        [DB4RecordToolGendProp]
        public int defaultBunkCallType__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int defaultBunkCallType__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int defaultBunkCallType__RecordOffset { get { return 255; } }
        [DB4RecordToolGendProp]
        public bool defaultBunkCallType__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type defaultBunkCallType__Type { get { return System.Type.GetType("System.Byte"); } }

        #region defaultBunkCallType
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte defaultBunkCallType
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 117 as an unsigned byte.
                return DB4.GetByte(_DB4Rec_Flds[117].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 117's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[117].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[117].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region spareDouble08
        /// <summary>
        /// Entry 118 is declared as eight bytes at 256, spanning 256..263, so the next field starts
        /// at 256 + 8 = 264.
        /// </summary>
        [DB4RecordToolGendProp]
        public int spareDouble08__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int spareDouble08__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int spareDouble08__RecordOffset { get { return 256; } }
        [DB4RecordToolGendProp]
        public bool spareDouble08__IsConstant { get { return false; } }
        /// <summary>
        /// Resolves to typeof(double), the only floating-point field in this range.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type spareDouble08__Type { get { return System.Type.GetType("System.Double"); } }

        #region spareDouble08
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public double spareDouble08
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 118 from its table offset, which must match the 256 declared above
                // for the eight declared bytes to line up.
                return DB4.GetDouble(_DB4Rec_Flds[118].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 118's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[118].nDeletedVerN);
                // Passes the double unchanged; no cast or range check is applied on the way to
                // PutDouble.
                DB4.PutDouble(_DB4Rec_Flds[118].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region spareByte06
        /// <summary>
        /// Entry 119: one unsigned byte at 264, directly after the eight-byte span, so the next
        /// field starts at 265.
        /// </summary>
        [DB4RecordToolGendProp]
        public int spareByte06__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int spareByte06__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int spareByte06__RecordOffset { get { return 264; } }
        [DB4RecordToolGendProp]
        public bool spareByte06__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type spareByte06__Type { get { return System.Type.GetType("System.Byte"); } }

        #region spareByte06
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte spareByte06
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 119 as an unsigned byte.
                return DB4.GetByte(_DB4Rec_Flds[119].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 119's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[119].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[119].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region spareByte07
        /// <summary>
        /// Entry 120: one unsigned byte at 265, so the next field starts at 266.
        /// </summary>
        [DB4RecordToolGendProp]
        public int spareByte07__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int spareByte07__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int spareByte07__RecordOffset { get { return 265; } }
        [DB4RecordToolGendProp]
        public bool spareByte07__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type spareByte07__Type { get { return System.Type.GetType("System.Byte"); } }

        #region spareByte07
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte spareByte07
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 120 as an unsigned byte.
                return DB4.GetByte(_DB4Rec_Flds[120].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 120's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[120].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[120].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region spareByte08
        /// <summary>
        /// Entry 121: one unsigned byte at 266, so the next field starts at 267.
        /// </summary>
        [DB4RecordToolGendProp]
        public int spareByte08__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int spareByte08__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int spareByte08__RecordOffset { get { return 266; } }
        [DB4RecordToolGendProp]
        public bool spareByte08__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type spareByte08__Type { get { return System.Type.GetType("System.Byte"); } }

        #region spareByte08
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte spareByte08
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 121 as an unsigned byte.
                return DB4.GetByte(_DB4Rec_Flds[121].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 121's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[121].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[121].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region spareByte09
        /// <summary>
        /// Entry 122: one unsigned byte at 267, so the next field starts at 268.
        /// </summary>
        [DB4RecordToolGendProp]
        public int spareByte09__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int spareByte09__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int spareByte09__RecordOffset { get { return 267; } }
        [DB4RecordToolGendProp]
        public bool spareByte09__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type spareByte09__Type { get { return System.Type.GetType("System.Byte"); } }

        #region spareByte09
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte spareByte09
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 122 as an unsigned byte.
                return DB4.GetByte(_DB4Rec_Flds[122].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 122's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[122].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[122].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region avgCalfBirthWt
        /// <summary>
        /// Entry 123 is two bytes at 268, spanning 268..269, so the next field starts at 268 + 2 =
        /// 270.
        /// </summary>
        [DB4RecordToolGendProp]
        public int avgCalfBirthWt__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int avgCalfBirthWt__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int avgCalfBirthWt__RecordOffset { get { return 268; } }
        [DB4RecordToolGendProp]
        public bool avgCalfBirthWt__IsConstant { get { return false; } }
        /// <summary>
        /// Resolves to typeof(short), which matches GetShort and PutShort below.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type avgCalfBirthWt__Type { get { return System.Type.GetType("System.Int16"); } }

        #region avgCalfBirthWt
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short avgCalfBirthWt
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Returns a short in -32768..32767.
                return DB4.GetShort(_DB4Rec_Flds[123].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 123's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[123].nDeletedVerN);
                // An int caller must cast. In an unchecked context (short)40000 becomes 40000 −
                // 65536 = -25536 before PutShort is called.
                DB4.PutShort(_DB4Rec_Flds[123].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region dairyName
        /// <summary>
        /// Entry 124 is a 30-byte string slot at 270, spanning 270..299, so the next field starts
        /// at 270 + 30 = 300.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dairyName__Length { get { return 30; } }
        [DB4RecordToolGendProp]
        public int dairyName__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int dairyName__RecordOffset { get { return 270; } }
        [DB4RecordToolGendProp]
        public bool dairyName__IsConstant { get { return false; } }
        /// <summary>
        /// Resolves to typeof(string). Unlike the numeric fields, the declared length here is a
        /// slot size, not the size of a primitive.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type dairyName__Type { get { return System.Type.GetType("System.String"); } }

        #region dairyName
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string dairyName
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Unlike the numeric getters, this one passes the entry's nLth as well as its
                // offset, so the read is sized by the table entry, which should agree with the 30
                // declared above.
                return DB4.GetASCIIZString(_DB4Rec_Flds[124].nOffset, _DB4Rec_Flds[124].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The guard runs before any byte of the string slot is written.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[124].nDeletedVerN);
                // Uses the same offset and length pair as the getter. How an over-long or null
                // value is handled is decided inside PutASCIIZString, not here.
                DB4.PutASCIIZString(_DB4Rec_Flds[124].nOffset, _DB4Rec_Flds[124].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region serverIPAddr
        /// <summary>
        /// Entry 125 is a 16-byte string slot at 300, spanning 300..315, so the next declared
        /// position is 300 + 16 = 316.
        /// </summary>
        [DB4RecordToolGendProp]
        public int serverIPAddr__Length { get { return 16; } }
        [DB4RecordToolGendProp]
        public int serverIPAddr__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int serverIPAddr__RecordOffset { get { return 300; } }
        [DB4RecordToolGendProp]
        public bool serverIPAddr__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type serverIPAddr__Type { get { return System.Type.GetType("System.String"); } }

        #region serverIPAddr
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string serverIPAddr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the slot with entry 125's own offset and nLth, the same way as the other
                // string field.
                return DB4.GetASCIIZString(_DB4Rec_Flds[125].nOffset, _DB4Rec_Flds[125].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 125's guard runs before the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[125].nDeletedVerN);
                // Writes through the same offset and length pair that the getter reads, so a value
                // only reads back from where it was written while both use index 125.
                DB4.PutASCIIZString(_DB4Rec_Flds[125].nOffset, _DB4Rec_Flds[125].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion

        #endregion

        #region deletedFlag
        /// <summary>
        /// deletedFlag gets layout metadata here but no value property or _DB4Rec_Flds index. It is
        /// one byte at 316, so the declared layout reaches byte 316 and the record spans at least
        /// 317 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int deletedFlag__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int deletedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset { get { return 316; } }
        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant { get { return false; } }
        /// <summary>
        /// Resolves to typeof(byte), which is how callers reading the layout metadata see this
        /// flag's type.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type deletedFlag__Type { get { return System.Type.GetType("System.Byte"); } }
        #endregion

        #endregion
    }
    #endregion
}

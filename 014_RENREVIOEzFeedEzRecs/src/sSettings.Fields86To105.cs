/*
 * Exposes twenty one-byte signed fields of the sSettings record, entries 86 through 105 of the
 * _DB4Rec_Flds table, as sbyte properties. Companion read-only members report each field's fixed
 * byte offset, a non-constant flag and the System.SByte type, and, where present, a length and
 * repeat count of one. Each getter calls _DB4Rec_ChkNullGets and then passes the entry's nOffset
 * with _DB4Rec_ms and _DB4Rec_br to DB4.GetSByte. Each setter passes the entry's nDeletedVerN to
 * _DB4Rec_ChkEmpty and then hands nOffset, _DB4Rec_ms, _DB4Rec_bw and the value to DB4.PutSByte.
 * No property here keeps its value in a field of its own; all of them share those members with the
 * rest of the partial class.
 */
using LANNOLOR.DB4CLR;
using System;

namespace RENREVIO.EzFeed.EzRecs
{
    public partial class sSettings : IDB4Record, ICloneable
    {
        #region Public Properties
                    
        #region ==  wthrNoteLowTempValue2

        /// <summary>
        /// Offset 224 pairs with table index 86. Each later region raises both the offset and the
        /// index by one, so index 105 pairs with offset 243, and 243 - 224 = 105 - 86 = 19.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteLowTempValue2__RecordOffset { get { return 224; } }
        /// <summary>
        /// Every field in this file reports false here, and each one also has a setter.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool wthrNoteLowTempValue2__IsConstant { get { return false; } }
        /// <summary>
        /// Type.GetType with the full name gives the same Type as typeof(sbyte), which matches the
        /// declared property type. The lookup runs on every call rather than being stored.
        /// </summary>
        [DB4RecordToolGendProp]
        public Type wthrNoteLowTempValue2__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note low temp value 2
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteLowTempValue2
        {
            // The read position comes from _DB4Rec_Flds[86].nOffset, which is set up elsewhere in
            // the class, not from the RecordOffset constant above. Changing that constant alone
            // does not move where this getter reads.
            get
            {
                // Runs before the read, so if this call throws, DB4.GetSByte is never reached and
                // nothing is read.
                _DB4Rec_ChkNullGets();
                // The index ties this property to its table entry. These fields are one byte each
                // and sit at adjacent offsets, so a wrong index silently returns a neighbouring
                // field's byte instead of failing.
                return DB4.GetSByte(_DB4Rec_Flds[86].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            // Any sbyte from -128 to 127 is accepted; the shown code applies no narrower range
            // before writing.
            set
            {
                // The check receives this field's own nDeletedVerN and runs before PutSByte, so a
                // throw here leaves the stored byte unchanged.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[86].nDeletedVerN);
                // Writes through _DB4Rec_bw, while the getter reads through _DB4Rec_br; both work
                // on the shared _DB4Rec_ms.
                DB4.PutSByte(_DB4Rec_Flds[86].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteHighHeatIndexCond

        /// <summary>
        /// A length of 1 with 1 repetition spans 1 × 1 = 1 byte. That is why the next field's
        /// RecordOffset is 226, one past this field's 225.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteHighHeatIndexCond__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHighHeatIndexCond__Reps { get { return 1; } }
        /// <summary>
        /// 225 goes with table index 87, which keeps the gap of 138 between offset and index that
        /// holds for every field in this file.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteHighHeatIndexCond__RecordOffset { get { return 225; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteHighHeatIndexCond__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteHighHeatIndexCond__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note high heat index condition
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteHighHeatIndexCond
        {
            get
            {
                // Same guard as the other getters. It must stay ahead of the read so that a
                // failing check stops the access.
                _DB4Rec_ChkNullGets();
                return DB4.GetSByte(_DB4Rec_Flds[87].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The nDeletedVerN passed here belongs to entry 87, the same entry whose nOffset
                // the next line writes to.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[87].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[87].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteHighHeatIndexValue1

        [DB4RecordToolGendProp]
        public int wthrNoteHighHeatIndexValue1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHighHeatIndexValue1__Reps { get { return 1; } }
        /// <summary>
        /// Value1 at 226 and Value2 at 227 are separate bytes with separate table entries, 88 and
        /// 89. Setting one does not write the other.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteHighHeatIndexValue1__RecordOffset { get { return 226; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteHighHeatIndexValue1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteHighHeatIndexValue1__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note high heat index value 1
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteHighHeatIndexValue1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Entry 88 supplies the offset here. Renumbering fields means updating this index,
                // the setter's index and the RecordOffset constant together.
                return DB4.GetSByte(_DB4Rec_Flds[88].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Checks entry 88's nDeletedVerN before writing to entry 88's offset; both uses
                // must name the same index.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[88].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[88].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteHighHeatIndexValue2

        [DB4RecordToolGendProp]
        public int wthrNoteHighHeatIndexValue2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHighHeatIndexValue2__Reps { get { return 1; } }
        /// <summary>
        /// 227 - 89 = 138, so this constant and the index 89 below agree with the rest of the file.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteHighHeatIndexValue2__RecordOffset { get { return 227; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteHighHeatIndexValue2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteHighHeatIndexValue2__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note high heat index value 2
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteHighHeatIndexValue2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Returns the stored byte as an sbyte, which always lies between -128 and 127.
                return DB4.GetSByte(_DB4Rec_Flds[89].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The guard is given this field's nDeletedVerN, so each field can be checked on
                // its own.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[89].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[89].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteLowHeatIndexCond

        [DB4RecordToolGendProp]
        public int wthrNoteLowHeatIndexCond__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteLowHeatIndexCond__Reps { get { return 1; } }
        /// <summary>
        /// 228 minus the gap of 138 gives table index 90, the entry the accessors below use.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteLowHeatIndexCond__RecordOffset { get { return 228; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteLowHeatIndexCond__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteLowHeatIndexCond__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note low heat index condition
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteLowHeatIndexCond
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The constant 228 above is only reported; this read takes its offset from table
                // entry 90.
                return DB4.GetSByte(_DB4Rec_Flds[90].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Guard first, then write. Reversing the order would change the stored byte even
                // in cases where the guard throws.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[90].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[90].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteLowHeatIndexValue1

        [DB4RecordToolGendProp]
        public int wthrNoteLowHeatIndexValue1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteLowHeatIndexValue1__Reps { get { return 1; } }
        /// <summary>
        /// 229 is one past 228 because the preceding field reports Length 1 and Reps 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteLowHeatIndexValue1__RecordOffset { get { return 229; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteLowHeatIndexValue1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteLowHeatIndexValue1__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note low heat index value 1
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteLowHeatIndexValue1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Uses entry 91. The getter and setter of one property must always share the same
                // index.
                return DB4.GetSByte(_DB4Rec_Flds[91].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[91].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[91].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteLowHeatIndexValue2

        [DB4RecordToolGendProp]
        public int wthrNoteLowHeatIndexValue2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteLowHeatIndexValue2__Reps { get { return 1; } }
        /// <summary>
        /// 230 pairs with index 92, and 230 - 92 = 138 as for every field here.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteLowHeatIndexValue2__RecordOffset { get { return 230; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteLowHeatIndexValue2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteLowHeatIndexValue2__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note low heat index value 2
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteLowHeatIndexValue2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads after the guard, through the shared _DB4Rec_br and _DB4Rec_ms, like every
                // other getter in this file.
                return DB4.GetSByte(_DB4Rec_Flds[92].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 92's nDeletedVerN is checked before entry 92's offset is written.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[92].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[92].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteHighWindChillTempCond

        [DB4RecordToolGendProp]
        public int wthrNoteHighWindChillTempCond__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHighWindChillTempCond__Reps { get { return 1; } }
        /// <summary>
        /// 231 pairs with index 93. This starts another run of three adjacent one-byte fields, at
        /// 231, 232 and 233.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteHighWindChillTempCond__RecordOffset { get { return 231; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteHighWindChillTempCond__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteHighWindChillTempCond__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note high wind chill temp condition
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteHighWindChillTempCond
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Entry 93 locates this field. A copied region with an unchanged index would read
                // the previous field's byte.
                return DB4.GetSByte(_DB4Rec_Flds[93].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[93].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[93].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteHighWindChillTempValue1

        [DB4RecordToolGendProp]
        public int wthrNoteHighWindChillTempValue1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHighWindChillTempValue1__Reps { get { return 1; } }
        /// <summary>
        /// 232 = 231 + 1 × 1, the previous field's offset plus its length times repetitions.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteHighWindChillTempValue1__RecordOffset { get { return 232; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteHighWindChillTempValue1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteHighWindChillTempValue1__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note high wind chill temp value 1
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteHighWindChillTempValue1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Returns whatever byte sits at entry 94's offset. The getter applies no range or
                // consistency check of its own.
                return DB4.GetSByte(_DB4Rec_Flds[94].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The value is written unchanged; no other field is updated as a side effect.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[94].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[94].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteHighWindChillTempValue2

        [DB4RecordToolGendProp]
        public int wthrNoteHighWindChillTempValue2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteHighWindChillTempValue2__Reps { get { return 1; } }
        /// <summary>
        /// 233 pairs with index 95; 233 - 95 = 138.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteHighWindChillTempValue2__RecordOffset { get { return 233; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteHighWindChillTempValue2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteHighWindChillTempValue2__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note high wind chill temp value 2
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteHighWindChillTempValue2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Entry 95 supplies the offset. The RecordOffset constant and the table entry are
                // separate sources that must describe the same position.
                return DB4.GetSByte(_DB4Rec_Flds[95].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[95].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[95].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteAvgWindChillTempCond

        [DB4RecordToolGendProp]
        public int wthrNoteAvgWindChillTempCond__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteAvgWindChillTempCond__Reps { get { return 1; } }
        /// <summary>
        /// 234 begins the next run of three one-byte fields, at 234, 235 and 236, indices 96 to 98.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteAvgWindChillTempCond__RecordOffset { get { return 234; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteAvgWindChillTempCond__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteAvgWindChillTempCond__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note avg wind chill temp condition
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteAvgWindChillTempCond
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads through entry 96 after the guard call.
                return DB4.GetSByte(_DB4Rec_Flds[96].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // A failing guard leaves entry 96's byte as it was, because PutSByte has not yet
                // run.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[96].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[96].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteAvgWindChillTempValue1

        [DB4RecordToolGendProp]
        public int wthrNoteAvgWindChillTempValue1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteAvgWindChillTempValue1__Reps { get { return 1; } }
        /// <summary>
        /// 235 = 234 + 1, consistent with Length 1 and Reps 1 on the field before it.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteAvgWindChillTempValue1__RecordOffset { get { return 235; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteAvgWindChillTempValue1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteAvgWindChillTempValue1__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note avg wind chill temp value 1
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteAvgWindChillTempValue1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Entry 97 is read; the RecordOffset constant 235 plays no part in this read.
                return DB4.GetSByte(_DB4Rec_Flds[97].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[97].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[97].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteAvgWindChillTempValue2

        [DB4RecordToolGendProp]
        public int wthrNoteAvgWindChillTempValue2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteAvgWindChillTempValue2__Reps { get { return 1; } }
        /// <summary>
        /// 236 pairs with index 98; 236 - 98 = 138.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteAvgWindChillTempValue2__RecordOffset { get { return 236; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteAvgWindChillTempValue2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteAvgWindChillTempValue2__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note avg wind chill temp value 2
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteAvgWindChillTempValue2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Entry 98's offset is used with the shared stream and reader.
                return DB4.GetSByte(_DB4Rec_Flds[98].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[98].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[98].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteLowWindChillTempCond

        [DB4RecordToolGendProp]
        public int wthrNoteLowWindChillTempCond__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteLowWindChillTempCond__Reps { get { return 1; } }
        /// <summary>
        /// 237 pairs with index 99 and starts the run at 237, 238 and 239.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteLowWindChillTempCond__RecordOffset { get { return 237; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteLowWindChillTempCond__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteLowWindChillTempCond__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note low wind chill temp condition
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteLowWindChillTempCond
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads through entry 99 once the guard returns.
                return DB4.GetSByte(_DB4Rec_Flds[99].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Guard with entry 99's nDeletedVerN, then write to entry 99's offset; both must
                // name the same index.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[99].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[99].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteLowWindChillTempValue1

        [DB4RecordToolGendProp]
        public int wthrNoteLowWindChillTempValue1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteLowWindChillTempValue1__Reps { get { return 1; } }
        /// <summary>
        /// 238 = 237 + 1 × 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteLowWindChillTempValue1__RecordOffset { get { return 238; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteLowWindChillTempValue1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteLowWindChillTempValue1__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note low wind chill temp value 1
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteLowWindChillTempValue1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Entry 100 locates this byte. Its two-digit neighbours 99 and 101 belong to the
                // fields above and below.
                return DB4.GetSByte(_DB4Rec_Flds[100].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[100].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[100].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteLowWindChillTempValue2

        [DB4RecordToolGendProp]
        public int wthrNoteLowWindChillTempValue2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteLowWindChillTempValue2__Reps { get { return 1; } }
        /// <summary>
        /// 239 pairs with index 101; 239 - 101 = 138.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteLowWindChillTempValue2__RecordOffset { get { return 239; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteLowWindChillTempValue2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteLowWindChillTempValue2__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note low wind chill temp value 2
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteLowWindChillTempValue2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Same guard-then-read order as every getter here, on entry 101.
                return DB4.GetSByte(_DB4Rec_Flds[101].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[101].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[101].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteRelHumCond

        [DB4RecordToolGendProp]
        public int wthrNoteRelHumCond__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteRelHumCond__Reps { get { return 1; } }
        /// <summary>
        /// 240 pairs with index 102 and begins the run at 240, 241 and 242.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteRelHumCond__RecordOffset { get { return 240; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteRelHumCond__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteRelHumCond__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note rel hum condition
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteRelHumCond
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads through entry 102 after the guard.
                return DB4.GetSByte(_DB4Rec_Flds[102].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 102's nDeletedVerN is checked before any byte at entry 102's offset
                // changes.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[102].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[102].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteRelHumValue1

        [DB4RecordToolGendProp]
        public int wthrNoteRelHumValue1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteRelHumValue1__Reps { get { return 1; } }
        /// <summary>
        /// 241 = 240 + 1, following the one-byte length of the field before.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteRelHumValue1__RecordOffset { get { return 241; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteRelHumValue1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteRelHumValue1__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note rel hum value 1
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteRelHumValue1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Entry 103 supplies the offset used here.
                return DB4.GetSByte(_DB4Rec_Flds[103].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[103].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[103].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteRelHumValue2

        [DB4RecordToolGendProp]
        public int wthrNoteRelHumValue2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteRelHumValue2__Reps { get { return 1; } }
        /// <summary>
        /// 242 pairs with index 104; 242 - 104 = 138.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteRelHumValue2__RecordOffset { get { return 242; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteRelHumValue2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteRelHumValue2__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note rel hum value 2
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteRelHumValue2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads entry 104 through the shared reader and stream.
                return DB4.GetSByte(_DB4Rec_Flds[104].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[104].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[104].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region ==  wthrNoteWindSpeedCond

        [DB4RecordToolGendProp]
        public int wthrNoteWindSpeedCond__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int wthrNoteWindSpeedCond__Reps { get { return 1; } }
        /// <summary>
        /// 243 is the highest offset in this file and pairs with index 105, the last table entry
        /// used here: 243 - 105 = 138.
        /// </summary>
        [DB4RecordToolGendProp]
        public int wthrNoteWindSpeedCond__RecordOffset { get { return 243; } }
        [DB4RecordToolGendProp]
        public bool wthrNoteWindSpeedCond__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type wthrNoteWindSpeedCond__Type { get { return Type.GetType("System.SByte"); } }

        //! Weather note wind speed condition
        [DB4RecordField]
[DB4RecordToolGendProp]
public sbyte wthrNoteWindSpeedCond
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Entry 105 is the last index this file uses; the getter follows the same
                // guard-then-read order as the rest.
                return DB4.GetSByte(_DB4Rec_Flds[105].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Guard on entry 105's nDeletedVerN, then write; a throw from the guard leaves the
                // byte unchanged.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[105].nDeletedVerN);
                DB4.PutSByte(_DB4Rec_Flds[105].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #endregion
    }
}

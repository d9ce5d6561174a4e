using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
    using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
    /// <summary>
    /// Class representing a record of type PDAData.
    /// All database fields from the PDAData record are included as properties that can be gotten and/or set.
    /// </summary>
    public partial class PDAData : IDB4Record, ICloneable
    {
    #region DB4 Record properties

        /// <summary>
        /// Gets/sets the value of the field Cow_iHealthNumDays (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int Cow_iHealthNumDays
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Field slot 38 is the one just before Cow_bMonthlyProd's slot 39. The getter
                // reads a 4-byte integer because the property is declared int. If the type here
                // changes, the matching Put call in the setter must change with it, or the two
                // will disagree on the width in the record.
                return DB4.GetInt(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
                // The empty check runs before the write, so the byte stream is only touched after
                // it returns. Keep this order if the setter is edited, or the integer will be
                // written without that check having run.
                DB4.PutInt(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_bMonthlyProd (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bMonthlyProd__Length
        {
            get
            {
                // The length is 1 because the field is a single byte. The next field's offset
                // depends on it: 192 + 1 gives the 193 used by Cow_bProdAmount. Changing the
                // length without moving every later offset would make fields overlap.
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_bMonthlyProd (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bMonthlyProd__Reps
        {
            get
            {
                // There is one repetition, so the whole field occupies Length × Reps = 1 × 1 = 1
                // byte of the record.
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_bMonthlyProd (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bMonthlyProd__RecordOffset
        {
            get
            {
                // Fields in this record are packed back to back with no padding. The byte at 192
                // is followed directly by 193, then 194. Inserting a field here would mean
                // shifting every offset that follows by its size.
                return 192;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_bMonthlyProd__IsConstant
        {
            get
            {
                // The field is marked as not constant, and it does have a setter that writes into
                // the record.
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_bMonthlyProd (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_bMonthlyProd__Type
        {
            get
            {
                // The type name string must name the same type as the value property, System.Byte
                // for a byte property. Type.GetType resolves this name from the core library. A
                // mistyped name gives null rather than a compile error, so this string is not
                // checked by the compiler.
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_bMonthlyProd (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bMonthlyProd
        {
            get
            {
                // The null check runs before the read, so the stream is not read until it has
                // returned. The same ordering is used by every value getter in this record.
                _DB4Rec_ChkNullGets();
                // Slot 39 must describe the field at record offset 192. The slot indices run up by
                // one in the same order as the offsets, so a field inserted in the middle would
                // shift every later index as well as every later offset.
                return DB4.GetByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
                // The value is written as one byte at the slot's offset. A byte property cannot
                // hold a value outside 0–255, so nothing can spill into the neighbouring field at
                // 193.
                DB4.PutByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_bProdAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bProdAmount__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_bProdAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bProdAmount__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_bProdAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bProdAmount__RecordOffset
        {
            get
            {
                // The offset is 193, which is 192 + 1 after the one-byte Cow_bMonthlyProd.
                return 193;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_bProdAmount__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_bProdAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_bProdAmount__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_bProdAmount (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bProdAmount
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 40, the field at record offset 193.
                return DB4.GetByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_iProdNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_iProdNumDays__Length
        {
            get
            {
                // The length is 4 because this field is a 32-bit integer. It covers bytes 194 to
                // 197, so the next field, Cow_bDailyProd, starts at 194 + 4 = 198.
                return 4;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_iProdNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_iProdNumDays__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_iProdNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_iProdNumDays__RecordOffset
        {
            get
            {
                // The offset is 194, which is 193 + 1 after Cow_bProdAmount. It is not a multiple
                // of 4. The integer is stored unaligned because the record is packed, so code that
                // maps this record onto a struct would need byte packing to match.
                return 194;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_iProdNumDays__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_iProdNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_iProdNumDays__Type
        {
            get
            {
                // The type is System.Int32, matching the declared length of 4 bytes and the int
                // property with its GetInt/PutInt calls.
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_iProdNumDays (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int Cow_iProdNumDays
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 41, a 4-byte integer at offset 194. Reading it as a byte
                // would return only one of its four bytes.
                return DB4.GetInt(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
                // PutInt writes all four bytes, 194 to 197. Any int value fits, so no range check
                // is needed here. Negative day counts are not rejected by this setter.
                DB4.PutInt(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_bDailyProd (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bDailyProd__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_bDailyProd (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bDailyProd__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_bDailyProd (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bDailyProd__RecordOffset
        {
            get
            {
                // The offset is 198, which is 194 + 4, the first byte after Cow_iProdNumDays.
                return 198;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_bDailyProd__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_bDailyProd (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_bDailyProd__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_bDailyProd (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bDailyProd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 42, the field at offset 198.
                return DB4.GetByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_bDProdAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bDProdAmount__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_bDProdAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bDProdAmount__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_bDProdAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bDProdAmount__RecordOffset
        {
            get
            {
                // The offset is 199, which is 198 + 1.
                return 199;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_bDProdAmount__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_bDProdAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_bDProdAmount__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_bDProdAmount (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bDProdAmount
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 43, the field at offset 199.
                return DB4.GetByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_iDProdNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_iDProdNumDays__Length
        {
            get
            {
                // The length is 4 because this field is a 32-bit integer. It covers bytes 200 to
                // 203, so Cow_bPrevLact starts at 204.
                return 4;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_iDProdNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_iDProdNumDays__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_iDProdNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_iDProdNumDays__RecordOffset
        {
            get
            {
                // The offset is 200, which is 199 + 1. As with Cow_iProdNumDays, this integer sits
                // right after two one-byte fields.
                return 200;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_iDProdNumDays__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_iDProdNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_iDProdNumDays__Type
        {
            get
            {
                // The type is System.Int32, which must agree with the length of 4 and the
                // GetInt/PutInt calls.
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_iDProdNumDays (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int Cow_iDProdNumDays
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 44, a 4-byte integer at offset 200.
                return DB4.GetInt(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
                // PutInt writes the bytes 200 to 203 of the record.
                DB4.PutInt(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_bPrevLact (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bPrevLact__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_bPrevLact (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bPrevLact__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_bPrevLact (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bPrevLact__RecordOffset
        {
            get
            {
                // The offset is 204, which is 200 + 4, the first byte after Cow_iDProdNumDays.
                return 204;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_bPrevLact__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_bPrevLact (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_bPrevLact__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_bPrevLact (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bPrevLact
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 45, the field at offset 204.
                return DB4.GetByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_bPTA (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bPTA__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_bPTA (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bPTA__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_bPTA (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bPTA__RecordOffset
        {
            get
            {
                // The offset is 205, which is 204 + 1.
                return 205;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_bPTA__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_bPTA (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_bPTA__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_bPTA (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bPTA
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 46, the field at offset 205.
                return DB4.GetByte(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_bPhysicalTraits (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bPhysicalTraits__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_bPhysicalTraits (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bPhysicalTraits__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_bPhysicalTraits (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bPhysicalTraits__RecordOffset
        {
            get
            {
                // The offset is 206, which is 205 + 1.
                return 206;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_bPhysicalTraits__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_bPhysicalTraits (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_bPhysicalTraits__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_bPhysicalTraits (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bPhysicalTraits
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 47, the field at offset 206.
                return DB4.GetByte(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_bUDF (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bUDF__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_bUDF (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bUDF__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_bUDF (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bUDF__RecordOffset
        {
            get
            {
                // The offset is 207, which is 206 + 1.
                return 207;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_bUDF__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_bUDF (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_bUDF__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_bUDF (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bUDF
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 48, the field at offset 207.
                return DB4.GetByte(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_bUDFAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bUDFAmount__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_bUDFAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bUDFAmount__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_bUDFAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bUDFAmount__RecordOffset
        {
            get
            {
                // The offset is 208, which is 207 + 1.
                return 208;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_bUDFAmount__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_bUDFAmount (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_bUDFAmount__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_bUDFAmount (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bUDFAmount
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 49, the field at offset 208.
                return DB4.GetByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Cow_iUDFNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_iUDFNumDays__Length
        {
            get
            {
                // The length is 4 because this field is a 32-bit integer. It covers bytes 209 to
                // 212, so the heifer fields begin at 213.
                return 4;
            }
        }

        /// <summary>
        /// Repetitions of field Cow_iUDFNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_iUDFNumDays__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Cow_iUDFNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_iUDFNumDays__RecordOffset
        {
            get
            {
                // The offset is 209, which is 208 + 1, another unaligned integer in the packed
                // layout.
                return 209;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Cow_iUDFNumDays__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Cow_iUDFNumDays (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Cow_iUDFNumDays__Type
        {
            get
            {
                // The type is System.Int32, which must agree with the length of 4 and the
                // GetInt/PutInt calls.
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Cow_iUDFNumDays (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int Cow_iUDFNumDays
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 50, a 4-byte integer at offset 209.
                return DB4.GetInt(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
                // PutInt writes the bytes 209 to 212 of the record.
                DB4.PutInt(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Hfr_bCowBarnName (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bCowBarnName__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Hfr_bCowBarnName (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bCowBarnName__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Hfr_bCowBarnName (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bCowBarnName__RecordOffset
        {
            get
            {
                // The offset is 213, which is 209 + 4, the first byte after Cow_iUDFNumDays. The
                // Hfr_ fields follow straight on from the Cow_ fields without a gap.
                return 213;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Hfr_bCowBarnName__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Hfr_bCowBarnName (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Hfr_bCowBarnName__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Hfr_bCowBarnName (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Hfr_bCowBarnName
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 51, the field at offset 213.
                return DB4.GetByte(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Hfr_bCowRegData (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bCowRegData__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Hfr_bCowRegData (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bCowRegData__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Hfr_bCowRegData (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bCowRegData__RecordOffset
        {
            get
            {
                // The offset is 214, which is 213 + 1.
                return 214;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Hfr_bCowRegData__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Hfr_bCowRegData (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Hfr_bCowRegData__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Hfr_bCowRegData (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Hfr_bCowRegData
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 52, the field at offset 214.
                return DB4.GetByte(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Hfr_bPlannedSires (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bPlannedSires__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Hfr_bPlannedSires (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bPlannedSires__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Hfr_bPlannedSires (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bPlannedSires__RecordOffset
        {
            get
            {
                // The offset is 215, which is 214 + 1.
                return 215;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Hfr_bPlannedSires__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Hfr_bPlannedSires (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Hfr_bPlannedSires__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Hfr_bPlannedSires (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Hfr_bPlannedSires
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 53, the field at offset 215.
                return DB4.GetByte(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Hfr_bBreeding (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bBreeding__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Hfr_bBreeding (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bBreeding__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Hfr_bBreeding (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bBreeding__RecordOffset
        {
            get
            {
                // The offset is 216, which is 215 + 1.
                return 216;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Hfr_bBreeding__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Hfr_bBreeding (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Hfr_bBreeding__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Hfr_bBreeding (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Hfr_bBreeding
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 54, the field at offset 216.
                return DB4.GetByte(_DB4Rec_Flds[54].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[54].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Hfr_bVetCheck (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bVetCheck__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Hfr_bVetCheck (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bVetCheck__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Hfr_bVetCheck (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bVetCheck__RecordOffset
        {
            get
            {
                // The offset is 217, which is 216 + 1.
                return 217;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Hfr_bVetCheck__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Hfr_bVetCheck (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Hfr_bVetCheck__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Hfr_bVetCheck (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Hfr_bVetCheck
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 55, the field at offset 217.
                return DB4.GetByte(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[55].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Hfr_bBodyCond (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bBodyCond__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Hfr_bBodyCond (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bBodyCond__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Hfr_bBodyCond (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bBodyCond__RecordOffset
        {
            get
            {
                // The offset is 218, which is 217 + 1.
                return 218;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Hfr_bBodyCond__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Hfr_bBodyCond (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Hfr_bBodyCond__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Gets/sets the value of the field Hfr_bBodyCond (record type PDAData).
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Hfr_bBodyCond
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter reads slot 56, the field at offset 218.
                return DB4.GetByte(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[56].nDeletedVerN);
                // The value is written as one byte at offset 218. The byte type keeps it within
                // 0–255, so it cannot run into Hfr_bStrings at 219.
                DB4.PutByte(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Size of field Hfr_bStrings (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bStrings__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Repetitions of field Hfr_bStrings (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bStrings__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Record offset of field Hfr_bStrings (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Hfr_bStrings__RecordOffset
        {
            get
            {
                // The offset is 219, which is 218 + 1. Across the whole run from 192 the sizes add
                // up as follows: fifteen one-byte fields and three four-byte fields give 15 + 12 =
                // 27 bytes, and 192 + 27 = 219.
                return 219;
            }
        }

        /// <summary>
        /// Flag telling whether it is a constant or not.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Hfr_bStrings__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type of field Hfr_bStrings (record type PDAData).
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Hfr_bStrings__Type
        {
            get
            {
                // The type is System.Byte, which agrees with the length of 1 given for this field.
                return Type.GetType("System.Byte");
            }
        }

    #endregion
    }
}

/*
 * Maps a run of one-byte and four-byte fields of a fixed-layout record onto typed properties of
 * the partial PDAData class. Most fields come as a group of five constant metadata properties
 * (byte length, repeat count, offset in the record, constancy flag and CLR type), followed by one
 * value property that reads or writes the bytes. The value properties share the record's memory
 * stream, reader and writer. They find their position through the _DB4Rec_Flds table at fixed
 * slots 76 through 94, in file order, rather than through the constant offsets. Every value getter
 * first calls _DB4Rec_ChkNullGets, and every setter first calls _DB4Rec_ChkEmpty with that field's
 * nDeletedVerN. The last group, Spg_bCowBarnName, holds metadata only and places that field at
 * offset 272.
 */
using System;


namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
    using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
    public partial class PDAData: LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
    {
        /// <summary>
        /// Value accessor for the field in slot 76 of _DB4Rec_Flds. It carries DB4RecordField as
        /// well as DB4RecordToolGendProp, while the constant metadata properties in this file carry
        /// only DB4RecordToolGendProp.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public byte Hfr_bSexDamCtl
        {
            get
            {
                // The check runs before the stream is touched, so it guards every read of this
                // field. If it throws, GetByte is never reached and the stream position is not
                // used.
                this._DB4Rec_ChkNullGets();
                // Reads one byte at the offset held in the table entry, not at a hard-coded
                // position, through the shared stream and reader. The casts throw
                // InvalidCastException if those members hold objects of another type.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[76].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                // Passes nDeletedVerN from the same slot-76 entry, so the check gets a value tied
                // to this field. Because it runs first, an exception here leaves the stored byte
                // as it was.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN);
                // Writes the byte back into the shared stream at the same table offset that the
                // getter reads. Any value from 0 to 255 fits the one-byte field, so this setter
                // does no range conversion.
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[76].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bAllBreedings. These getters return literals and call neither the null
        /// check nor the stream helpers, so reading them never depends on the state of the record
        /// buffer.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bAllBreedings__Length
        {
            get
            {
                // This is the byte length of one repetition. With Reps 1 the field spans 1 × 1 = 1
                // byte, so the next field starts at 239 + 1 = 240.
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bAllBreedings__Reps
        {
            get
            {
                // Reps is 1 for every group in this file, so each field's total size equals its
                // Length.
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bAllBreedings__RecordOffset
        {
            get
            {
                // Offset 239 is a literal. The value accessor for this field reads its offset from
                // _DB4Rec_Flds[77] instead, so editing one of them does not update the other.
                return 239;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bAllBreedings__IsConstant
        {
            get
            {
                // False for every group in this file.
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bAllBreedings__Type
        {
            get
            {
                // Type.GetType with the full name "System.Byte" resolves to typeof(byte) from the
                // core library, which matches the byte value property below.
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Value accessor for slot 77, the next table entry after Hfr_bSexDamCtl. Slots rise by one
        /// per value accessor in the order they appear.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public byte Hfr_bAllBreedings
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Same check-then-read sequence as slot 76, reading a single byte at
                // _DB4Rec_Flds[77].nOffset.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[77].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                // The deletion-version value comes from slot 77, so it must stay in step with the
                // offset index on the next line.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[77].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bBreedingAmount, laid out directly after Hfr_bAllBreedings.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bBreedingAmount__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bBreedingAmount__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bBreedingAmount__RecordOffset
        {
            get
            {
                // 240 = 239 + 1, the first byte after the one-byte Hfr_bAllBreedings, so the
                // fields sit back to back with no gap between them.
                return 240;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bBreedingAmount__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bBreedingAmount__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// The attributes are listed in the opposite order here. Attribute order has no effect in
        /// C#, so this property behaves like the others.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp, LANNOLOR.DB4CLR.DB4RecordField]
        public byte Hfr_bBreedingAmount
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Reads slot 78. The check and the read use the same record state as every other
                // accessor in this file.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[78].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                // The check runs with slot 78's nDeletedVerN before PutByte changes the stream.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[78].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_iBreedingNumDays, the first four-byte field in this run.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iBreedingNumDays__Length
        {
            get
            {
                // A length of 4 matches the Int32 type below. With Reps 1 the field occupies
                // offsets 241 through 244.
                return 4;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iBreedingNumDays__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iBreedingNumDays__RecordOffset
        {
            get
            {
                // 241 = 240 + 1, right after the one-byte Hfr_bBreedingAmount.
                return 241;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_iBreedingNumDays__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_iBreedingNumDays__Type
        {
            get
            {
                // Resolves to typeof(int), the type returned by the value accessor below.
                return Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// Value accessor for slot 79. It uses GetInt and PutInt instead of the byte helpers,
        /// matching the Int32 metadata above.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iBreedingNumDays
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Reads an int at the slot-79 table offset through the shared stream and reader,
                // after the same null check.
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[79].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN);
                // Writes the full int at the slot-79 offset. Any int value is accepted at this
                // level, negatives included.
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[79].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bHealth.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bHealth__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bHealth__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bHealth__RecordOffset
        {
            get
            {
                // 245 = 241 + 4: the first byte after the four-byte Hfr_iBreedingNumDays.
                return 245;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bHealth__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bHealth__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public byte Hfr_bHealth
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 80, one byte.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[80].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                // The check must stay ahead of the write so that a rejected write leaves the byte
                // untouched.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[80].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[80].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bHealthAmount.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bHealthAmount__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bHealthAmount__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bHealthAmount__RecordOffset
        {
            get
            {
                // 246 = 245 + 1.
                return 246;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bHealthAmount__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bHealthAmount__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp, LANNOLOR.DB4CLR.DB4RecordField]
        public byte Hfr_bHealthAmount
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 81, one byte read after the null check.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[81].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[81].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[81].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_iHealthNumDays, a four-byte field.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iHealthNumDays__Length
        {
            get
            {
                return 4;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iHealthNumDays__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iHealthNumDays__RecordOffset
        {
            get
            {
                // 247 = 246 + 1. The field spans 247 through 250.
                return 247;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_iHealthNumDays__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_iHealthNumDays__Type
        {
            get
            {
                // Resolves to typeof(int), which matches GetInt and PutInt in the accessor below.
                return Type.GetType("System.Int32");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iHealthNumDays
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 82. This Int32 read goes through GetInt at the table offset, not through
                // the literal 247.
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[82].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[82].nDeletedVerN);
                // Writes four bytes' worth of int at slot 82's offset, after the per-field check
                // on the line above.
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[82].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bMonthlyProd.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bMonthlyProd__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bMonthlyProd__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bMonthlyProd__RecordOffset
        {
            get
            {
                // 251 = 247 + 4, the first byte after Hfr_iHealthNumDays.
                return 251;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bMonthlyProd__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bMonthlyProd__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public byte Hfr_bMonthlyProd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 83, one byte.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[83].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[83].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[83].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bProdAmount.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bProdAmount__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bProdAmount__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bProdAmount__RecordOffset
        {
            get
            {
                // 252 = 251 + 1.
                return 252;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bProdAmount__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bProdAmount__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp, LANNOLOR.DB4CLR.DB4RecordField]
        public byte Hfr_bProdAmount
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 84, one byte.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[84].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[84].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[84].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_iProdNumDays, a four-byte field.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iProdNumDays__Length
        {
            get
            {
                return 4;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iProdNumDays__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iProdNumDays__RecordOffset
        {
            get
            {
                // 253 = 252 + 1. The field spans 253 through 256.
                return 253;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_iProdNumDays__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_iProdNumDays__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iProdNumDays
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 85, read with GetInt to match the Int32 type.
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[85].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[85].nDeletedVerN);
                // Slot 85 is written with PutInt. Using a byte helper here would store only part
                // of the value's width.
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[85].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bDailyProd.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bDailyProd__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bDailyProd__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bDailyProd__RecordOffset
        {
            get
            {
                // 257 = 253 + 4, the first byte after Hfr_iProdNumDays.
                return 257;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bDailyProd__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bDailyProd__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp, LANNOLOR.DB4CLR.DB4RecordField]
        public byte Hfr_bDailyProd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 86, one byte.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[86].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[86].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[86].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bDProdAmount.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bDProdAmount__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bDProdAmount__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bDProdAmount__RecordOffset
        {
            get
            {
                // 258 = 257 + 1.
                return 258;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bDProdAmount__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bDProdAmount__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp, LANNOLOR.DB4CLR.DB4RecordField]
        public byte Hfr_bDProdAmount
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 87, one byte.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[87].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[87].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[87].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_iDProdNumDays, a four-byte field.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iDProdNumDays__Length
        {
            get
            {
                return 4;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iDProdNumDays__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iDProdNumDays__RecordOffset
        {
            get
            {
                // 259 = 258 + 1. The field spans 259 through 262.
                return 259;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_iDProdNumDays__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_iDProdNumDays__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iDProdNumDays
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 88, an Int32 read with GetInt.
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[88].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[88].nDeletedVerN);
                // Slot 88 is written with PutInt after the check for that slot.
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[88].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bPrevLact.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bPrevLact__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bPrevLact__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bPrevLact__RecordOffset
        {
            get
            {
                // 263 = 259 + 4, the first byte after Hfr_iDProdNumDays.
                return 263;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bPrevLact__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bPrevLact__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public byte Hfr_bPrevLact
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 89, one byte.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[89].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[89].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[89].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bPTA.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bPTA__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bPTA__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bPTA__RecordOffset
        {
            get
            {
                // 264 = 263 + 1.
                return 264;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bPTA__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bPTA__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp, LANNOLOR.DB4CLR.DB4RecordField]
        public byte Hfr_bPTA
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 90, one byte.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[90].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[90].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[90].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bPhysicalTraits.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bPhysicalTraits__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bPhysicalTraits__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bPhysicalTraits__RecordOffset
        {
            get
            {
                // 265 = 264 + 1.
                return 265;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bPhysicalTraits__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bPhysicalTraits__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public byte Hfr_bPhysicalTraits
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 91, one byte.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[91].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[91].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[91].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bUDF.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bUDF__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bUDF__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bUDF__RecordOffset
        {
            get
            {
                // 266 = 265 + 1.
                return 266;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bUDF__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bUDF__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public byte Hfr_bUDF
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 92, one byte.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[92].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[92].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[92].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_bUDFAmount.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bUDFAmount__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bUDFAmount__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_bUDFAmount__RecordOffset
        {
            get
            {
                // 267 = 266 + 1.
                return 267;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_bUDFAmount__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_bUDFAmount__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp, LANNOLOR.DB4CLR.DB4RecordField]
        public byte Hfr_bUDFAmount
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Slot 93, one byte.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[93].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[93].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[93].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Hfr_iUDFNumDays, the last four-byte field in this run.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iUDFNumDays__Length
        {
            get
            {
                return 4;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iUDFNumDays__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iUDFNumDays__RecordOffset
        {
            get
            {
                // 268 = 267 + 1. The field spans 268 through 271.
                return 268;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Hfr_iUDFNumDays__IsConstant
        {
            get
            {
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Hfr_iUDFNumDays__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// Value accessor for slot 94. It is the nineteenth value accessor in this file, and 76 +
        /// 18 = 94.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Hfr_iUDFNumDays
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Reads an Int32 at slot 94's offset after the null check.
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[94].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryReader)this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[94].nDeletedVerN);
                // Writes the int at slot 94's offset. The check with that slot's nDeletedVerN runs
                // first.
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[94].nOffset, (System.IO.MemoryStream)this._DB4Rec_ms, (System.IO.BinaryWriter)this._DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Metadata for Spg_bCowBarnName. The name prefix changes, but the byte layout carries
        /// straight on from the Hfr fields.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Spg_bCowBarnName__Length
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Spg_bCowBarnName__Reps
        {
            get
            {
                return 1;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Spg_bCowBarnName__RecordOffset
        {
            get
            {
                // 272 = 268 + 4, the first byte after the four-byte Hfr_iUDFNumDays, which ends at
                // 271.
                return 272;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Spg_bCowBarnName__IsConstant
        {
            get
            {
                // False, as for every group in this file.
                return false;
            }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Spg_bCowBarnName__Type
        {
            get
            {
                // Resolves to typeof(byte), consistent with the Length of 1 above.
                return Type.GetType("System.Byte");
            }
        }
    }
}

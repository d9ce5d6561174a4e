namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    using System;
    using LANNOLOR.DB4CLR;


#pragma warning disable 0169, 0472, 0108, 0162
    
    public partial class Prod0 : IDB4Record, ICloneable
    {
        
        /* rfDairyCalcSamples */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short RelValChs
        {
            // The getter and setter both use field-table entry 47, so a value written through the
            // setter is read back from the same offset. The entries used in this file run 47
            // through 66 in declaration order, one per value property.
            get {
                // This check runs before the stream is touched, and every getter here follows the
                // same order: check first, then read.
                _DB4Rec_ChkNullGets();
                // The offset comes from the field table at run time rather than from a literal, so
                // a layout change made in that table moves this read without any edit here.
                return DB4.GetShort(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            // Setters share a pattern: a check that takes the field's deleted-version number, then
            // a write at that field's offset. The write happens only if the check returns
            // normally.
            set {
                // The check is given `nDeletedVerN` from entry 47, not the incoming value, so
                // whether the write proceeds does not depend on the value being stored.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
                // The write uses `_DB4Rec_bw` on the same `_DB4Rec_ms` that the getter reads
                // through `_DB4Rec_br`, so the next get on this instance sees the stored short.
                // Any short from -32768 to 32767 is accepted by the type.
                DB4.PutShort(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        /// <summary>
        /// Each field has five constant metadata properties that sit beside its value property and
        /// carry the same name prefix. They describe width, repetition count, position, constancy
        /// and CLR type, and they return the same value for any instance.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int RelValLactose__Length
        {
            get {
                // Two bytes per occurrence, which matches the `Int16` reported by
                // `RelValLactose__Type`.
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValLactose__Reps
        {
            get {
                // One occurrence, so the field spans Length × Reps = 2 × 1 = 2 bytes. Every
                // `__Reps` in this file returns 1.
                return 1;
            }
        }
        
        /// <summary>
        /// The constant offset and the accessor's `_DB4Rec_Flds[48].nOffset` are held separately.
        /// Editing one does not change the other, so both must agree for the metadata to describe
        /// what the accessor touches.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int RelValLactose__RecordOffset
        {
            get {
                // Starts at 108 and, being 2 bytes wide, occupies 108 and 109.
                return 108;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool RelValLactose__IsConstant
        {
            // Each `__IsConstant` in this file returns false, and each field here has a setter
            // that writes to the record.
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type RelValLactose__Type
        {
            get {
                // Matches the `short` type of the `RelValLactose` property and the
                // `GetShort`/`PutShort` calls it makes.
                return typeof(System.Int16);
            }
        }
        
        /* rfLactose */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short RelValLactose
        {
            // Same check-then-read order as `RelValChs`, but on entry 48.
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                // Uses entry 48's deleted-version number, which keeps the check tied to the field
                // being written.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        /// <summary>
        /// From here through `RelValCD`, each field is one byte wide, so consecutive offsets step
        /// by 1.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int RelValP__Length
        {
            get {
                // One byte, which matches the `Byte` type below and the `GetByte`/`PutByte` calls
                // in `RelValP`.
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValP__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValP__RecordOffset
        {
            get {
                // Worked offset: `RelValLactose` starts at 108 and spans 2 × 1 bytes, so the next
                // field starts at 108 + 2 = 110. Changing any earlier width would require shifting
                // this and every later offset.
                return 110;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool RelValP__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type RelValP__Type
        {
            get {
                // An unsigned byte, so stored values range from 0 to 255 with no sign.
                return typeof(System.Byte);
            }
        }
        
        /* rfP */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte RelValP
        {
            get {
                _DB4Rec_ChkNullGets();
                // Reads a single byte from entry 49's offset, so no other field's bytes are
                // involved.
                return DB4.GetByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
                // Writes one byte at entry 49's offset, and the value is limited to 0–255 by its
                // type.
                DB4.PutByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPM__Length
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPM__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPM__RecordOffset
        {
            get {
                // Worked offset: 110 + 1 = 111. The byte fields `RelValP` through `RelValCD` fill
                // 110 to 117 with no gaps.
                return 111;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool RelValPM__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type RelValPM__Type
        {
            get {
                return typeof(System.Byte);
            }
        }
        
        /* rfPM */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte RelValPM
        {
            get {
                _DB4Rec_ChkNullGets();
                // Entry 50, one past `RelValP`'s 49, following declaration order.
                return DB4.GetByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPF__Length
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPF__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPF__RecordOffset
        {
            get {
                // 111 + 1 = 112, continuing the one-byte run.
                return 112;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool RelValPF__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type RelValPF__Type
        {
            get {
                return typeof(System.Byte);
            }
        }
        
        /* rfPF */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte RelValPF
        {
            get {
                _DB4Rec_ChkNullGets();
                // Entry 51 with the same check-then-read order.
                return DB4.GetByte(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPC__Length
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPC__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPC__RecordOffset
        {
            get {
                // 112 + 1 = 113.
                return 113;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool RelValPC__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type RelValPC__Type
        {
            get {
                return typeof(System.Byte);
            }
        }
        
        /* rfPC */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte RelValPC
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN);
                // Writes one byte at entry 52's offset after the check on that entry's
                // deleted-version number.
                DB4.PutByte(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPD__Length
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPD__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPD__RecordOffset
        {
            get {
                // 113 + 1 = 114.
                return 114;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool RelValPD__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type RelValPD__Type
        {
            get {
                return typeof(System.Byte);
            }
        }
        
        /* rfPD */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte RelValPD
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPE__Length
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPE__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPE__RecordOffset
        {
            get {
                // 114 + 1 = 115.
                return 115;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool RelValPE__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type RelValPE__Type
        {
            get {
                return typeof(System.Byte);
            }
        }
        
        /* rfPE */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte RelValPE
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[54].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[54].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPY__Length
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPY__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValPY__RecordOffset
        {
            get {
                // 115 + 1 = 116.
                return 116;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool RelValPY__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type RelValPY__Type
        {
            get {
                return typeof(System.Byte);
            }
        }
        
        /* rfPY */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte RelValPY
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[55].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValCD__Length
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValCD__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RelValCD__RecordOffset
        {
            get {
                // Worked offset: 116 + 1 = 117. This is the last single-byte field, and it ends
                // the run at byte 117.
                return 117;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool RelValCD__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type RelValCD__Type
        {
            get {
                return typeof(System.Byte);
            }
        }
        
        /* rfCD */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte RelValCD
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[56].nDeletedVerN);
                // Entry 56 is the last of the one-byte fields. Entry 57 is next, and the width
                // goes back to 2 bytes.
                DB4.PutByte(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdDays__Length
        {
            get {
                // Two bytes, matching `Int16`, so the values range from -32768 to 32767.
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdDays__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdDays__RecordOffset
        {
            get {
                // Worked offset: `RelValCD` starts at 117 and spans 1 byte, so this field starts
                // at 117 + 1 = 118 and occupies 118 and 119.
                return 118;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdDays__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdDays__Type
        {
            get {
                return typeof(System.Int16);
            }
        }
        
        /* rfLtdDays */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short LtdDays
        {
            get {
                _DB4Rec_ChkNullGets();
                // Entry 57 is read as a short, which is consistent with `LtdDays__Length` of 2.
                return DB4.GetShort(_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[57].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdMlk__Length
        {
            get {
                // The only 4-byte field in this file, matching `Int32` below, so the values range
                // from -2147483648 to 2147483647.
                return 4;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdMlk__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdMlk__RecordOffset
        {
            get {
                // Worked offset: 118 + 2 = 120, and this field occupies 120 through 123.
                return 120;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdMlk__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdMlk__Type
        {
            get {
                // Matches the `int` type of `LtdMlk` and its `GetInt`/`PutInt` calls, which differ
                // from the short and byte helpers used elsewhere here.
                return typeof(System.Int32);
            }
        }
        
        /* rfLtdMlk */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public int LtdMlk
        {
            get {
                _DB4Rec_ChkNullGets();
                // Reads four bytes' worth through `GetInt` at entry 58's offset. A mismatch
                // between this helper and the 4-byte length would misalign it with the fields
                // before and after.
                return DB4.GetInt(_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[58].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdFat__Length
        {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdFat__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdFat__RecordOffset
        {
            get {
                // Worked offset: `LtdMlk` starts at 120 and spans 4 × 1 bytes, so this field
                // starts at 120 + 4 = 124.
                return 124;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdFat__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdFat__Type
        {
            get {
                return typeof(System.Int16);
            }
        }
        
        /* rfLtdFat */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short LtdFat
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[59].nDeletedVerN);
                // Writes a short at entry 59's offset, occupying 124 and 125.
                DB4.PutShort(_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdPro__Length
        {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdPro__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdPro__RecordOffset
        {
            get {
                // 124 + 2 = 126. From here on, each field is 2 bytes wide, so offsets step by 2.
                return 126;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdPro__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdPro__Type
        {
            get {
                return typeof(System.Int16);
            }
        }
        
        /* rfLtdPro */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short LtdPro
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[60].nDeletedVerN);
                // Entry 60 is written only after the check on its own deleted-version number.
                DB4.PutShort(_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdVal__Length
        {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdVal__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdVal__RecordOffset
        {
            get {
                // 126 + 2 = 128.
                return 128;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdVal__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdVal__Type
        {
            get {
                return typeof(System.Int16);
            }
        }
        
        /* rfLtdVal */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short LtdVal
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[61].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdSnf__Length
        {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdSnf__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdSnf__RecordOffset
        {
            get {
                // 128 + 2 = 130.
                return 130;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdSnf__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdSnf__Type
        {
            get {
                return typeof(System.Int16);
            }
        }
        
        /* rfLtdSnf */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short LtdSnf
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdCsn__Length
        {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdCsn__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdCsn__RecordOffset
        {
            get {
                // 130 + 2 = 132.
                return 132;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdCsn__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdCsn__Type
        {
            get {
                return typeof(System.Int16);
            }
        }
        
        /* rfLtdCsn */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short LtdCsn
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdChs__Length
        {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdChs__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdChs__RecordOffset
        {
            get {
                // 132 + 2 = 134.
                return 134;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdChs__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdChs__Type
        {
            get {
                return typeof(System.Int16);
            }
        }
        
        /* rfLtdChs */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short LtdChs
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdChsAdj__Length
        {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdChsAdj__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdChsAdj__RecordOffset
        {
            get {
                // Worked offset: 134 + 2 = 136, occupying 136 and 137.
                return 136;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdChsAdj__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdChsAdj__Type
        {
            get {
                return typeof(System.Int16);
            }
        }
        
        /* rfLtdChsAdj */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short LtdChsAdj
        {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN);
                // Entry 65 is written as a short, which is consistent with `LtdChsAdj__Type` of
                // `Int16`.
                DB4.PutShort(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdLactose__Length
        {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdLactose__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdLactose__RecordOffset
        {
            get {
                // 136 + 2 = 138, occupying 138 and 139.
                return 138;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdLactose__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdLactose__Type
        {
            get {
                return typeof(System.Int16);
            }
        }
        
        /* rfLtdLactose */
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short LtdLactose
        {
            get {
                _DB4Rec_ChkNullGets();
                // Entry 66, the highest field-table index used by a value property in this file.
                return DB4.GetShort(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        /// <summary>
        /// Metadata for a 2-byte field placed right after `LtdLactose`.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int LtdAvgSCS__Length
        {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdAvgSCS__Reps
        {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int LtdAvgSCS__RecordOffset
        {
            get {
                // Worked offset: 138 + 2 = 140. At 2 bytes wide, the field covers 140 and 141, so
                // the layout described here ends before byte 142.
                return 140;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool LtdAvgSCS__IsConstant
        {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type LtdAvgSCS__Type
        {
            get {
                // `Int16`, which is consistent with `LtdAvgSCS__Length` of 2.
                return typeof(System.Int16);
            }
        }
    }
}

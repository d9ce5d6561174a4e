using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    public partial class Master : IDB4Record, System.ICloneable
    {
        /// <summary>
        /// RelValPM is one byte at offset 1133. It starts a run of seven one-byte fields, PM, PF,
        /// PC, PD, PE, PY and CD, at offsets 1133 to 1139. The next field, ltddays, therefore
        /// begins at 1140.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RelValPM
        {
            get
            {
                // The check runs before the stream is read, so a getter may throw instead of
                // returning a byte.
                _DB4Rec_ChkNullGets();
                // The read position comes from the field table entry 212, not from
                // RelValPM__RecordOffset. The table entry and the 1133 constant must agree, or
                // callers using the metadata will address a different byte than this getter.
                return DB4.GetByte(_DB4Rec_Flds[212].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The setter checks against the entry's nDeletedVerN before writing. A failing
                // check stops the write, so the stream is left unchanged.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[212].nDeletedVerN);
                // The value is written through the shared writer over the same stream the getter
                // reads. A later get of RelValPM returns this byte.
                DB4.PutByte(_DB4Rec_Flds[212].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Offset of RelValPM in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPM__RecordOffset { get { return (Int32)1133; } }

        /// <summary>
        /// This is always false, so tools that walk the record treat the field as writable.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool RelValPM__IsConstant { get { return false; } }

        /// <summary>
        /// Type.GetType with a bare core type name resolves from the core library. Each call looks
        /// the type up again and returns the same Type object.
        /// </summary>
        [DB4RecordToolGendProp]
        public Type RelValPM__Type { get { return Type.GetType("System.Byte"); } }

        /// <summary>
        /// Table index 213 pairs with offset 1134. Each field below advances the index by one and
        /// the offset by the previous field's length.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RelValPF
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Entry 213 must stay one byte after entry 212. Byte fields can't overlap, because
                // the table index and the offset rise together.
                return DB4.GetByte(_DB4Rec_Flds[213].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[213].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[213].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of RelValPF
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPF__Length { get { return (Int32)1; } }

        /// <summary>
        /// Number of repetitions of RelValPF
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPF__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of RelValPF in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPF__RecordOffset { get { return (Int32)1134; } }

        [DB4RecordToolGendProp]
        public bool RelValPF__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type RelValPF__Type { get { return Type.GetType("System.Byte"); } }

        /// <summary>
        /// RelValPC is field 214 at offset 1135. It holds one byte, so the full 0 to 255 range
        /// round-trips unchanged.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RelValPC
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[214].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[214].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[214].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of RelValPC
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPC__Length { get { return (Int32)1; } }

        /// <summary>
        /// Number of repetitions of RelValPC
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPC__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of RelValPC in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPC__RecordOffset { get { return (Int32)1135; } }

        [DB4RecordToolGendProp]
        public bool RelValPC__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type RelValPC__Type { get { return Type.GetType("System.Byte"); } }

        /// <summary>
        /// RelValPD is field 215 at offset 1136, a one-byte field with a single repetition.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RelValPD
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[215].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[215].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[215].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of RelValPD
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPD__Length { get { return (Int32)1; } }

        /// <summary>
        /// Number of repetitions of RelValPD
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPD__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of RelValPD in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPD__RecordOffset { get { return (Int32)1136; } }

        [DB4RecordToolGendProp]
        public bool RelValPD__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type RelValPD__Type { get { return Type.GetType("System.Byte"); } }

        /// <summary>
        /// RelValPE is field 216 at offset 1137.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RelValPE
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[216].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[216].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[216].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of RelValPE
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPE__Length { get { return (Int32)1; } }

        /// <summary>
        /// Number of repetitions of RelValPE
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPE__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of RelValPE in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPE__RecordOffset { get { return (Int32)1137; } }

        [DB4RecordToolGendProp]
        public bool RelValPE__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type RelValPE__Type { get { return Type.GetType("System.Byte"); } }

        /// <summary>
        /// RelValPY is field 217 at offset 1138.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RelValPY
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[217].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[217].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[217].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of RelValPY
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPY__Length { get { return (Int32)1; } }

        /// <summary>
        /// Number of repetitions of RelValPY
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPY__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of RelValPY in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValPY__RecordOffset { get { return (Int32)1138; } }

        [DB4RecordToolGendProp]
        public bool RelValPY__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type RelValPY__Type { get { return Type.GetType("System.Byte"); } }

        /// <summary>
        /// RelValCD is field 218 at offset 1139. It is the last one-byte field in this run.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RelValCD
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[218].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[218].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[218].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of RelValCD
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValCD__Length { get { return (Int32)1; } }

        /// <summary>
        /// Number of repetitions of RelValCD
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValCD__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of RelValCD in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RelValCD__RecordOffset { get { return (Int32)1139; } }

        [DB4RecordToolGendProp]
        public bool RelValCD__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type RelValCD__Type { get { return Type.GetType("System.Byte"); } }

        /// <summary>
        /// ltddays is a two-byte Int16 at offset 1140, field 219. It fills 1140 and 1141, which
        /// puts ltdmlk at 1142.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public Int16 ltddays
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // GetShort returns a signed value, so stored values range from -32768 to 32767. A
                // caller that expects a day count has to handle negatives itself.
                return DB4.GetShort(_DB4Rec_Flds[219].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[219].nDeletedVerN);
                // PutShort writes two bytes. The setter stores the full Int16 as given and applies
                // no range check here.
                DB4.PutShort(_DB4Rec_Flds[219].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of ltddays
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltddays__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of ltddays
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltddays__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of ltddays in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltddays__RecordOffset { get { return (Int32)1140; } }

        [DB4RecordToolGendProp]
        public bool ltddays__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type ltddays__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// ltdmlk is the only four-byte lactation-to-date total. It takes offsets 1142 to 1145
        /// (1142 + 4 = 1146), so ltdfat starts at 1146.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public Int32 ltdmlk
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // GetInt reads four bytes from the table entry 220 offset. Changing this to a
                // short read would leave ltdfat's offset pointing into the upper half of this
                // field.
                return DB4.GetInt(_DB4Rec_Flds[220].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[220].nDeletedVerN);
                // The full Int32 range is stored, so totals above 32767 fit here but wouldn't fit
                // in the short fields that follow.
                DB4.PutInt(_DB4Rec_Flds[220].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of ltdmlk
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdmlk__Length { get { return (Int32)4; } }

        /// <summary>
        /// Number of repetitions of ltdmlk
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdmlk__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of ltdmlk in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdmlk__RecordOffset { get { return (Int32)1142; } }

        [DB4RecordToolGendProp]
        public bool ltdmlk__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type ltdmlk__Type { get { return Type.GetType("System.Int32"); } }

        /// <summary>
        /// ltdfat is a signed two-byte total at offset 1146, field 221. Values above 32767 can't be
        /// represented.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short ltdfat
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The read is signed, so a stored value with the high bit set reads back negative.
                return DB4.GetShort(_DB4Rec_Flds[221].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[221].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[221].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of ltdfat
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdfat__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of ltdfat
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdfat__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of ltdfat in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdfat__RecordOffset { get { return (Int32)1146; } }

        [DB4RecordToolGendProp]
        public bool ltdfat__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type ltdfat__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// ltdpro is field 222 at offset 1148, two bytes after ltdfat.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short ltdpro
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[222].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[222].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[222].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of ltdpro
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdpro__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of ltdpro
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdpro__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of ltdpro in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdpro__RecordOffset { get { return (Int32)1148; } }

        [DB4RecordToolGendProp]
        public bool ltdpro__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type ltdpro__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// ltdval is field 223 at offset 1150. It has the same short layout as the other
        /// lactation-to-date totals.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short ltdval
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[223].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[223].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[223].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of ltdval
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdval__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of ltdval
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdval__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of ltdval in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 ltdval__RecordOffset { get { return (Int32)1150; } }

        [DB4RecordToolGendProp]
        public bool ltdval__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type ltdval__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// LtdSnf is field 224 at offset 1152.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short LtdSnf
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[224].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[224].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[224].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of LtdSnf
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdSnf__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of LtdSnf
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdSnf__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of LtdSnf in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdSnf__RecordOffset { get { return (Int32)1152; } }

        [DB4RecordToolGendProp]
        public bool LtdSnf__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type LtdSnf__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// LtdCsn is field 225 at offset 1154.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short LtdCsn
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[225].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[225].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[225].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of LtdCsn
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdCsn__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of LtdCsn
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdCsn__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of LtdCsn in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdCsn__RecordOffset { get { return (Int32)1154; } }

        [DB4RecordToolGendProp]
        public bool LtdCsn__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type LtdCsn__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// LtdChs is field 226 at offset 1156.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short LtdChs
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[226].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[226].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[226].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of LtdChs
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdChs__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of LtdChs
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdChs__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of LtdChs in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdChs__RecordOffset { get { return (Int32)1156; } }

        [DB4RecordToolGendProp]
        public bool LtdChs__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type LtdChs__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// LtdLactose is field 227 at offset 1158. It is the last two-byte lactation-to-date total
        /// before mem at 1160.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short LtdLactose
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[227].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[227].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[227].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of LtdLactose
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdLactose__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of LtdLactose
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdLactose__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of LtdLactose in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 LtdLactose__RecordOffset { get { return (Int32)1158; } }

        [DB4RecordToolGendProp]
        public bool LtdLactose__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type LtdLactose__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// mem is field 228, a four-byte Int32 at offset 1160 that spans 1160 to 1163. mef
        /// therefore follows at 1164.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public Int32 mem
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The read width has to stay four bytes to match mem__Length. Otherwise mef, mep
                // and the fields after them would be misaligned against their stated offsets.
                return DB4.GetInt(_DB4Rec_Flds[228].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[228].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[228].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of mem
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 mem__Length { get { return (Int32)4; } }

        /// <summary>
        /// Number of repetitions of mem
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 mem__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of mem in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 mem__RecordOffset { get { return (Int32)1160; } }

        [DB4RecordToolGendProp]
        public bool mem__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type mem__Type { get { return Type.GetType("System.Int32"); } }

        /// <summary>
        /// mef is field 229, a signed short at offset 1164.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short mef
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[229].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[229].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[229].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of mef
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 mef__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of mef
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 mef__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of mef in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 mef__RecordOffset { get { return (Int32)1164; } }

        [DB4RecordToolGendProp]
        public bool mef__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type mef__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// mep is field 230, a signed short at offset 1166.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short mep
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[230].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[230].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[230].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of mep
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 mep__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of mep
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 mep__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of mep in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 mep__RecordOffset { get { return (Int32)1166; } }

        [DB4RecordToolGendProp]
        public bool mep__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type mep__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// Me305Snf is field 231, a signed short at offset 1168. It fills 1168 and 1169, so the
        /// next slot starts at 1170.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short Me305Snf
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[231].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[231].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[231].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Length of a single structure instance of Me305Snf
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 Me305Snf__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of Me305Snf
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 Me305Snf__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of Me305Snf in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 Me305Snf__RecordOffset { get { return (Int32)1168; } }

        [DB4RecordToolGendProp]
        public bool Me305Snf__IsConstant { get { return false; } }

        /// <summary>
        /// This Type, like every __Type here, has to match the accessor's own return type so that
        /// reflective readers use the right read width.
        /// </summary>
        [DB4RecordToolGendProp]
        public Type Me305Snf__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// Length of a single structure instance of Me305Csn
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 Me305Csn__Length { get { return (Int32)2; } }

        /// <summary>
        /// Number of repetitions of Me305Csn
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 Me305Csn__Reps { get { return (Int32)1; } }

        /// <summary>
        /// Offset of Me305Csn in this record
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 Me305Csn__RecordOffset { get { return (Int32)1170; } }

        /// <summary>
        /// Me305Csn's metadata places it at 1170 as a two-byte Int16 that is never constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Me305Csn__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type Me305Csn__Type { get { return Type.GetType("System.Int16"); } }
    }
}

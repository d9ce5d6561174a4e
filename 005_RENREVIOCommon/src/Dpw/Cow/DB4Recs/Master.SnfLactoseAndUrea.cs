/*
 * Exposes a run of 16-bit integer fields of the Master record, each read from and written to a
 * fixed position in the record's in-memory byte buffer. Most fields come as a set: read-only
 * descriptor properties giving byte length, repeat count, record offset, constancy and CLR type,
 * followed by a value property. The value property reads and writes through the DB4 helper, using
 * the offset held in that field's _DB4Rec_Flds table entry. Getters call _DB4Rec_ChkNullGets
 * before reading, and setters call _DB4Rec_ChkEmpty with the field's nDeletedVerN before writing,
 * so those checks always run ahead of any buffer access. The file ends with a method that touches
 * every per-field member and with the record's two version properties.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs {
  public partial class Master : IDB4Record, ICloneable {

      /// <summary>
      /// Field table entry 83, one slot before PDotSnf's entry 84. Both the read and the write
      /// locate the two bytes only through _DB4Rec_Flds[83].nOffset, not through any constant in
      /// this property.
      /// </summary>
      [DB4RecordToolGendProp]
      [DB4RecordField]
      public System.Int16 lDotPSnf {
          get {
              // The check runs before the read, so it precedes any access to the stream. GetShort
              // then receives the field offset together with the record's stream and reader, cast
              // to MemoryStream and BinaryReader; a cast throws InvalidCastException if either
              // object is of another type.
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[83].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              // The check takes this field's nDeletedVerN from the same table entry as the offset.
              // It runs before PutShort, so nothing is written to the buffer if it throws.
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[83].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[83].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// Descriptor set for PDotSnf: Length 2 with Reps 1 gives 2 × 1 = 2 bytes, which matches
        /// the Int16 that the value property reads and writes.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 PDotSnf__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 PDotSnf__Reps { get { return 1; } } 
      /// <summary>
      /// Offsets in this run rise by 2 per field, so for table entry k the constant is 240 + 2 × (k
      /// − 84). For example, Snf30d at entry 92 gives 240 + 16 = 256, and iPDotpp at entry 100
      /// gives 272, covering bytes 272 and 273.
      /// </summary>
      [DB4RecordToolGendProp]
      public System.Int32 PDotSnf__RecordOffset { get { return 240; } } 
      /// <summary>
      /// IsConstant is false for every field in this file, in line with each value property here
      /// having a setter.
      /// </summary>
      [DB4RecordToolGendProp]
      public System.Boolean PDotSnf__IsConstant { get { return false; } } 
      /// <summary>
      /// Type.GetType with the full name System.Int16 resolves the core library type, so this
      /// returns the same Type object as typeof(short) on each call.
      /// </summary>
      [DB4RecordToolGendProp]
      public System.Type PDotSnf__Type { get { return System.Type.GetType("System.Int16"); } } 
      /// <summary>
      /// Value property for table entry 84. Getter and setter use _DB4Rec_Flds[84].nOffset, not
      /// PDotSnf__RecordOffset, so editing the 240 constant alone does not move where the bytes are
      /// read or written.
      /// </summary>
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 PDotSnf {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[84].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[84].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[84].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// PDotPS sits directly after PDotSnf: 240 + 2 = 242, the next two-byte slot.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 PDotPS__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 PDotPS__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 PDotPS__RecordOffset { get { return 242; } } 
      [DB4RecordToolGendProp]
      public System.Boolean PDotPS__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type PDotPS__Type { get { return System.Type.GetType("System.Int16"); } } 
      /// <summary>
      /// Uses entry 85. The index in the getter, the setter and the ChkEmpty call must all name the
      /// same entry, or the read, the write and the check would apply to different fields.
      /// </summary>
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 PDotPS {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[85].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[85].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[85].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// ExtSnf, entry 86 at offset 244, keeps the same Length 2, Reps 1 layout as the fields
        /// before it.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 ExtSnf__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 ExtSnf__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 ExtSnf__RecordOffset { get { return 244; } } 
      [DB4RecordToolGendProp]
      public System.Boolean ExtSnf__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type ExtSnf__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 ExtSnf {
          // This getter applies no scaling or range check of its own to what GetShort returns; the
          // short is handed back as is.
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[86].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              // The setter likewise passes value to PutShort as given, and no bounds are checked
              // here, so any Int16 from −32768 to 32767 reaches the helper.
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[86].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[86].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// LtdSnf at 246 = 240 + 2 × (87 − 84).
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 LtdSnf__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 LtdSnf__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 LtdSnf__RecordOffset { get { return 246; } } 
      [DB4RecordToolGendProp]
      public System.Boolean LtdSnf__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type LtdSnf__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordToolGendProp]
      [DB4RecordField]
      public System.Int16 LtdSnf {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[87].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[87].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[87].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// Me305Snf, entry 88 at 248, is the last field before the four with the 30d suffix.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 Me305Snf__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 Me305Snf__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 Me305Snf__RecordOffset { get { return 248; } } 
      [DB4RecordToolGendProp]
      public System.Boolean Me305Snf__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type Me305Snf__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 Me305Snf {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[88].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[88].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[88].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// Milk30d opens the four 30d fields, at offsets 250, 252, 254 and 256 for entries 89 to
        /// 92.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 Milk30d__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 Milk30d__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 Milk30d__RecordOffset { get { return 250; } } 
      [DB4RecordToolGendProp]
      public System.Boolean Milk30d__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type Milk30d__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 Milk30d {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[89].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[89].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[89].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// Fat30d, entry 90 at 252 = 250 + 2.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 Fat30d__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 Fat30d__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 Fat30d__RecordOffset { get { return 252; } } 
      [DB4RecordToolGendProp]
      public System.Boolean Fat30d__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type Fat30d__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 Fat30d {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[90].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[90].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[90].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// Pro30d, entry 91 at 254.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 Pro30d__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 Pro30d__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 Pro30d__RecordOffset { get { return 254; } } 
      [DB4RecordToolGendProp]
      public System.Boolean Pro30d__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type Pro30d__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 Pro30d {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[91].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[91].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[91].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// Snf30d at 256 is the last of the four 30d fields; the next field starts at 258.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 Snf30d__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 Snf30d__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 Snf30d__RecordOffset { get { return 256; } } 
      [DB4RecordToolGendProp]
      public System.Boolean Snf30d__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type Snf30d__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 Snf30d {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[92].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[92].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[92].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// iLDotLactose at 258 begins the run of i-prefixed fields, entries 93 to 100, which keeps
        /// the two-byte stride up to 272.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 iLDotLactose__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iLDotLactose__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iLDotLactose__RecordOffset { get { return 258; } } 
      [DB4RecordToolGendProp]
      public System.Boolean iLDotLactose__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type iLDotLactose__Type { get { return System.Type.GetType("System.Int16"); } } 
      /// <summary>
      /// The two attributes appear in the reverse order from PDotSnf's. C# treats attribute order
      /// on a member as insignificant, so this does not change how the property behaves.
      /// </summary>
      [DB4RecordToolGendProp]
      [DB4RecordField]
      public System.Int16 iLDotLactose {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[93].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[93].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[93].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// iPDotLactose at 260 = 258 + 2.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 iPDotLactose__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iPDotLactose__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iPDotLactose__RecordOffset { get { return 260; } } 
      [DB4RecordToolGendProp]
      public System.Boolean iPDotLactose__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type iPDotLactose__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 iPDotLactose {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[94].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[94].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[94].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// iLDotUrea, entry 95 at 262.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 iLDotUrea__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iLDotUrea__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iLDotUrea__RecordOffset { get { return 262; } } 
      [DB4RecordToolGendProp]
      public System.Boolean iLDotUrea__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type iLDotUrea__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordToolGendProp]
      [DB4RecordField]
      public System.Int16 iLDotUrea {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[95].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[95].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[95].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// iPDotUrea, entry 96 at 264.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 iPDotUrea__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iPDotUrea__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iPDotUrea__RecordOffset { get { return 264; } } 
      [DB4RecordToolGendProp]
      public System.Boolean iPDotUrea__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type iPDotUrea__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 iPDotUrea {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[96].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[96].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[96].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// iLDotpf at 266 and iLDotpp at 268 come before iPDotpf at 270 and iPDotpp at 272, so the
        /// L pair precedes the P pair. For Lactose and Urea, by contrast, the L and P fields
        /// alternate.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 iLDotpf__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iLDotpf__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iLDotpf__RecordOffset { get { return 266; } } 
      [DB4RecordToolGendProp]
      public System.Boolean iLDotpf__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type iLDotpf__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordToolGendProp]
      [DB4RecordField]
      public System.Int16 iLDotpf {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[97].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[97].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[97].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        [DB4RecordToolGendProp]
      public System.Int32 iLDotpp__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iLDotpp__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iLDotpp__RecordOffset { get { return 268; } } 
      [DB4RecordToolGendProp]
      public System.Boolean iLDotpp__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type iLDotpp__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordToolGendProp]
      [DB4RecordField]
      public System.Int16 iLDotpp {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[98].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[98].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[98].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// iPDotpf, entry 99 at 270.
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 iPDotpf__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iPDotpf__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iPDotpf__RecordOffset { get { return 270; } } 
      [DB4RecordToolGendProp]
      public System.Boolean iPDotpf__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type iPDotpf__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 iPDotpf {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[99].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[99].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[99].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
        /// <summary>
        /// iPDotpp has the highest offset in this file; its two bytes end at 274 (272 + 2).
        /// </summary>
        [DB4RecordToolGendProp]
      public System.Int32 iPDotpp__Length { get { return 2; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iPDotpp__Reps { get { return 1; } } 
      [DB4RecordToolGendProp]
      public System.Int32 iPDotpp__RecordOffset { get { return 272; } } 
      [DB4RecordToolGendProp]
      public System.Boolean iPDotpp__IsConstant { get { return false; } } 
      [DB4RecordToolGendProp]
      public System.Type iPDotpp__Type { get { return System.Type.GetType("System.Int16"); } } 
      [DB4RecordField]
      [DB4RecordToolGendProp]
      public System.Int16 iPDotpp {
          get {
              _DB4Rec_ChkNullGets();
              return DB4.GetShort(_DB4Rec_Flds[100].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);

          }
          set {
              // As in every setter here, ChkEmpty must precede PutShort, since reversing them
              // would write the bytes even when the check throws.
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[100].nDeletedVerN);
              DB4.PutShort(_DB4Rec_Flds[100].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);

          }
      }
      /// <summary>
      /// Assigns zero to the dummy member of each per-field member, listed from _recno through
      /// _iPDotpp, so every one of them is referenced in code. The last eighteen lines, from
      /// _lDotPSnf on, follow the same order as table entries 83 to 100 used by the properties
      /// above.
      /// </summary>
      private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
        _recno.dummy = 0;
        _herd.dummy = 0;
        _hfr.dummy = 0;
        _ctl.dummy = 0;
        _vers.dummy = 0;
        _cowbn.dummy = 0;
        _cowid.dummy = 0;
        _cowbrd.dummy = 0;
        _cowidc.dummy = 0;
        _dambn.dummy = 0;
        _damid.dummy = 0;
        _dambrd.dummy = 0;
        _sire.dummy = 0;
        _sireid.dummy = 0;
        _sirebrd.dummy = 0;
        _plnsre1.dummy = 0;
        _plnsre2.dummy = 0;
        _lbrddte.dummy = 0;
        _lbrdsre.dummy = 0;
        _lbrdtec.dummy = 0;
        _lbrdno.dummy = 0;
        _vckpgdt.dummy = 0;
        _vckcde.dummy = 0;
        _vckokdt.dummy = 0;
        _vckokb.dummy = 0;
        _dayscc.dummy = 0;
        _ltstdte.dummy = 0;
        _pstrng.dummy = 0;
        _tstrng.dummy = 0;
        _lastupd.dummy = 0;
        _birthd.dummy = 0;
        _lactno.dummy = 0;
        _status.dummy = 0;
        _bdywt.dummy = 0;
        _lfthdte.dummy = 0;
        _lfthsts.dummy = 0;
        _lfthrsn.dummy = 0;
        _lacttrm.dummy = 0;
        _calvdte.dummy = 0;
        _prevdry.dummy = 0;
        _calfid.dummy = 0;
        _calfsex.dummy = 0;
        _calfsre.dummy = 0;
        _calfsbr.dummy = 0;
        _pcar.dummy = 0;
        _tcar.dummy = 0;
        _ldotmlk.dummy = 0;
        _ldotfat.dummy = 0;
        _ldotpro.dummy = 0;
        _ldotpf.dummy = 0;
        _ldotpp.dummy = 0;
        _ldotfcm.dummy = 0;
        _ldotecm.dummy = 0;
        _ldotscc.dummy = 0;
        _ldotscs.dummy = 0;
        _ldotval.dummy = 0;
        _pdotmlk.dummy = 0;
        _pdotfat.dummy = 0;
        _pdotpro.dummy = 0;
        _pdotpf.dummy = 0;
        _pdotpp.dummy = 0;
        _pdotfcm.dummy = 0;
        _pdotscm.dummy = 0;
        _pdotscc.dummy = 0;
        _pdotscs.dummy = 0;
        _pdotval.dummy = 0;
        _extmlk.dummy = 0;
        _relvalm.dummy = 0;
        _relvalf.dummy = 0;
        _relvalp.dummy = 0;
        _ltddays.dummy = 0;
        _ltdmlk.dummy = 0;
        _ltdfat.dummy = 0;
        _ltdpro.dummy = 0;
        _ltdval.dummy = 0;
        _mem.dummy = 0;
        _mef.dummy = 0;
        _mep.dummy = 0;
        _extfat.dummy = 0;
        _extpro.dummy = 0;
        _RelValPro.dummy = 0;
        _RelValSnf.dummy = 0;
        _LDotSnf.dummy = 0;
        _lDotPSnf.dummy = 0;
        _PDotSnf.dummy = 0;
        _PDotPS.dummy = 0;
        _ExtSnf.dummy = 0;
        _LtdSnf.dummy = 0;
        _Me305Snf.dummy = 0;
        _Milk30d.dummy = 0;
        _Fat30d.dummy = 0;
        _Pro30d.dummy = 0;
        _Snf30d.dummy = 0;
        _iLDotLactose.dummy = 0;
        _iPDotLactose.dummy = 0;
        _iLDotUrea.dummy = 0;
        _iPDotUrea.dummy = 0;
        _iLDotpf.dummy = 0;
        _iLDotpp.dummy = 0;
        _iPDotpf.dummy = 0;
        _iPDotpp.dummy = 0;
      }
      /// <summary>
      /// Returns the value of _DB4Rec_nVerN, so it can differ from RecDefVer.
      /// </summary>
      [DB4RecordToolGend]
      public short RecVer { get { return _DB4Rec_nVerN; } }
      /// <summary>
      /// Returns 1 for every instance, independent of the buffer contents and of _DB4Rec_nVerN.
      /// </summary>
      [DB4RecordToolGend]
      public short RecDefVer { get { return 1; } }
  }
}

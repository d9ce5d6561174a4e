/*
 * Exposes a run of fixed-position fields of the Master record as typed properties that read and
 * write bytes directly in the record's shared buffer. Each data property looks up its entry in
 * _DB4Rec_Flds (indices 23 through 42 here) for an offset and, for strings, a length. It then
 * passes these, with _DB4Rec_ms and either _DB4Rec_br or _DB4Rec_bw, to a DB4 Get or Put helper.
 * Getters first call _DB4Rec_ChkNullGets, and setters first call _DB4Rec_ChkEmpty with the field's
 * nDeletedVerN, so that check always runs before the buffer is touched. Next to each field sit
 * constant metadata properties that give its byte length, repeat count, record position, constant
 * flag and .NET type.
 */
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpw.Cow.DB4Recs {
   public partial class Master : IDB4Record,  System.ICloneable {
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public int vckokdt
      {
         // Reads 4 bytes as an int at the offset stored in field-table entry 23, after the
         // record's null-get check has run.
         get { _DB4Rec_ChkNullGets(); return DB4.GetInt( _DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         // Writes through _DB4Rec_bw at the same table offset. The check receives entry 23's
         // nDeletedVerN, so the field's own entry decides what the check sees.
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[23].nDeletedVerN ); DB4.PutInt( _DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      /// <summary>
      /// Byte width of vckokb in the record. For the numeric fields below, this width matches the
      /// reported type: 4 for Int32, 2 for Int16, 1 for Byte.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      public int vckokb__Length {
         get { return 1; }
      }
      /// <summary>
      /// Every field in this part reports a repeat count of 1, so each one holds a single value
      /// rather than an array.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      public int vckokb__Reps {
         get { return 1; }   
      }
      /// <summary>
      /// Offsets run back to back: each field starts where the previous one ends. For example,
      /// vckokb at 106 plus length 1 gives dayscc at 107.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      public int vckokb__RecordOffset {
         get { return 106; }
      }
      /// <summary>
      /// False for every field here, so each field is presented as writable through its setter.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      public bool vckokb__IsConstant {
         get { return false; }
      }
      /// <summary>
      /// System.Type.GetType with a core type name resolves to the same Type as typeof(string).
      /// This agrees with the declared property type.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      public System.Type vckokb__Type {
         get { return System.Type.GetType( "System.String" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public string vckokb
      {
         // The string's width comes from the table entry's nLth, not from vckokb__Length. The two
         // values are held separately.
         get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString( _DB4Rec_Flds[24].nOffset, _DB4Rec_Flds[24].nLth, _DB4Rec_ms, _DB4Rec_br ); }
         // Writes the string as an ASCIIZ value bounded by the table's nLth, at the table offset,
         // using the writer over the shared stream.
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[24].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[24].nOffset, _DB4Rec_Flds[24].nLth, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      /// <summary>
      /// Two bytes, which matches the Int16 type and the short accessor below.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      public int dayscc__Length {
         get { return 2; }
      }
      [DB4RecordToolGendPropAttribute]
      public int dayscc__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int dayscc__RecordOffset {
         // 107 equals vckokb's 106 plus its length of 1.
         get { return 107; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool dayscc__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type dayscc__Type {
         // Resolves to the same Type as typeof(short), which matches the getter's DB4.GetShort.
         get { return System.Type.GetType( "System.Int16" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public short dayscc
      {
         // Reads a short from table entry 25. Any change to the table offset moves the read
         // without changing the 107 reported above.
         get { _DB4Rec_ChkNullGets(); return DB4.GetShort( _DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[25].nDeletedVerN ); DB4.PutShort( _DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int ltstdte__Length {
         get { return 4; }
      }
      [DB4RecordToolGendPropAttribute]
      public int ltstdte__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int ltstdte__RecordOffset {
         // 107 plus dayscc's 2 bytes gives 109.
         get { return 109; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool ltstdte__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type ltstdte__Type {
         // Int32 pairs with length 4 and with DB4.GetInt/PutInt in the accessor.
         get { return System.Type.GetType( "System.Int32" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public int ltstdte
      {
         // Reads and writes through field-table entry 26, which follows 25 in the same order as
         // the record offsets.
         get { _DB4Rec_ChkNullGets(); return DB4.GetInt( _DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[26].nDeletedVerN ); DB4.PutInt( _DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int pstrng__Length {
         get { return 1; }
      }
      [DB4RecordToolGendPropAttribute]
      public int pstrng__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int pstrng__RecordOffset {
         // 109 plus ltstdte's 4 bytes gives 113.
         get { return 113; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool pstrng__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type pstrng__Type {
         // Single-byte field. The accessor uses DB4.GetByte and DB4.PutByte, with no length
         // argument.
         get { return System.Type.GetType( "System.Byte" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public byte pstrng
      {
         // Reads one byte from the offset in table entry 27, after the null-get check.
         get { _DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[27].nDeletedVerN ); DB4.PutByte( _DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int tstrng__Length {
         get { return 1; }
      }
      [DB4RecordToolGendPropAttribute]
      public int tstrng__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int tstrng__RecordOffset {
         // 113 plus pstrng's 1 byte gives 114.
         get { return 114; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool tstrng__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type tstrng__Type {
         get { return System.Type.GetType( "System.Byte" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public byte tstrng
      {
         get { _DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         // The setter checks entry 28's nDeletedVerN before it writes the byte.
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[28].nDeletedVerN ); DB4.PutByte( _DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int lastupd__Length {
         get { return 1; }
      }
      [DB4RecordToolGendPropAttribute]
      public int lastupd__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int lastupd__RecordOffset {
         // 114 plus tstrng's 1 byte gives 115.
         get { return 115; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool lastupd__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type lastupd__Type {
         get { return System.Type.GetType( "System.Byte" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public byte lastupd
      {
         // Same one-byte read pattern, using table entry 29.
         get { _DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[29].nDeletedVerN ); DB4.PutByte( _DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int birthd__Length {
         // Four-byte Int32 field starting right after lastupd.
         get { return 4; }
      }
      [DB4RecordToolGendPropAttribute]
      public int birthd__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int birthd__RecordOffset {
         // 115 plus lastupd's 1 byte gives 116.
         get { return 116; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool birthd__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type birthd__Type {
         get { return System.Type.GetType( "System.Int32" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public int birthd
      {
         // Reads an int from the offset in table entry 30. The setter writes 4 bytes at that same
         // position.
         get { _DB4Rec_ChkNullGets(); return DB4.GetInt( _DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[30].nDeletedVerN ); DB4.PutInt( _DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int lactno__Length {
         get { return 1; }
      }
      [DB4RecordToolGendPropAttribute]
      public int lactno__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int lactno__RecordOffset {
         // 116 plus birthd's 4 bytes gives 120.
         get { return 120; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool lactno__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type lactno__Type {
         // Byte-typed single-byte field, read and written with GetByte and PutByte.
         get { return System.Type.GetType( "System.Byte" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public byte lactno
      {
         // Uses table entry 31 for both the read and the write.
         get { _DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[31].nDeletedVerN ); DB4.PutByte( _DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int status__Length {
         get { return 1; }
      }
      [DB4RecordToolGendPropAttribute]
      public int status__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int status__RecordOffset {
         // 120 plus lactno's 1 byte gives 121.
         get { return 121; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool status__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type status__Type {
         // A one-byte field that is still exposed as a string, so it goes through the ASCIIZ
         // helpers rather than the byte helpers.
         get { return System.Type.GetType( "System.String" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public string status
      {
         // The ASCIIZ read is bounded by entry 32's nLth. The length argument is the only
         // difference from the numeric getters.
         get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString( _DB4Rec_Flds[32].nOffset, _DB4Rec_Flds[32].nLth, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[32].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[32].nOffset, _DB4Rec_Flds[32].nLth, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int bdywt__Length {
         // Five bytes wide, but typed as a string, so its content is read as text rather than as a
         // number.
         get { return 5; }
      }
      [DB4RecordToolGendPropAttribute]
      public int bdywt__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int bdywt__RecordOffset {
         // 121 plus status's 1 byte gives 122.
         get { return 122; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool bdywt__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type bdywt__Type {
         get { return System.Type.GetType( "System.String" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public string bdywt
      {
         // Reads the text from table entry 33 with its own nLth bound.
         get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString( _DB4Rec_Flds[33].nOffset, _DB4Rec_Flds[33].nLth, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[33].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[33].nOffset, _DB4Rec_Flds[33].nLth, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int lfthdte__Length {
         get { return 4; }
      }
      [DB4RecordToolGendPropAttribute]
      public int lfthdte__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int lfthdte__RecordOffset {
         // 122 plus bdywt's 5 bytes gives 127.
         get { return 127; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool lfthdte__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type lfthdte__Type {
         get { return System.Type.GetType( "System.Int32" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public int lfthdte
      {
         // Int read and write through table entry 34.
         get { _DB4Rec_ChkNullGets(); return DB4.GetInt( _DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[34].nDeletedVerN ); DB4.PutInt( _DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int lfthsts__Length {
         get { return 1; }
      }
      [DB4RecordToolGendPropAttribute]
      public int lfthsts__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int lfthsts__RecordOffset {
         // 127 plus lfthdte's 4 bytes gives 131.
         get { return 131; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool lfthsts__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type lfthsts__Type {
         get { return System.Type.GetType( "System.String" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public string lfthsts
      {
         // One-byte ASCIIZ string field using table entry 35.
         get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString( _DB4Rec_Flds[35].nOffset, _DB4Rec_Flds[35].nLth, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[35].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[35].nOffset, _DB4Rec_Flds[35].nLth, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int lfthrsn__Length {
         get { return 1; }
      }
      [DB4RecordToolGendPropAttribute]
      public int lfthrsn__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int lfthrsn__RecordOffset {
         // 131 plus lfthsts's 1 byte gives 132.
         get { return 132; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool lfthrsn__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type lfthrsn__Type {
         get { return System.Type.GetType( "System.String" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public string lfthrsn
      {
         // Same string pattern as lfthsts, using table entry 36.
         get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString( _DB4Rec_Flds[36].nOffset, _DB4Rec_Flds[36].nLth, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[36].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[36].nOffset, _DB4Rec_Flds[36].nLth, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int lacttrm__Length {
         get { return 4; }
      }
      [DB4RecordToolGendPropAttribute]
      public int lacttrm__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int lacttrm__RecordOffset {
         // 132 plus lfthrsn's 1 byte gives 133.
         get { return 133; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool lacttrm__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type lacttrm__Type {
         get { return System.Type.GetType( "System.Int32" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public int lacttrm
      {
         // Int field that reads and writes at the offset held in table entry 37.
         get { _DB4Rec_ChkNullGets(); return DB4.GetInt( _DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[37].nDeletedVerN ); DB4.PutInt( _DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int calvdte__Length {
         get { return 4; }
      }
      [DB4RecordToolGendPropAttribute]
      public int calvdte__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int calvdte__RecordOffset {
         // 133 plus lacttrm's 4 bytes gives 137.
         get { return 137; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool calvdte__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type calvdte__Type {
         get { return System.Type.GetType( "System.Int32" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public int calvdte
      {
         // Int accessor on table entry 38. The setter passes that entry's nDeletedVerN to the
         // empty check.
         get { _DB4Rec_ChkNullGets(); return DB4.GetInt( _DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[38].nDeletedVerN ); DB4.PutInt( _DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int prevdry__Length {
         // Two bytes, which matches the Int16 type and the short accessor below.
         get { return 2; }
      }
      [DB4RecordToolGendPropAttribute]
      public int prevdry__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int prevdry__RecordOffset {
         // 137 plus calvdte's 4 bytes gives 141.
         get { return 141; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool prevdry__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type prevdry__Type {
         get { return System.Type.GetType( "System.Int16" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public short prevdry
      {
         // Short read and write through table entry 39.
         get { _DB4Rec_ChkNullGets(); return DB4.GetShort( _DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[39].nDeletedVerN ); DB4.PutShort( _DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int calfid__Length {
         // Nine-byte text field, the widest field in this part along with calfsre.
         get { return 9; }
      }
      [DB4RecordToolGendPropAttribute]
      public int calfid__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int calfid__RecordOffset {
         // 141 plus prevdry's 2 bytes gives 143.
         get { return 143; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool calfid__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type calfid__Type {
         get { return System.Type.GetType( "System.String" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public string calfid
      {
         // ASCIIZ string bounded by entry 40's nLth. Writes go through the same PutASCIIZString
         // helper as the other string fields.
         get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString( _DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[40].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int calfsex__Length {
         get { return 1; }
      }
      [DB4RecordToolGendPropAttribute]
      public int calfsex__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int calfsex__RecordOffset {
         // 143 plus calfid's 9 bytes gives 152.
         get { return 152; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool calfsex__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type calfsex__Type {
         get { return System.Type.GetType( "System.String" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public string calfsex
      {
         // One-byte string field on table entry 41.
         get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString( _DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[41].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int calfsre__Length {
         // Nine bytes, the same width as calfid.
         get { return 9; }
      }
      [DB4RecordToolGendPropAttribute]
      public int calfsre__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int calfsre__RecordOffset {
         // 152 plus calfsex's 1 byte gives 153.
         get { return 153; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool calfsre__IsConstant {
         get { return false; }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Type calfsre__Type {
         get { return System.Type.GetType( "System.String" ); }
      }
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public string calfsre
      {
         // String accessor on table entry 42, the last field-table index used here.
         get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString( _DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, _DB4Rec_ms, _DB4Rec_br ); }
         set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[42].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, _DB4Rec_ms, _DB4Rec_bw, value ); }
      }
      [DB4RecordToolGendPropAttribute]
      public int calfsbr__Length {
         get { return 1; }
      }
      [DB4RecordToolGendPropAttribute]
      public int calfsbr__Reps {
         get { return 1; }   
      }
      [DB4RecordToolGendPropAttribute]
      public int calfsbr__RecordOffset {
         // 153 plus calfsre's 9 bytes gives 162.
         get { return 162; }
      }
      [DB4RecordToolGendPropAttribute]
      public bool calfsbr__IsConstant {
         // Reports false, like every other field in this part.
         get { return false; }
      }
   }
}

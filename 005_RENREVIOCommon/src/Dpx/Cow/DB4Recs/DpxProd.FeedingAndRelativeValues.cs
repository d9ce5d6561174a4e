/*
 * Exposes one run of cow production record fields as typed properties that read and write bytes
 * directly in the record's backing stream. Each data property looks up its slot in the shared
 * _DB4Rec_Flds table by a fixed index (61 through 81 here, rising in declaration order). It then
 * hands that entry's offset, the stream _DB4Rec_ms and the reader _DB4Rec_br or writer _DB4Rec_bw
 * to a DB4 Get or Put helper. Getters call _DB4Rec_ChkNullGets first, and setters call
 * _DB4Rec_ChkEmpty with the entry's nDeletedVerN first, so those checks always precede the stream
 * access. Constant companion properties describe each field's length, repetitions, record offset,
 * constancy and CLR type.
 */
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
        using System;
        using System.Text;
        using LANNOLOR.DB4CLR;

    /// <DESCRIPTION>Cow production</DESCRIPTION>
    public partial class DpxProd: IDB4Record, ICloneable
    {
//----------------------------------------------------------
// Properties
//----------------------------------------------------------

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte ConcInd {
        // Reads one byte at the offset held in table entry 61, so the result is unsigned and
        // ranges from 0 to 255.
        get {
            // The check comes before the read, so whatever it enforces about the record's state
            // applies before any byte of the stream is touched.
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        // The setter does not examine value itself; the only step before the write is the check on
        // the field's nDeletedVerN.
        set {
            // nDeletedVerN comes from the same table entry whose offset the write uses, so the
            // check and the write both stay tied to index 61.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[61].nDeletedVerN);
            // Writes through _DB4Rec_bw into _DB4Rec_ms at the table offset; a byte needs no range
            // conversion, so every value from 0 to 255 is stored as given.
            DB4.PutByte(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    /// <summary>
    /// The companion properties return fixed constants and never consult _DB4Rec_Flds, so they
    /// describe the layout separately from the runtime table that the getter and setter use.
    /// </summary>
    [DB4RecordToolGendProp]
    public int ConcInd__Reps {
        // A repetition count of 1 matches the getter and setter, which address a single value
        // rather than an indexed array.
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int ConcInd__RecordOffset {
        // ConcInd sits at byte 169 of the record, and because it is one byte wide the next field,
        // ConcFed1, starts at 170.
        get { return 169; }
    }
    [DB4RecordToolGendProp]
    public bool ConcInd__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type ConcInd__Type {
        // Type.GetType with the full name resolves to typeof(byte), and the lookup runs again on
        // every get rather than being cached.
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte ConcFed1 {
        get {
            _DB4Rec_ChkNullGets();
            // Index 62 follows ConcInd's 61; in this run a field's table index and its position in
            // declaration order move together.
            return DB4.GetByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    /// <summary>
    /// A length of 1 matches the one-byte step from offset 170 here to ConcFed2 at 171.
    /// </summary>
    [DB4RecordToolGendProp]
    public int ConcFed1__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int ConcFed1__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int ConcFed1__RecordOffset {
        get { return 170; }
    }
    [DB4RecordToolGendProp]
    public bool ConcFed1__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type ConcFed1__Type {
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte ConcFed2 {
        get {
            _DB4Rec_ChkNullGets();
            // Same byte read pattern as ConcFed1, but through table entry 63.
            return DB4.GetByte(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int ConcFed2__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int ConcFed2__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int ConcFed2__RecordOffset {
        // 171 = 170 + 1, directly after ConcFed1's single byte.
        get { return 171; }
    }
    [DB4RecordToolGendProp]
    public bool ConcFed2__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type ConcFed2__Type {
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public string LerCd {
        get {
            _DB4Rec_ChkNullGets();
            // Unlike the byte getters, this one also passes nLth from table entry 64, so the
            // number of bytes read comes from the runtime field table, not from LerCd__Length.
            return DB4.GetString(_DB4Rec_Flds[64].nOffset, _DB4Rec_Flds[64].nLth, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN);
            // PutString receives the same offset and nLth as the getter, so the read and the write
            // address the same span of the stream.
            DB4.PutString(_DB4Rec_Flds[64].nOffset, _DB4Rec_Flds[64].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int LerCd__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int LerCd__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int LerCd__RecordOffset {
        // LerCd starts at 172, and the next field, timesMilked, starts at 175, three bytes later.
        get { return 172; }
    }
    [DB4RecordToolGendProp]
    public bool LerCd__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type LerCd__Type {
        // Resolves to typeof(string), the only non-numeric type among the fields in this run.
        get { return Type.GetType("System.String"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte timesMilked {
        get {
            _DB4Rec_ChkNullGets();
            // Reads a single byte through table entry 65, so values range from 0 to 255.
            return DB4.GetByte(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int timesMilked__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int timesMilked__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int timesMilked__RecordOffset {
        // Offset 175 follows the span that starts at LerCd's 172.
        get { return 175; }
    }
    [DB4RecordToolGendProp]
    public bool timesMilked__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type timesMilked__Type {
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte supcd {
        get {
            _DB4Rec_ChkNullGets();
            // Table entry 66 supplies the offset; the value is an unsigned byte.
            return DB4.GetByte(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int supcd__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int supcd__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int supcd__RecordOffset {
        // 176 = 175 + 1, one byte after timesMilked.
        get { return 176; }
    }
    [DB4RecordToolGendProp]
    public bool supcd__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type supcd__Type {
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte estcd {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the byte described by table entry 67.
            return DB4.GetByte(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int estcd__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int estcd__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int estcd__RecordOffset {
        // 177 = 176 + 1, directly after supcd.
        get { return 177; }
    }
    [DB4RecordToolGendProp]
    public bool estcd__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type estcd__Type {
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte mrd {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the byte described by table entry 68.
            return DB4.GetByte(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int mrd__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int mrd__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int mrd__RecordOffset {
        // 178 = 177 + 1, directly after estcd.
        get { return 178; }
    }
    [DB4RecordToolGendProp]
    public bool mrd__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type mrd__Type {
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte mlksmp {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the byte described by table entry 69.
            return DB4.GetByte(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int mlksmp__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int mlksmp__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int mlksmp__RecordOffset {
        // 179 = 178 + 1, and this is the last single-byte field before the two-byte mlkshp.
        get { return 179; }
    }
    [DB4RecordToolGendProp]
    public bool mlksmp__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type mlksmp__Type {
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public Int16 mlkshp {
        get {
            _DB4Rec_ChkNullGets();
            // GetShort reads a two-byte Int16 through entry 70, so, unlike the byte fields before
            // it, the value is signed and ranges from -32768 to 32767.
            return DB4.GetShort(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN);
            // PutShort stores the whole Int16, so any value the property type can hold is written
            // without clamping in this code.
            DB4.PutShort(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int mlkshp__Length {
        // Length 2 reflects the Int16 width; with record offset 180, the field covers bytes 180
        // and 181, which is why PMpTotal starts at 182.
        get { return 2; }
    }

    [DB4RecordToolGendProp]
    public int mlkshp__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int mlkshp__RecordOffset {
        get { return 180; }
    }
    [DB4RecordToolGendProp]
    public bool mlkshp__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type mlkshp__Type {
        // Resolves to typeof(short), which matches the GetShort and PutShort calls in the
        // accessors.
        get { return Type.GetType("System.Int16"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte PMpTotal {
        get {
            _DB4Rec_ChkNullGets();
            // Back to a single unsigned byte, read through table entry 71.
            return DB4.GetByte(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int PMpTotal__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int PMpTotal__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int PMpTotal__RecordOffset {
        // 182 = 180 + 2, directly after mlkshp's two bytes.
        get { return 182; }
    }
    [DB4RecordToolGendProp]
    public bool PMpTotal__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type PMpTotal__Type {
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public Int16 RelValm {
        get {
            _DB4Rec_ChkNullGets();
            // First of a run of two-byte signed values read through GetShort, here via table entry
            // 72.
            return DB4.GetShort(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN);
            // Writes the Int16 at the entry 72 offset; the setter passes the value on without
            // checking its range.
            DB4.PutShort(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int RelValm__Length {
        get { return 2; }
    }

    [DB4RecordToolGendProp]
    public int RelValm__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int RelValm__RecordOffset {
        // RelValm covers bytes 183 and 184, so RelValf follows at 185.
        get { return 183; }
    }
    [DB4RecordToolGendProp]
    public bool RelValm__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type RelValm__Type {
        get { return Type.GetType("System.Int16"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public Int16 RelValf {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the Int16 described by table entry 73.
            return DB4.GetShort(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int RelValf__Length {
        get { return 2; }
    }

    [DB4RecordToolGendProp]
    public int RelValf__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int RelValf__RecordOffset {
        // 185 = 183 + 2.
        get { return 185; }
    }
    [DB4RecordToolGendProp]
    public bool RelValf__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type RelValf__Type {
        get { return Type.GetType("System.Int16"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public Int16 RelValPro {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the Int16 described by table entry 74.
            return DB4.GetShort(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int RelValPro__Length {
        get { return 2; }
    }

    [DB4RecordToolGendProp]
    public int RelValPro__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int RelValPro__RecordOffset {
        // 187 = 185 + 2, after RelValf's two bytes.
        get { return 187; }
    }
    [DB4RecordToolGendProp]
    public bool RelValPro__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type RelValPro__Type {
        get { return Type.GetType("System.Int16"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public Int16 RelValSnf {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the Int16 described by table entry 75.
            return DB4.GetShort(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int RelValSnf__Length {
        get { return 2; }
    }

    [DB4RecordToolGendProp]
    public int RelValSnf__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int RelValSnf__RecordOffset {
        // 189 = 187 + 2.
        get { return 189; }
    }
    [DB4RecordToolGendProp]
    public bool RelValSnf__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type RelValSnf__Type {
        get { return Type.GetType("System.Int16"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public Int16 RelValCsn {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the Int16 described by table entry 76.
            return DB4.GetShort(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int RelValCsn__Length {
        get { return 2; }
    }

    [DB4RecordToolGendProp]
    public int RelValCsn__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int RelValCsn__RecordOffset {
        // 191 = 189 + 2.
        get { return 191; }
    }
    [DB4RecordToolGendProp]
    public bool RelValCsn__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type RelValCsn__Type {
        get { return Type.GetType("System.Int16"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public Int16 RelValChs {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the Int16 described by table entry 77.
            return DB4.GetShort(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int RelValChs__Length {
        get { return 2; }
    }

    [DB4RecordToolGendProp]
    public int RelValChs__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int RelValChs__RecordOffset {
        // 193 = 191 + 2.
        get { return 193; }
    }
    [DB4RecordToolGendProp]
    public bool RelValChs__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type RelValChs__Type {
        get { return Type.GetType("System.Int16"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public Int16 RelValLactose {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the Int16 described by table entry 78, the last two-byte field in this run.
            return DB4.GetShort(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int RelValLactose__Length {
        get { return 2; }
    }

    [DB4RecordToolGendProp]
    public int RelValLactose__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int RelValLactose__RecordOffset {
        // RelValLactose covers bytes 195 and 196, so the byte-sized RelValP follows at 197.
        get { return 195; }
    }
    [DB4RecordToolGendProp]
    public bool RelValLactose__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type RelValLactose__Type {
        get { return Type.GetType("System.Int16"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte RelValP {
        get {
            _DB4Rec_ChkNullGets();
            // Switches back to GetByte, so although this field follows the Int16 relative values,
            // it holds only 0 to 255 and cannot be negative.
            return DB4.GetByte(_DB4Rec_Flds[79].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN);
            // A single byte is written, so callers moving values between this field and the Int16
            // fields above must fit them into 0 to 255 themselves.
            DB4.PutByte(_DB4Rec_Flds[79].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int RelValP__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int RelValP__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int RelValP__RecordOffset {
        // 197 = 195 + 2, after RelValLactose's two bytes.
        get { return 197; }
    }
    [DB4RecordToolGendProp]
    public bool RelValP__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type RelValP__Type {
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte RelValPM {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the byte described by table entry 80.
            return DB4.GetByte(_DB4Rec_Flds[80].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[80].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[80].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int RelValPM__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int RelValPM__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int RelValPM__RecordOffset {
        // 198 = 197 + 1.
        get { return 198; }
    }
    [DB4RecordToolGendProp]
    public bool RelValPM__IsConstant {
        get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type RelValPM__Type {
        get { return Type.GetType("System.Byte"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public byte RelValPF {
        get {
            _DB4Rec_ChkNullGets();
            // Reads the byte at table entry 81, the highest index used in this run.
            return DB4.GetByte(_DB4Rec_Flds[81].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[81].nDeletedVerN);
            // As with the other setters, the check on entry 81's nDeletedVerN runs before the byte
            // is written.
            DB4.PutByte(_DB4Rec_Flds[81].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }

    [DB4RecordToolGendProp]
    public int RelValPF__Length {
        get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int RelValPF__Reps {
        get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int RelValPF__RecordOffset {
        // 199 = 198 + 1; it is the highest record offset here, and the single byte makes RelValPF
        // end at 199.
        get { return 199; }
    }
    [DB4RecordToolGendProp]
    public bool RelValPF__IsConstant {
        // False, as for every field in this run, so each of these fields is writable through its
        // setter.
        get { return false; }
    }
    }
}

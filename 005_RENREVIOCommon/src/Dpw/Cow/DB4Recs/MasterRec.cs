/*
 * Maps a run of small integer columns of a Master record onto fixed byte positions in a shared
 * record buffer; the stated offsets run from 196 to 238. Each column comes as a group of metadata
 * properties, giving its byte length, repetition count, record offset, constant flag and CLR type,
 * followed by a read/write property. That accessor does not use its own offset constant. It looks
 * up its slot in _DB4Rec_Flds and passes that slot's nOffset, together with _DB4Rec_ms and the
 * reader _DB4Rec_br or the writer _DB4Rec_bw, to the matching DB4 Get or Put call. Getters run
 * _DB4Rec_ChkNullGets first, and setters run _DB4Rec_ChkEmpty with the slot's nDeletedVerN before
 * writing.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
public partial class Master : IDB4Record, ICloneable
{
    /// <summary>
    /// Type.GetType resolves the name on every call and yields the same Type as typeof(short). It
    /// has to agree with the GetShort/PutShort pair that pdotscc uses below.
    /// </summary>
    [DB4RecordToolGendProp]
    public Type pdotscc__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 63 in _DB4Rec_Flds: the getter reads two bytes at that slot's nOffset and the setter
    /// writes two bytes there. The slot index, the Short calls and the Int16 type above must stay
    /// paired.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short pdotscc { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    /// <summary>
    /// One byte, matching System.Byte and the GetByte/PutByte calls of pdotscs. Length, Type and
    /// the accessor's DB4 method must change together or reads will overrun into the next column.
    /// </summary>
    [DB4RecordToolGendProp]
    public int pdotscs__Length { get { return 1; } }
    /// <summary>
    /// Reps is 1 for every column here, so each column spans just Length bytes and the next column
    /// starts at this offset plus Length.
    /// </summary>
    [DB4RecordToolGendProp]
    public int pdotscs__Reps { get { return 1; } }
    /// <summary>
    /// 196 plus the 1-byte length gives 197, the offset stated for pdotval. A change in length here
    /// shifts every later offset.
    /// </summary>
    [DB4RecordToolGendProp]
    public int pdotscs__RecordOffset { get { return 196; } }
    /// <summary>
    /// False, and the accessor below has a setter that writes through to the buffer.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool pdotscs__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type pdotscs__Type { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// Slot 64, one past pdotscc. Slot order follows offset order, so adding a column between two
    /// others renumbers the _DB4Rec_Flds index of every column after it.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public byte pdotscs { get { _DB4Rec_ChkNullGets();  return DB4.GetByte(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN);  DB4.PutByte(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    /// <summary>
    /// Two bytes for System.Int16: 197 + 2 = 199, where extmlk starts. Columns are packed with no
    /// alignment padding, so a two-byte value can sit at an odd offset like 197.
    /// </summary>
    [DB4RecordToolGendProp]
    public int pdotval__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int pdotval__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int pdotval__RecordOffset { get { return 197; } }
    [DB4RecordToolGendProp]
    public bool pdotval__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type pdotval__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 65. The setter passes _DB4Rec_Flds[65].nDeletedVerN to _DB4Rec_ChkEmpty before PutShort
    /// touches the buffer, so that check runs ahead of any byte being changed.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short pdotval { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    /// <summary>
    /// Four bytes for System.Int32, read and written with GetInt/PutInt: 199 + 4 = 203, the offset
    /// of relvalm.
    /// </summary>
    [DB4RecordToolGendProp]
    public int extmlk__Length { get { return 4; } }
    [DB4RecordToolGendProp]
    public int extmlk__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int extmlk__RecordOffset { get { return 199; } }
    [DB4RecordToolGendProp]
    public bool extmlk__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type extmlk__Type { get { return Type.GetType("System.Int32"); } }
    /// <summary>
    /// Slot 66, the first four-byte column in this part. Changing it to a two-byte type would mean
    /// switching to GetShort/PutShort here and moving every offset from 203 onward.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public int extmlk { get { _DB4Rec_ChkNullGets();  return DB4.GetInt(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN);  DB4.PutInt(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int relvalm__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int relvalm__Reps { get { return 1; } }
    /// <summary>
    /// 203 + 2 = 205 for relvalf, and 205 + 2 = 207 for relvalp.
    /// </summary>
    [DB4RecordToolGendProp]
    public int relvalm__RecordOffset { get { return 203; } }
    [DB4RecordToolGendProp]
    public bool relvalm__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type relvalm__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short relvalm { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int relvalf__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int relvalf__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int relvalf__RecordOffset { get { return 205; } }
    [DB4RecordToolGendProp]
    public bool relvalf__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type relvalf__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short relvalf { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    /// <summary>
    /// relvalp is a single byte at 207, so ltddays begins at 207 + 1 = 208.
    /// </summary>
    [DB4RecordToolGendProp]
    public int relvalp__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int relvalp__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int relvalp__RecordOffset { get { return 207; } }
    [DB4RecordToolGendProp]
    public bool relvalp__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type relvalp__Type { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// Slot 69; the value goes through GetByte/PutByte as an unsigned byte, 0 to 255.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public byte relvalp { get { _DB4Rec_ChkNullGets();  return DB4.GetByte(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN);  DB4.PutByte(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int ltddays__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int ltddays__Reps { get { return 1; } }
    /// <summary>
    /// 208 + 2 = 210, the start of the four-byte ltdmlk.
    /// </summary>
    [DB4RecordToolGendProp]
    public int ltddays__RecordOffset { get { return 208; } }
    [DB4RecordToolGendProp]
    public bool ltddays__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type ltddays__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short ltddays { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int ltdmlk__Length { get { return 4; } }
    [DB4RecordToolGendProp]
    public int ltdmlk__Reps { get { return 1; } }
    /// <summary>
    /// 210 + 4 = 214, where ltdfat starts.
    /// </summary>
    [DB4RecordToolGendProp]
    public int ltdmlk__RecordOffset { get { return 210; } }
    [DB4RecordToolGendProp]
    public bool ltdmlk__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type ltdmlk__Type { get { return Type.GetType("System.Int32"); } }
    /// <summary>
    /// Slot 71 uses the Int32 pair as extmlk does, and its four bytes span offsets 210 to 213.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public int ltdmlk { get { _DB4Rec_ChkNullGets();  return DB4.GetInt(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN);  DB4.PutInt(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int ltdfat__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int ltdfat__Reps { get { return 1; } }
    /// <summary>
    /// 214 + 2 = 216 for ltdpro.
    /// </summary>
    [DB4RecordToolGendProp]
    public int ltdfat__RecordOffset { get { return 214; } }
    [DB4RecordToolGendProp]
    public bool ltdfat__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type ltdfat__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short ltdfat { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int ltdpro__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int ltdpro__Reps { get { return 1; } }
    /// <summary>
    /// 216 + 2 = 218 for ltdval.
    /// </summary>
    [DB4RecordToolGendProp]
    public int ltdpro__RecordOffset { get { return 216; } }
    [DB4RecordToolGendProp]
    public bool ltdpro__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type ltdpro__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short ltdpro { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int ltdval__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int ltdval__Reps { get { return 1; } }
    /// <summary>
    /// 218 + 2 = 220, where the four-byte mem begins.
    /// </summary>
    [DB4RecordToolGendProp]
    public int ltdval__RecordOffset { get { return 218; } }
    [DB4RecordToolGendProp]
    public bool ltdval__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type ltdval__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short ltdval { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    /// <summary>
    /// Third four-byte column: 220 + 4 = 224 for mef.
    /// </summary>
    [DB4RecordToolGendProp]
    public int mem__Length { get { return 4; } }
    [DB4RecordToolGendProp]
    public int mem__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int mem__RecordOffset { get { return 220; } }
    [DB4RecordToolGendProp]
    public bool mem__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type mem__Type { get { return Type.GetType("System.Int32"); } }
    /// <summary>
    /// Slot 75; like the other Int32 columns it reads with GetInt and writes with PutInt, so Length
    /// 4 and System.Int32 above must match.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public int mem { get { _DB4Rec_ChkNullGets();  return DB4.GetInt(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN);  DB4.PutInt(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int mef__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int mef__Reps { get { return 1; } }
    /// <summary>
    /// 224 + 2 = 226 for mep.
    /// </summary>
    [DB4RecordToolGendProp]
    public int mef__RecordOffset { get { return 224; } }
    [DB4RecordToolGendProp]
    public bool mef__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type mef__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 76; a short written here occupies offsets 224 and 225 only, leaving mep untouched.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short mef { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int mep__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int mep__Reps { get { return 1; } }
    /// <summary>
    /// 226 + 2 = 228 for extfat.
    /// </summary>
    [DB4RecordToolGendProp]
    public int mep__RecordOffset { get { return 226; } }
    [DB4RecordToolGendProp]
    public bool mep__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type mep__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short mep { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int extfat__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int extfat__Reps { get { return 1; } }
    /// <summary>
    /// 228 + 2 = 230 for extpro, and 230 + 2 = 232 for RelValPro.
    /// </summary>
    [DB4RecordToolGendProp]
    public int extfat__RecordOffset { get { return 228; } }
    [DB4RecordToolGendProp]
    public bool extfat__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type extfat__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short extfat { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int extpro__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int extpro__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int extpro__RecordOffset { get { return 230; } }
    [DB4RecordToolGendProp]
    public bool extpro__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type extpro__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 79; like every setter here it writes straight into _DB4Rec_ms through _DB4Rec_bw, so
    /// the change shows up in the record's buffer at once.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short extpro { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[79].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[79].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    /// <summary>
    /// The capitalised name keeps the same group shape as the lowercase columns. Its two bytes run
    /// 232 to 233, and RelValSnf follows at 234.
    /// </summary>
    [DB4RecordToolGendProp]
    public int RelValPro__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int RelValPro__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int RelValPro__RecordOffset { get { return 232; } }
    [DB4RecordToolGendProp]
    public bool RelValPro__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type RelValPro__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 80.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short RelValPro { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[80].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[80].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[80].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int RelValSnf__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int RelValSnf__Reps { get { return 1; } }
    /// <summary>
    /// 234 + 2 = 236 for LDotSnf.
    /// </summary>
    [DB4RecordToolGendProp]
    public int RelValSnf__RecordOffset { get { return 234; } }
    [DB4RecordToolGendProp]
    public bool RelValSnf__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type RelValSnf__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 81; its last byte is 235.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short RelValSnf { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[81].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[81].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[81].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    /// <summary>
    /// LDotSnf and lDotPSnf are separate Int16 columns at their own offsets, 236 and 238, even
    /// though their names are close.
    /// </summary>
    [DB4RecordToolGendProp]
    public int LDotSnf__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int LDotSnf__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int LDotSnf__RecordOffset { get { return 236; } }
    [DB4RecordToolGendProp]
    public bool LDotSnf__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type LDotSnf__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 82, the highest _DB4Rec_Flds index read or written in this part of the class.
    /// </summary>
    [DB4RecordField(), DB4RecordToolGendProp()]
    public short LDotSnf { get { _DB4Rec_ChkNullGets();  return DB4.GetShort(_DB4Rec_Flds[82].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[82].nDeletedVerN);  DB4.PutShort(_DB4Rec_Flds[82].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

    [DB4RecordToolGendProp]
    public int lDotPSnf__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int lDotPSnf__Reps { get { return 1; } }
    /// <summary>
    /// 238 + 2 = 240, so this column covers bytes 238 and 239, the last offset stated here.
    /// </summary>
    [DB4RecordToolGendProp]
    public int lDotPSnf__RecordOffset { get { return 238; } }
    [DB4RecordToolGendProp]
    public bool lDotPSnf__IsConstant { get { return false; } }
    /// <summary>
    /// Int16 like its neighbours. Any accessor for this column has to use the Short pair to stay
    /// within its two bytes.
    /// </summary>
    [DB4RecordToolGendProp]
    public Type lDotPSnf__Type { get { return Type.GetType("System.Int16"); } }

}
}

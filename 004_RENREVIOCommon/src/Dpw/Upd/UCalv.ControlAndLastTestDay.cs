/*
 * Exposes a block of the UCalv record's fields as typed properties that read and write straight
 * into a byte buffer shared by the whole record, instead of holding values of their own. Each
 * accessor looks up its slot in the _DB4Rec_Flds table by a fixed index. It passes that slot's
 * offset, plus the width for strings, to a DB4 static helper together with the record's
 * MemoryStream and its BinaryReader or BinaryWriter. Getters call _DB4Rec_ChkNullGets before
 * reading, and setters call _DB4Rec_ChkEmpty with the slot's nDeletedVerN before writing, so both
 * checks come before any stream access. Beside most accessors sit constant metadata properties for
 * byte length, repetition count, record offset, constancy and CLR type, with offsets packed back
 * to back.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd
{
  public partial class UCalv : IDB4Record, ICloneable
  {
    /// <summary>
    /// Table slot 5 supplies both the offset and the width (nLth), and the ASCII string helpers
    /// move exactly that many bytes at that offset. Reads and writes therefore always cover a
    /// fixed-width run of the record, whatever the length of the string passed in.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public string  cHfr { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    /// <summary>
    /// Four bytes with one repetition, matching the Int32 that DB4.PutInt writes in the accessor
    /// below.
    /// </summary>
    [DB4RecordToolGendProp] public int lCtl__Length { get { return 4; } }
    [DB4RecordToolGendProp] public int lCtl__Reps { get { return 1; } }
    /// <summary>
    /// Record offset 15 plus length 4 gives 19, which is where bSeq begins, and every later offset
    /// here follows the same sum. These constants only describe the layout: the accessor takes its
    /// position from _DB4Rec_Flds[6].nOffset, so editing this number does not move where lCtl is
    /// read or written.
    /// </summary>
    [DB4RecordToolGendProp] public int lCtl__RecordOffset { get { return 15; } }
    /// <summary>
    /// Every field in this block reports false here.
    /// </summary>
    [DB4RecordToolGendProp] public bool lCtl__IsConstant { get { return false; } }
    /// <summary>
    /// Type.GetType resolves the name through reflection on each call and yields the same Type as
    /// typeof(int), matching the property's declared type.
    /// </summary>
    [DB4RecordToolGendProp] public Type lCtl__Type { get { return Type.GetType("System.Int32"); } }
    /// <summary>
    /// Slot 6 of _DB4Rec_Flds must describe this field, since the getter and setter index it
    /// directly. The explicit casts require the shared stream, reader and writer objects to be a
    /// MemoryStream, BinaryReader and BinaryWriter, or the cast throws InvalidCastException.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public int  lCtl { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[6].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[6].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int bSeq__Length { get { return 1; } }
    [DB4RecordToolGendProp] public int bSeq__Reps { get { return 1; } }
    /// <summary>
    /// 19 = 15 + 4, the first byte after lCtl.
    /// </summary>
    [DB4RecordToolGendProp] public int bSeq__RecordOffset { get { return 19; } }
    [DB4RecordToolGendProp] public bool bSeq__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type bSeq__Type { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// A single unsigned byte, so values run from 0 to 255; slot 7 gives its offset.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public byte  bSeq { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[7].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[7].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int bTlr__Length { get { return 1; } }
    [DB4RecordToolGendProp] public int bTlr__Reps { get { return 1; } }
    /// <summary>
    /// 20 = 19 + 1, directly after bSeq.
    /// </summary>
    [DB4RecordToolGendProp] public int bTlr__RecordOffset { get { return 20; } }
    [DB4RecordToolGendProp] public bool bTlr__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type bTlr__Type { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// Read and written as one byte at the offset stored in slot 8.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public byte  bTlr { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[8].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[8].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int Emp__Length { get { return 2; } }
    [DB4RecordToolGendProp] public int Emp__Reps { get { return 1; } }
    /// <summary>
    /// Emp occupies bytes 21 and 22, so the next field, bExt, starts at 23.
    /// </summary>
    [DB4RecordToolGendProp] public int Emp__RecordOffset { get { return 21; } }
    [DB4RecordToolGendProp] public bool Emp__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type Emp__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// A signed 16-bit value, range -32768 to 32767, moved by the short helpers at slot 9's offset.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public short  Emp { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[9].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[9].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int bExt__Length { get { return 1; } }
    [DB4RecordToolGendProp] public int bExt__Reps { get { return 1; } }
    /// <summary>
    /// 23 = 21 + 2, the first byte after Emp.
    /// </summary>
    [DB4RecordToolGendProp] public int bExt__RecordOffset { get { return 23; } }
    [DB4RecordToolGendProp] public bool bExt__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type bExt__Type { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// One byte at the offset held in slot 10.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public byte  bExt { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[10].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[10].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int bType__Length { get { return 1; } }
    [DB4RecordToolGendProp] public int bType__Reps { get { return 1; } }
    /// <summary>
    /// 24 = 23 + 1.
    /// </summary>
    [DB4RecordToolGendProp] public int bType__RecordOffset { get { return 24; } }
    [DB4RecordToolGendProp] public bool bType__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type bType__Type { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// One byte at the offset held in slot 11.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public byte  bType { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[11].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[11].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int bOldPcar__Length { get { return 1; } }
    [DB4RecordToolGendProp] public int bOldPcar__Reps { get { return 1; } }
    /// <summary>
    /// 25 = 24 + 1; the declared length is one byte.
    /// </summary>
    [DB4RecordToolGendProp] public int bOldPcar__RecordOffset { get { return 25; } }
    [DB4RecordToolGendProp] public bool bOldPcar__IsConstant { get { return false; } }
    /// <summary>
    /// The metadata declares a string type, and the accessor below agrees with it rather than with
    /// the byte-style fields around it.
    /// </summary>
    [DB4RecordToolGendProp] public Type bOldPcar__Type { get { return Type.GetType("System.String"); } }
    /// <summary>
    /// Goes through the ASCII string helpers with slot 12's offset and nLth, so callers get and set
    /// a string, not a byte.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public string  bOldPcar { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int cOldTcar__Length { get { return 1; } }
    [DB4RecordToolGendProp] public int cOldTcar__Reps { get { return 1; } }
    /// <summary>
    /// 26 = 25 + 1, a one-byte string right after bOldPcar.
    /// </summary>
    [DB4RecordToolGendProp] public int cOldTcar__RecordOffset { get { return 26; } }
    [DB4RecordToolGendProp] public bool cOldTcar__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type cOldTcar__Type { get { return Type.GetType("System.String"); } }
    /// <summary>
    /// Slot 13 supplies the offset and width for this ASCII string.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public string  cOldTcar { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int iLastDotMilk__Length { get { return 2; } }
    [DB4RecordToolGendProp] public int iLastDotMilk__Reps { get { return 1; } }
    /// <summary>
    /// 27 = 26 + 1; from here three two-byte shorts fill bytes 27 through 32.
    /// </summary>
    [DB4RecordToolGendProp] public int iLastDotMilk__RecordOffset { get { return 27; } }
    [DB4RecordToolGendProp] public bool iLastDotMilk__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type iLastDotMilk__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 14's offset; signed 16-bit range applies.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public short  iLastDotMilk { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[14].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[14].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int iLastDotFat__Length { get { return 2; } }
    [DB4RecordToolGendProp] public int iLastDotFat__Reps { get { return 1; } }
    /// <summary>
    /// 29 = 27 + 2.
    /// </summary>
    [DB4RecordToolGendProp] public int iLastDotFat__RecordOffset { get { return 29; } }
    [DB4RecordToolGendProp] public bool iLastDotFat__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type iLastDotFat__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 15's offset; signed 16-bit range applies.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public short  iLastDotFat { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[15].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[15].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int iLDotSnf__Length { get { return 2; } }
    [DB4RecordToolGendProp] public int iLDotSnf__Reps { get { return 1; } }
    /// <summary>
    /// 31 = 29 + 2; this short ends at byte 32.
    /// </summary>
    [DB4RecordToolGendProp] public int iLDotSnf__RecordOffset { get { return 31; } }
    [DB4RecordToolGendProp] public bool iLDotSnf__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type iLDotSnf__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 16's offset; signed 16-bit range applies.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public short  iLDotSnf { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[16].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[16].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int bLDotPercFat__Length { get { return 1; } }
    [DB4RecordToolGendProp] public int bLDotPercFat__Reps { get { return 1; } }
    /// <summary>
    /// 33 = 31 + 2; two single bytes follow at 33 and 34.
    /// </summary>
    [DB4RecordToolGendProp] public int bLDotPercFat__RecordOffset { get { return 33; } }
    [DB4RecordToolGendProp] public bool bLDotPercFat__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type bLDotPercFat__Type { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// One unsigned byte, 0 to 255, at the offset held in slot 17.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public byte  bLDotPercFat { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[17].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[17].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int bLDotPercProSnf__Length { get { return 1; } }
    [DB4RecordToolGendProp] public int bLDotPercProSnf__Reps { get { return 1; } }
    /// <summary>
    /// 34 = 33 + 1.
    /// </summary>
    [DB4RecordToolGendProp] public int bLDotPercProSnf__RecordOffset { get { return 34; } }
    [DB4RecordToolGendProp] public bool bLDotPercProSnf__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type bLDotPercProSnf__Type { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// One unsigned byte at the offset held in slot 18.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public byte  bLDotPercProSnf { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[18].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[18].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int iLDotFcm__Length { get { return 2; } }
    [DB4RecordToolGendProp] public int iLDotFcm__Reps { get { return 1; } }
    /// <summary>
    /// 35 = 34 + 1; three shorts follow at 35, 37 and 39, covering bytes 35 to 40.
    /// </summary>
    [DB4RecordToolGendProp] public int iLDotFcm__RecordOffset { get { return 35; } }
    [DB4RecordToolGendProp] public bool iLDotFcm__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type iLDotFcm__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 19's offset; signed 16-bit range applies.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public short  iLDotFcm { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[19].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[19].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int iLDotScm__Length { get { return 2; } }
    [DB4RecordToolGendProp] public int iLDotScm__Reps { get { return 1; } }
    /// <summary>
    /// 37 = 35 + 2.
    /// </summary>
    [DB4RecordToolGendProp] public int iLDotScm__RecordOffset { get { return 37; } }
    [DB4RecordToolGendProp] public bool iLDotScm__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type iLDotScm__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 20's offset; signed 16-bit range applies.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public short  iLDotScm { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[20].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[20].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int iLDotScc__Length { get { return 2; } }
    [DB4RecordToolGendProp] public int iLDotScc__Reps { get { return 1; } }
    /// <summary>
    /// 39 = 37 + 2.
    /// </summary>
    [DB4RecordToolGendProp] public int iLDotScc__RecordOffset { get { return 39; } }
    [DB4RecordToolGendProp] public bool iLDotScc__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type iLDotScc__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 21's offset; signed 16-bit range applies.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public short  iLDotScc { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[21].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[21].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int cLDotScs__Length { get { return 1; } }
    [DB4RecordToolGendProp] public int cLDotScs__Reps { get { return 1; } }
    /// <summary>
    /// 41 = 39 + 2, a one-byte string after the last of the three shorts.
    /// </summary>
    [DB4RecordToolGendProp] public int cLDotScs__RecordOffset { get { return 41; } }
    [DB4RecordToolGendProp] public bool cLDotScs__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type cLDotScs__Type { get { return Type.GetType("System.String"); } }
    /// <summary>
    /// Slot 22 supplies the offset and nLth, so the string always occupies that fixed width in the
    /// buffer.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public string  cLDotScs { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int iLDotValOfProd__Length { get { return 2; } }
    [DB4RecordToolGendProp] public int iLDotValOfProd__Reps { get { return 1; } }
    /// <summary>
    /// 42 = 41 + 1.
    /// </summary>
    [DB4RecordToolGendProp] public int iLDotValOfProd__RecordOffset { get { return 42; } }
    [DB4RecordToolGendProp] public bool iLDotValOfProd__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type iLDotValOfProd__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 23's offset; signed 16-bit range applies.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public short  iLDotValOfProd { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[23].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[23].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int iPrevDotMilk__Length { get { return 2; } }
    [DB4RecordToolGendProp] public int iPrevDotMilk__Reps { get { return 1; } }
    /// <summary>
    /// 44 = 42 + 2; this short covers bytes 44 and 45.
    /// </summary>
    [DB4RecordToolGendProp] public int iPrevDotMilk__RecordOffset { get { return 44; } }
    [DB4RecordToolGendProp] public bool iPrevDotMilk__IsConstant { get { return false; } }
    [DB4RecordToolGendProp] public Type iPrevDotMilk__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 24's offset; signed 16-bit range applies.
    /// </summary>
    [DB4RecordField][DB4RecordToolGendProp] public short  iPrevDotMilk { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[24].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[24].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); } }
    [DB4RecordToolGendProp] public int iPrevDotFat__Length { get { return 2; } }
    [DB4RecordToolGendProp] public int iPrevDotFat__Reps { get { return 1; } }
    /// <summary>
    /// 46 = 44 + 2, so these two bytes, 46 and 47, follow iPrevDotMilk directly.
    /// </summary>
    [DB4RecordToolGendProp] public int iPrevDotFat__RecordOffset { get { return 46; } }
    /// <summary>
    /// Reports false, like every other field in this block.
    /// </summary>
    [DB4RecordToolGendProp] public bool iPrevDotFat__IsConstant { get { return false; } }
  }
}

/*
 * Exposes one fixed-layout binary record as typed properties, so callers can read and write single
 * fields instead of raw bytes. Each value property reads or writes at the byte offset stored in
 * the shared field table _DB4Rec_Flds. Gets go through the record's MemoryStream with its
 * BinaryReader, and sets go through the same stream with its BinaryWriter, so every property
 * shares one buffer. Every getter first calls _DB4Rec_ChkNullGets, and every setter first passes
 * its field's nDeletedVerN to _DB4Rec_ChkEmpty before touching the stream. Beside most value
 * properties sit metadata properties that return a constant type, byte length, repeat count and
 * record offset, which describe the packed layout without reading the buffer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using LANNOLOR.CalenCE;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
  public partial class UsdaEta : IDB4Record, ICloneable // all Recs need to have ICloneable
  {
    /// <summary>
    /// Uses slot 5 of _DB4Rec_Flds. The slot index, not the property name, decides which bytes are
    /// touched, so any change to the index here must match the field's position in that table.
    /// </summary>
    [DB4RecordFieldAttribute] // maps to nFieldx of VarDef that matches next Property (variable) definition that follows, but Property (variable) names and data types must match.  The nFieldx is a index starting at 0.
    [DB4RecordToolGendProp]
    public Byte AnmlEtaFlag{ get {_DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[5].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[5].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    /// <summary>
    /// Always false, because this value comes from the record buffer rather than from a fixed
    /// constant.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 bool  AnmlEtaFlag__IsConstant{ get {return false;}}
    /// <summary>
    /// Type.GetType resolves the name on every call and yields typeof(Byte), which matches the
    /// GetByte/PutByte pair in the accessor above.
    /// </summary>
    [DB4RecordToolGendProp]	public                                 Type  AnmlEtaFlag__Type{ get {return System.Type.GetType("System.Byte");}}

    /// <summary>
    /// Works on slot 6 with the one-byte GetByte/PutByte pair. If the property type changed without
    /// the accessor calls changing too, the wrong number of bytes would be read or written.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Byte SireEtaFlag{ get {_DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[6].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[6].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    /// <summary>
    /// Always false, like every __IsConstant in this record: none of these fields is a fixed value.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 bool  SireEtaFlag__IsConstant{ get {return false;}}
    /// <summary>
    /// Names System.Byte to match the one-byte accessor on slot 6.
    /// </summary>
    [DB4RecordToolGendProp]	public                                 Type  SireEtaFlag__Type{ get {return System.Type.GetType("System.Byte");}}
    /// <summary>
    /// Length is counted in bytes: one for a Byte. Together with Reps, it sets where the next field
    /// starts.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaFlag__Length{ get{return 1;}}
    /// <summary>
    /// A Reps of 1 means a single value, not an array, and the property exposes exactly one Byte.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaFlag__Reps{ get{return 1;}}
    /// <summary>
    /// Offset 12 is a constant reported to metadata readers, while the getter and setter use
    /// _DB4Rec_Flds[6].nOffset at run time. Both describe the same position only while the field
    /// table agrees with these constants.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaFlag__RecordOffset{ get{return 12;}}

    /// <summary>
    /// Slot 7, one byte, read and written the same way as SireEtaFlag.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Byte DamEtaFlag{ get {_DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[7].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[7].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  DamEtaFlag__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  DamEtaFlag__Type{ get {return System.Type.GetType("System.Byte");}}
    [DB4RecordToolGendProp] 	public                                 Int32 DamEtaFlag__Length{ get{return 1;}}
    [DB4RecordToolGendProp] 	public                                 Int32 DamEtaFlag__Reps{ get{return 1;}}
    /// <summary>
    /// 13 = 12 + 1. The layout is packed with no padding: each offset is the previous offset plus
    /// that field's Length × Reps.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 DamEtaFlag__RecordOffset{ get{return 13;}}

    /// <summary>
    /// Slot 8, the last of the four one-byte flags placed back to back.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Byte SvSireFlag{ get {_DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[8].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[8].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  SvSireFlag__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  SvSireFlag__Type{ get {return System.Type.GetType("System.Byte");}}
    [DB4RecordToolGendProp] 	public                                 Int32 SvSireFlag__Length{ get{return 1;}}
    [DB4RecordToolGendProp] 	public                                 Int32 SvSireFlag__Reps{ get{return 1;}}
    /// <summary>
    /// 14 follows DamEtaFlag's single byte at 13.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SvSireFlag__RecordOffset{ get{return 14;}}

    /// <summary>
    /// This is the first two-byte field. GetShort/PutShort on slot 9 move an Int16, so the stored
    /// range is -32768 to 32767. Callers holding wider values must cast, and an unchecked cast
    /// wraps silently.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 AnmlEtaMlk{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[9].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[9].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  AnmlEtaMlk__IsConstant{ get {return false;}}
    /// <summary>
    /// Names System.Int16, which matches the GetShort/PutShort pair rather than the byte accessors
    /// used above.
    /// </summary>
    [DB4RecordToolGendProp]	public                                 Type  AnmlEtaMlk__Type{ get {return System.Type.GetType("System.Int16");}}
    /// <summary>
    /// Two bytes, the size of an Int16.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaMlk__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaMlk__Reps{ get{return 1;}}
    /// <summary>
    /// 15 comes right after the one-byte SvSireFlag at 14. Because nothing is padded, this Int16
    /// begins at an odd offset.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaMlk__RecordOffset{ get{return 15;}}

    /// <summary>
    /// Slot 10, another Int16, placed immediately after AnmlEtaMlk.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 AnmlEtaFat{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[10].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[10].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  AnmlEtaFat__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  AnmlEtaFat__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaFat__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaFat__Reps{ get{return 1;}}
    /// <summary>
    /// 17 = 15 + 2. Each Int16 in this run advances the offset by two.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaFat__RecordOffset{ get{return 17;}}

    /// <summary>
    /// Slot 11 is read as a plain Int16. The property applies no scaling, so the caller gets the
    /// stored integer.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 AnmlEtaFatPct{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[11].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[11].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  AnmlEtaFatPct__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  AnmlEtaFatPct__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaFatPct__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaFatPct__Reps{ get{return 1;}}
    /// <summary>
    /// 19 = 17 + 2, the end of AnmlEtaFat.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaFatPct__RecordOffset{ get{return 19;}}

    /// <summary>
    /// Slot 12, an Int16 with the same accessor pattern.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 AnmlEtaPro{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[12].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[12].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  AnmlEtaPro__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  AnmlEtaPro__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaPro__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaPro__Reps{ get{return 1;}}
    /// <summary>
    /// 21 = 19 + 2.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaPro__RecordOffset{ get{return 21;}}

    /// <summary>
    /// Slot 13, stored and returned as a raw Int16 with no conversion.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 AnmlEtaProPct{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[13].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[13].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  AnmlEtaProPct__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  AnmlEtaProPct__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaProPct__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaProPct__Reps{ get{return 1;}}
    /// <summary>
    /// 23 = 21 + 2.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaProPct__RecordOffset{ get{return 23;}}

    /// <summary>
    /// Slot 14 is the fifth and last Int16 in the animal group before the layout returns to a
    /// single byte.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 AnmlEtaDol{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[14].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[14].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  AnmlEtaDol__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  AnmlEtaDol__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaDol__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaDol__Reps{ get{return 1;}}
    /// <summary>
    /// 25 = 23 + 2. This field occupies bytes 25 and 26.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaDol__RecordOffset{ get{return 25;}}

    /// <summary>
    /// The layout goes back to one byte, so the accessor switches to GetByte/PutByte on slot 15.
    /// Any value above 255 must be narrowed by the caller first.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Byte AnmlEtaRpt{ get {_DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[15].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[15].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  AnmlEtaRpt__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  AnmlEtaRpt__Type{ get {return System.Type.GetType("System.Byte");}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaRpt__Length{ get{return 1;}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaRpt__Reps{ get{return 1;}}
    /// <summary>
    /// 27 = 25 + 2, just past the two bytes of AnmlEtaDol.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEtaRpt__RecordOffset{ get{return 27;}}

    /// <summary>
    /// Slot 16 is held as a raw Int16. The property does no date handling, so callers read and
    /// write the stored number exactly as it is.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 AnmlEvlDate{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[16].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[16].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  AnmlEvlDate__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  AnmlEvlDate__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEvlDate__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEvlDate__Reps{ get{return 1;}}
    /// <summary>
    /// 28 = 27 + 1, right after the one-byte AnmlEtaRpt.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 AnmlEvlDate__RecordOffset{ get{return 28;}}

    /// <summary>
    /// The sire group, slots 17 to 23, repeats the animal group's order and widths: five Int16
    /// values followed by one Byte.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 SireEtaMlk{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[17].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[17].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  SireEtaMlk__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  SireEtaMlk__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaMlk__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaMlk__Reps{ get{return 1;}}
    /// <summary>
    /// Worked trace: AnmlEvlDate starts at 28 with length 2, so this field starts at 30.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaMlk__RecordOffset{ get{return 30;}}

    /// <summary>
    /// Slot 18, second Int16 of the sire group.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 SireEtaFat{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[18].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[18].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  SireEtaFat__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  SireEtaFat__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaFat__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaFat__Reps{ get{return 1;}}
    /// <summary>
    /// 32 = 30 + 2.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaFat__RecordOffset{ get{return 32;}}

    /// <summary>
    /// Slot 19, read and written as a raw Int16 without scaling.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 SireEtaFatPct{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[19].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[19].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  SireEtaFatPct__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  SireEtaFatPct__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaFatPct__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaFatPct__Reps{ get{return 1;}}
    /// <summary>
    /// 34 = 32 + 2.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaFatPct__RecordOffset{ get{return 34;}}

    /// <summary>
    /// Slot 20, an Int16 placed right after SireEtaFatPct.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 SireEtaPro{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[20].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[20].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  SireEtaPro__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  SireEtaPro__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaPro__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaPro__Reps{ get{return 1;}}
    /// <summary>
    /// 36 = 34 + 2.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaPro__RecordOffset{ get{return 36;}}

    /// <summary>
    /// Slot 21, returned as the stored Int16 value.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 SireEtaProPct{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[21].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[21].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  SireEtaProPct__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  SireEtaProPct__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaProPct__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaProPct__Reps{ get{return 1;}}
    /// <summary>
    /// 38 = 36 + 2.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaProPct__RecordOffset{ get{return 38;}}

    /// <summary>
    /// Slot 22 is the last Int16 of the sire group.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Int16 SireEtaDol{ get {_DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[22].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[22].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  SireEtaDol__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  SireEtaDol__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaDol__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaDol__Reps{ get{return 1;}}
    /// <summary>
    /// 40 = 38 + 2. This field covers bytes 40 and 41.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaDol__RecordOffset{ get{return 40;}}

    /// <summary>
    /// Slot 23 switches back to the one-byte accessor pair, mirroring AnmlEtaRpt in the animal
    /// group.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public Byte SireEtaRpt{ get {_DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[23].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);} set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[23].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}}
    [DB4RecordToolGendProp] 	public                                 bool  SireEtaRpt__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  SireEtaRpt__Type{ get {return System.Type.GetType("System.Byte");}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaRpt__Length{ get{return 1;}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaRpt__Reps{ get{return 1;}}
    /// <summary>
    /// 42 = 40 + 2, directly after SireEtaDol.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEtaRpt__RecordOffset{ get{return 42;}}

    /// <summary>
    /// Metadata for an Int16 laid out after SireEtaRpt. Its constants follow the same packing rule
    /// as every field above.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 bool  SireEvlDate__IsConstant{ get {return false;}}
    [DB4RecordToolGendProp]	public                                 Type  SireEvlDate__Type{ get {return System.Type.GetType("System.Int16");}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEvlDate__Length{ get{return 2;}}
    [DB4RecordToolGendProp] 	public                                 Int32 SireEvlDate__Reps{ get{return 1;}}
    /// <summary>
    /// 43 = 42 + 1. With a length of 2 and one rep, this field ends at byte 45, the highest end
    /// offset described by the constants here.
    /// </summary>
    [DB4RecordToolGendProp] 	public                                 Int32 SireEvlDate__RecordOffset{ get{return 43;}}
  }
}

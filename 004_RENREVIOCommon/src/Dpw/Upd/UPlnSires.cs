#pragma warning disable 0162 //Suppress warnings "Unreachable code detected"
#pragma warning disable 0219 //Suppress warnings "Variable is assigned but its value is never used"

using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd {
  
/// <summary>
/// Record <c>UPlnSires</c>.
/// </summary>
[DB4Record(Legacy = true)]
public partial class UPlnSires : IDB4Record, ICloneable
{
  /// <summary>
  /// Layout version this class describes. RecDefVer returns it, and GetByteArray passes it on to
  /// DB4.
  /// </summary>
  const short _DB4Rec_nCurrVer = 1;
  /// <summary>
  /// Combined width of the four key fields, which lie at the front of the record: RecId 1 + lHerd 4
  /// + lDate 4 + lTime 4 = 13 bytes (offsets 0 to 12). Changing a key field's length or order must
  /// change this value too.
  /// </summary>
  const short _DB4Rec_nKeyLth = 13;
  /// <summary>
  /// Count of key fields. They are the first four entries of _DB4Rec_Flds, so InitKey only touches
  /// indexes 0 to 3.
  /// </summary>
  const short _DB4Rec_nKeyFlds = 4;
  /// <summary>
  /// Must equal the length of _DB4Rec_Flds and of the array built by ItemArray.
  /// </summary>
  const short _DB4Rec_nFlds = 16;
  const short _DB4Rec_nBitFlds = 0;
  /// <summary>
  /// Padding added after the computed record length when WorkBuffer is allocated.
  /// </summary>
  const short _DB4Rec_nExtraBytes = 50;
  /// <summary>
  /// Fixed record length: the last field starts at 52 and is 9 bytes long, so 52 + 9 = 61.
  /// </summary>
  const short _DB4Rec_nDefRecLth = 61;
  const string _DB4Rec_strRecType = "UPlnSires";
  const bool _DB4Rec_bLegacy = true;
  
  /// <summary>
  /// These indexes must match the positions in _DB4Rec_Flds. Each property reads its offset and
  /// length from _DB4Rec_Flds[index], so a reordered array would make a property read another
  /// field's bytes.
  /// </summary>
  const short _DB4Rec_RecId_Index = 0;
  const short _DB4Rec_lHerd_Index = 1;
  const short _DB4Rec_lDate_Index = 2;
  const short _DB4Rec_lTime_Index = 3;
  const short _DB4Rec_bVers_Index = 4;
  const short _DB4Rec_cHfr_Index = 5;
  const short _DB4Rec_lCtl_Index = 6;
  const short _DB4Rec_bSeq_Index = 7;
  const short _DB4Rec_bTlr_Index = 8;
  const short _DB4Rec_Emp_Index = 9;
  const short _DB4Rec_bExt_Index = 10;
  const short _DB4Rec_bType_Index = 11;
  const short _DB4Rec_cOldPlannedSire1_Index = 12;
  const short _DB4Rec_cOldPlannedSire2_Index = 13;
  const short _DB4Rec_cNewPlannedSire1_Index = 14;
  const short _DB4Rec_cNewPlannedSire2_Index = 15;

  /// <summary>
  /// KeyFieldNumber 1 to 4 fixes the order of the key fields inside the 13-byte key.
  /// </summary>
  [DB4RecFld(DB4RecFldType.ExplicitUnsigned, ConstValue = 11, KeyFieldNumber = 1)]
  private DB4RF _RecId;
  [DB4RecFld(DB4RecFldType.ExplicitSigneg, KeyFieldNumber = 2)]
  private DB4RF _lHerd;
  [DB4RecFld(DB4RecFldType.ExplicitSigneg, KeyFieldNumber = 3)]
  private DB4RF _lDate;
  [DB4RecFld(DB4RecFldType.ExplicitSigneg, KeyFieldNumber = 4)]
  private DB4RF _lTime;
  [DB4RecFld(DB4RecFldType.ExplicitUnsigned)]
  private DB4RF _bVers;
  [DB4RecFld(DB4RecFldType.ExplicitAlpha, Length = 1)]
  private DB4RF _cHfr;
  /// <summary>
  /// lCtl and Emp are stored little-endian, while the key integers above are stored big-endian. The
  /// matching getters use GetInt/GetShort instead of GetIntBE.
  /// </summary>
  [DB4RecFld(DB4RecFldType.Internalized32bitLittleEndianSigned)]
  private DB4RF _lCtl;
  [DB4RecFld(DB4RecFldType.ExplicitUnsigned)]
  private DB4RF _bSeq;
  [DB4RecFld(DB4RecFldType.ExplicitUnsigned)]
  private DB4RF _bTlr;
  [DB4RecFld(DB4RecFldType.Internalized16bitLittleEndianSigned)]
  private DB4RF _Emp;
  [DB4RecFld(DB4RecFldType.ExplicitUnsigned)]
  private DB4RF _bExt;
  [DB4RecFld(DB4RecFldType.ExplicitUnsigned)]
  private DB4RF _bType;
  [DB4RecFld(DB4RecFldType.ExplicitAlpha, Length = 9)]
  private DB4RF _cOldPlannedSire1;
  [DB4RecFld(DB4RecFldType.ExplicitAlpha, Length = 9)]
  private DB4RF _cOldPlannedSire2;
  [DB4RecFld(DB4RecFldType.ExplicitAlpha, Length = 9)]
  private DB4RF _cNewPlannedSire1;
  [DB4RecFld(DB4RecFldType.ExplicitAlpha, Length = 9)]
  private DB4RF _cNewPlannedSire2;

  /// <summary>
  /// Stays null until SetEmpty runs or a record is attached. Every getter throws while it is null,
  /// and every setter creates it on demand.
  /// </summary>
  private MemoryStream _DB4Rec_ms;
  private BinaryReader _DB4Rec_br;
  private BinaryWriter _DB4Rec_bw;
  private byte[] _DB4Rec_baDataRecord;
  private short _DB4Rec_nRecLth;
  /// <summary>
  /// Streams over the WorkBuffer array only. They are independent of the data-record streams above
  /// and are created on the first read of WorkBuffer.
  /// </summary>
  private MemoryStream _DB4Rec_ms_prealloc;
  private BinaryReader _DB4Rec_br_prealloc;
  private BinaryWriter _DB4Rec_bw_prealloc;

    /// <summary>
    /// Determines whether an array of bytes looks like an array of
    /// bytes that represent a record of record type UPlnSires.
    /// <para />
    /// Note that if this method returns <c>true</c> the array of bytes may
    /// still not be an array of bytes of a record of type UPlnSires 
    /// because this method only tests the version 1 layout of
    /// the record.
    /// </summary>
    /// <param name="aRec">
    /// The array of bytes to be tested.
    /// </param>
    /// <returns>
    /// <c>True</c> if the array of bytes look like an array of bytes
    /// of record type UPlnSires,
    /// <c>False</c> if the array of bytes certainly is not an array of
    /// bytes of record type UPlnSires.
    /// You must cancel your attempt to read this array as an array of bytes of
    /// type UPlnSires if
    /// <c>False</c> is returned.
    /// </returns>
    public bool IsCorrectType(byte[] aRec)
    {
      // Every byte array is accepted, including an empty one. The length and the constant first
      // byte are not checked here.
      bool result;
        result = true;
        return result;
    }

    /// <summary>
    /// This method is called just after the actual reading
    /// has finished, but only when record reading is done via streams
    /// (e.g. in method <c>IterateFile</c>, or in method <c>Read</c>,
    /// but only if the stream is a
    /// <c>DB4File</c> or a <c>DB4Cursor</c>).
    /// </summary>
    public void PostRead()
    {
    //Always executed just after a read
    }
    
    /// <summary>
    /// Returns the always fixed length of the record.
    /// </summary>
    [DB4RecordToolGendProp]
    public int RecId__Length {
      get {
        return 1;
      }
    }
    //RecId__Length
    
    /// <summary>
    /// Returns the always 1 reps of the record.
    /// </summary>
    [DB4RecordToolGendProp]
    public int RecId__Reps {
      get {
        return 1;
      }
    }
    //RecId__Reps
    
    /// <summary>
    /// Returns the always fixed record offset of the record.
    /// </summary>
    [DB4RecordToolGendProp]
    public int RecId__RecordOffset {
      get {
        return 0;
      }
    }
    //RecId__RecordOffset
    
    /// <summary>
    /// Returns always <c>true</c> because RecId is
    /// declared as constant field.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool RecId__IsConstant {
      get {
        return true;
      }
    }
    //RecId__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Byte"/> for type name "Byte".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type RecId__Type {
      get {
        return Type.GetType("System.Byte");
      }
    }
    ///<summary>
    ///Gets the constant 11 (eleven) CHR(11) of type <see cref="System.Byte"/>
    ///for this record instance.
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public byte RecId {
      get {
        // Read from the static field table, not from the record bytes. It works even when no
        // buffer exists and never throws the null-record check.
        return (byte) _DB4Rec_Flds[0].oConstData;
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>lHerd</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int lHerd__Length {
      get {
        return 4;
      }
    }
    //lHerd__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>lHerd</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int lHerd__Reps {
      get {
        return 1;
      }
    }
    //lHerd__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>lHerd</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>lHerd_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>lHerd__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>lHerd</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int lHerd__RecordOffset {
      get {
        return 1;
      }
    }
    //lHerd__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>lHerd</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool lHerd__IsConstant {
      get {
        return false;
      }
    }
    //lHerd__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Int32"/> for type name "Zero".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type lHerd__Type {
      get {
        return Type.GetType("System.Int32");
      }
    }
    ///<summary>
    ///Gets or sets the zero padded int of this record instance.
    ///<para>When the field lHerd is a key field,
    ///the value can be set only if the record instance is an
    ///empty record that has not been assigned to a file yet, 
    ///see <see cref="SetEmpty"/>.</para>
    ///<para>
    ///This field represents an integer of type
    ///ZERO in Cobol,
    ///zero-padded, 31 digits, preceded by an '=' sign,
    ///stored externally as <see cref="System.Int32"/> 
    ///with value between -2147483648 and +2147483647.
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public int lHerd {
      get {
        _DB4Rec_ChkNullGets();
        // Big-endian: the most significant byte comes first at offset 1. Unlike the little-endian
        // lCtl, this key field must not be read with GetInt.
        return DB4.GetIntBE(
          _DB4Rec_Flds[1].nOffset,
          _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        // Throws if the field's deleted-version marker is non-zero. Otherwise it creates an empty
        // record first if none exists, so setting a field on a fresh instance does not fail.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
        DB4.PutIntBE(
          _DB4Rec_Flds[1].nOffset,
          _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>lDate</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int lDate__Length {
      get {
        return 4;
      }
    }
    //lDate__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>lDate</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int lDate__Reps {
      get {
        return 1;
      }
    }
    //lDate__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>lDate</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>lDate_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>lDate__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>lDate</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int lDate__RecordOffset {
      get {
        return 5;
      }
    }
    //lDate__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>lDate</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool lDate__IsConstant {
      get {
        return false;
      }
    }
    //lDate__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Int32"/> for type name "Zero".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type lDate__Type {
      get {
        return Type.GetType("System.Int32");
      }
    }
    ///<summary>
    ///Gets or sets the zero padded int of this record instance.
    ///<para>When the field lDate is a key field,
    ///the value can be set only if the record instance is an
    ///empty record that has not been assigned to a file yet, 
    ///see <see cref="SetEmpty"/>.</para>
    ///<para>
    ///This field represents an integer of type
    ///ZERO in Cobol,
    ///zero-padded, 31 digits, preceded by an '=' sign,
    ///stored externally as <see cref="System.Int32"/> 
    ///with value between -2147483648 and +2147483647.
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public int lDate {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE(
          _DB4Rec_Flds[2].nOffset,
          _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
        DB4.PutIntBE(
          _DB4Rec_Flds[2].nOffset,
          _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>lTime</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int lTime__Length {
      get {
        return 4;
      }
    }
    //lTime__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>lTime</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int lTime__Reps {
      get {
        return 1;
      }
    }
    //lTime__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>lTime</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>lTime_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>lTime__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>lTime</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int lTime__RecordOffset {
      get {
        return 9;
      }
    }
    //lTime__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>lTime</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool lTime__IsConstant {
      get {
        return false;
      }
    }
    //lTime__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Int32"/> for type name "Zero".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type lTime__Type {
      get {
        return Type.GetType("System.Int32");
      }
    }
    ///<summary>
    ///Gets or sets the zero padded int of this record instance.
    ///<para>When the field lTime is a key field,
    ///the value can be set only if the record instance is an
    ///empty record that has not been assigned to a file yet, 
    ///see <see cref="SetEmpty"/>.</para>
    ///<para>
    ///This field represents an integer of type
    ///ZERO in Cobol,
    ///zero-padded, 31 digits, preceded by an '=' sign,
    ///stored externally as <see cref="System.Int32"/> 
    ///with value between -2147483648 and +2147483647.
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public int lTime {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE(
          _DB4Rec_Flds[3].nOffset,
          _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
        DB4.PutIntBE(
          _DB4Rec_Flds[3].nOffset,
          _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>bVers</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bVers__Length {
      get {
        return 1;
      }
    }
    //bVers__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>bVers</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bVers__Reps {
      get {
        return 1;
      }
    }
    //bVers__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>bVers</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>bVers_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>bVers__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>bVers</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int bVers__RecordOffset {
      get {
        return 13;
      }
    }
    //bVers__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>bVers</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool bVers__IsConstant {
      get {
        return false;
      }
    }
    //bVers__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Byte"/> for type name "Byte".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type bVers__Type {
      get {
        return Type.GetType("System.Byte");
      }
    }
    ///<summary>
    ///Gets or sets the zero padded byte of this record instance.
    ///<para>
    ///This field represents an integer of type
    ///Byte in Cobol,
    ///zero-padded, 3 digits, 
    ///stored externally as <see cref="System.Byte"/> 
    ///with value between 0 and 255.
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public byte bVers {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(
          _DB4Rec_Flds[4].nOffset,
          _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
        DB4.PutByte(
          _DB4Rec_Flds[4].nOffset,
          _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>cHfr</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cHfr__Length {
      get {
        return 1;
      }
    }
    //cHfr__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>cHfr</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cHfr__Reps {
      get {
        return 1;
      }
    }
    //cHfr__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>cHfr</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>cHfr_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>cHfr__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>cHfr</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int cHfr__RecordOffset {
      get {
        return 14;
      }
    }
    //cHfr__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>cHfr</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool cHfr__IsConstant {
      get {
        return false;
      }
    }
    //cHfr__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.String"/> for type name "ASCII".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type cHfr__Type {
      get {
        return Type.GetType("System.String");
      }
    }
    ///<summary>
    ///Gets or sets the blank-padded string of this record instance.
    ///<para>When the field cHfr is a key field,
    ///the value can be set only if the record instance is an
    ///empty record that has not been assigned to a file yet, 
    ///see <see cref="SetEmpty"/>.</para>
    ///<para>
    ///This field represents an integer of type
    ///ASCII in Cobol,
    ///blank-padded, 1 characters long, preceded by an '=' sign,
    ///stored externally as <see cref="System.String"/> 
    ///which will be internally represented as
    ///a string that has always length 1
    ///(blank-padded on the right in case
    ///it is shorter, or cut off in case it is longer).
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public string cHfr {
      get {
        _DB4Rec_ChkNullGets();
        // The field length comes from the table (nLth) rather than a literal, so the string width
        // follows the persisted layout.
        return DB4.GetASCIIString(
          _DB4Rec_Flds[5].nOffset,
          _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
        // Pads or truncates the value to the table length of this field.
        DB4.PutASCIIString(
          _DB4Rec_Flds[5].nOffset,
          _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>lCtl</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int lCtl__Length {
      get {
        return 4;
      }
    }
    //lCtl__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>lCtl</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int lCtl__Reps {
      get {
        return 1;
      }
    }
    //lCtl__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>lCtl</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>lCtl_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>lCtl__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>lCtl</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int lCtl__RecordOffset {
      get {
        return 15;
      }
    }
    //lCtl__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>lCtl</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool lCtl__IsConstant {
      get {
        return false;
      }
    }
    //lCtl__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Int32"/> for type name "Zero".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type lCtl__Type {
      get {
        return Type.GetType("System.Int32");
      }
    }
    ///<summary>
    ///Gets or sets the zero padded int of this record instance.
    ///<para>When the field lCtl is a key field,
    ///the value can be set only if the record instance is an
    ///empty record that has not been assigned to a file yet, 
    ///see <see cref="SetEmpty"/>.</para>
    ///<para>
    ///This field represents an integer of type
    ///ZERO in Cobol,
    ///zero-padded, 31 digits, preceded by an '=' sign,
    ///stored externally as <see cref="System.Int32"/> 
    ///with value between -2147483648 and +2147483647.
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public int lCtl {
      get {
        _DB4Rec_ChkNullGets();
        // Little-endian read at offset 15, matching Internalized32bitLittleEndianSigned in the
        // field attribute.
        return DB4.GetInt(
          _DB4Rec_Flds[6].nOffset,
          _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
        DB4.PutInt(
          _DB4Rec_Flds[6].nOffset,
          _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>bSeq</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bSeq__Length {
      get {
        return 1;
      }
    }
    //bSeq__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>bSeq</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bSeq__Reps {
      get {
        return 1;
      }
    }
    //bSeq__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>bSeq</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>bSeq_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>bSeq__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>bSeq</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int bSeq__RecordOffset {
      get {
        return 19;
      }
    }
    //bSeq__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>bSeq</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool bSeq__IsConstant {
      get {
        return false;
      }
    }
    //bSeq__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Byte"/> for type name "Byte".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type bSeq__Type {
      get {
        return Type.GetType("System.Byte");
      }
    }
    ///<summary>
    ///Gets or sets the zero padded byte of this record instance.
    ///<para>
    ///This field represents an integer of type
    ///Byte in Cobol,
    ///zero-padded, 3 digits, 
    ///stored externally as <see cref="System.Byte"/> 
    ///with value between 0 and 255.
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public byte bSeq {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(
          _DB4Rec_Flds[7].nOffset,
          _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
        DB4.PutByte(
          _DB4Rec_Flds[7].nOffset,
          _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>bTlr</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bTlr__Length {
      get {
        return 1;
      }
    }
    //bTlr__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>bTlr</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bTlr__Reps {
      get {
        return 1;
      }
    }
    //bTlr__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>bTlr</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>bTlr_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>bTlr__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>bTlr</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int bTlr__RecordOffset {
      get {
        return 20;
      }
    }
    //bTlr__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>bTlr</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool bTlr__IsConstant {
      get {
        return false;
      }
    }
    //bTlr__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Byte"/> for type name "Byte".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type bTlr__Type {
      get {
        return Type.GetType("System.Byte");
      }
    }
    ///<summary>
    ///Gets or sets the zero padded byte of this record instance.
    ///<para>
    ///This field represents an integer of type
    ///Byte in Cobol,
    ///zero-padded, 3 digits, 
    ///stored externally as <see cref="System.Byte"/> 
    ///with value between 0 and 255.
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public byte bTlr {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(
          _DB4Rec_Flds[8].nOffset,
          _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
        DB4.PutByte(
          _DB4Rec_Flds[8].nOffset,
          _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>Emp</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Emp__Length {
      get {
        return 2;
      }
    }
    //Emp__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>Emp</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Emp__Reps {
      get {
        return 1;
      }
    }
    //Emp__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>Emp</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>Emp_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>Emp__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>Emp</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int Emp__RecordOffset {
      get {
        return 21;
      }
    }
    //Emp__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>Emp</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool Emp__IsConstant {
      get {
        return false;
      }
    }
    //Emp__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Int16"/> for type name "Short".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type Emp__Type {
      get {
        return Type.GetType("System.Int16");
      }
    }
    ///<summary>
    ///Gets or sets the zero padded short of this record instance.
    ///<para>
    ///This field represents an integer of type
    ///Short in Cobol,
    ///zero-padded, 5 digits, 
    ///stored externally as <see cref="System.Int16"/> 
    ///with value between -32768 and +32767.
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public short Emp {
      get {
        _DB4Rec_ChkNullGets();
        // Two-byte little-endian value at offsets 21 and 22.
        return DB4.GetShort(
          _DB4Rec_Flds[9].nOffset,
          _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
        DB4.PutShort(
          _DB4Rec_Flds[9].nOffset,
          _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>bExt</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bExt__Length {
      get {
        return 1;
      }
    }
    //bExt__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>bExt</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bExt__Reps {
      get {
        return 1;
      }
    }
    //bExt__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>bExt</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>bExt_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>bExt__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>bExt</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int bExt__RecordOffset {
      get {
        return 23;
      }
    }
    //bExt__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>bExt</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool bExt__IsConstant {
      get {
        return false;
      }
    }
    //bExt__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Byte"/> for type name "Byte".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type bExt__Type {
      get {
        return Type.GetType("System.Byte");
      }
    }
    ///<summary>
    ///Gets or sets the zero padded byte of this record instance.
    ///<para>
    ///This field represents an integer of type
    ///Byte in Cobol,
    ///zero-padded, 3 digits, 
    ///stored externally as <see cref="System.Byte"/> 
    ///with value between 0 and 255.
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public byte bExt {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(
          _DB4Rec_Flds[10].nOffset,
          _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
        DB4.PutByte(
          _DB4Rec_Flds[10].nOffset,
          _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>bType</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bType__Length {
      get {
        return 1;
      }
    }
    //bType__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>bType</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bType__Reps {
      get {
        return 1;
      }
    }
    //bType__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>bType</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>bType_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>bType__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>bType</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int bType__RecordOffset {
      get {
        return 24;
      }
    }
    //bType__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>bType</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool bType__IsConstant {
      get {
        return false;
      }
    }
    //bType__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.Byte"/> for type name "Byte".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type bType__Type {
      get {
        return Type.GetType("System.Byte");
      }
    }
    ///<summary>
    ///Gets or sets the zero padded byte of this record instance.
    ///<para>
    ///This field represents an integer of type
    ///Byte in Cobol,
    ///zero-padded, 3 digits, 
    ///stored externally as <see cref="System.Byte"/> 
    ///with value between 0 and 255.
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public byte bType {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(
          _DB4Rec_Flds[11].nOffset,
          _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
        DB4.PutByte(
          _DB4Rec_Flds[11].nOffset,
          _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>cOldPlannedSire1</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cOldPlannedSire1__Length {
      get {
        return 9;
      }
    }
    //cOldPlannedSire1__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>cOldPlannedSire1</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cOldPlannedSire1__Reps {
      get {
        return 1;
      }
    }
    //cOldPlannedSire1__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>cOldPlannedSire1</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>cOldPlannedSire1_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>cOldPlannedSire1__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>cOldPlannedSire1</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int cOldPlannedSire1__RecordOffset {
      get {
        // Each offset is the previous offset plus the previous length. For example,
        // cOldPlannedSire1 starts at 25 = bType 24 + 1, and cOldPlannedSire2 starts at 34 = 25 +
        // 9.
        return 25;
      }
    }
    //cOldPlannedSire1__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>cOldPlannedSire1</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool cOldPlannedSire1__IsConstant {
      get {
        return false;
      }
    }
    //cOldPlannedSire1__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.String"/> for type name "ASCII".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type cOldPlannedSire1__Type {
      get {
        return Type.GetType("System.String");
      }
    }
    ///<summary>
    ///Gets or sets the blank-padded string of this record instance.
    ///<para>When the field cOldPlannedSire1 is a key field,
    ///the value can be set only if the record instance is an
    ///empty record that has not been assigned to a file yet, 
    ///see <see cref="SetEmpty"/>.</para>
    ///<para>
    ///This field represents an integer of type
    ///ASCII in Cobol,
    ///blank-padded, 8 characters long, preceded by an '=' sign,
    ///stored externally as <see cref="System.String"/> 
    ///which will be internally represented as
    ///a string that has always length 8
    ///(blank-padded on the right in case
    ///it is shorter, or cut off in case it is longer).
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public string cOldPlannedSire1 {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(
          _DB4Rec_Flds[12].nOffset,
          _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
        // Same write path as cHfr, but with the 9-byte width from _DB4Rec_Flds[12].
        DB4.PutASCIIString(
          _DB4Rec_Flds[12].nOffset,
          _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>cOldPlannedSire2</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cOldPlannedSire2__Length {
      get {
        return 9;
      }
    }
    //cOldPlannedSire2__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>cOldPlannedSire2</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cOldPlannedSire2__Reps {
      get {
        return 1;
      }
    }
    //cOldPlannedSire2__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>cOldPlannedSire2</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>cOldPlannedSire2_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>cOldPlannedSire2__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>cOldPlannedSire2</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int cOldPlannedSire2__RecordOffset {
      get {
        return 34;
      }
    }
    //cOldPlannedSire2__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>cOldPlannedSire2</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool cOldPlannedSire2__IsConstant {
      get {
        return false;
      }
    }
    //cOldPlannedSire2__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.String"/> for type name "ASCII".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type cOldPlannedSire2__Type {
      get {
        return Type.GetType("System.String");
      }
    }
    ///<summary>
    ///Gets or sets the blank-padded string of this record instance.
    ///<para>When the field cOldPlannedSire2 is a key field,
    ///the value can be set only if the record instance is an
    ///empty record that has not been assigned to a file yet, 
    ///see <see cref="SetEmpty"/>.</para>
    ///<para>
    ///This field represents an integer of type
    ///ASCII in Cobol,
    ///blank-padded, 8 characters long, preceded by an '=' sign,
    ///stored externally as <see cref="System.String"/> 
    ///which will be internally represented as
    ///a string that has always length 8
    ///(blank-padded on the right in case
    ///it is shorter, or cut off in case it is longer).
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public string cOldPlannedSire2 {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(
          _DB4Rec_Flds[13].nOffset,
          _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
        DB4.PutASCIIString(
          _DB4Rec_Flds[13].nOffset,
          _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>cNewPlannedSire1</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cNewPlannedSire1__Length {
      get {
        return 9;
      }
    }
    //cNewPlannedSire1__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>cNewPlannedSire1</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cNewPlannedSire1__Reps {
      get {
        return 1;
      }
    }
    //cNewPlannedSire1__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>cNewPlannedSire1</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>cNewPlannedSire1_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>cNewPlannedSire1__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>cNewPlannedSire1</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int cNewPlannedSire1__RecordOffset {
      get {
        return 43;
      }
    }
    //cNewPlannedSire1__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>cNewPlannedSire1</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool cNewPlannedSire1__IsConstant {
      get {
        return false;
      }
    }
    //cNewPlannedSire1__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.String"/> for type name "ASCII".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type cNewPlannedSire1__Type {
      get {
        return Type.GetType("System.String");
      }
    }
    ///<summary>
    ///Gets or sets the blank-padded string of this record instance.
    ///<para>When the field cNewPlannedSire1 is a key field,
    ///the value can be set only if the record instance is an
    ///empty record that has not been assigned to a file yet, 
    ///see <see cref="SetEmpty"/>.</para>
    ///<para>
    ///This field represents an integer of type
    ///ASCII in Cobol,
    ///blank-padded, 8 characters long, preceded by an '=' sign,
    ///stored externally as <see cref="System.String"/> 
    ///which will be internally represented as
    ///a string that has always length 8
    ///(blank-padded on the right in case
    ///it is shorter, or cut off in case it is longer).
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public string cNewPlannedSire1 {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(
          _DB4Rec_Flds[14].nOffset,
          _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
        DB4.PutASCIIString(
          _DB4Rec_Flds[14].nOffset,
          _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    /// <summary>
    /// Returns the always fixed length of the field <c>cNewPlannedSire2</c>.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cNewPlannedSire2__Length {
      get {
        return 9;
      }
    }
    //cNewPlannedSire2__Length
    
    /// <summary>
    /// Returns always 1 for the number of reps of the field <c>cNewPlannedSire2</c>
    /// because this field is not a repeated field.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cNewPlannedSire2__Reps {
      get {
        return 1;
      }
    }
    //cNewPlannedSire2__Reps
    
    /// <summary>
    /// Returns the value of property <c>FieldInfo.RecordOffset</c>
    /// for member property <c>cNewPlannedSire2</c>
    /// of this record instance.
    /// </summary>
    /// <remarks>
    /// The value of this property only makes sense if
    /// <c>cNewPlannedSire2_IsConstant</c>
    /// returns <c>true</c>.
    /// In case <c>cNewPlannedSire2__IsConstant</c>
    /// returns <c>false</c>, this property
    /// returns the actual record offset in this record instance
    /// where the value of field <c>cNewPlannedSire2</c>
    /// of this instance are stored.
    /// </remarks>
    [DB4RecordToolGendProp]
    public int cNewPlannedSire2__RecordOffset {
      get {
        return 52;
      }
    }
    //cNewPlannedSire2__RecordOffset
    
    /// <summary>
    /// Returns <c>true</c> if the field <c>cNewPlannedSire2</c>
    /// is a constant field,
    /// <c>false</c> otherwise.
    /// If a field is a constant field, then the field has always
    /// the value as specified in the dictionary, and the record's
    /// field's byte sequence is independent of the data record
    /// this record true instance represents.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool cNewPlannedSire2__IsConstant {
      get {
        return false;
      }
    }
    //cNewPlannedSire2__IsConstant
    /// <summary>
    /// Returns the C#-Type <see cref="System.String"/> for type name "ASCII".
    /// </summary>
    [DB4RecordToolGendProp]
    public Type cNewPlannedSire2__Type {
      get {
        return Type.GetType("System.String");
      }
    }
    ///<summary>
    ///Gets or sets the blank-padded string of this record instance.
    ///<para>When the field cNewPlannedSire2 is a key field,
    ///the value can be set only if the record instance is an
    ///empty record that has not been assigned to a file yet, 
    ///see <see cref="SetEmpty"/>.</para>
    ///<para>
    ///This field represents an integer of type
    ///ASCII in Cobol,
    ///blank-padded, 8 characters long, preceded by an '=' sign,
    ///stored externally as <see cref="System.String"/> 
    ///which will be internally represented as
    ///a string that has always length 8
    ///(blank-padded on the right in case
    ///it is shorter, or cut off in case it is longer).
    ///</para>
    ///</summary>
    [DB4RecordToolGendProp, DB4RecordField]
    public string cNewPlannedSire2 {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(
          _DB4Rec_Flds[15].nOffset,
          _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_br
        );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
        DB4.PutASCIIString(
          _DB4Rec_Flds[15].nOffset,
          _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_bw, value
        );
      }
    }
    
    // ##################################################################
    // # The persistent field attributes cannot freely be changed without
    // # making any type and size changes to your file!
    // ##################################################################
    [DB4RecordPersistFldInfo(
    0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte",
      DB4RecFldType.ExplicitUnsigned,
      11,
      "RecId",
      "RecId",
      "System.Byte",
      "RecId",false,
      1,false,false,
      0 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
      DB4RecFldType.ExplicitSigneg,
      typeof(DB4RecordNullPlaceHolder),
      "lHerd",
      "lHerd",
      "System.Int32",
      "lHerd",false,
      2,false,false,
      1 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
      DB4RecFldType.ExplicitSigneg,
      typeof(DB4RecordNullPlaceHolder),
      "lDate",
      "lDate",
      "System.Int32",
      "lDate",false,
      3,false,false,
      2 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
      DB4RecFldType.ExplicitSigneg,
      typeof(DB4RecordNullPlaceHolder),
      "lTime",
      "lTime",
      "System.Int32",
      "lTime",false,
      4,false,false,
      3 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
      DB4RecFldType.ExplicitUnsigned,
      typeof(DB4RecordNullPlaceHolder),
      "bVers",
      "bVers",
      "System.Byte",
      "bVers",false,
      0,false,false,
      4 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",
      DB4RecFldType.ExplicitAlpha,
      typeof(DB4RecordNullPlaceHolder),
      "cHfr",
      "cHfr",
      "System.String",
      "cHfr",false,
      0,false,false,
      5 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
      DB4RecFldType.Internalized32bitLittleEndianSigned,
      typeof(DB4RecordNullPlaceHolder),
      "lCtl",
      "lCtl",
      "System.Int32",
      "lCtl",false,
      0,false,false,
      6 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
      DB4RecFldType.ExplicitUnsigned,
      typeof(DB4RecordNullPlaceHolder),
      "bSeq",
      "bSeq",
      "System.Byte",
      "bSeq",false,
      0,false,false,
      7 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
      DB4RecFldType.ExplicitUnsigned,
      typeof(DB4RecordNullPlaceHolder),
      "bTlr",
      "bTlr",
      "System.Byte",
      "bTlr",false,
      0,false,false,
      8 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
      DB4RecFldType.Internalized16bitLittleEndianSigned,
      typeof(DB4RecordNullPlaceHolder),
      "Emp",
      "Emp",
      "System.Int16",
      "Emp",false,
      0,false,false,
      9 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
      DB4RecFldType.ExplicitUnsigned,
      typeof(DB4RecordNullPlaceHolder),
      "bExt",
      "bExt",
      "System.Byte",
      "bExt",false,
      0,false,false,
      10 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
      DB4RecFldType.ExplicitUnsigned,
      typeof(DB4RecordNullPlaceHolder),
      "bType",
      "bType",
      "System.Byte",
      "bType",false,
      0,false,false,
      11 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    25, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",
      DB4RecFldType.ExplicitAlpha,
      typeof(DB4RecordNullPlaceHolder),
      "cOldPlannedSire1",
      "cOldPlannedSire1",
      "System.String",
      "cOldPlannedSire1",false,
      0,false,false,
      12 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    34, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",
      DB4RecFldType.ExplicitAlpha,
      typeof(DB4RecordNullPlaceHolder),
      "cOldPlannedSire2",
      "cOldPlannedSire2",
      "System.String",
      "cOldPlannedSire2",false,
      0,false,false,
      13 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    43, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",
      DB4RecFldType.ExplicitAlpha,
      typeof(DB4RecordNullPlaceHolder),
      "cNewPlannedSire1",
      "cNewPlannedSire1",
      "System.String",
      "cNewPlannedSire1",false,
      0,false,false,
      14 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistFldInfo(
    52, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",
      DB4RecFldType.ExplicitAlpha,
      typeof(DB4RecordNullPlaceHolder),
      "cNewPlannedSire2",
      "cNewPlannedSire2",
      "System.String",
      "cNewPlannedSire2",false,
      0,false,false,
      15 /*Field No*/, "" /*Dictionary ConstSpec*/,
      "" /*Dictionary CurrValSpec*/,
      "" /*Dictionary RepsSpec*/,
      "" /*Dictionary HotKey*/,
      "" /*Dictionary Description*/,
      "" /*Dictionary TheName*/,
      1 /*Rep No for every field that repeats*/)]
    [DB4RecordPersistRecInfo(13, 1, 4,
    50, "UPlnSires", 16, true)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
        new DB4Fld((short) 0, (short) 1, (short) 0, 
        new Init(DB4.InitConstByte), (byte)11, 
        "RecId", "RecId", Type.GetType("System.Byte"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)1 /*length of variable length field*/)
        /* RecId is a const field; no need to initialize */,
        new DB4Fld((short) 1, (short) 4, (short) 0, 
        new Init(DB4.InitZero), null, 
        "lHerd", "lHerd", Type.GetType("System.Int32"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)4 /*length of variable length field*/)
        /* lHerd has no default value (nVerD == 0) */,
        new DB4Fld((short) 5, (short) 4, (short) 0, 
        new Init(DB4.InitZero), null, 
        "lDate", "lDate", Type.GetType("System.Int32"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)4 /*length of variable length field*/)
        /* lDate has no default value (nVerD == 0) */,
        new DB4Fld((short) 9, (short) 4, (short) 0, 
        new Init(DB4.InitZero), null, 
        "lTime", "lTime", Type.GetType("System.Int32"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)4 /*length of variable length field*/)
        /* lTime has no default value (nVerD == 0) */,
        new DB4Fld((short) 13, (short) 1, (short) 0, 
        new Init(DB4.InitZero), null, 
        "bVers", "bVers", Type.GetType("System.Byte"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)1 /*length of variable length field*/)
        /* bVers has no default value (nVerD == 0) */,
        new DB4Fld((short) 14, (short) 1, (short) 0, 
        new Init(DB4.InitBlankASCIIString), null, 
        "cHfr", "cHfr", Type.GetType("System.String"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)1 /*length of variable length field*/)
        /* cHfr has no default value (nVerD == 0) */,
        new DB4Fld((short) 15, (short) 4, (short) 0, 
        new Init(DB4.InitZero), null, 
        "lCtl", "lCtl", Type.GetType("System.Int32"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)4 /*length of variable length field*/)
        /* lCtl has no default value (nVerD == 0) */,
        new DB4Fld((short) 19, (short) 1, (short) 0, 
        new Init(DB4.InitZero), null, 
        "bSeq", "bSeq", Type.GetType("System.Byte"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)1 /*length of variable length field*/)
        /* bSeq has no default value (nVerD == 0) */,
        new DB4Fld((short) 20, (short) 1, (short) 0, 
        new Init(DB4.InitZero), null, 
        "bTlr", "bTlr", Type.GetType("System.Byte"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)1 /*length of variable length field*/)
        /* bTlr has no default value (nVerD == 0) */,
        new DB4Fld((short) 21, (short) 2, (short) 0, 
        new Init(DB4.InitZero), null, 
        "Emp", "Emp", Type.GetType("System.Int16"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)2 /*length of variable length field*/)
        /* Emp has no default value (nVerD == 0) */,
        new DB4Fld((short) 23, (short) 1, (short) 0, 
        new Init(DB4.InitZero), null, 
        "bExt", "bExt", Type.GetType("System.Byte"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)1 /*length of variable length field*/)
        /* bExt has no default value (nVerD == 0) */,
        new DB4Fld((short) 24, (short) 1, (short) 0, 
        new Init(DB4.InitZero), null, 
        "bType", "bType", Type.GetType("System.Byte"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)1 /*length of variable length field*/)
        /* bType has no default value (nVerD == 0) */,
        new DB4Fld((short) 25, (short) 9, (short) 0, 
        new Init(DB4.InitBlankASCIIString), null, 
        "cOldPlannedSire1", "cOldPlannedSire1", Type.GetType("System.String"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)9 /*length of variable length field*/)
        /* cOldPlannedSire1 has no default value (nVerD == 0) */,
        new DB4Fld((short) 34, (short) 9, (short) 0, 
        new Init(DB4.InitBlankASCIIString), null, 
        "cOldPlannedSire2", "cOldPlannedSire2", Type.GetType("System.String"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)9 /*length of variable length field*/)
        /* cOldPlannedSire2 has no default value (nVerD == 0) */,
        new DB4Fld((short) 43, (short) 9, (short) 0, 
        new Init(DB4.InitBlankASCIIString), null, 
        "cNewPlannedSire1", "cNewPlannedSire1", Type.GetType("System.String"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)9 /*length of variable length field*/)
        /* cNewPlannedSire1 has no default value (nVerD == 0) */,
        new DB4Fld((short) 52, (short) 9, (short) 0, 
        new Init(DB4.InitBlankASCIIString), null, 
        "cNewPlannedSire2", "cNewPlannedSire2", Type.GetType("System.String"), 
        (short)0 /*min reps*/, (short)1 /*max reps*/
        , (short)9 /*length of variable length field*/)
        /* cNewPlannedSire2 has no default value (nVerD == 0) */
    };

    /// <summary>
    /// These assignments only reference the attribute-carrying marker fields, which keep their
    /// layout attributes for reflection. No code shown calls this method.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
      _RecId.dummy = 0;
      _lHerd.dummy = 0;
      _lDate.dummy = 0;
      _lTime.dummy = 0;
      _bVers.dummy = 0;
      _cHfr.dummy = 0;
      _lCtl.dummy = 0;
      _bSeq.dummy = 0;
      _bTlr.dummy = 0;
      _Emp.dummy = 0;
      _bExt.dummy = 0;
      _bType.dummy = 0;
      _cOldPlannedSire1.dummy = 0;
      _cOldPlannedSire2.dummy = 0;
      _cNewPlannedSire1.dummy = 0;
      _cNewPlannedSire2.dummy = 0;
    }
    ///<summary>
    ///Gets the version number of the current instance of the record UPlnSires.
    ///<para>
    ///Version numbers start at 1.
    ///</para>
    ///</summary>
    [DB4RecordToolGendAttribute]
    public short RecVer {
      // Starts at 0 on a new instance and is copied by Clone.
      get { return _DB4Rec_nVerN; }
    }
    
    ///<summary>
    ///Gets the version number of the layout of UPlnSires records. The layout
    ///defined in the dictionary of XDF files is used to create this
    ///C#-class on which instances of records of file type UPlnSires
    ///actually operate.
    ///<para>
    ///The value of property <c>RecDefVer</c> is usually the same as
    ///the value of property <c>RecVer</c>.
    ///The concept of versions of records is used to let old layouts
    ///get upgraded to new layouts in an organized manner, e.g.
    ///by keeping version templated .cs code objects or
    ///by keeping version 1, version 2, and version 3 parser source code
    ///files available concurrently.
    ///Versions of records do not require to have new record types
    ///defined for every new version in a dictionary. Instead the version of
    ///a record instance defines the layout of that instance.
    ///Usually no conversion of records needs to be done on old records since
    ///usually the part of a record with a lower version number is always
    ///contained in the record with the highest version number;
    ///this way records of old layouts can be easily read and
    ///new properties of records will contain their default values.
    ///</para>
    ///</summary>
    [DB4RecordToolGendAttribute]
    public short RecDefVer {
      get { return _DB4Rec_nCurrVer; }
    }
    
    ///<summary>
    ///Gets the combined length of all key fields of records of this type.
    ///</summary>
    [DB4RecordToolGendAttribute]
    public short KeyLth {
      get { return _DB4Rec_nKeyLth; }
    }
    
    ///<summary>
    ///Gets a value indicating whether the records of this type have a legacy layout.
    ///</summary>
    [DB4RecordToolGendAttribute]
    public bool Legacy {
      get { return _DB4Rec_bLegacy; }
    }
    
    /// <summary>
    /// Gets an array of byte[] where a complete new record
    /// can be stored and read back from.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public byte[] WorkBuffer {
      get {
        // Allocated once per instance. Later reads return the same array, so callers share and
        // overwrite its contents.
        if (_DB4Rec_baWorkBuffer == null) {
          // Length is the sum of the field lengths plus 50 extra bytes, e.g. 61 + 50 = 111.
          _DB4Rec_baWorkBuffer =
            new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
          // The preallocated streams wrap this exact array, so writes through them appear in
          // WorkBuffer.
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      } //getter
    }

    /// <summary>
    /// Gets the byte[] of this record instance.
    /// A reference to the byte[] of this record instance is returned
    /// after finishing with all updates of contents and the key fields
    /// of this record instance.
    /// </summary>
    /// <param name="nRecLth">Length of the record of this record instance.</param>
    /// <returns>The byte[] of this record instance.</returns>
    [DB4RecordToolGendAttribute]
    public byte[] GetByteArray(out short nRecLth)
    {
      // Reported from the stored length, independently of the size of the array DB4 returns.
      nRecLth = _DB4Rec_nRecLth;
      // Passes the layout version and the 13-byte key length so DB4 can assemble the record bytes.
      return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    } //GetByteArray
    
    ///<summary>
    ///Initializes all constants of this record instance.
    ///<para/>
    ///<para>If the constant field has a const spec specified in
    ///the dictionary for the given constant field, 
    ///then that value is used to initialize the constant field.
    ///Otherwise the default value for the particular type of
    ///the constant field is used to initialize the field.
    ///</para>
    ///<para>The const spec specified for a particular
    ///constant field is only used in case the version of
    ///the record is at least the version where the field
    ///was defined. So const specs in old fields will not
    ///be used if the version number of the record is below
    ///the version number where the field starts to exist.</para>
    ///<para>
    ///If you need to call this method your design is wrong.
    ///Const fields are initialized automatically to contain
    ///the constant values that they were declared with when
    ///the dictionary file was written.
    ///</para>
    ///<para>If you are <i>not</i> using File Dictionaries but your
    ///own handwritten code in order to have total control of how your
    ///application must run, you can consider calling this
    ///method to initialize the constant fields of this record instance
    ///in case you write constants other
    ///than the ones that reside in the .XDF file.
    ///</para></summary>
    [DB4RecordToolGendAttribute]
    public void InitConstants() {
      DB4.InitConstants(this);
    } //InitConstants
    
    ///<summary>
    ///Retrieves the key fields of this record instance.
    ///</summary>
    ///<remarks>
    ///<para>
    ///If you are implementing <c>IDB4Record</c> on your own, 
    ///then this method simply can rely on the instance variable
    ///<c>_DB4Rec_ms</c>
    ///that refers to the <c>MemStream</c> of this instance,
    ///so that it can use static method <c>RetrieveKey</c> 
    ///of class <c>DB4</c>. If <c>_DB4Rec_ms</c> is null, then
    ///you can throw your own exception in this method body.
    ///</para>
    ///<para>
    ///DB4CLRDocGen overwrites all definitions of this method even if
    ///you specified your own method stubs for individual
    ///records, so that your stubs won't be executed at all.
    ///To effectively create partial code that completes physical
    ///.cs files generated by DB4CLRDocGen,
    ///you must edit the *.xrc.xml file for the tool to take the partial
    ///definitions that exist outside the physical .cs file for a given
    ///record.
    ///</para>
    ///</remarks>
    [DB4RecordToolGendAttribute]
    public byte[] RetrieveKey()
    {
      // Works on the current data-record array, which is null until a buffer exists.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }//RetrieveKey

    /// <summary>
    /// Initializes the bit field at index <c>nIndex</c>
    /// of this record instance.
    /// If another bit field is initialized by this bit field's
    /// InitStateN method,
    /// then that other bit field is initialized automatically.
    /// </summary>
    /// <param name="nIndex">Index of bit field to initialize.</param>
    [DB4RecordToolGendAttribute]
    public void InitBitFldState(short nIndex) {
    }

    /// <summary>
    /// Resets the bit field at index <c>nIndex</c>
    /// back to not initialized state.
    /// </summary>
    /// <param name="nIndex">Index of bit field to reset.</param>
    [DB4RecordToolGendAttribute]
    public void ResetBitFldState(short nIndex) {
    }
    
    /// <summary>
    /// Initializes the key fields of this instance.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public void InitKey(){
      // Creates the buffer first, because DB4.InitKey writes through the streams and they must not
      // be null.
      if (_DB4Rec_ms == null) SetEmpty();
      // Only the first _DB4Rec_nKeyFlds (4) entries of the table are initialized.
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    ///<summary>
    ///Part of the memory initialization of bit field in first byte of
    ///this record if the record has a legacy layout. This memory initialization
    ///is not to be confused with the initialization of this record's
    ///fields.
    ///</summary>
    [DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds() {
    }
    
    /// <summary>
    /// Gets the array of fields of this instance m.
    /// This property
    /// is used by class DB4 to look up information about
    /// the fields of this record instance.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public DB4Fld[] RecordFieldArray {
      // Returns the shared static table itself, so every instance sees a change made through it.
      get { return _DB4Rec_Flds; }
    } //RecordFieldArray
    
    ///<summary>
    ///Gets the number (=50) of extra bytes for each work buffer of records of this type
    ///(overrides the implicit or explicit declaration in the XDF).
    ///</summary>
    ///<remarks>
    ///The primary purpose of the work buffer and auxiliary buffer arrays
    ///is that they can be passed down as the actual arguments for arrays of bytes
    ///into <c>DB4 BINARY</c> routines.
    ///<para>
    ///The property <c>ExtraBytes</c> reflects the value that was used when the
    ///work buffer array for this record instance was allocated. The amount of
    ///extra bytes that were allocated for the work buffer are needed when methods
    ///<c>DB4.ReadRec</c>, <c>DB4.GetByteArray</c>, and other low-level DB4 functions are
    ///called, so that <c>DB4</c> can bypass the parameters
    ///<c>nPhysRecLth</c> and <c>rcdbuf</c> of the underlying <i>DB4 BINARY</i> method.
    ///</para>
    ///</remarks>
    [DB4RecordToolGendAttribute]
    public short ExtraBytes {
      get { return _DB4Rec_nExtraBytes; }
    }

    ///<summary>
    ///Gets the default length (=61) of the data record of this record instance.
    ///</summary>
    ///<remarks>
    ///<para>
    ///Default length represents the "fixed length" of the record.
    ///The length of the instance of a record can be less than the default length
    ///if the file is a TEXT type file and the field layout
    ///contains TEXT type fixed length or variable length fields.
    ///</para>
    ///<para>
    ///The instance variable <c>_DB4Rec_nRecLth</c> always contains the
    ///correct length of the data record present in the byte array <c>_DB4Rec_baDataRecord</c>.
    ///</para>
    ///</remarks>
    [DB4RecordToolGendAttribute]
    public short RecordLth {
      get {return _DB4Rec_nDefRecLth; }
    }
    
    ///<summary>
    ///Gets the underlying file type <c>UPlnSires</c> of this record instance.
    ///</summary>
    [DB4RecordToolGendAttribute]
    public string RecordType {
      get { return _DB4Rec_strRecType; }
    }
    
    /// <summary>
    /// Gets the <c>MemoryStream</c> instance of this record instance.
    /// </summary>
    /// <remarks>
    /// This is a generated property.
    /// </remarks>
    [DB4RecordToolGendAttribute]
    public MemoryStream MemStream {
      get { return _DB4Rec_ms; }
    }

    /// <summary>
    /// Gets the <c>BinaryReader</c> instance of this record instance.
    /// </summary>
    /// <remarks>
    /// This is a generated property.
    /// </remarks>
    [DB4RecordToolGendAttribute]
    public BinaryReader BReader {
      get { return _DB4Rec_br; }
    }

    /// <summary>
    /// Gets the <c>BinaryWriter</c> instance of this record instance.
    /// </summary>
    /// <remarks>
    /// This is a generated property.
    /// </remarks>
    [DB4RecordToolGendAttribute]
    public BinaryWriter BWriter {
      get { return _DB4Rec_bw; }
    }

    /// <summary>
    /// Gets the byte[] of this record instance.
    /// A reference to the byte[] of this record instance is returned
    /// after finishing with all updates of contents and the key fields
    /// of this record instance.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public byte[] ByteArray {
        // Direct reference to the live buffer, not a copy. Writes through the property setters
        // appear in it.
        get { return _DB4Rec_baDataRecord; }
    }

    ///<summary>
    ///Gets the number of key fields in this record instance.
    ///</summary>
    [DB4RecordToolGendAttribute]
    public short CountKeyFields {
      get { return _DB4Rec_nKeyFlds; }
    }

    ///<summary>
    ///Gets or sets the array of untyped (object) fields of this record as defined in the file dictionary:
    ///<para>Note: This method is slow.</para>
    ///</summary>
    [DB4RecordToolGendAttribute]
    public object[] ItemArray {
      get {
        // Slot order follows the field indexes 0 to 15. Every getter below throws if no buffer
        // exists.
        object[] result = new object[16];
            result[0] = this.RecId;
            result[1] = this.lHerd;
            result[2] = this.lDate;
            result[3] = this.lTime;
            result[4] = this.bVers;
            result[5] = this.cHfr;
            result[6] = this.lCtl;
            result[7] = this.bSeq;
            result[8] = this.bTlr;
            result[9] = this.Emp;
            result[10] = this.bExt;
            result[11] = this.bType;
            result[12] = this.cOldPlannedSire1;
            result[13] = this.cOldPlannedSire2;
            result[14] = this.cNewPlannedSire1;
            result[15] = this.cNewPlannedSire2;
        return result;
      }
      // Slot 0 is skipped because RecId is constant and has no setter. Each unboxing cast needs
      // the exact type: a boxed long in slot 1, or a null in any integer slot, throws.
      set {
        // Assigning a key field here goes through the same deleted-field check and empty-record
        // creation as a direct assignment.
        this.lHerd = (int) value[1];
        this.lDate = (int) value[2];
        this.lTime = (int) value[3];
        this.bVers = (byte) value[4];
        this.cHfr = (String) value[5];
        this.lCtl = (int) value[6];
        this.bSeq = (byte) value[7];
        this.bTlr = (byte) value[8];
        this.Emp = (short) value[9];
        this.bExt = (byte) value[10];
        this.bType = (byte) value[11];
        this.cOldPlannedSire1 = (String) value[12];
        this.cOldPlannedSire2 = (String) value[13];
        this.cNewPlannedSire1 = (String) value[14];
        this.cNewPlannedSire2 = (String) value[15];
      }
    }

    /// <summary>
    /// Clones this record instance.
    /// Note: This implementaion is alot faster and more efficient
    /// than to use a client-defined generic Clone method that uses
    /// reflection to clone properties one by one.
    /// </summary>
    /// <remarks>
    /// <para>Modifications of the byte[] of the cloned
    /// instance are <i>not</i> backpropagating to this record instance.
    /// The c# class UPlnSires is <i>not</i> required to be
    /// the same; also any differing class that implements <c>IDB4Record</c>
    /// can be a <i>clone candidate</i> for this record me.
    /// </para>
    /// <para>
    /// The clone returned is a cast to System.Object type.
    /// The clone candidate has independent
    /// copy of the <i>MemoryStream</i>, independent copy
    /// of <i>BinaryReader</i>, and independent copy of
    /// <i>BinaryWriter</i>.
    /// </para>
    /// <para>If you are implementing <c>IDB4Record</c> on your own, 
    /// then you are required either to return null from this method,
    /// (in which case DB4 will throw an exception when the record is
    /// being used), 
    /// or return an independent clone of the record where at
    /// least the clone has an independent copy of the byte[] of this
    /// record.
    /// </para>
    /// </remarks>
    /// <returns>The clone of the record (as a cast to System.Object type).</returns>
    [DB4RecordToolGendAttribute]
    public object Clone()
    {
      UPlnSires clone = new UPlnSires();
      // Version and length are copied even when there is no data, so the clone reports the same
      // RecVer.
      clone._DB4Rec_nVerN = _DB4Rec_nVerN;
      clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      // Without a data record the clone keeps null streams, and its getters throw just as the
      // source's do.
      if (_DB4Rec_baDataRecord != null)
      {
        // A separate byte copy, so changes to the clone do not reach this instance.
        clone._DB4Rec_baDataRecord = (byte[])(_DB4Rec_baDataRecord.Clone());
        // New streams are built over the copied array. The source's streams must not be shared,
        // because they point at the original bytes.
        clone._DB4Rec_ms = new MemoryStream(clone._DB4Rec_baDataRecord);
        clone._DB4Rec_br = new BinaryReader(clone._DB4Rec_ms);
        clone._DB4Rec_bw = new BinaryWriter(clone._DB4Rec_ms);
      };
      // WorkBuffer is not copied. The clone allocates its own on first use.
      return clone;
    } // Clone
    
    internal void _DB4Rec_ChkNullGets() {
      // Every getter calls this first, so reading a field before SetEmpty or a read fails with
      // this exception instead of a null dereference.
      if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }
    
    internal void _DB4Rec_ChkEmpty(short nDeleted) {
      // The deleted check comes before the buffer creation, so a rejected set never creates an
      // empty record as a side effect.
      if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      // Creating the buffer on demand lets the first setter call on a new instance succeed.
      if (_DB4Rec_ms == null) SetEmpty();
    }
    
    /// <summary>
    /// Zero means no version has been assigned yet; version numbers start at 1.
    /// </summary>
    private short _DB4Rec_nVerN = 0;
    private byte[] _DB4Rec_baWorkBuffer = null;
}
//UPlnSires
}

/*
 * Maps one fixed-length binary record of 136 bytes onto typed properties, so callers can read and
 * change its sixteen fields without handling byte offsets. The static descriptor array
 * _DB4Rec_Flds gives each field's offset and length. Every accessor picks its descriptor by an
 * index constant, and all but FmtNo then read or write through the DB4 helper class on a
 * MemoryStream over the current record buffer. SetByteArray, SetByteArrayNxt, SetEmpty and
 * Initialize attach that buffer: each passes the stream, reader, writer and length to DB4 by
 * reference and keeps the buffer DB4 hands back. Getters throw until a buffer exists, while
 * setters create an empty one on demand. The first five fields, nine bytes in all, form the key.
 */
using System.IO;
using LANNOLOR.DB4CLR;
using System;

namespace RENREVIO.CrRecs
{
    #region TABLE SUMMARY
  /******************************************************************
  *
  *   Database format definition for
  *   Metabank-P Crosstab Table Specification record format
  *
  *   Created by DBQDef, version 8.0b
  *
  *   Metabank-P PC-version release 5.1
  *
  *   Database maintained by TOOL-TRN
  *
  *   The following symbols are defined for this record type:
  *
  *     Symbol            Value   Description
  *
  *   Record definition constants:
  *
  *     RecordType      CrTitle   Record type string
  *
  *     RecVer                9   Latest defined record version number
  *
  *     RecDefVer             1   Default record version
  *
  *     RecordLth           136   Record length (excl extra bytes)
  *
  *     ExtraBytes           50   Extra bytes to be included in data buffer
  *
  *     KeyLth                9   Key length
  *
  *     CountKeyFields        5   Number of key fields in data record
  *
  *   Field definition constants:
  *
  *     sCrTitle_RecNo    dbByte   Row number
  *
  *                           1    Field length
  *                           0    Field offset
  *
  *     sCrTitle_Herd     dbLong   Herd number
  *
  *                           4    Field length
  *                           1    Field offset
  *
  *     sCrTitle_RptNo    dbWord   Report number
  *
  *                           2    Field length
  *                           5    Field offset
  *
  *     sCrTitle_FmtNo    dbByte   Format number
  *
  *                           1    Field length
  *                           7    Field offset
  *
  *     sCrTitle_SeqNo    dbByte   Sequence number
  *
  *                           1    Field length
  *                           8    Field offset
  *
  *     sCrTitle_Vers     dbByte   Record version number
  *
  *                           1    Field length
  *                           9    Field offset
  *
  *     sCrTitle_Detail   dbChar   Detail record ind
  *
  *                           1    Field length
  *                          10    Field offset
  *
  *     sCrTitle_PgLth    dbByte   Page length [lines]
  *
  *                           1    Field length
  *                          11    Field offset
  *
  *     sCrTitle_PgWidth  dbByte   Page width [char]
  *
  *                           1    Field length
  *                          12    Field offset
  *
  *     sCrTitle_Title    dbChar   Page title
  *
  *                          70    Field length
  *                          13    Field offset
  *
  *     sCrTitle_RefNo    dbChar   Reference number
  *
  *                          10    Field length
  *                          83    Field offset
  *
  *     sCrTitle_cTof     dbChar   Top of form
  *
  *                          10    Field length
  *                          93    Field offset
  *
  *     sCrTitle_cFont    dbChar   Preferred font name
  *
  *                          30    Field length
  *                         103    Field offset
  *
  *     sCrTitle_iSepSp   dbByte   Nom of spaces between columns
  *
  *                           1    Field length
  *                         133    Field offset
  *
  *     sCrTitle_bZeroSup dbByte   Zero suppress calculated rows
  *
  *                           1    Field length
  *                         134    Field offset
  *
  *     sCrTitle_bGrpInd  dbByte   Group indicator
  *
  *                           1    Field length
  *                         135    Field offset
  *
  *   Record access control constants:
  *
  *     CountRecFlds         16   Number of fully defined fields in record
  *
  *     CountBitFlds          0   Number of bit fields in record
  *
  *   The following symbols are defined for each key:
  *
  *     Symbol            Value   Description
  *
  *   Field definition constants:
  *
  *     sCrTitle_RecNoKey     1   Row number
  *     sCrTitle_HerdKey      2   Herd number
  *     sCrTitle_RptNoKey     3   Report number
  *     sCrTitle_FmtNoKey     4   Format number
  *     sCrTitle_SeqNoKey     5   Sequence number
  *
  *   Record key definition:
  *
  *     SSSS                  Indexed search field number
  *     KKKK                  Key length
  *     LLLL                  Logical length for compound keys
  *     EEEE                  Index size extee
  *
  *                           Fld  Length    Index EEEE
  *     03 RecKey      SSSS KKKK LLLL    0 1  A  LK  LCO
  *
  ******************************************************************/
    #endregion TABLE SUMMARY
    #region CrTitle

  [DB4Record(Legacy = true)]
  public partial class CrTitle : IDB4Record, ICloneable
  {          
    #region CONSTANTS   
            /// <summary>
            /// Record-wide sizes shared with DB4. _DB4Rec_nCurrVer is passed as the current version
            /// to GetByteArray and SetByteArray. _DB4Rec_nKeyLth is passed as the key length to
            /// RetrieveKey and GetByteArray. _DB4Rec_nKeyFlds is the field count passed to InitKey.
            /// </summary>
            const short _DB4Rec_nCurrVer   =   1;   
            /// <summary>
            /// Key length 9 is the sum of the five key field widths: RecNo 1 + Herd 4 + RptNo 2 +
            /// FmtNo 1 + SeqNo 1. It also equals SeqNo's offset 8 plus its length 1, so the key
            /// fills bytes 0 to 8.
            /// </summary>
            const short _DB4Rec_nKeyLth    =   9;   
            const short _DB4Rec_nKeyFlds   =   5;   
            /// <summary>
            /// Sizes both the descriptor array and the object array built by ItemArray. It must
            /// match the count of index constants below, which run from 0 through 15.
            /// </summary>
            const short _DB4Rec_nFlds      =  16;   
            const short _DB4Rec_nBitFlds   =   0;   
            /// <summary>
            /// These 50 bytes are added to the DB4-computed record length when WorkBuffer is first
            /// built, and ExtraBytes reports them.
            /// </summary>
            const short _DB4Rec_nExtraBytes=  50;   
            /// <summary>
            /// 136 equals the last field's offset 135 plus its length 1. RecordLth reports this
            /// constant, not the length of the buffer actually loaded.
            /// </summary>
            const short _DB4Rec_nDefRecLth = 136;   
            const string _DB4Rec_strRecType = "CrTitle";
            const bool _DB4Rec_bLegacy = true;
            /// <summary>
            /// Position of each field in _DB4Rec_Flds and in the ItemArray array. The order follows
            /// the byte offsets, so index n describes the n-th field in the record. If one of these
            /// values changes without reordering the descriptor array, that accessor reads another
            /// field's bytes.
            /// </summary>
            const short _DB4Rec_RecNo_Index = 0;
            const short _DB4Rec_Herd_Index = 1;
            const short _DB4Rec_RptNo_Index = 2;
            const short _DB4Rec_FmtNo_Index = 3;
            const short _DB4Rec_SeqNo_Index = 4;
            const short _DB4Rec_Vers_Index = 5;
            const short _DB4Rec_Detail_Index = 6;
            const short _DB4Rec_PgLth_Index = 7;
            const short _DB4Rec_PgWidth_Index = 8;
            const short _DB4Rec_Title_Index = 9;
            const short _DB4Rec_RefNo_Index = 10;
            const short _DB4Rec_cTof_Index = 11;
            const short _DB4Rec_cFont_Index = 12;
            const short _DB4Rec_iSepSpaces_Index = 13;
            const short _DB4Rec_bZeroSuppress_Index = 14;
            const short _DB4Rec_bGroupInd_Index = 15;
    #endregion CONSTANTS   
    #region FIELD DEFINITIONS
    /// <summary>
    /// Key field numbers 1 to 5 are on the first five fields, which matches the five-field key
    /// count. The values themselves are read from and written to the record stream, not held in
    /// these DB4RF fields.
    /// </summary>
    [DB4RecFld(DB4RecFldType.dbByte, KeyFieldNumber = 1)]
    private DB4RF _RecNo;
    
    [DB4RecFld(DB4RecFldType.dbLong, KeyFieldNumber = 2)]
    private DB4RF _Herd;
    
    [DB4RecFld(DB4RecFldType.dbWord, KeyFieldNumber = 3)]
    private DB4RF _RptNo;
    
    /// <summary>
    /// FmtNo is declared constant with value 1. It has no setter, the ItemArray setter skips it,
    /// and IsCorrectType tests the byte at its offset.
    /// </summary>
    [DB4RecFld(DB4RecFldType.dbByte, KeyFieldNumber = 4, ConstValue = 1) ]
    private DB4RF _FmtNo;
    
    [DB4RecFld(DB4RecFldType.dbByte, KeyFieldNumber = 5)]
    private DB4RF _SeqNo;
    
    [DB4RecFld(DB4RecFldType.dbByte)]
    private DB4RF _Vers;
    
    /// <summary>
    /// The string accessors take their width from the descriptor's nLth, not from this attribute. A
    /// width change therefore has to be made in the descriptor array as well.
    /// </summary>
    [DB4RecFld(DB4RecFldType.dbChar, Length = 1)]
    private DB4RF _Detail;
    
    [DB4RecFld(DB4RecFldType.dbByte)]
    private DB4RF _PgLth;
    
    [DB4RecFld(DB4RecFldType.dbByte)]
    private DB4RF _PgWidth;
    
    /// <summary>
    /// Title is the widest field. Its 70 bytes start at offset 13 and end at 82, so RefNo starts at
    /// 83.
    /// </summary>
    [DB4RecFld(DB4RecFldType.dbChar, Length = 70)]
    private DB4RF _Title;
    
    [DB4RecFld(DB4RecFldType.dbChar, Length = 10)]
    private DB4RF _RefNo;
    
    [DB4RecFld(DB4RecFldType.dbChar, Length = 10)]
    private DB4RF _cTof;
    
    [DB4RecFld(DB4RecFldType.dbChar, Length = 30)]
    private DB4RF _cFont;
    
    [DB4RecFld(DB4RecFldType.dbByte)]
    private DB4RF _iSepSpaces;
    
    [DB4RecFld(DB4RecFldType.dbByte)]
    private DB4RF _bZeroSuppress;
    
    [DB4RecFld(DB4RecFldType.dbByte)]
    private DB4RF _bGroupInd;
    
    #endregion FIELD DEFINITIONS
    #region MEMBERS
    /// <summary>
    /// Stream over the current record buffer, shared by the reader and writer below. It is null
    /// until a buffer is attached, and _DB4Rec_ChkNullGets, _DB4Rec_ChkEmpty and InitKey all test
    /// whether it is null.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// Version of the loaded record. DB4.SetByteArray writes it through a ref argument, Clone
    /// copies it, and RecVer exposes it.
    /// </summary>
    private short _DB4Rec_nVerN;
    /// <summary>
    /// The record bytes. RetrieveKey passes them to DB4, ByteArray exposes them directly, and Clone
    /// copies them into a new array.
    /// </summary>
    private byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// Record length in bytes. It is stored before each SetByteArray call and passed by ref to DB4,
    /// so DB4 may change it, as it may in SetEmpty and Initialize. GetByteArray reports it back.
    /// </summary>
    private short _DB4Rec_nRecLth;
    /// <summary>
    /// Scratch array built on the first read of WorkBuffer. It is kept apart from the record
    /// buffer.
    /// </summary>
    private byte[] _DB4Rec_baWorkBuffer;

    /// <summary>
    /// Stream, reader and writer over WorkBuffer, created together with it. SetByteArrayNxt is the
    /// member here that passes them to DB4, and they stay null until WorkBuffer has been read.
    /// </summary>
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;
    #endregion MEMBERS
    #region FIELD ACCESSORS

    /// <summary>
    /// Each field has five metadata properties: length, repetitions, offset, constancy and CLR
    /// type. They return literals rather than reading _DB4Rec_Flds, so a layout change must update
    /// them as well.
    /// </summary>
    [DB4RecordToolGendProp]
    public int RecNo__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int RecNo__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int RecNo__RecordOffset {get { return 0; }}
    [DB4RecordToolGendProp]
    public bool RecNo__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type RecNo__Type { get {return Type.GetType("System.Byte");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public byte RecNo 
    {
        get 
        {
            // Throws a DB4Exception when no buffer is attached, rather than reading from a null
            // stream.
            _DB4Rec_ChkNullGets();
            // Reads one byte at the descriptor's offset, which is 0 for RecNo, through the shared
            // stream and reader.
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            // Refuses the write when this field's descriptor has a nonzero nDeletedVerN. If no
            // record is attached yet, an empty one is created first, so the first assignment on a
            // fresh object can succeed.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int Herd__Length { get { return 4; }}
    [DB4RecordToolGendProp]
    public int Herd__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int Herd__RecordOffset {get { return 1; }}
    [DB4RecordToolGendProp]
    public bool Herd__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type Herd__Type { get {return Type.GetType("System.Int32");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public int Herd 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            // Herd spans offsets 1 to 4. It is read with GetIntBE and written with the matching
            // PutIntBE.
            return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int RptNo__Length { get { return 2; }}
    [DB4RecordToolGendProp]
    public int RptNo__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int RptNo__RecordOffset {get { return 5; }}
    [DB4RecordToolGendProp]
    public bool RptNo__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type RptNo__Type { get {return Type.GetType("System.Int16");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public short RptNo 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            // RptNo spans offsets 5 and 6. It uses the short pair GetShortBE and PutShortBE.
            return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nDeletedVerN);
            DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int FmtNo__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int FmtNo__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int FmtNo__RecordOffset {get { return 7; }}
    /// <summary>
    /// Only FmtNo returns true here; the other fifteen fields report false.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool FmtNo__IsConstant{ get { return true; }}
    [DB4RecordToolGendProp]
    public System.Type FmtNo__Type { get {return Type.GetType("System.Byte");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public byte FmtNo 
    {
        get 
        {
            // There is no null check because the value comes from the descriptor's oConstData, not
            // from the buffer, so it can be read before a record is attached. There is no setter.
            return Convert.ToByte(_DB4Rec_Flds[_DB4Rec_FmtNo_Index].oConstData);
        }
    }

    [DB4RecordToolGendProp]
    public int SeqNo__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int SeqNo__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int SeqNo__RecordOffset {get { return 8; }}
    [DB4RecordToolGendProp]
    public bool SeqNo__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type SeqNo__Type { get {return Type.GetType("System.Byte");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public byte SeqNo 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            // Offset 8 is the last key byte and closes the nine-byte key.
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int Vers__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int Vers__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int Vers__RecordOffset {get { return 9; }}
    [DB4RecordToolGendProp]
    public bool Vers__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type Vers__Type { get {return Type.GetType("System.Byte");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public byte Vers 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            // Vers is an ordinary data byte at offset 9. It is separate from RecVer, which reports
            // _DB4Rec_nVerN as stored by DB4.
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Vers_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int Detail__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int Detail__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int Detail__RecordOffset {get { return 10; }}
    [DB4RecordToolGendProp]
    public bool Detail__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type Detail__Type { get {return Type.GetType("System.String");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public string Detail 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            // Character fields pass both the offset and the descriptor length nLth, here 1. DB4
            // therefore reads a fixed-width ASCII slice.
            return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Detail_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Detail_Index].nLth,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Detail_Index].nDeletedVerN);
            // Writes into the same fixed one-byte slot. DB4.PutASCIIString decides how a string of
            // another length is fitted.
            DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Detail_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Detail_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int PgLth__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int PgLth__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int PgLth__RecordOffset {get { return 11; }}
    [DB4RecordToolGendProp]
    public bool PgLth__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type PgLth__Type { get {return Type.GetType("System.Byte");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public byte PgLth 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_PgLth_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PgLth_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_PgLth_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int PgWidth__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int PgWidth__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int PgWidth__RecordOffset {get { return 12; }}
    [DB4RecordToolGendProp]
    public bool PgWidth__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type PgWidth__Type { get {return Type.GetType("System.Byte");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public byte PgWidth 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_PgWidth_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PgWidth_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_PgWidth_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int Title__Length { get { return 70; }}
    [DB4RecordToolGendProp]
    public int Title__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int Title__RecordOffset {get { return 13; }}
    [DB4RecordToolGendProp]
    public bool Title__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type Title__Type { get {return Type.GetType("System.String");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public string Title 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            // Same pattern as Detail, with offset 13 and nLth 70.
            return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Title_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Title_Index].nLth,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Title_Index].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Title_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Title_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int RefNo__Length { get { return 10; }}
    [DB4RecordToolGendProp]
    public int RefNo__Reps {get { return 1; }}
    /// <summary>
    /// Offset 83 is Title's offset 13 plus its length 70.
    /// </summary>
    [DB4RecordToolGendProp]
    public int RefNo__RecordOffset {get { return 83; }}
    [DB4RecordToolGendProp]
    public bool RefNo__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type RefNo__Type { get {return Type.GetType("System.String");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public string RefNo 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_RefNo_Index].nOffset,_DB4Rec_Flds[_DB4Rec_RefNo_Index].nLth,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RefNo_Index].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_RefNo_Index].nOffset,_DB4Rec_Flds[_DB4Rec_RefNo_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int cTof__Length { get { return 10; }}
    [DB4RecordToolGendProp]
    public int cTof__Reps {get { return 1; }}
    /// <summary>
    /// Offset 93 is RefNo's offset 83 plus its length 10.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cTof__RecordOffset {get { return 93; }}
    [DB4RecordToolGendProp]
    public bool cTof__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type cTof__Type { get {return Type.GetType("System.String");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public string cTof 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cTof_Index].nOffset,_DB4Rec_Flds[_DB4Rec_cTof_Index].nLth,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cTof_Index].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cTof_Index].nOffset,_DB4Rec_Flds[_DB4Rec_cTof_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int cFont__Length { get { return 30; }}
    [DB4RecordToolGendProp]
    public int cFont__Reps {get { return 1; }}
    /// <summary>
    /// Offset 103 is cTof's 93 plus 10. cFont's 30 bytes then run to byte 132.
    /// </summary>
    [DB4RecordToolGendProp]
    public int cFont__RecordOffset {get { return 103; }}
    [DB4RecordToolGendProp]
    public bool cFont__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type cFont__Type { get {return Type.GetType("System.String");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public string cFont 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cFont_Index].nOffset,_DB4Rec_Flds[_DB4Rec_cFont_Index].nLth,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cFont_Index].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cFont_Index].nOffset,_DB4Rec_Flds[_DB4Rec_cFont_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int iSepSpaces__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int iSepSpaces__Reps {get { return 1; }}
    /// <summary>
    /// 133 follows cFont's 103 + 30. After this, the record ends with three one-byte fields at 133,
    /// 134 and 135.
    /// </summary>
    [DB4RecordToolGendProp]
    public int iSepSpaces__RecordOffset {get { return 133; }}
    [DB4RecordToolGendProp]
    public bool iSepSpaces__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type iSepSpaces__Type { get {return Type.GetType("System.Byte");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public byte iSepSpaces 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_iSepSpaces_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iSepSpaces_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_iSepSpaces_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int bZeroSuppress__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int bZeroSuppress__Reps {get { return 1; }}
    [DB4RecordToolGendProp]
    public int bZeroSuppress__RecordOffset {get { return 134; }}
    [DB4RecordToolGendProp]
    public bool bZeroSuppress__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type bZeroSuppress__Type { get {return Type.GetType("System.Byte");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public byte bZeroSuppress 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bZeroSuppress_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bZeroSuppress_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bZeroSuppress_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    [DB4RecordToolGendProp]
    public int bGroupInd__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int bGroupInd__Reps {get { return 1; }}
    /// <summary>
    /// 135 is the final byte, and 135 + 1 = 136 gives _DB4Rec_nDefRecLth.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bGroupInd__RecordOffset {get { return 135; }}
    [DB4RecordToolGendProp]
    public bool bGroupInd__IsConstant{ get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type bGroupInd__Type { get {return Type.GetType("System.Byte");}}
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public byte bGroupInd 
    {
        get 
        {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bGroupInd_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bGroupInd_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bGroupInd_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }

    /// <summary>
    /// Sets the dummy member of each DB4RF field to 0. Record values never pass through these
    /// fields, because the accessors go to the stream instead.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _RecNo.dummy = 0;
      _Herd.dummy = 0;
      _RptNo.dummy = 0;
      _FmtNo.dummy = 0;
      _SeqNo.dummy = 0;
      _Vers.dummy = 0;
      _Detail.dummy = 0;
      _PgLth.dummy = 0;
      _PgWidth.dummy = 0;
      _Title.dummy = 0;
      _RefNo.dummy = 0;
      _cTof.dummy = 0;
      _cFont.dummy = 0;
      _iSepSpaces.dummy = 0;
      _bZeroSuppress.dummy = 0;
      _bGroupInd.dummy = 0;
    }
    #endregion FIELD ACCESSORS
    #region PUBLIC METHODS

    [DB4RecordToolGend]
    public short RecVer { get { return this._DB4Rec_nVerN;}}
    [DB4RecordToolGend]
    public short RecDefVer { get { return _DB4Rec_nCurrVer;}}
    [DB4RecordToolGend]
    public short KeyLth { get { return _DB4Rec_nKeyLth;}}
    [DB4RecordToolGend]
    public bool Legacy { get { return _DB4Rec_bLegacy;}}
    [DB4RecordToolGend]
    public byte[] WorkBuffer
    {
        get
        {
            // Allocates on the first access only. Later reads return the same array, so bytes
            // written into it persist between calls.
            if (_DB4Rec_baWorkBuffer == null) 
            {
                // The size is the DB4-computed record length plus 50 extra bytes. With a computed
                // length of 136 that gives 186 bytes.
                _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
                // The prealloc stream, reader and writer wrap this same array, so SetByteArrayNxt
                // can pass DB4 objects that are already built.
                _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
            }
            return _DB4Rec_baWorkBuffer;
        }
    }
    /// <summary>
    /// Tests byte 7, which is FmtNo's offset, against 1, which is FmtNo's constant. aRec must hold
    /// at least eight bytes or the index throws, and a null aRec also throws.
    /// </summary>
    public bool IsCorrectType(Byte[] aRec)
    {
      if( aRec[7] == 0x01 ) return true; else return false;
    }

    [DB4RecordToolGend]
    public byte[] GetByteArray(out short nRecLth)
    {
      // Reports the length last stored in _DB4Rec_nRecLth, read before DB4 builds the array.
      // SetByteArray, SetEmpty and Initialize all pass that length to DB4 by ref.
      nRecLth = _DB4Rec_nRecLth;
      // DB4 builds the bytes from this record, using current version 1 and key length 9.
      return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
    }

    [DB4RecordToolGend]
    public void InitConstants()
    {
      // Hands the whole record to DB4.InitConstants. In this layout, FmtNo is the one constant
      // field, with InitConstByte as its initializer.
      DB4.InitConstants(this);
    }

    [DB4RecordToolGend]
    public byte[] RetrieveKey()
    {
      // Passes the raw record buffer and key length 9. The five key fields occupy exactly bytes 0
      // to 8.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth,this);
    }

    /// <summary>
    /// Empty body: no field of this record is recomputed after a read.
    /// </summary>
    public void PostRead()
    {
      // Nothing to do
    }

    /// <summary>
    /// The record declares no bit fields (_DB4Rec_nBitFlds is 0), and nIndex is not used.
    /// </summary>
    [DB4RecordToolGend]
    public void InitBitFldState(short nIndex)
    {  // Nothing to do
    }

    [DB4RecordToolGend]
    public void ResetBitFldState(short nIndex)
    {  // Nothing to do
    }
    #endregion PUBLIC METHODS
    #region IDB4Record
    
    [DB4RecordToolGendAttribute]
    public void SetByteArray(byte[] aRec, short nRecLth)
    {
        // Stores the caller's length first. DB4.SetByteArray receives it by ref and can change it,
        // together with the stream, reader, writer, version and buffer that it sets up.
        _DB4Rec_nRecLth = nRecLth;
        DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
            ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }

    [DB4RecordToolGendAttribute]
    public void SetByteArrayNxt(byte[] aRec, short nRecLth)
    {
        _DB4Rec_nRecLth = nRecLth;
        // Same call as SetByteArray, plus the WorkBuffer stream, reader and writer. Those three
        // are still null unless WorkBuffer has been read at least once on this object.
        DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
            ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
            _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
    }

    [DB4RecordToolGendAttribute]
    public void SetEmpty()
    {
        // Takes the new buffer from DB4's return value, and replaces the stream objects and length
        // by ref. _DB4Rec_ChkEmpty and InitKey call this when no stream exists yet.
        _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGendAttribute]
    public void Initialize()
    {
        // Like SetEmpty, but also passes this record to DB4. The buffer, streams and length are
        // replaced in the same way.
        _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }

    /// <summary>
    /// Ensures a buffer exists before DB4 initializes the five key fields through the shared
    /// streams. Without that step, a fresh object would hand DB4 null streams.
    /// </summary>
    [DB4RecordToolGend]
    public void InitKey()
    { if ( _DB4Rec_ms == null ) SetEmpty();
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw,this);
    }

    [DB4RecordToolGend]
    public void InitUnusedBitFlds()
    { //Nothing to do
    }

    /// <summary>
    /// Returns the static descriptor array itself rather than a copy. Any change made through it
    /// affects every CrTitle instance.
    /// </summary>
    [DB4RecordToolGend]
    public DB4Fld[] RecordFieldArray { get{ return _DB4Rec_Flds;}}

    [DB4RecordToolGend]
    public short ExtraBytes { get{ return _DB4Rec_nExtraBytes;}}

    /// <summary>
    /// Returns the layout constant 136, whereas the stored length of the loaded record is kept in
    /// _DB4Rec_nRecLth.
    /// </summary>
    [DB4RecordToolGend]
    public short RecordLth { get{ return _DB4Rec_nDefRecLth;}}

    [DB4RecordToolGend]
    public string RecordType { get{ return _DB4Rec_strRecType;}}

    /// <summary>
    /// These properties expose the live stream objects. They are null until a buffer is attached,
    /// and SetByteArray, SetEmpty and Initialize may replace them.
    /// </summary>
    [DB4RecordToolGend]
    public MemoryStream MemStream { get{ return this._DB4Rec_ms;}}

    [DB4RecordToolGend]
    public BinaryReader BReader { get{ return this._DB4Rec_br;}}

    [DB4RecordToolGend]
    public BinaryWriter BWriter { get{ return this._DB4Rec_bw;}}

    /// <summary>
    /// The live record buffer, not a copy, so writing to it changes this record.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] ByteArray { get{ return this._DB4Rec_baDataRecord;}}

    [DB4RecordToolGend]
    public short CountKeyFields { get{ return _DB4Rec_nKeyFlds;}}

    /// <summary>
    /// The getter reads all 16 fields, in index order, into a new array. Because it goes through
    /// the field getters, it throws DB4Exception at RecNo when no buffer is attached.
    /// </summary>
    [DB4RecordToolGend]
    public System.Object[] ItemArray
    { get 
      { var oa = new System.Object[_DB4Rec_nFlds ];
        oa[_DB4Rec_RecNo_Index]=this.RecNo;
        oa[_DB4Rec_Herd_Index]=this.Herd;
        oa[_DB4Rec_RptNo_Index]=this.RptNo;
        oa[_DB4Rec_FmtNo_Index]=this.FmtNo;
        oa[_DB4Rec_SeqNo_Index]=this.SeqNo;
        oa[_DB4Rec_Vers_Index]=this.Vers;
        oa[_DB4Rec_Detail_Index]=this.Detail;
        oa[_DB4Rec_PgLth_Index]=this.PgLth;
        oa[_DB4Rec_PgWidth_Index]=this.PgWidth;
        oa[_DB4Rec_Title_Index]=this.Title;
        oa[_DB4Rec_RefNo_Index]=this.RefNo;
        oa[_DB4Rec_cTof_Index]=this.cTof;
        oa[_DB4Rec_cFont_Index]=this.cFont;
        oa[_DB4Rec_iSepSpaces_Index]=this.iSepSpaces;
        oa[_DB4Rec_bZeroSuppress_Index]=this.bZeroSuppress;
        oa[_DB4Rec_bGroupInd_Index]=this.bGroupInd;
        return oa;
      }
      // Writes the fields in order and skips index 3, FmtNo, which has no setter. value needs at
      // least 16 elements. Each element must be boxed as the exact target type: a boxed int 5 at
      // index 0 throws InvalidCastException at the (byte) unbox. A failure part-way through leaves
      // the earlier fields already written.
      set 
      { this.RecNo = (byte)value[_DB4Rec_RecNo_Index];
        this.Herd = (int)value[_DB4Rec_Herd_Index];
        this.RptNo = (short)value[_DB4Rec_RptNo_Index];
        this.SeqNo = (byte)value[_DB4Rec_SeqNo_Index];
        this.Vers = (byte)value[_DB4Rec_Vers_Index];
        this.Detail = (string)value[_DB4Rec_Detail_Index];
        this.PgLth = (byte)value[_DB4Rec_PgLth_Index];
        this.PgWidth = (byte)value[_DB4Rec_PgWidth_Index];
        this.Title = (string)value[_DB4Rec_Title_Index];
        this.RefNo = (string)value[_DB4Rec_RefNo_Index];
        this.cTof = (string)value[_DB4Rec_cTof_Index];
        this.cFont = (string)value[_DB4Rec_cFont_Index];
        this.iSepSpaces = (byte)value[_DB4Rec_iSepSpaces_Index];
        this.bZeroSuppress = (byte)value[_DB4Rec_bZeroSuppress_Index];
        this.bGroupInd = (byte)value[_DB4Rec_bGroupInd_Index];
        return;
      }
    }


    [DB4RecordToolGend]
    public System.Object Clone()
    { var _DB4Rec_r = new CrTitle();
      // Copies the loaded version and stored length onto a newly constructed record.
      _DB4Rec_r._DB4Rec_nVerN = _DB4Rec_nVerN;
      _DB4Rec_r._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      // Only when a buffer exists does the clone get its own copy of the bytes, with fresh streams
      // over that copy. Writes to either record then do not reach the other.
      if (_DB4Rec_baDataRecord != null)
      { _DB4Rec_r._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
        // The new stream wraps the cloned array, not the original one.
        _DB4Rec_r._DB4Rec_ms = new MemoryStream(_DB4Rec_r._DB4Rec_baDataRecord);
        _DB4Rec_r._DB4Rec_br = new BinaryReader(_DB4Rec_r._DB4Rec_ms);
        _DB4Rec_r._DB4Rec_bw = new BinaryWriter(_DB4Rec_r._DB4Rec_ms);
      }
      // WorkBuffer and its prealloc stream objects are not copied here.
      return _DB4Rec_r;
    }
    #endregion IDB4Record

    #region RECORD NULLCHECK
    /// <summary>
    /// Guard called by every reading accessor except FmtNo. The exception text is looked up by DB4
    /// under the key GetNullRec.
    /// </summary>
    internal void _DB4Rec_ChkNullGets()
    { if (this._DB4Rec_ms == null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }

    /// <summary>
    /// Guard called by every setter. It first rejects a field whose nDeletedVerN is nonzero, with
    /// text looked up under SetDelFld, and only then attaches an empty record if none exists.
    /// Because of this order, a rejected write leaves an unattached record without a buffer.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(short nDeleted)
    { if (nDeleted != 0) 
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      if (this._DB4Rec_ms == null) SetEmpty();
    }
    #endregion RECORD NULLCHECK
    #region FIELD DEFINITIONS
    /// <summary>
    /// Persisted copy of the layout as attributes. Each DB4RecordPersistFldInfo repeats one
    /// descriptor's offset, length, initializer, field type and names. It adds a number matching
    /// the field's KeyFieldNumber (0 for non-key fields) and the field index 0 to 15. The accessors
    /// use the static _DB4Rec_Flds array that these attributes decorate, so both must be kept in
    /// step. Each offset must equal the previous offset plus its length, for example 103 + 30 = 133
    /// for iSepSpaces.
    /// </summary>
    [DB4RecordPersistRecInfo(9, 1, 5, 50, "CrTitle", 16, true)]
    [DB4RecordPersistFldInfo(0, 1, 0, 
       "LANNOLOR.DB4CLR.DB4.InitZero", 
       DB4RecFldType.dbByte, 
       typeof(DB4RecordNullPlaceHolder) , 
       "RecNo", "RecNo", "System.Byte", 
       "RecNo", false, 
       (short)1, false,false ,0 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(1, 4, 0, 
       "LANNOLOR.DB4CLR.DB4.InitZero", 
       DB4RecFldType.dbLong, 
       typeof(DB4RecordNullPlaceHolder) , 
       "Herd", "Herd", "System.Int32", 
       "Herd", false, 
       (short)2, false,false ,1 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(5, 2, 0, 
       "LANNOLOR.DB4CLR.DB4.InitZero", 
       DB4RecFldType.dbWord, 
       typeof(DB4RecordNullPlaceHolder) , 
       "RptNo", "RptNo", "System.Int16", 
       "RptNo", false, 
       (short)3, false,false ,2 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(7, 1, 0, 
       "LANNOLOR.DB4CLR.DB4.InitConstByte", 
       DB4RecFldType.dbByte, 
       1, 
       "FmtNo", "FmtNo", "System.Byte", 
       "FmtNo", false, 
       (short)4, false,false ,3 , "", "", "", "", "", "",1  )]
    [DB4RecordPersistFldInfo(8, 1, 0, 
       "LANNOLOR.DB4CLR.DB4.InitZero", 
       DB4RecFldType.dbByte, 
       typeof(DB4RecordNullPlaceHolder) , 
       "SeqNo", "SeqNo", "System.Byte", 
       "SeqNo", false, 
       (short)5, false,false ,4 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(9, 1, 0, 
       "LANNOLOR.DB4CLR.DB4.InitZero", 
       DB4RecFldType.dbByte, 
       typeof(DB4RecordNullPlaceHolder) , 
       "Vers", "Vers", "System.Byte", 
       "Vers", false, 
       (short)0, false,false ,5 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(10, 1, 0, 
       "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
       DB4RecFldType.dbChar, 
       typeof(DB4RecordNullPlaceHolder) , 
       "Detail", "Detail", "System.String", 
       "Detail", false, 
       (short)0, false,false ,6 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(11, 1, 0, 
       "LANNOLOR.DB4CLR.DB4.InitZero", 
       DB4RecFldType.dbByte, 
       typeof(DB4RecordNullPlaceHolder) , 
       "PgLth", "PgLth", "System.Byte", 
       "PgLth", false, 
       (short)0, false,false ,7 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(12, 1, 0, 
       "LANNOLOR.DB4CLR.DB4.InitZero", 
       DB4RecFldType.dbByte, 
       typeof(DB4RecordNullPlaceHolder) , 
       "PgWidth", "PgWidth", "System.Byte", 
       "PgWidth", false, 
       (short)0, false,false ,8 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(13, 70, 0, 
       "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
       DB4RecFldType.dbChar, 
       typeof(DB4RecordNullPlaceHolder) , 
       "Title", "Title", "System.String", 
       "Title", false, 
       (short)0, false,false ,9 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(83, 10, 0, 
       "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
       DB4RecFldType.dbChar, 
       typeof(DB4RecordNullPlaceHolder) , 
       "RefNo", "RefNo", "System.String", 
       "RefNo", false, 
       (short)0, false,false ,10 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(93, 10, 0, 
       "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
       DB4RecFldType.dbChar, 
       typeof(DB4RecordNullPlaceHolder) , 
       "cTof", "cTof", "System.String", 
       "cTof", false, 
       (short)0, false,false ,11 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(103, 30, 0, 
       "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
       DB4RecFldType.dbChar, 
       typeof(DB4RecordNullPlaceHolder) , 
       "cFont", "cFont", "System.String", 
       "cFont", false, 
       (short)0, false,false ,12 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(133, 1, 0, 
       "LANNOLOR.DB4CLR.DB4.InitZero", 
       DB4RecFldType.dbByte, 
       typeof(DB4RecordNullPlaceHolder) , 
       "iSepSpaces", "iSepSpaces", "System.Byte", 
       "iSepSpaces", false, 
       (short)0, false,false ,13 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(134, 1, 0, 
       "LANNOLOR.DB4CLR.DB4.InitZero", 
       DB4RecFldType.dbByte, 
       typeof(DB4RecordNullPlaceHolder) , 
       "bZeroSuppress", "bZeroSuppress", "System.Byte", 
       "bZeroSuppress", false, 
       (short)0, false,false ,14 , "", "", "", "", "", "",1 )]
    [DB4RecordPersistFldInfo(135, 1, 0, 
       "LANNOLOR.DB4CLR.DB4.InitZero", 
       DB4RecFldType.dbByte, 
       typeof(DB4RecordNullPlaceHolder) , 
       "bGroupInd", "bGroupInd", "System.Byte", 
       "bGroupInd", false, 
       (short)0, false,false ,15 , "", "", "", "", "", "",1 )]
    #region RECORD LAYOUT
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[_DB4Rec_nFlds]
    {
         new DB4Fld( 0,   1,    0,DB4.InitZero              , null, "RecNo" , "RecNo",  Type.GetType("System.Byte")  , 0 , 1, 1 ),
         new DB4Fld( 1,   4,    0,DB4.InitZero              , null, "Herd" , "Herd",  Type.GetType("System.Int32")  , 0 , 1, 4 ),
         new DB4Fld( 5,   2,    0,DB4.InitZero              , null, "RptNo" , "RptNo",  Type.GetType("System.Int16")  , 0 , 1, 2 ),
         new DB4Fld( 7,   1,    0,DB4.InitConstByte         , (Byte)1, "FmtNo" , "FmtNo",  Type.GetType("System.Byte")  , 0 , 1, 1 ),
         new DB4Fld( 8,   1,    0,DB4.InitZero              , null, "SeqNo" , "SeqNo",  Type.GetType("System.Byte")  , 0 , 1, 1 ),
         new DB4Fld( 9,   1,    0,DB4.InitZero              , null, "Vers" , "Vers",  Type.GetType("System.Byte")  , 0 , 1, 1 ),
         new DB4Fld(10,   1,    0,DB4.InitBlankASCIIString  , null, "Detail" , "Detail",  Type.GetType("System.String")  , 0 , 1, 1 ),
         new DB4Fld(11,   1,    0,DB4.InitZero              , null, "PgLth" , "PgLth",  Type.GetType("System.Byte")  , 0 , 1, 1 ),
         new DB4Fld(12,   1,    0,DB4.InitZero              , null, "PgWidth" , "PgWidth",  Type.GetType("System.Byte")  , 0 , 1, 1 ),
         new DB4Fld(13,  70,    0,DB4.InitBlankASCIIString  , null, "Title" , "Title",  Type.GetType("System.String")  , 0 , 1, 70 ),
         new DB4Fld(83,  10,    0,DB4.InitBlankASCIIString  , null, "RefNo" , "RefNo",  Type.GetType("System.String")  , 0 , 1, 10 ),
         new DB4Fld(93,  10,    0,DB4.InitBlankASCIIString  , null, "cTof" , "cTof",  Type.GetType("System.String")  , 0 , 1, 10 ),
         new DB4Fld(103,  30,    0,DB4.InitBlankASCIIString  , null, "cFont" , "cFont",  Type.GetType("System.String")  , 0 , 1, 30 ),
         new DB4Fld(133,  1,    0,DB4.InitZero              , null, "iSepSpaces" , "iSepSpaces",  Type.GetType("System.Byte")  , 0 , 1, 1 ),
         new DB4Fld(134,  1,    0,DB4.InitZero              , null, "bZeroSuppress" , "bZeroSuppress",  Type.GetType("System.Byte")  , 0 , 1, 1 ),
         new DB4Fld(135,  1,    0,DB4.InitZero              , null, "bGroupInd" , "bGroupInd",  Type.GetType("System.Byte")  , 0 , 1, 1 )
    }; 
    #endregion RECORD LAYOUT
    #endregion FIELD DEFINITIONS

  }

    #endregion CrTitle
}

/*
 * Maps a fixed-layout, 202-byte device record onto typed properties, with each field's offset,
 * length and initialiser held in the static _DB4Rec_Flds table. Getters first make sure a memory
 * stream over the record exists (throwing a DB4Exception otherwise) and then read the bytes at the
 * field's offset through DB4 helpers. Setters reject a field marked deleted, call SetEmpty when no
 * stream exists yet, and then write at the same offset. The first 54 bytes form the key, built
 * from six fields with bType fixed at 0. Clone deep-copies the record bytes, and WorkBuffer lazily
 * allocates a separate buffer with its own stream, reader and writer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
    using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
  //-----------------------------------------------------------------------------
  /// <summary>
  /// Generated managed class to support DB4 records.
  /// Generate date: &lt;29-09-2011 11:58:58 AM&gt;
  /// Generator version: NGen4v803
  /// 
  /// Generated from DB4DDL Version 5.00
  /// Compilation Date: Sep 29 2011 11:42:09  Target CPU 'WIN32'
  /// Source File: P:/PDA2008/V12_PDA/DB4DDL/pda_devi.ddl
  /// </summary>
  //-----------------------------------------------------------------------------
  [DB4RecordAttribute(Legacy=true)]
  public partial class PDA_Device : IDB4Record, ICloneable
  {
    //=========================================================================
    // Version info
    //=========================================================================
    private short _DB4Rec_nVerN = 0;

    //=========================================================================
    // Constants
    //=========================================================================
    private const       short  _DB4Rec_nCurrVer     = 1;
    /// <summary>
    /// The 54 key bytes are the six key fields laid end to end: 1 (bType) + 40 (szName) + 1
    /// (bDeviceType) + 4 + 4 + 4 (lHerd, iRpt, iSeq), ending at offset 54, where dtLastSync begins.
    /// </summary>
    private const       short  _DB4Rec_nKeyLth      = 54; // No of bytes in key 
    private const       short  _DB4Rec_nKeyFlds     = 6;  // No of key fields in key 
    /// <summary>
    /// Counts every entry in _DB4Rec_Flds, including the constant bType. ItemArray sizes its object
    /// array from this value, so adding a field means changing this count, the table and the index
    /// constants together.
    /// </summary>
    private const       short  _DB4Rec_nFlds        = 9;  // No of fields, incl NULL-fld and Unused fields
    private const       short  _DB4Rec_nBitFlds     = 0;  // No of BitFields in all.
    /// <summary>
    /// WorkBuffer adds these bytes to the length that DB4.RecordLth computes from the field table,
    /// so the work buffer is always 50 bytes longer than that computed length.
    /// </summary>
    private const       short  _DB4Rec_nExtraBytes  = 50; // No of extra header bytes in output buffer
    /// <summary>
    /// Equals the last field's offset plus its length, 102 + 100 = 202. RecordLth returns this
    /// constant rather than computing it.
    /// </summary>
    private const       short  _DB4Rec_nDefRecLth   = 202;
    private const       string _DB4Rec_strRecType   = "PDA_Device";
    /// <summary>
    /// Exposed through the Legacy property and kept in step with Legacy=true on the class attribute
    /// and the true flag in the persist-info attribute.
    /// </summary>
    private const       bool   _DB4Rec_bLegacy      = true;
    
    /// <summary>
    /// These indexes give each field's position in _DB4Rec_Flds and its slot in ItemArray. The
    /// accessors below index the table with literal numbers rather than these names, so reordering
    /// the table means editing both places.
    /// </summary>
    private const short _DB4Rec_bType_Index = 0;
    private const short _DB4Rec_szName_Index = 1;
    private const short _DB4Rec_bDeviceType_Index = 2;
    private const short _DB4Rec_lHerd_Index = 3;
    private const short _DB4Rec_iRpt_Index = 4;
    private const short _DB4Rec_iSeq_Index = 5;
    private const short _DB4Rec_dtLastSync_Index = 6;
    private const short _DB4Rec_szTitle_Index = 7;
    private const short _DB4Rec_szFullPath_Index = 8;
    

    //=========================================================================
    // Persisted fields
    //=========================================================================
    
    
    /* byte bType */
    /// <summary>
    /// Persist fields 
    /// </summary>
    [ DB4RecFldAttribute( DB4RecFldType.DB4F_BYTE, ConstValue=0, KeyFieldNumber=1 ) ]
    private DB4RF _bType;

    /* char szName [ 41 ] */
    /// <summary>
    /// Computer name; 1st 40 chars of Computer name from Win32 System::Environment 
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4F_ASCII,  Length=40, KeyFieldNumber=2)]
    private DB4RF _szName;

    /* byte bDeviceType */
    /// <summary>
    /// See class Pda for definitions 
    /// </summary>
    [ DB4RecFldAttribute( DB4RecFldType.DB4F_BYTE, KeyFieldNumber=3 ) ]
    private DB4RF _bDeviceType;

    /* Int lHerd */
    /// <summary>
    /// Herd associated with PDA Device 
    /// </summary>
    [ DB4RecFldAttribute( DB4RecFldType.DB4F_UINT, KeyFieldNumber=4 ) ]
    private DB4RF _lHerd;

    /* Int iRpt */
    /// <summary>
    /// Report associated with PDA Device 
    /// </summary>
    [ DB4RecFldAttribute( DB4RecFldType.DB4F_UINT, KeyFieldNumber=5 ) ]
    private DB4RF _iRpt;

    /* Int iSeq */
    /// <summary>
    /// Sequence number for animal in report 
    /// </summary>
    [ DB4RecFldAttribute( DB4RecFldType.DB4F_UINT, KeyFieldNumber=6 ) ]
    private DB4RF _iSeq;

    /* double dtLastSync */
    /// <summary>
    /// Date-time of last sync 
    /// </summary>
    [ DB4RecFldAttribute( DB4RecFldType.DB4F_DATE ) ]
    private DB4RF _dtLastSync;

    /* char szTitle [ 40 ] */
    /// <summary>
    /// User friendly title for PDA Device 
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4F_ASCII,  Length=40)]
    private DB4RF _szTitle;

    /* char szFullPath [ 100 ] */
    /// <summary>
    /// Path for PDA directory 
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4F_ASCII,  Length=100)]
    private DB4RF _szFullPath;


    #region # properties (record) #

    /// <summary>
    /// RecVer returns the per-instance version, which starts at 0 and is copied by Clone. RecDefVer
    /// returns the layout constant 1, and KeyLth returns the 54-byte key length.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public short RecVer   { get { return _DB4Rec_nVerN; } }
    [DB4RecordToolGendAttribute]
    public short RecDefVer{ get { return _DB4Rec_nCurrVer; } }
    [DB4RecordToolGendAttribute]
    public short KeyLth   { get { return _DB4Rec_nKeyLth; } }
    [DB4RecordToolGendAttribute]
    public bool  Legacy  { get { return _DB4Rec_bLegacy; } }
    #endregion # properties (record) #

    /// <summary>
    /// The work buffer is separate from the data record that the property accessors use. It is
    /// allocated on first access and reused by every later call on the same instance.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public byte[] WorkBuffer  { get 
      { 
        // test whether work buffers already allocated
        if ( _DB4Rec_baWorkBuffer == null )
        { 
          // The size is whatever DB4.RecordLth derives from the field table, plus the 50 extra
          // header bytes.
          _DB4Rec_baWorkBuffer  = new byte[ DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes  ];
          // The stream wraps the array itself, so bytes written through the prealloc writer appear
          // in the array that WorkBuffer returns. A MemoryStream built over a fixed array cannot
          // grow past that array's length.
          _DB4Rec_ms_prealloc   = new MemoryStream( _DB4Rec_baWorkBuffer );
          _DB4Rec_br_prealloc   = new BinaryReader( _DB4Rec_ms_prealloc  );
          _DB4Rec_bw_prealloc   = new BinaryWriter( _DB4Rec_ms_prealloc  );
        }
        // Later calls skip the allocation and return the same array, so a caller that keeps the
        // reference sees every later change to the buffer.
        return _DB4Rec_baWorkBuffer;
      }
      
    }

    /// <summary>
    /// static field constructor; initializes the DB4Fld array 
    /// </summary>

    [ DB4RecordPersistRecInfoAttribute( (short) 54, (short) 1, (short) 6, (short) 50, "PDA_Device", (short) 9, true ) ]
    [DB4RecordPersistFldInfoAttribute( (short)0, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.DB4F_BYTE, 0, "bType", "bType", "System.Byte", "bType", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1 )]
    [DB4RecordPersistFldInfoAttribute( (short)1, (short)40, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4F_ASCII, typeof(DB4RecordNullPlaceHolder), "szName", "szName", "System.String", "szName", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1 )]
    [DB4RecordPersistFldInfoAttribute( (short)41, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4F_BYTE, typeof(DB4RecordNullPlaceHolder), "bDeviceType", "bDeviceType", "System.Byte", "bDeviceType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1 )]
    [DB4RecordPersistFldInfoAttribute( (short)42, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4F_UINT, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1 )]
    [DB4RecordPersistFldInfoAttribute( (short)46, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4F_UINT, typeof(DB4RecordNullPlaceHolder), "iRpt", "iRpt", "System.Int32", "iRpt", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1 )]
    [DB4RecordPersistFldInfoAttribute( (short)50, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4F_UINT, typeof(DB4RecordNullPlaceHolder), "iSeq", "iSeq", "System.Int32", "iSeq", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1 )]
    [DB4RecordPersistFldInfoAttribute( (short)54, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DB4F_DATE, typeof(DB4RecordNullPlaceHolder), "dtLastSync", "dtLastSync", "System.Double", "dtLastSync", false, (short)0, false, false, (short)6, "", "", "", "", "", "", (short)1 )]
    [DB4RecordPersistFldInfoAttribute( (short)62, (short)40, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4F_ASCII, typeof(DB4RecordNullPlaceHolder), "szTitle", "szTitle", "System.String", "szTitle", false, (short)0, false, false, (short)7, "", "", "", "", "", "", (short)1 )]
    [DB4RecordPersistFldInfoAttribute( (short)102, (short)100, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4F_ASCII, typeof(DB4RecordNullPlaceHolder), "szFullPath", "szFullPath", "System.String", "szFullPath", false, (short)0, false, false, (short)8, "", "", "", "", "", "", (short)1 )]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[9] 
        {    
            
          
          
          new DB4Fld()
          {
            // The offsets and lengths in this table must match the persist-info attributes above
            // and the __RecordOffset and __Length properties. Accessors read nOffset and nLth from
            // here at run time, while the metadata properties return literals.
            nOffset = 0,
            nLth = 1,    
            nDeletedVerN = 0,
            oInitFunc = new Init(DB4.InitConstByte),
            
            oConstData = (byte)0,
            strName = "bType",
            strPublicName = "bType",
            dtType = System.Type.GetType("System.Byte"),
            nLowVer = 0, nHighVer = 1, nDeclLth = 1
          },
          
          
          new DB4Fld()
          {
            nOffset = 1,
            nLth = 40,    
            nDeletedVerN = 0,
            oInitFunc = new Init(DB4.InitBlankASCIIString),
            
            oConstData = null,
            strName = "szName",
            strPublicName = "szName",
            dtType = System.Type.GetType("System.String"),
            nLowVer = 0, nHighVer = 1, nDeclLth = 40
          },
          
          
          new DB4Fld()
          {
            nOffset = 41,
            nLth = 1,    
            nDeletedVerN = 0,
            oInitFunc = new Init(DB4.InitZero),
            
            oConstData = null,
            strName = "bDeviceType",
            strPublicName = "bDeviceType",
            dtType = System.Type.GetType("System.Byte"),
            nLowVer = 0, nHighVer = 1, nDeclLth = 1
          },
          
          
          new DB4Fld()
          {
            nOffset = 42,
            nLth = 4,    
            nDeletedVerN = 0,
            oInitFunc = new Init(DB4.InitZero),
            
            oConstData = null,
            strName = "lHerd",
            strPublicName = "lHerd",
            dtType = System.Type.GetType("System.Int32"),
            nLowVer = 0, nHighVer = 1, nDeclLth = 4
          },
          
          
          new DB4Fld()
          {
            nOffset = 46,
            nLth = 4,    
            nDeletedVerN = 0,
            oInitFunc = new Init(DB4.InitZero),
            
            oConstData = null,
            strName = "iRpt",
            strPublicName = "iRpt",
            dtType = System.Type.GetType("System.Int32"),
            nLowVer = 0, nHighVer = 1, nDeclLth = 4
          },
          
          
          new DB4Fld()
          {
            nOffset = 50,
            nLth = 4,    
            nDeletedVerN = 0,
            oInitFunc = new Init(DB4.InitZero),
            
            oConstData = null,
            strName = "iSeq",
            strPublicName = "iSeq",
            dtType = System.Type.GetType("System.Int32"),
            nLowVer = 0, nHighVer = 1, nDeclLth = 4
          },
          
          
          new DB4Fld()
          {
            nOffset = 54,
            nLth = 8,    
            nDeletedVerN = 0,
            oInitFunc = new Init(DB4.InitDouble),
            
            oConstData = null,
            strName = "dtLastSync",
            strPublicName = "dtLastSync",
            dtType = System.Type.GetType("System.Double"),
            nLowVer = 0, nHighVer = 1, nDeclLth = 8
          },
          
          
          new DB4Fld()
          {
            nOffset = 62,
            nLth = 40,    
            nDeletedVerN = 0,
            oInitFunc = new Init(DB4.InitBlankASCIIString),
            
            oConstData = null,
            strName = "szTitle",
            strPublicName = "szTitle",
            dtType = System.Type.GetType("System.String"),
            nLowVer = 0, nHighVer = 1, nDeclLth = 40
          },
          
          
          new DB4Fld()
          {
            nOffset = 102,
            nLth = 100,    
            nDeletedVerN = 0,
            oInitFunc = new Init(DB4.InitBlankASCIIString),
            
            oConstData = null,
            strName = "szFullPath",
            strPublicName = "szFullPath",
            dtType = System.Type.GetType("System.String"),
            nLowVer = 0, nHighVer = 1, nDeclLth = 100
          }};
    
  
    /// <summary>
    /// helper function to avoid compiler warnings regarding private fields never being used
    /// </summary>

    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {  
      // The property accessors never touch these DB4RF fields; they read and write the byte buffer
      // through the streams. These assignments only reference the fields, and nothing shown calls
      // this method.
      _bType.dummy = 0;
      _szName.dummy = 0;
      _bDeviceType.dummy = 0;
      _lHerd.dummy = 0;
      _iRpt.dummy = 0;
      _iSeq.dummy = 0;
      _dtLastSync.dummy = 0;
      _szTitle.dummy = 0;
      _szFullPath.dummy = 0;
      
    }

    
    /// <summary>
    /// Define the composite properties. 
    /// </summary>
    #region # public composite properties (remember to check type and length in methods below)  #

      [DB4RecordToolGendPropAttribute]
      public int bType__Length { get { return 1; } }
      /// <summary>
      /// bType has one repetition at offset 0 and is marked constant, which is why it has a getter
      /// and no setter.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      public int bType__Reps { get { return 1; } }
      [DB4RecordToolGendPropAttribute]
      public int bType__RecordOffset { get { return 0; } }
          [DB4RecordToolGendPropAttribute]
    public bool bType__IsConstant { get { return true; } }
    /// <summary>
    /// Each __Type property resolves the CLR type by name on every call rather than caching it.
    /// </summary>
    [DB4RecordToolGendPropAttribute]
    public Type bType__Type { get { return System.Type.GetType("System.Byte"); } }
  
            
    /* Getter for bType */
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.Byte   bType  { 
        // Unlike the other getters, this one skips _DB4Rec_ChkNullGets, so it works even before
        // any record buffer exists.
        get { 
          // The value comes from the field table's constant, not from the record bytes, so it
          // stays 0 even if byte 0 of a loaded record differs. A different byte there is only
          // detected by IsCorrectType.
          return (byte)_DB4Rec_Flds[0].oConstData;
        } 
      }
      /// <summary>
      /// szName occupies bytes 1 to 40. The persist attribute gives a declared length of 40, and
      /// the C-style comment above gives a 41-char array that includes the terminator.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      public int szName__Length { get { return 40; } }
      [DB4RecordToolGendPropAttribute]
      public int szName__Reps { get { return 1; } }
      [DB4RecordToolGendPropAttribute]
      public int szName__RecordOffset { get { return 1; } }
          [DB4RecordToolGendPropAttribute]
    public bool szName__IsConstant { get { return false; } }
    [DB4RecordToolGendPropAttribute]
    public Type szName__Type { get { return System.Type.GetType("System.String"); } }
  
            
    /* Setter and getter for szName */
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.String   szName  { 
        // The getter and setter pattern below is the same for every non-constant field; only the
        // table index and the DB4 helper change.
        get { 
          
          // Throws a DB4Exception with the "GetNullRec" message when the record has no stream yet,
          // so reading any non-constant field of a fresh, unset instance fails.
          _DB4Rec_ChkNullGets();  
          
          // Reads nLth = 40 bytes starting at nOffset = 1 from the record stream and returns them
          // as a string.
          return DB4.GetASCIIString( _DB4Rec_Flds[1].nOffset, _DB4Rec_Flds[1].nLth, _DB4Rec_ms, _DB4Rec_br );
          
        } 
        set {
          
          // Throws if this field's nDeletedVerN is non-zero. Every field here is declared with 0,
          // so with the table as initialised the setter goes on to call SetEmpty when no stream
          // exists yet.
          _DB4Rec_ChkEmpty( _DB4Rec_Flds[1].nDeletedVerN ); 
          // Writes the value into the same 40-byte slot at offset 1, so it can never spill into
          // bDeviceType at offset 41.
          DB4.PutASCIIString( _DB4Rec_Flds[1].nOffset, _DB4Rec_Flds[1].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
          
        }
      }
      [DB4RecordToolGendPropAttribute]
      public int bDeviceType__Length { get { return 1; } }
      [DB4RecordToolGendPropAttribute]
      public int bDeviceType__Reps { get { return 1; } }
      [DB4RecordToolGendPropAttribute]
      public int bDeviceType__RecordOffset { get { return 41; } }
          [DB4RecordToolGendPropAttribute]
    public bool bDeviceType__IsConstant { get { return false; } }
    [DB4RecordToolGendPropAttribute]
    public Type bDeviceType__Type { get { return System.Type.GetType("System.Byte"); } }
  
            
    /* Setter and getter for bDeviceType */
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.Byte   bDeviceType  { 
        get { 
          
          _DB4Rec_ChkNullGets();  
          
          // GetByte needs no length argument because the field is one byte, read at offset 41.
          return DB4.GetByte( _DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br );
          
        } 
        set {
          
          _DB4Rec_ChkEmpty( _DB4Rec_Flds[2].nDeletedVerN ); 
          // PutByte writes only byte 41 and leaves the neighbouring key bytes untouched.
          DB4.PutByte( _DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
          
        }
      }
      [DB4RecordToolGendPropAttribute]
      public int lHerd__Length { get { return 4; } }
      [DB4RecordToolGendPropAttribute]
      public int lHerd__Reps { get { return 1; } }
      [DB4RecordToolGendPropAttribute]
      public int lHerd__RecordOffset { get { return 42; } }
          [DB4RecordToolGendPropAttribute]
    public bool lHerd__IsConstant { get { return false; } }
    [DB4RecordToolGendPropAttribute]
    public Type lHerd__Type { get { return System.Type.GetType("System.Int32"); } }
  
            
    /* Setter and getter for lHerd */
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.Int32   lHerd  { 
        get { 
          
          _DB4Rec_ChkNullGets();  
          
          // The three 4-byte integer key fields all go through GetIntBE and PutIntBE, so their
          // byte order in the record is whatever those helpers define, not the default order of
          // BinaryReader.
          return DB4.GetIntBE( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br );
          
        } 
        set {
          
          _DB4Rec_ChkEmpty( _DB4Rec_Flds[3].nDeletedVerN ); 
          // Changing lHerd changes the key bytes that RetrieveKey later returns, because bytes 42
          // to 45 lie inside the 54-byte key.
          DB4.PutIntBE( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
          
        }
      }
      [DB4RecordToolGendPropAttribute]
      public int iRpt__Length { get { return 4; } }
      [DB4RecordToolGendPropAttribute]
      public int iRpt__Reps { get { return 1; } }
      [DB4RecordToolGendPropAttribute]
      public int iRpt__RecordOffset { get { return 46; } }
          [DB4RecordToolGendPropAttribute]
    public bool iRpt__IsConstant { get { return false; } }
    [DB4RecordToolGendPropAttribute]
    public Type iRpt__Type { get { return System.Type.GetType("System.Int32"); } }
  
            
    /* Setter and getter for iRpt */
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.Int32   iRpt  { 
        get { 
          
          _DB4Rec_ChkNullGets();  
          
          // Reads four bytes from offset 46 through the same helper as lHerd, so both fields use
          // the same byte order.
          return DB4.GetIntBE( _DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br );
          
        } 
        set {
          
          _DB4Rec_ChkEmpty( _DB4Rec_Flds[4].nDeletedVerN ); 
          // Writing iRpt also rewrites part of the key, just as for lHerd.
          DB4.PutIntBE( _DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
          
        }
      }
      [DB4RecordToolGendPropAttribute]
      public int iSeq__Length { get { return 4; } }
      [DB4RecordToolGendPropAttribute]
      public int iSeq__Reps { get { return 1; } }
      [DB4RecordToolGendPropAttribute]
      public int iSeq__RecordOffset { get { return 50; } }
          [DB4RecordToolGendPropAttribute]
    public bool iSeq__IsConstant { get { return false; } }
    [DB4RecordToolGendPropAttribute]
    public Type iSeq__Type { get { return System.Type.GetType("System.Int32"); } }
  
            
    /* Setter and getter for iSeq */
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.Int32   iSeq  { 
        get { 
          
          _DB4Rec_ChkNullGets();  
          
          // For example, a record whose iSeq reads back as 3 has a non-zero byte among 50 to 53,
          // so IsCorrectType would return false for it.
          return DB4.GetIntBE( _DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br );
          
        } 
        set {
          
          _DB4Rec_ChkEmpty( _DB4Rec_Flds[5].nDeletedVerN ); 
          // Setting a non-zero iSeq makes the record's bytes fail IsCorrectType, so code that
          // filters records with that method will skip it.
          DB4.PutIntBE( _DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
          
        }
      }
      [DB4RecordToolGendPropAttribute]
      public int dtLastSync__Length { get { return 8; } }
      [DB4RecordToolGendPropAttribute]
      public int dtLastSync__Reps { get { return 1; } }
      [DB4RecordToolGendPropAttribute]
      public int dtLastSync__RecordOffset { get { return 54; } }
          [DB4RecordToolGendPropAttribute]
    public bool dtLastSync__IsConstant { get { return false; } }
    [DB4RecordToolGendPropAttribute]
    public Type dtLastSync__Type { get { return System.Type.GetType("System.Double"); } }
  
            
    /* Setter and getter for dtLastSync */
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.Double   dtLastSync  { 
        get { 
          
          _DB4Rec_ChkNullGets();  
          
          // The date is stored and returned as an 8-byte double; this class does no conversion to
          // DateTime.
          return DB4.GetDouble( _DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br );
          
        } 
        set {
          
          _DB4Rec_ChkEmpty( _DB4Rec_Flds[6].nDeletedVerN ); 
          // The date sits outside the 54-byte key, so changing it leaves RetrieveKey's result
          // unchanged.
          DB4.PutDouble( _DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
          
        }
      }
      [DB4RecordToolGendPropAttribute]
      public int szTitle__Length { get { return 40; } }
      [DB4RecordToolGendPropAttribute]
      public int szTitle__Reps { get { return 1; } }
      [DB4RecordToolGendPropAttribute]
      public int szTitle__RecordOffset { get { return 62; } }
          [DB4RecordToolGendPropAttribute]
    public bool szTitle__IsConstant { get { return false; } }
    [DB4RecordToolGendPropAttribute]
    public Type szTitle__Type { get { return System.Type.GetType("System.String"); } }
  
            
    /* Setter and getter for szTitle */
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.String   szTitle  { 
        get { 
          
          _DB4Rec_ChkNullGets();  
          
          // Reads 40 bytes from offset 62, the same way as szName.
          return DB4.GetASCIIString( _DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_br );
          
        } 
        set {
          
          _DB4Rec_ChkEmpty( _DB4Rec_Flds[7].nDeletedVerN ); 
          // Writes into the 40-byte slot at offset 62, which ends right where szFullPath begins at
          // 102.
          DB4.PutASCIIString( _DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
          
        }
      }
      [DB4RecordToolGendPropAttribute]
      public int szFullPath__Length { get { return 100; } }
      [DB4RecordToolGendPropAttribute]
      public int szFullPath__Reps { get { return 1; } }
      [DB4RecordToolGendPropAttribute]
      public int szFullPath__RecordOffset { get { return 102; } }
          [DB4RecordToolGendPropAttribute]
    public bool szFullPath__IsConstant { get { return false; } }
    [DB4RecordToolGendPropAttribute]
    public Type szFullPath__Type { get { return System.Type.GetType("System.String"); } }
  
            
    /* Setter and getter for szFullPath */
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.String   szFullPath  { 
        get { 
          
          _DB4Rec_ChkNullGets();  
          
          // Reads the full 100-byte slot, the largest field in the record.
          return DB4.GetASCIIString( _DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_br );
          
        } 
        set {
          
          _DB4Rec_ChkEmpty( _DB4Rec_Flds[8].nDeletedVerN ); 
          // Writes into the 100-byte slot at offset 102; given the slot length, the write stays
          // within the 202-byte record.
          DB4.PutASCIIString( _DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
          
        }
      }
    #endregion # public composite properties #

    /// <summary>
    ///  MemoryStream instance.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    /// <summary>
    ///  BinaryReader instance.
    /// </summary>
    private BinaryReader _DB4Rec_br;
    /// <summary>
    ///  BinaryWriter instance.
    /// </summary>
    private BinaryWriter _DB4Rec_bw;

    /// <summary>
    /// byte array holding record.
    /// </summary>
    private byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// record length.
    /// </summary>
    private short _DB4Rec_nRecLth;
    

    /// <summary>
    /// byte array holding workbuffer, prealloc storage or Get method.
    /// </summary>
    private byte[] _DB4Rec_baWorkBuffer=null;
    /// <summary>
    ///  MemoryStream instance for workbuffer.
    /// </summary>
    private MemoryStream _DB4Rec_ms_prealloc;
    /// <summary>
    ///  BinaryReader instance for workbuffer.
    /// </summary>
    private BinaryReader _DB4Rec_br_prealloc;
    /// <summary>
    ///  BinaryWriter instance for workbuffer.
    /// </summary>
    private BinaryWriter _DB4Rec_bw_prealloc;



    /* methods */
    public bool IsCorrectType(byte [] aRec) { if ( aRec[_DB4Rec_Flds[0].nOffset] != ( (byte) _DB4Rec_Flds[0].oConstData ) )return false; if ( aRec[50] != 0 || aRec[51] != 0 || aRec[52] != 0 || aRec[53] != 0 ) return false;    return true; } 

    /// <summary>
    /// The length handed back comes from the stored _DB4Rec_nRecLth field and is not recomputed
    /// from the bytes returned.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public byte[] GetByteArray(out short nRecLth)
    {
      nRecLth = _DB4Rec_nRecLth;
      // The returned bytes are built by DB4.GetByteArray from this instance together with the
      // current layout version 1 and the key length 54.
      return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );
    }

    [DB4RecordToolGendAttribute]
    public void InitConstants()
    {
      // DB4.InitConstants receives the whole record, whose field table marks bType as the only
      // field with constant data.
      DB4.InitConstants( this );
    }

    [DB4RecordToolGendAttribute]
    public byte[] RetrieveKey()
    {
      // Passes the raw data record and the 54-byte key length, so the key is taken from the
      // leading bytes of that array.
      return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
    }

    /// <summary>
    /// The record has no bit fields (_DB4Rec_nBitFlds is 0), so this method and the other bit-field
    /// methods below have empty bodies.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public void InitBitFldState(short nIndex)
    {
    }

    [DB4RecordToolGendAttribute]
    public void ResetBitFldState(short nIndex)
    {
    }

    [DB4RecordToolGendAttribute]
    public void InitKey()
    {
      // SetEmpty is called first whenever no stream exists, so InitKey can be called on a fresh
      // instance.
      if( _DB4Rec_ms == null )
        SetEmpty();
      // Only the first six table entries, the key fields, are passed through _DB4Rec_nKeyFlds.
      DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
    }

    [DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds()
    {
    }

    /// <summary>
    /// Returns the shared static array itself, so a change made through it affects every PDA_Device
    /// instance.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
    [DB4RecordToolGendAttribute]
    public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
    [DB4RecordToolGendAttribute]
    public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
    [DB4RecordToolGendAttribute]
    public string RecordType { get { return _DB4Rec_strRecType; } }
    /// <summary>
    /// MemStream, BReader and BWriter return the data-record stream objects, not the work-buffer
    /// ones. They are null until a record buffer exists.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public MemoryStream MemStream { get { return _DB4Rec_ms; } }
    [DB4RecordToolGendAttribute]
    public BinaryReader BReader { get { return _DB4Rec_br; } }
    [DB4RecordToolGendAttribute]
    public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
    [DB4RecordToolGendAttribute]
    public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
    [DB4RecordToolGendAttribute]
    public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

    /// <summary>
    /// Slot order follows the _Index constants, from 0 for bType up to 8 for szFullPath.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public object[] ItemArray
    {
      get
      {
        // The array length is 9, taken from _DB4Rec_nFlds.
        object[] items = new object[_DB4Rec_nFlds];
        items[0] = bType;
        // From this slot on, each read goes through a checked getter, so reading ItemArray before
        // a record buffer exists throws a DB4Exception.
        items[1] = szName;
        items[2] = bDeviceType;
        items[3] = lHerd;
        items[4] = iRpt;
        items[5] = iSeq;
        items[6] = dtLastSync;
        items[7] = szTitle;
        items[8] = szFullPath;
        return items;
      }
      // The value array must have at least 9 elements. Each element is unboxed with an exact cast,
      // so for example a long in slot 3 throws InvalidCastException.
      set
      {
        // Slot 0 is ignored because bType is constant and has no setter; writing starts with
        // szName in slot 1.
        szName = (string)value[1];
        bDeviceType = (byte)value[2];
        lHerd = (int)value[3];
        iRpt = (int)value[4];
        iSeq = (int)value[5];
        dtLastSync = (double)value[6];
        szTitle = (string)value[7];
        // Fields are written in slot order, so if a later cast throws, the earlier fields have
        // already been changed.
        szFullPath = (string)value[8];
      }
    }


    /// <summary>
    /// Defaul constructor.
    /// </summary>
    public PDA_Device(){
    }
    
    
    
    ///<summary>
    /// ICloneable method
    /// </summary>
    [DB4RecordToolGendAttribute]
    public object Clone()
    {
      // The new object has no work buffer of its own; one is allocated the first time its
      // WorkBuffer property is read.
      PDA_Device cloneObj = new PDA_Device();
      cloneObj._DB4Rec_nVerN = _DB4Rec_nVerN;
      cloneObj._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      if ( _DB4Rec_baDataRecord != null)
      {
        // The record bytes are deep-copied, so writes through the clone's properties do not change
        // the original's bytes.
        cloneObj._DB4Rec_baDataRecord = (Byte[]) _DB4Rec_baDataRecord.Clone();
        // The clone gets fresh stream, reader and writer objects over its own copy, rather than
        // sharing the original's stream position.
        cloneObj._DB4Rec_ms = new MemoryStream( cloneObj._DB4Rec_baDataRecord );
        cloneObj._DB4Rec_br = new BinaryReader( cloneObj._DB4Rec_ms );
        cloneObj._DB4Rec_bw = new BinaryWriter( cloneObj._DB4Rec_ms );
      }
      // If the source had no data record array, the clone's streams stay null and its checked
      // getters throw until a setter runs SetEmpty.
      return cloneObj;
    }

    /// <summary>
    /// Every non-constant getter calls this check before reading.
    /// </summary>
    internal void _DB4Rec_ChkNullGets()
    {
      if( _DB4Rec_ms == null )
        throw new DB4Exception( DB4.LookUpExpString("GetNullRec") );
    }
    /// <summary>
    /// Every setter calls this with its own field's nDeletedVerN. The deleted check runs before
    /// SetEmpty, so a rejected write leaves a fresh instance without a buffer.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(short nDeleted)
    {
      if( nDeleted != 0 )
        throw new DB4Exception( DB4.LookUpExpString("SetDelFld") );
      if( _DB4Rec_ms == null )
        SetEmpty();
    }
    /// <summary>
    /// The method is empty, so there is no per-record processing after a read.
    /// </summary>
    public void PostRead(){}

  }
}// end namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs

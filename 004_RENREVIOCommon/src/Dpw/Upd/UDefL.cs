/*
 * Maps one fixed-layout 40-byte record onto typed properties. Each property looks up its offset in
 * the static _DB4Rec_Flds table, then reads or writes the bytes through the DB4 helpers over the
 * instance's MemoryStream, BinaryReader and BinaryWriter. The first 13 bytes form the key that
 * InitKey, RetrieveKey and GetByteArray work with: the constant RecId 11, then lHerd, lDate and
 * lTime. Getters throw while no stream exists. Setters, InitKey and the ItemArray setter instead
 * call SetEmpty first, so a new instance must be written to or initialised before it is read. The
 * field table, the index constants, the per-field descriptor properties and the persistence
 * attributes all describe the same layout and have to change together.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd
{
    /// <remarks>
    /// UDefL RECORD TYPE                                         Legacy
    ///   RecId               1 C 2
    ///       C=%UDM
    ///   lHerd               2 Z 13
    ///   lDate               3 Z 13
    ///   lTime               4 Z 13
    ///   bVers               5 V 21
    ///   cHfr                7 S 1
    ///   lCtl                9 Z 13
    ///   bSeq               10 V 21
    ///   bTlr               11 V 21
    ///   Emp                12 R 4
    ///   bExt               13 V 21
    ///   bType              14 V 21  U
    ///     1 (  1) = V
    ///   lRecordDate        15 U 3
    ///   iUserDefFldNumber  16 U 4
    ///   bSeqNo             17 U 5
    ///   lOldLong           18 Z 13
    ///   lNewLong           19 Z 13
    /// 
    /// This file was automatically generated with DB4.NET Reader/Writer Generator Tool
    /// Tool Version : 6.0.0.191       Object Model : 6.2.0.0
    /// Date: 2008.12.15 Time: 17:19
    /// File: UDefL.cs
    /// Legacy:True
    /// </remarks>
    [DB4Record(Legacy=true)]
    public partial class UDefL : IDB4Record, ICloneable
    {
        //Record specific constants and variables
        private const    short  _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The key is 13 bytes: RecId (1 byte at offset 0) plus lHerd, lDate and lTime (4 bytes
        /// each at offsets 1, 5 and 9), so 1+4+4+4 = 13. The value is passed to GetByteArray and
        /// RetrieveKey, and repeated as the first argument of DB4RecordPersistRecInfo.
        /// </summary>
        private const    short  _DB4Rec_nKeyLth = 13;
        /// <summary>
        /// Counts the leading key fields, the ones tagged KeyFieldNumber 1 to 4. InitKey hands this
        /// count to DB4.InitKey together with the field table.
        /// </summary>
        private const    short  _DB4Rec_nKeyFlds = 4;
        /// <summary>
        /// Equals the number of entries in _DB4Rec_Flds and the size of the array ItemArray builds.
        /// Adding a field means updating this count, the table, the index constants, the attributes
        /// and ItemArray together.
        /// </summary>
        private const    short  _DB4Rec_nFlds = 17;
        /// <summary>
        /// With no bit fields, InitBitFldState, ResetBitFldState and InitUnusedBitFlds have nothing
        /// to act on and keep empty bodies.
        /// </summary>
        private const    short  _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the computed record length when WorkBuffer allocates its buffer, giving room
        /// beyond the field bytes.
        /// </summary>
        private const    short  _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Equals the sum of all field lengths: the last field, lNewLong, starts at 36 and is 4
        /// bytes long, so 36+4 = 40. RecordLth reports this definition length, not the per-instance
        /// _DB4Rec_nRecLth.
        /// </summary>
        private const    short  _DB4Rec_nDefRecLth = 40;
        /// <summary>
        /// Returned by RecordType and repeated as the type name in DB4RecordPersistRecInfo.
        /// </summary>
        private const    string  _DB4Rec_strRecType = "UDefL";
        /// <summary>
        /// Exposed through Legacy and matches the Legacy=true given in the DB4Record attribute on
        /// the class.
        /// </summary>
        private const    bool  _DB4Rec_bLegacy = true;
        /// <summary>
        /// Per-instance version that starts at 0. RecVer reads it and Clone copies it, while the
        /// fixed definition version _DB4Rec_nCurrVer is what GetByteArray passes to
        /// DB4.GetByteArray.
        /// </summary>
        private short        _DB4Rec_nVerN = 0;
        // Field indexes
        private const    short  _DB4Rec_RecId_Index =  0;
        /// <summary>
        /// Each index is the position of the field's entry in _DB4Rec_Flds, and the accessors use
        /// it to fetch nOffset, nLth and nDeletedVerN. For example, index 1 selects the entry at
        /// offset 1, so reordering the table without renumbering would make lHerd read another
        /// field's bytes.
        /// </summary>
        private const    short  _DB4Rec_lHerd_Index =  1;
        private const    short  _DB4Rec_lDate_Index =  2;
        private const    short  _DB4Rec_lTime_Index =  3;
        private const    short  _DB4Rec_bVers_Index =  4;
        private const    short  _DB4Rec_cHfr_Index =  5;
        private const    short  _DB4Rec_lCtl_Index =  6;
        private const    short  _DB4Rec_bSeq_Index =  7;
        private const    short  _DB4Rec_bTlr_Index =  8;
        private const    short  _DB4Rec_Emp_Index =  9;
        private const    short  _DB4Rec_bExt_Index =  10;
        private const    short  _DB4Rec_bType_Index =  11;
        private const    short  _DB4Rec_lRecordDate_Index =  12;
        private const    short  _DB4Rec_iUserDefFldNumber_Index =  13;
        private const    short  _DB4Rec_bSeqNo_Index =  14;
        private const    short  _DB4Rec_lOldLong_Index =  15;
        private const    short  _DB4Rec_lNewLong_Index =  16;
        #region Field definitions
        /// <summary>
        /// ConstValue 11 is stored again in the table entry as oConstData, which the RecId getter
        /// returns without touching the stream. KeyFieldNumber 1 to 4 on this field and the next
        /// three marks the key in the same order as its bytes.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Binary1, ConstValue=11, KeyFieldNumber=((Int16)(1)))]
        private DB4RF _RecId;
        [DB4RecFldAttribute(DB4RecFldType.Int4, KeyFieldNumber=((Int16)(2)))]
        private DB4RF _lHerd;
        [DB4RecFldAttribute(DB4RecFldType.Int4, KeyFieldNumber=((Int16)(3)))]
        private DB4RF _lDate;
        [DB4RecFldAttribute(DB4RecFldType.Int4, KeyFieldNumber=((Int16)(4)))]
        private DB4RF _lTime;
        [DB4RecFldAttribute(DB4RecFldType.Binary1)]
        private DB4RF _bVers;
        [DB4RecFldAttribute(DB4RecFldType.String, Length = ((Int16)(1)))]
        private DB4RF _cHfr;
        /// <summary>
        /// Tagged Int16, yet the table gives this field 4 bytes and the property is an int. The
        /// 4-byte length, not the tag, puts the following field bSeq at 15+4 = 19.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _lCtl;
        [DB4RecFldAttribute(DB4RecFldType.Binary1)]
        private DB4RF _bSeq;
        [DB4RecFldAttribute(DB4RecFldType.Binary1)]
        private DB4RF _bTlr;
        [DB4RecFldAttribute(DB4RecFldType.Binary2)]
        private DB4RF _Emp;
        [DB4RecFldAttribute(DB4RecFldType.Binary1)]
        private DB4RF _bExt;
        [DB4RecFldAttribute(DB4RecFldType.Binary1)]
        private DB4RF _bType;
        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _lRecordDate;
        [DB4RecFldAttribute(DB4RecFldType.Binary2)]
        private DB4RF _iUserDefFldNumber;
        [DB4RecFldAttribute(DB4RecFldType.Binary1)]
        private DB4RF _bSeqNo;
        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _lOldLong;
        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _lNewLong;
        #endregion

        //Private DB4Record Members
        private MemoryStream    _DB4Rec_ms = null;              // in + out of data area
        /// <summary>
        /// The reader and writer both wrap _DB4Rec_ms and are passed with it into every DB4 get and
        /// put call. They must stay bound to the same stream, which is why Clone rebuilds all three
        /// together.
        /// </summary>
        private BinaryReader    _DB4Rec_br = null;              // in of data area
        private BinaryWriter    _DB4Rec_bw = null;              // out of data area
        /// <summary>
        /// Holds the record bytes. RetrieveKey takes the key from it, ByteArray hands it out
        /// directly, and Clone duplicates it before building the copy's stream.
        /// </summary>
        private byte[]                _DB4Rec_baDataRecord = null;          // the actual record
        /// <summary>
        /// Actual stored length, as opposed to the fixed 40 of _DB4Rec_nDefRecLth. GetByteArray
        /// returns it through its out parameter and Clone copies it.
        /// </summary>
        private short         _DB4Rec_nRecLth;                // real length of this record
        /// <summary>
        /// Allocated lazily by WorkBuffer. It is separate from _DB4Rec_baDataRecord, so the
        /// property accessors never read or write it.
        /// </summary>
        private byte[]              _DB4Rec_baWorkBuffer = null;          // buffer for big speedup
        /// <summary>
        /// This stream, and the reader and writer on the next two lines, wrap the work buffer and
        /// are created with it in WorkBuffer. No member here exposes them, and Clone leaves them
        /// unset in the copy.
        /// </summary>
        private MemoryStream    _DB4Rec_ms_prealloc = null;     // in + out of data area
        private BinaryReader    _DB4Rec_br_prealloc = null;     // in of data area
        private BinaryWriter    _DB4Rec_bw_prealloc = null;     // out of data area

        #region Data Type Static Properties Reader
        /// <summary>
        /// Each field has five descriptor properties (Length, Reps, RecordOffset, IsConstant, Type)
        /// that return fixed values repeating its _DB4Rec_Flds entry. They do not consult the
        /// table, so moving a field means changing both places.
        /// </summary>
        [DB4RecordToolGendProp]
        public int RecId__Length {get{return 1;}}
        [DB4RecordToolGendProp]
        public int RecId__Reps {get{return 1;}}
        [DB4RecordToolGendProp]
        public int RecId__RecordOffset {get{return 0;}}
        [DB4RecordToolGendProp]
        public bool RecId__IsConstant {get{return true;}}
        /// <summary>
        /// Type.GetType with a core type's full name such as System.Byte resolves to that runtime
        /// type, so this yields typeof(byte), matching the property's return type.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type RecId__Type {get{return System.Type.GetType("System.Byte");}}
        #region RecId property
        /// <remarks>
        /// Type='Binary1'
        /// Offset=0;
        /// Length=1;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte RecId { get {return (Byte)_DB4Rec_Flds[_DB4Rec_RecId_Index].oConstData;}}
        #endregion
        [DB4RecordToolGendProp]
        public int lHerd__Length {get{return 4;}}
        [DB4RecordToolGendProp]
        public int lHerd__Reps {get{return 1;}}
        /// <summary>
        /// Offset 1 is RecId's offset 0 plus its 1-byte length.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lHerd__RecordOffset {get{return 1;}}
        [DB4RecordToolGendProp]
        public bool lHerd__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type lHerd__Type {get{return System.Type.GetType("System.Int32");}}
        #region lHerd property
        /// <remarks>
        /// Type='Int4'
        /// Offset=1;
        /// Length=4;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int lHerd 
        { 
            // _DB4Rec_ChkNullGets throws a DB4Exception first when no stream exists. The getter
            // then reads 4 bytes at table offset 1 with the BE-suffixed helper, the same pair used
            // by the other two key integers, lDate and lTime.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            // _DB4Rec_ChkEmpty rejects the write if this field's table entry has a nonzero
            // nDeletedVerN. Otherwise it calls SetEmpty when the stream is null, so the first set
            // on a new instance needs no separate setup call.
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
            	DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int lDate__Length {get{return 4;}}
        [DB4RecordToolGendProp]
        public int lDate__Reps {get{return 1;}}
        /// <summary>
        /// Offset 5 is lHerd's offset 1 plus its 4 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lDate__RecordOffset {get{return 5;}}
        [DB4RecordToolGendProp]
        public bool lDate__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type lDate__Type {get{return System.Type.GetType("System.Int32");}}
        #region lDate property
        /// <remarks>
        /// Type='Int4'
        /// Offset=5;
        /// Length=4;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int lDate 
        { 
            // Same guard and BE read as lHerd, here at offset 5.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lDate_Index].nDeletedVerN);
            	DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int lTime__Length {get{return 4;}}
        [DB4RecordToolGendProp]
        public int lTime__Reps {get{return 1;}}
        /// <summary>
        /// Offset 9 is 5+4. When lTime ends at byte 13, the 13-byte key is complete.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lTime__RecordOffset {get{return 9;}}
        [DB4RecordToolGendProp]
        public bool lTime__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type lTime__Type {get{return System.Type.GetType("System.Int32");}}
        #region lTime property
        /// <remarks>
        /// Type='Int4'
        /// Offset=9;
        /// Length=4;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int lTime 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            // Writes with PutIntBE, matching GetIntBE in the getter; a mismatched pair would not
            // read back the value written.
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lTime_Index].nDeletedVerN);
            	DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int bVers__Length {get{return 1;}}
        [DB4RecordToolGendProp]
        public int bVers__Reps {get{return 1;}}
        /// <summary>
        /// Offset 13 is the first byte after the key.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bVers__RecordOffset {get{return 13;}}
        [DB4RecordToolGendProp]
        public bool bVers__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type bVers__Type {get{return System.Type.GetType("System.Byte");}}
        #region bVers property
        /// <remarks>
        /// Type='Binary1'
        /// Offset=13;
        /// Length=1;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte bVers 
        { 
            // Reads a single byte with GetByte at offset 13, after the usual null-stream guard.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVers_Index].nDeletedVerN);
            	DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int cHfr__Length {get{return 1;}}
        [DB4RecordToolGendProp]
        public int cHfr__Reps {get{return 1;}}
        /// <summary>
        /// Offset 14 follows bVers's single byte at 13.
        /// </summary>
        [DB4RecordToolGendProp]
        public int cHfr__RecordOffset {get{return 14;}}
        [DB4RecordToolGendProp]
        public bool cHfr__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type cHfr__Type {get{return System.Type.GetType("System.String");}}
        #region cHfr property
        /// <remarks>
        /// Type='String'
        /// Offset=14;
        /// Length=1;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public string cHfr 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                // Passes the table length nLth, which is 1 here, so the string is read from the
                // single byte at offset 14.
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nDeletedVerN);
            	// Also passes nLth 1. How a longer, empty or null value is fitted into that one
            	// byte is left to DB4.PutASCIIString.
            	DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int lCtl__Length {get{return 4;}}
        [DB4RecordToolGendProp]
        public int lCtl__Reps {get{return 1;}}
        /// <summary>
        /// Offset 15 follows cHfr's 1-byte slot at 14.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lCtl__RecordOffset {get{return 15;}}
        [DB4RecordToolGendProp]
        public bool lCtl__IsConstant {get{return false;}}
        /// <summary>
        /// The descriptor reports System.Int32 even though the record attribute says Int16, which
        /// matches the int the property exposes.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type lCtl__Type {get{return System.Type.GetType("System.Int32");}}
        #region lCtl property
        /// <remarks>
        /// Type='Int16'
        /// Offset=15;
        /// Length=4;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int lCtl 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                // Reads with DB4.GetInt rather than the GetIntBE used by the three key integers.
                // All four non-key 4-byte fields use this pair, so each field must keep the
                // accessor that matches how its stored bytes were written.
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nDeletedVerN);
            	DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int bSeq__Length {get{return 1;}}
        [DB4RecordToolGendProp]
        public int bSeq__Reps {get{return 1;}}
        /// <summary>
        /// Offset 19 is 15 plus lCtl's 4 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bSeq__RecordOffset {get{return 19;}}
        [DB4RecordToolGendProp]
        public bool bSeq__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type bSeq__Type {get{return System.Type.GetType("System.Byte");}}
        #region bSeq property
        /// <remarks>
        /// Type='Binary1'
        /// Offset=19;
        /// Length=1;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte bSeq 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);
            	DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int bTlr__Length {get{return 1;}}
        [DB4RecordToolGendProp]
        public int bTlr__Reps {get{return 1;}}
        /// <summary>
        /// Offset 20 follows bSeq's single byte at 19.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bTlr__RecordOffset {get{return 20;}}
        [DB4RecordToolGendProp]
        public bool bTlr__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type bTlr__Type {get{return System.Type.GetType("System.Byte");}}
        #region bTlr property
        /// <remarks>
        /// Type='Binary1'
        /// Offset=20;
        /// Length=1;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte bTlr 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nDeletedVerN);
            	DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int Emp__Length {get{return 2;}}
        [DB4RecordToolGendProp]
        public int Emp__Reps {get{return 1;}}
        /// <summary>
        /// Offset 21 follows bTlr at 20.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Emp__RecordOffset {get{return 21;}}
        [DB4RecordToolGendProp]
        public bool Emp__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type Emp__Type {get{return System.Type.GetType("System.Int16");}}
        #region Emp property
        /// <remarks>
        /// Type='Binary2'
        /// Offset=21;
        /// Length=2;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short Emp 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                // GetShort reads 2 bytes at 21 and 22, so the next field, bExt, starts at 23.
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Emp_Index].nDeletedVerN);
            	DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int bExt__Length {get{return 1;}}
        [DB4RecordToolGendProp]
        public int bExt__Reps {get{return 1;}}
        /// <summary>
        /// Offset 23 is 21 plus Emp's 2 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bExt__RecordOffset {get{return 23;}}
        [DB4RecordToolGendProp]
        public bool bExt__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type bExt__Type {get{return System.Type.GetType("System.Byte");}}
        #region bExt property
        /// <remarks>
        /// Type='Binary1'
        /// Offset=23;
        /// Length=1;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte bExt 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bExt_Index].nDeletedVerN);
            	DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int bType__Length {get{return 1;}}
        [DB4RecordToolGendProp]
        public int bType__Reps {get{return 1;}}
        /// <summary>
        /// Offset 24 follows bExt at 23.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bType__RecordOffset {get{return 24;}}
        [DB4RecordToolGendProp]
        public bool bType__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type bType__Type {get{return System.Type.GetType("System.Byte");}}
        #region bType property
        /// <remarks>
        /// Type='Binary1'
        /// Offset=24;
        /// Length=1;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte bType 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bType_Index].nDeletedVerN);
            	DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int lRecordDate__Length {get{return 4;}}
        [DB4RecordToolGendProp]
        public int lRecordDate__Reps {get{return 1;}}
        /// <summary>
        /// Offset 25 follows bType at 24. Like lCtl, this field is tagged Int16 in the attribute
        /// but holds 4 bytes, spanning 25 to 28.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lRecordDate__RecordOffset {get{return 25;}}
        [DB4RecordToolGendProp]
        public bool lRecordDate__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type lRecordDate__Type {get{return System.Type.GetType("System.Int32");}}
        #region lRecordDate property
        /// <remarks>
        /// Type='Int16'
        /// Offset=25;
        /// Length=4;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int lRecordDate 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                // Uses the GetInt/PutInt pair like lCtl, not the BE helpers of the key fields.
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lRecordDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lRecordDate_Index].nDeletedVerN);
            	DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lRecordDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int iUserDefFldNumber__Length {get{return 2;}}
        [DB4RecordToolGendProp]
        public int iUserDefFldNumber__Reps {get{return 1;}}
        /// <summary>
        /// Offset 29 is 25 plus lRecordDate's 4 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int iUserDefFldNumber__RecordOffset {get{return 29;}}
        [DB4RecordToolGendProp]
        public bool iUserDefFldNumber__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type iUserDefFldNumber__Type {get{return System.Type.GetType("System.Int16");}}
        #region iUserDefFldNumber property
        /// <remarks>
        /// Type='Binary2'
        /// Offset=29;
        /// Length=2;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short iUserDefFldNumber 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                // Reads 2 bytes at 29 and 30 as a short, leaving 31 for bSeqNo.
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iUserDefFldNumber_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iUserDefFldNumber_Index].nDeletedVerN);
            	DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iUserDefFldNumber_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int bSeqNo__Length {get{return 1;}}
        [DB4RecordToolGendProp]
        public int bSeqNo__Reps {get{return 1;}}
        /// <summary>
        /// Offset 31 is 29 plus iUserDefFldNumber's 2 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bSeqNo__RecordOffset {get{return 31;}}
        [DB4RecordToolGendProp]
        public bool bSeqNo__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type bSeqNo__Type {get{return System.Type.GetType("System.Byte");}}
        #region bSeqNo property
        /// <remarks>
        /// Type='Binary1'
        /// Offset=31;
        /// Length=1;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte bSeqNo 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeqNo_Index].nDeletedVerN);
            	DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int lOldLong__Length {get{return 4;}}
        [DB4RecordToolGendProp]
        public int lOldLong__Reps {get{return 1;}}
        /// <summary>
        /// Offset 32 follows bSeqNo at 31. Bytes 32 to 35 hold this value.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lOldLong__RecordOffset {get{return 32;}}
        [DB4RecordToolGendProp]
        public bool lOldLong__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type lOldLong__Type {get{return System.Type.GetType("System.Int32");}}
        #region lOldLong property
        /// <remarks>
        /// Type='Int16'
        /// Offset=32;
        /// Length=4;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int lOldLong 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                // Same GetInt/PutInt pair as lNewLong, so both values are read and written in the
                // same form.
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lOldLong_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lOldLong_Index].nDeletedVerN);
            	DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lOldLong_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        [DB4RecordToolGendProp]
        public int lNewLong__Length {get{return 4;}}
        [DB4RecordToolGendProp]
        public int lNewLong__Reps {get{return 1;}}
        /// <summary>
        /// Offset 36 is 32+4. This field fills bytes 36 to 39, ending exactly at the 40-byte
        /// definition length.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lNewLong__RecordOffset {get{return 36;}}
        [DB4RecordToolGendProp]
        public bool lNewLong__IsConstant {get{return false;}}
        [DB4RecordToolGendProp]
        public System.Type lNewLong__Type {get{return System.Type.GetType("System.Int32");}}
        #region lNewLong property
        /// <remarks>
        /// Type='Int16'
        /// Offset=36;
        /// Length=4;
        /// Reps=1;
        /// </remarks>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int lNewLong 
        { 
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lNewLong_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set 
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lNewLong_Index].nDeletedVerN);
            	DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lNewLong_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region Static Fields
        /// <summary>
        /// The arguments repeat the record constants in this order: key length 13, version 1, key
        /// fields 4, extra bytes 50, type name, field count 17 and legacy flag. Each
        /// DB4RecordPersistFldInfo below repeats one table entry's offset, length, init method and
        /// index, so the attributes must stay in step with _DB4Rec_Flds.
        /// </summary>
        [DB4RecordPersistRecInfo(13, 1, 4, 50, "UDefL", 17, true)]
        [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Binary1, 11, "RecId", "RecId", "System.Byte", "RecId", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int4, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int4, typeof(DB4RecordNullPlaceHolder), "lDate", "lDate", "System.Int32", "lDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int4, typeof(DB4RecordNullPlaceHolder), "lTime", "lTime", "System.Int32", "lTime", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Binary1, typeof(DB4RecordNullPlaceHolder), "bVers", "bVers", "System.Byte", "bVers", false, 0, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "cHfr", "cHfr", "System.String", "cHfr", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "lCtl", "lCtl", "System.Int32", "lCtl", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Binary1, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Binary1, typeof(DB4RecordNullPlaceHolder), "bTlr", "bTlr", "System.Byte", "bTlr", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Binary2, typeof(DB4RecordNullPlaceHolder), "Emp", "Emp", "System.Int16", "Emp", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Binary1, typeof(DB4RecordNullPlaceHolder), "bExt", "bExt", "System.Byte", "bExt", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Binary1, typeof(DB4RecordNullPlaceHolder), "bType", "bType", "System.Byte", "bType", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(25, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "lRecordDate", "lRecordDate", "System.Int32", "lRecordDate", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(29, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Binary2, typeof(DB4RecordNullPlaceHolder), "iUserDefFldNumber", "iUserDefFldNumber", "System.Int16", "iUserDefFldNumber", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(31, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Binary1, typeof(DB4RecordNullPlaceHolder), "bSeqNo", "bSeqNo", "System.Byte", "bSeqNo", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "lOldLong", "lOldLong", "System.Int32", "lOldLong", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "lNewLong", "lNewLong", "System.Int32", "lNewLong", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = 
		{
				new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (Byte)11, "RecId", "RecId", System.Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(5, 4, 0, new Init(DB4.InitZero), null, "lDate", "lDate", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(9, 4, 0, new Init(DB4.InitZero), null, "lTime", "lTime", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(13, 1, 0, new Init(DB4.InitZero), null, "bVers", "bVers", System.Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(14, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cHfr", "cHfr", System.Type.GetType("System.String"), 0, 1, 1),
				new DB4Fld(15, 4, 0, new Init(DB4.InitZero), null, "lCtl", "lCtl", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(19, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", System.Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(20, 1, 0, new Init(DB4.InitZero), null, "bTlr", "bTlr", System.Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(21, 2, 0, new Init(DB4.InitZero), null, "Emp", "Emp", System.Type.GetType("System.Int16"), 0, 1, 2),
				new DB4Fld(23, 1, 0, new Init(DB4.InitZero), null, "bExt", "bExt", System.Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(24, 1, 0, new Init(DB4.InitZero), null, "bType", "bType", System.Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(25, 4, 0, new Init(DB4.InitZero), null, "lRecordDate", "lRecordDate", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(29, 2, 0, new Init(DB4.InitZero), null, "iUserDefFldNumber", "iUserDefFldNumber", System.Type.GetType("System.Int16"), 0, 1, 2),
				new DB4Fld(31, 1, 0, new Init(DB4.InitZero), null, "bSeqNo", "bSeqNo", System.Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(32, 4, 0, new Init(DB4.InitZero), null, "lOldLong", "lOldLong", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(36, 4, 0, new Init(DB4.InitZero), null, "lNewLong", "lNewLong", System.Type.GetType("System.Int32"), 0, 1, 4),
		};
		#endregion
		#region AutoGenrated Utility Generator Methods
		/// <summary>
		/// Used internally to ensure that unreferenced symbols do not appear in IL code
		/// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
			// One assignment per DB4RF field, 17 in all. A field added to the record needs its own
			// line here as well as its table entry and attributes.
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
			_lRecordDate.dummy = 0;
			_iUserDefFldNumber.dummy = 0;
			_bSeqNo.dummy = 0;
			_lOldLong.dummy = 0;
			_lNewLong.dummy = 0;
        }

        /// <summary>
        /// RecVer returns the per-instance version, while RecDefVer below returns the fixed
        /// definition version 1.
        /// </summary>
        [DB4RecordToolGend]
        public  short           RecVer              { get{return _DB4Rec_nVerN;}}
        [DB4RecordToolGend]
        public  short           RecDefVer           { get{return _DB4Rec_nCurrVer;}}
        [DB4RecordToolGend]
        public  short           KeyLth              { get{return _DB4Rec_nKeyLth;}}
        [DB4RecordToolGend]
        public  bool            Legacy              { get{return _DB4Rec_bLegacy;}}
        [DB4RecordToolGend]
        public  byte[]          WorkBuffer
        {
            get
            {
                // The buffer is allocated once on first access and then reused. The stream, reader
                // and writer are built over that same array, so anything written through them
                // lands in the returned buffer.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // If DB4.RecordLth returns the 40 bytes the field table adds up to, the buffer
                    // is 40 + 50 = 90 bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
		[DB4RecordToolGend]
        public  byte[]          GetByteArray(out short nRecLth)
        {
			// The out length comes from _DB4Rec_nRecLth. The bytes come from DB4.GetByteArray,
			// which receives this instance, the definition version 1 and the key length 13.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        [DB4RecordToolGend]
        public  void            InitConstants()
        {
			// Delegates to DB4 with this instance. The only table entry with a constant is RecId,
			// whose initializer is InitConstByte with value 11.
			DB4.InitConstants(this);
        }
        [DB4RecordToolGend]
        public  byte[]          RetrieveKey()
        {
            // Passes the raw record array rather than the stream, with key length 13, so the key
            // reflects _DB4Rec_baDataRecord as it currently stands.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        /// <summary>
        /// The empty body matches _DB4Rec_nBitFlds being 0: this record has no bit field state to
        /// set.
        /// </summary>
        [DB4RecordToolGend]
        public  void            InitBitFldState(short nIndex)
        {
		}
        /// <summary>
        /// Empty for the same reason: there are no bit fields to reset.
        /// </summary>
        [DB4RecordToolGend]
        public  void            ResetBitFldState(short nIndex)
        {
        }
        [DB4RecordToolGend]
	    public  void            InitKey()
        {
			// Makes sure a record exists before DB4.InitKey writes the four key fields through the
			// main stream, reader and writer.
			if (_DB4Rec_ms == null) SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms , _DB4Rec_br, _DB4Rec_bw, this);		
        }
        /// <summary>
        /// No bit fields exist, so there are no unused ones to initialise.
        /// </summary>
        [DB4RecordToolGend]
        public  void            InitUnusedBitFlds()
        {
        }
        [DB4RecordToolGend]
        public  DB4Fld[]        RecordFieldArray
        {
            // Returns the static array shared by every UDefL instance, not a copy, so any change
            // made through it reaches all records.
            get{return _DB4Rec_Flds;}
        }
        [DB4RecordToolGend]
        public  short           ExtraBytes          
        { 
            get{return _DB4Rec_nExtraBytes;}
        }
        [DB4RecordToolGend]
        public  short           RecordLth           
        { 
            // Always the definition length 40, even when a record read has a different
            // _DB4Rec_nRecLth.
            get{return _DB4Rec_nDefRecLth;}
        }
        [DB4RecordToolGend]
        public  string          RecordType          
        { 
            get{return _DB4Rec_strRecType;}
        }
        [DB4RecordToolGend]
        public  MemoryStream    MemStream           
        { 
            // The stream and the reader and writer below are null until the record is created.
            // Callers using them directly bypass the null check that the property getters make.
            get{return _DB4Rec_ms;}
        }
        [DB4RecordToolGend]
        public  BinaryReader    BReader             
        { 
            get{return  _DB4Rec_br;}
        }
        [DB4RecordToolGend]
        public  BinaryWriter    BWriter             
        { 
            get{return _DB4Rec_bw;}
        }
        [DB4RecordToolGend]
        public  byte[]          ByteArray           
        { 
            // Returns the live array itself, so writes through it change this record's bytes.
            get{return  _DB4Rec_baDataRecord;}
        }
        [DB4RecordToolGend]
        public  short           CountKeyFields      
        { 
            get{return _DB4Rec_nKeyFlds;}
        }
        [DB4RecordToolGend]
        public  Object[]        ItemArray           
        { 
            get
            {
                // Reads every field through its getter, so on a record without a stream this
                // throws at lHerd. RecId comes from the constant table and never throws.
                Object[] arr = new Object[17];
                arr[0] = RecId;
                arr[1] = lHerd;
                arr[2] = lDate;
                arr[3] = lTime;
                arr[4] = bVers;
                arr[5] = cHfr;
                arr[6] = lCtl;
                arr[7] = bSeq;
                arr[8] = bTlr;
                arr[9] = Emp;
                arr[10] = bExt;
                arr[11] = bType;
                arr[12] = lRecordDate;
                arr[13] = iUserDefFldNumber;
                arr[14] = bSeqNo;
                arr[15] = lOldLong;
                arr[16] = lNewLong;
                return arr;
            }
            set
            {
                // Index 0 is skipped because RecId has no setter, but the array must still hold at
                // least 17 slots. Each cast unboxes, so a slot must hold exactly its boxed type:
                // an int in slot 9 instead of a short throws InvalidCastException. Fields are set
                // in index order, so a failure partway leaves the earlier fields already written.
                lHerd = (int)value[1];
                lDate = (int)value[2];
                lTime = (int)value[3];
                bVers = (byte)value[4];
                cHfr = (string)value[5];
                lCtl = (int)value[6];
                bSeq = (byte)value[7];
                bTlr = (byte)value[8];
                Emp = (short)value[9];
                bExt = (byte)value[10];
                bType = (byte)value[11];
                lRecordDate = (int)value[12];
                iUserDefFldNumber = (short)value[13];
                bSeqNo = (byte)value[14];
                lOldLong = (int)value[15];
                lNewLong = (int)value[16];
            }
        }

        [DB4RecordToolGend]
		public  Object Clone()
        {
			// Built with the parameterless constructor, so the copy starts without a stream or
			// work buffer.
			UDefL dr = new UDefL();
			// The version and real length are copied whether or not there are record bytes.
			dr._DB4Rec_nVerN      = _DB4Rec_nVerN;
			dr._DB4Rec_nRecLth    = _DB4Rec_nRecLth; 
			if (_DB4Rec_baDataRecord != null )
			{
			  // byte[].Clone yields a new array holding the same bytes, and the new stream, reader
			  // and writer wrap that copy, so writes to the clone leave the source untouched. When
			  // the source has no record bytes, the clone has no stream, and its getters throw
			  // until a setter or InitKey creates one.
			  dr._DB4Rec_baDataRecord            = (byte[])_DB4Rec_baDataRecord.Clone();
			  dr._DB4Rec_ms           = new MemoryStream(dr._DB4Rec_baDataRecord);
			  dr._DB4Rec_br           = new BinaryReader(dr._DB4Rec_ms);
			  dr._DB4Rec_bw           = new BinaryWriter(dr._DB4Rec_ms);
			} 
				
			return dr;
        }
        #endregion
        /// <summary>
        /// Is method Used internally when record is empty and Get special props are called
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            // Guards every field getter except RecId. The exception text is looked up by the key
            // GetNullRec.
            if (_DB4Rec_ms == null) 
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        /// <summary>
        /// Is method Used internally when a field is set; rejects deleted fields and creates an empty record if needed
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // The deletion check runs before anything is created, so a rejected set on a record
            // without a stream leaves it without one.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));

            // Creating the record here lets callers set fields on a fresh instance in any order
            // without calling SetEmpty first.
            if (_DB4Rec_ms == null) 
                SetEmpty();
        }
        
        /// <summary>
        /// IsCorrectType
        /// </summary>
        /// <param name="aRec"></param>
        public  bool IsCorrectType(byte[] aRec)
        {
            // Accepts any array, including null, without checking its length or the RecId byte.
            return true;
        }
        /// <summary>
        /// PostRead
        /// </summary>
        public void PostRead()
        {
        }
    }
}

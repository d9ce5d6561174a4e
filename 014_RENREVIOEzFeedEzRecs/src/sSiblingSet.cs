/*
 * Defines one fixed-layout binary record of 18 fields and 107 bytes. The record starts with an
 * 11-field, 44-byte key declared with big-endian types, and everything after it is non-key data.
 * Every field accessor looks up its offset and length in the static _DB4Rec_Flds table, using a
 * per-field index constant, and hands the work to a DB4 static helper together with the instance's
 * MemoryStream and its reader or writer. Key fields with a ConstValue return the value stored in
 * the table and never touch the buffer. A buffer must be attached through SetByteArray,
 * SetByteArrayNxt, SetEmpty, Initialize or Clone before a variable field can be read, while
 * setters attach an empty one on demand through _DB4Rec_ChkEmpty. Clone copies the bytes into a
 * new array and builds fresh stream objects over the copy.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// The Legacy=true flag here agrees with _DB4Rec_bLegacy, which the Legacy property returns.
    /// Keep the two in step if either changes.
    /// </summary>
    [DB4Record(Legacy=true)]
    public class sSiblingSet :IDB4Record, ICloneable 
    {
        /// <summary>
        /// KeyFieldNumber runs from 1 to 11 over the first eleven fields, which together make the
        /// 44-byte key. Only siblingSetID and dateTime lack a ConstValue, so they are the only key
        /// parts that vary between records.
        /// </summary>
        [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=1)]
            private DB4RF _locID;
        [DB4RecFld(DB4RecFldType.INT16BE, ConstValue=0, KeyFieldNumber=2)]
            private DB4RF _extraID1;
        /// <summary>
        /// recType is fixed at 46 and sits at offset 6 as a two-byte big-endian value, so its low
        /// byte lands at index 7. IsCorrectType reads exactly that byte.
        /// </summary>
        [DB4RecFld(DB4RecFldType.INT16BE, ConstValue=46, KeyFieldNumber=3)]
            private DB4RF _recType;
        /// <summary>
        /// This is the first variable key field, at offset 8 just after the three constant header
        /// fields (4 + 2 + 2 bytes).
        /// </summary>
        [DB4RecFld(DB4RecFldType.INT32BE, KeyFieldNumber=4)]
            private DB4RF _siblingSetID;
        [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=5)]
            private DB4RF _extraID2;
        /// <summary>
        /// This is the only 8-byte field, at offsets 16 to 23, and the last variable part of the
        /// key.
        /// </summary>
        [DB4RecFld(DB4RecFldType.INT64BE, KeyFieldNumber=6)]
            private DB4RF _dateTime;
        [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=7)]
            private DB4RF _extraID3;
        [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=8)]
            private DB4RF _extraID4;
        [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=9)]
            private DB4RF _extraID5;
        [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=10)]
            private DB4RF _extraID6;
        [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=11)]
            private DB4RF _extraID7;
        /// <summary>
        /// The non-key fields from here on use the plain INT32/INT16 types rather than the BE ones,
        /// and their accessors call GetInt and GetShort instead of GetIntBE and GetLongBE.
        /// </summary>
        [DB4RecFld(DB4RecFldType.INT32)]
            private DB4RF _userID;
        [DB4RecFld(DB4RecFldType.INT32)]
            private DB4RF _dispOrder;
        [DB4RecFld(DB4RecFldType.INT16)]
            private DB4RF _version;
        [DB4RecFld(DB4RecFldType.INT16)]
            private DB4RF _devicID;
        /// <summary>
        /// This is a 25-byte zero-terminated ASCII slot. Its width comes from Length here and
        /// reaches the accessors as nLth in the field table.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ASCIIZSTRING, Length=25)]
            private DB4RF _name;
        [DB4RecFld(DB4RecFldType.ASCIIZSTRING, Length=25)]
            private DB4RF _name2;
        /// <summary>
        /// This one-byte field at offset 106 is the last byte of the 107-byte default record.
        /// </summary>
        [DB4RecFld(DB4RecFldType.BYTE)]
            private DB4RF _deletedFlag;
        
        
        
        /// <summary>
        /// This is the layout version of this class. RecDefVer returns it, and SetByteArray and
        /// GetByteArray pass it to the helpers.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The key length is the sum of the eleven key field widths: 4 + 2 + 2 + 4 + 4 + 8 + 4 + 4
        /// + 4 + 4 + 4 = 44.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// The key field count is passed to DB4.InitKey and returned by CountKeyFields.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// This equals the number of entries in _DB4Rec_Flds and the number of DB4RF fields
        /// declared above.
        /// </summary>
        private const short _DB4Rec_nFlds = 18;
        /// <summary>
        /// With zero bit fields, InitBitFldState, ResetBitFldState and InitUnusedBitFlds have empty
        /// bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// These extra bytes are added on top of DB4.RecordLth when WorkBuffer sizes its array.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// The default length is the last field's offset plus its width, 106 + 1 = 107, and
        /// RecordLth returns it.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 107;
        /// <summary>
        /// RecordType returns this string. The persistence attribute repeats the same text.
        /// </summary>
        private const string _DB4Rec_strRecType = "sSiblingSet";
        /// <summary>
        /// Legacy returns this flag, and it matches the class attribute.
        /// </summary>
        private const bool  _DB4Rec_bLegacy = true;
        
        /// <summary>
        /// IsCorrectType. Used to verify.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            // Only byte 7 is compared; byte 6, the high byte of recType, is not looked at. An
            // array shorter than 8 bytes makes this index throw IndexOutOfRangeException, and a
            // null array throws NullReferenceException.
            if (aRec[7]==46)
                return true;
            // Any other value at index 7 rejects the record, for example a buffer whose byte 7 is
            // 47 returns false.
            return false;
        }

        /// <summary>
        /// PostRead
        /// </summary>
        public void PostRead()
        {
        }

        /// <summary>
        /// This stream sits over the current record bytes. It stays null in a new object until
        /// SetByteArray, SetEmpty, Initialize or Clone assigns it, and every variable getter throws
        /// while it is null.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms;
        /// <summary>
        /// The reader is built on _DB4Rec_ms and is passed to every DB4 Get helper.
        /// </summary>
        private System.IO.BinaryReader _DB4Rec_br;
        /// <summary>
        /// The writer is built on the same stream, so reads and writes go to the same byte array.
        /// </summary>
        private System.IO.BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// The helper sets this record version through a ref argument in SetByteArray, and RecVer
        /// returns it. It stays 0 in a new object that has not been loaded.
        /// </summary>
        private short _DB4Rec_nVerN;
        /// <summary>
        /// This array holds the record bytes themselves. SetEmpty and Initialize assign it from
        /// their helper's result, SetByteArray passes it by ref, and RetrieveKey reads the key from
        /// it.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// This holds the length given to SetByteArray. The helper may change it through its ref
        /// argument, and GetByteArray reports it through its out parameter.
        /// </summary>
        private short _DB4Rec_nRecLth;
        
        /// <summary>
        /// WorkBuffer allocates this array on its first read and then keeps returning the same
        /// array.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// The three preallocated objects are null until WorkBuffer has been read. SetByteArrayNxt
        /// is the only shown code that passes them on, and Clone does not carry them over.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// locID_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int locID__Length {get{ return 4;}}
        /// <summary>
        /// locID_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int locID__Reps   {get{ return 1; }}
        /// <summary>
        /// locID_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int locID__RecordOffset {get{ return 0; }}
        /// <summary>
        /// locID_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool locID__IsConstant {get{ return true; }}
        /// <summary>
        /// locID_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type locID__Type {get{ return System.Type.GetType("System.Int32"); }}
        /// <summary>
        /// Each _Index constant must equal the position of its entry in _DB4Rec_Flds. locID is
        /// entry 0.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        /// <summary>
        /// locID
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public int locID 
        {
          // A constant field is read from oConstData in the table, not from the buffer, and skips
          // the null check, so it works before any record is attached. The unboxing cast must
          // match the boxed type exactly, and the table entry is the int literal 0.
          get {return(Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;}
          
        }

        
        
        /// <summary>
        /// extraID1_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID1__Length {get{ return 2;}}
        /// <summary>
        /// extraID1_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID1__Reps   {get{ return 1; }}
        /// <summary>
        /// extraID1_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID1__RecordOffset {get{ return 4; }}
        /// <summary>
        /// extraID1_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool extraID1__IsConstant {get{ return true; }}
        /// <summary>
        /// extraID1_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type extraID1__Type {get{ return System.Type.GetType("System.Int16"); }}
        /// <summary>
        /// extraID1 is entry 1, at offset 4, two bytes wide.
        /// </summary>
        private const short _DB4Rec_extraID1_Index = 1;
        /// <summary>
        /// extraID1
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public short extraID1 
        {
          // The table boxes this constant as (short)0, which is why the (Int16) unboxing succeeds.
          // A boxed int here would throw InvalidCastException.
          get {return(Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;}
          
        }

        
        
        /// <summary>
        /// recType_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int recType__Length {get{ return 2;}}
        /// <summary>
        /// recType_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int recType__Reps   {get{ return 1; }}
        /// <summary>
        /// recType_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int recType__RecordOffset {get{ return 6; }}
        /// <summary>
        /// recType_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool recType__IsConstant {get{ return true; }}
        /// <summary>
        /// recType_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type recType__Type {get{ return System.Type.GetType("System.Int16"); }}
        /// <summary>
        /// recType is entry 2, at offset 6.
        /// </summary>
        private const short _DB4Rec_recType_Index = 2;
        /// <summary>
        /// recType
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public short recType 
        {
          // This returns the 46 held in the table whatever bytes the buffer holds. To check the
          // stored bytes, call IsCorrectType on the array.
          get {return(Int16)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;}
          
        }

        
        
        /// <summary>
        /// siblingSetID_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int siblingSetID__Length {get{ return 4;}}
        /// <summary>
        /// siblingSetID_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int siblingSetID__Reps   {get{ return 1; }}
        /// <summary>
        /// siblingSetID_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int siblingSetID__RecordOffset {get{ return 8; }}
        /// <summary>
        /// siblingSetID_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool siblingSetID__IsConstant {get{ return false; }}
        /// <summary>
        /// siblingSetID_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type siblingSetID__Type {get{ return System.Type.GetType("System.Int32"); }}
        /// <summary>
        /// siblingSetID is entry 3. Its table entry has offset 8, length 4 and null const data.
        /// </summary>
        private const short _DB4Rec_siblingSetID_Index = 3;
        /// <summary>
        /// siblingSetID
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public int siblingSetID 
        {
          
          // Every variable getter follows the same two steps: it checks for a stream, then reads
          // at the field's table offset.
          get {
            // With no record attached this throws DB4Exception instead of failing inside the
            // reader.
            _DB4Rec_ChkNullGets();
            // The offset comes from the shared table entry (8), not from
            // siblingSetID__RecordOffset. Both must agree if the layout changes.
            return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_siblingSetID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          
          }
          // A setter works on a fresh object too, because _DB4Rec_ChkEmpty attaches an empty
          // record before the write.
          set {
            // This throws if the field's nDeletedVerN is nonzero. That check comes before any
            // record is created.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_siblingSetID_Index].nDeletedVerN);
            // The value goes through the writer into the shared byte array at offset 8, so
            // RetrieveKey sees the change.
            DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_siblingSetID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }

          
        
        /// <summary>
        /// extraID2_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID2__Length {get{ return 4;}}
        /// <summary>
        /// extraID2_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID2__Reps   {get{ return 1; }}
        /// <summary>
        /// extraID2_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID2__RecordOffset {get{ return 12; }}
        /// <summary>
        /// extraID2_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool extraID2__IsConstant {get{ return true; }}
        /// <summary>
        /// extraID2_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type extraID2__Type {get{ return System.Type.GetType("System.Int32"); }}
        /// <summary>
        /// extraID2 is entry 4, at offset 12 between siblingSetID and dateTime.
        /// </summary>
        private const short _DB4Rec_extraID2_Index = 4;
        /// <summary>
        /// extraID2
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public int extraID2 
        {
          // Like the other constant fields it has no setter. ItemArray's setter also skips slot 4.
          get {return(Int32)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;}
          
        }

        
        
        /// <summary>
        /// dateTime_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int dateTime__Length {get{ return 8;}}
        /// <summary>
        /// dateTime_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int dateTime__Reps   {get{ return 1; }}
        /// <summary>
        /// dateTime_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int dateTime__RecordOffset {get{ return 16; }}
        /// <summary>
        /// dateTime_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool dateTime__IsConstant {get{ return false; }}
        /// <summary>
        /// dateTime_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type dateTime__Type {get{ return System.Type.GetType("System.Int64"); }}
        /// <summary>
        /// dateTime is entry 5, eight bytes from offset 16.
        /// </summary>
        private const short _DB4Rec_dateTime_Index = 5;
        /// <summary>
        /// dateTime
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public long dateTime 
        {
          
          // This follows the same pattern as siblingSetID but reads eight bytes through GetLongBE.
          get {
            // This throws DB4Exception if no stream is attached.
            _DB4Rec_ChkNullGets();
            // The offset 16 comes from entry 5 of the table.
            return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          
          }
          // The setter can attach an empty record first, as with the other variable fields.
          set {
            // This refuses the write when the field's nDeletedVerN is nonzero.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
            // The long is handed to PutLongBE at offset 16.
            DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }

          
        
        /// <summary>
        /// extraID3_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID3__Length {get{ return 4;}}
        /// <summary>
        /// extraID3_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID3__Reps   {get{ return 1; }}
        /// <summary>
        /// extraID3_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID3__RecordOffset {get{ return 24; }}
        /// <summary>
        /// extraID3_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool extraID3__IsConstant {get{ return true; }}
        /// <summary>
        /// extraID3_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type extraID3__Type {get{ return System.Type.GetType("System.Int32"); }}
        /// <summary>
        /// extraID3 is entry 6, at offset 24, the first of five constant 4-byte fields that end the
        /// key.
        /// </summary>
        private const short _DB4Rec_extraID3_Index = 6;
        /// <summary>
        /// extraID3
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public int extraID3 
        {
          // This returns the boxed int 0 from table entry 6.
          get {return(Int32)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;}
          
        }

        
        
        /// <summary>
        /// extraID4_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID4__Length {get{ return 4;}}
        /// <summary>
        /// extraID4_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID4__Reps   {get{ return 1; }}
        /// <summary>
        /// extraID4_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID4__RecordOffset {get{ return 28; }}
        /// <summary>
        /// extraID4_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool extraID4__IsConstant {get{ return true; }}
        /// <summary>
        /// extraID4_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type extraID4__Type {get{ return System.Type.GetType("System.Int32"); }}
        /// <summary>
        /// extraID4 is entry 7, at offset 28.
        /// </summary>
        private const short _DB4Rec_extraID4_Index = 7;
        /// <summary>
        /// extraID4
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public int extraID4 
        {
          // This is a constant read from table entry 7. It needs no buffer.
          get {return(Int32)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;}
          
        }

        
        
        /// <summary>
        /// extraID5_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID5__Length {get{ return 4;}}
        /// <summary>
        /// extraID5_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID5__Reps   {get{ return 1; }}
        /// <summary>
        /// extraID5_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID5__RecordOffset {get{ return 32; }}
        /// <summary>
        /// extraID5_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool extraID5__IsConstant {get{ return true; }}
        /// <summary>
        /// extraID5_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type extraID5__Type {get{ return System.Type.GetType("System.Int32"); }}
        /// <summary>
        /// extraID5 is entry 8, at offset 32.
        /// </summary>
        private const short _DB4Rec_extraID5_Index = 8;
        /// <summary>
        /// extraID5
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public int extraID5 
        {
          // This is a constant read from table entry 8.
          get {return(Int32)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;}
          
        }

        
        
        /// <summary>
        /// extraID6_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID6__Length {get{ return 4;}}
        /// <summary>
        /// extraID6_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID6__Reps   {get{ return 1; }}
        /// <summary>
        /// extraID6_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID6__RecordOffset {get{ return 36; }}
        /// <summary>
        /// extraID6_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool extraID6__IsConstant {get{ return true; }}
        /// <summary>
        /// extraID6_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type extraID6__Type {get{ return System.Type.GetType("System.Int32"); }}
        /// <summary>
        /// extraID6 is entry 9, at offset 36.
        /// </summary>
        private const short _DB4Rec_extraID6_Index = 9;
        /// <summary>
        /// extraID6
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public int extraID6 
        {
          // This is a constant read from table entry 9.
          get {return(Int32)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;}
          
        }

        
        
        /// <summary>
        /// extraID7_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID7__Length {get{ return 4;}}
        /// <summary>
        /// extraID7_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID7__Reps   {get{ return 1; }}
        /// <summary>
        /// extraID7_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int extraID7__RecordOffset {get{ return 40; }}
        /// <summary>
        /// extraID7_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool extraID7__IsConstant {get{ return true; }}
        /// <summary>
        /// extraID7_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type extraID7__Type {get{ return System.Type.GetType("System.Int32"); }}
        /// <summary>
        /// extraID7 is entry 10, at offset 40. Its 4 bytes end the key at 44.
        /// </summary>
        private const short _DB4Rec_extraID7_Index = 10;
        /// <summary>
        /// extraID7
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public int extraID7 
        {
          // This is a constant read from table entry 10, the last key field.
          get {return(Int32)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;}
          
        }

        
        
        /// <summary>
        /// userID_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int userID__Length {get{ return 4;}}
        /// <summary>
        /// userID_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int userID__Reps   {get{ return 1; }}
        /// <summary>
        /// userID_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int userID__RecordOffset {get{ return 44; }}
        /// <summary>
        /// userID_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool userID__IsConstant {get{ return false; }}
        /// <summary>
        /// userID_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type userID__Type {get{ return System.Type.GetType("System.Int32"); }}
        /// <summary>
        /// userID is entry 11, the first non-key field, at offset 44 right after the 44-byte key.
        /// </summary>
        private const short _DB4Rec_userID_Index = 11;
        /// <summary>
        /// userID
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public int userID 
        {
          
          // This getter reads through GetInt rather than GetIntBE, matching the INT32 declaration
          // of the field.
          get {
            // This throws DB4Exception when no record is attached.
            _DB4Rec_ChkNullGets();
            // The offset 44 comes from table entry 11.
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          
          }
          // The setter attaches an empty record if none exists.
          set {
            // This is the deleted-field check for entry 11.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
            // This writes through PutInt, the counterpart of GetInt.
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }

          
        
        /// <summary>
        /// dispOrder_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int dispOrder__Length {get{ return 4;}}
        /// <summary>
        /// dispOrder_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int dispOrder__Reps   {get{ return 1; }}
        /// <summary>
        /// dispOrder_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int dispOrder__RecordOffset {get{ return 48; }}
        /// <summary>
        /// dispOrder_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool dispOrder__IsConstant {get{ return false; }}
        /// <summary>
        /// dispOrder_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type dispOrder__Type {get{ return System.Type.GetType("System.Int32"); }}
        /// <summary>
        /// dispOrder is entry 12, at offset 48.
        /// </summary>
        private const short _DB4Rec_dispOrder_Index = 12;
        /// <summary>
        /// dispOrder
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public int dispOrder 
        {
          
          // The getter checks the stream, then reads an int at offset 48.
          get {
            // This throws when no stream is attached.
            _DB4Rec_ChkNullGets();
            // This reads through GetInt.
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          
          }
          // The setter is the same pattern as userID.
          set {
            // This throws when entry 12's nDeletedVerN is nonzero.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
            // This writes through PutInt at offset 48.
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }

          
        
        /// <summary>
        /// version_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int version__Length {get{ return 2;}}
        /// <summary>
        /// version_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int version__Reps   {get{ return 1; }}
        /// <summary>
        /// version_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int version__RecordOffset {get{ return 52; }}
        /// <summary>
        /// version_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool version__IsConstant {get{ return false; }}
        /// <summary>
        /// version_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type version__Type {get{ return System.Type.GetType("System.Int16"); }}
        /// <summary>
        /// The field named version is entry 13, a 2-byte field at offset 52 inside the data. It is
        /// separate from RecVer, which returns _DB4Rec_nVerN.
        /// </summary>
        private const short _DB4Rec_version_Index = 13;
        /// <summary>
        /// version
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public short version 
        {
          
          // The getter reads a short at offset 52.
          get {
            // This throws when no stream is attached.
            _DB4Rec_ChkNullGets();
            // This reads through GetShort.
            return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          
          }
          // The setter is the same pattern.
          set {
            // This is the deleted check for entry 13.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
            // This writes through PutShort.
            DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }

          
        
        /// <summary>
        /// devicID_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int devicID__Length {get{ return 2;}}
        /// <summary>
        /// devicID_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int devicID__Reps   {get{ return 1; }}
        /// <summary>
        /// devicID_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int devicID__RecordOffset {get{ return 54; }}
        /// <summary>
        /// devicID_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool devicID__IsConstant {get{ return false; }}
        /// <summary>
        /// devicID_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type devicID__Type {get{ return System.Type.GetType("System.Int16"); }}
        /// <summary>
        /// devicID is entry 14, at offset 54, two bytes wide.
        /// </summary>
        private const short _DB4Rec_devicID_Index = 14;
        /// <summary>
        /// devicID
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public short devicID 
        {
          
          // The getter reads a short at offset 54.
          get {
            // This throws when no stream is attached.
            _DB4Rec_ChkNullGets();
            // This reads through GetShort.
            return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          
          }
          // The setter is the same pattern.
          set {
            // This is the deleted check for entry 14.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
            // This writes through PutShort.
            DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }

          
        
        /// <summary>
        /// name_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int name__Length {get{ return 25;}}
        /// <summary>
        /// name_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int name__Reps   {get{ return 1; }}
        /// <summary>
        /// name_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int name__RecordOffset {get{ return 56; }}
        /// <summary>
        /// name_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool name__IsConstant {get{ return false; }}
        /// <summary>
        /// name_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type name__Type {get{ return System.Type.GetType("System.String"); }}
        /// <summary>
        /// name is entry 15, 25 bytes from offset 56. The next field starts at 56 + 25 = 81.
        /// </summary>
        private const short _DB4Rec_name_Index = 15;
        /// <summary>
        /// name
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public string name 
        {
          
          // String fields pass the width as well as the offset.
          get {
            // This throws when no stream is attached.
            _DB4Rec_ChkNullGets();
            // nLth (25) gives the helper the extent of the slot, so the read is bounded by the
            // field width.
            return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
          
          }
          // A string setter also goes through ChkEmpty first.
          set {
            // This is the deleted check for entry 15.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN);
            // The helper receives the 25-byte width along with the value.
            DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }

          
        
        /// <summary>
        /// name2_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int name2__Length {get{ return 25;}}
        /// <summary>
        /// name2_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int name2__Reps   {get{ return 1; }}
        /// <summary>
        /// name2_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int name2__RecordOffset {get{ return 81; }}
        /// <summary>
        /// name2_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool name2__IsConstant {get{ return false; }}
        /// <summary>
        /// name2_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type name2__Type {get{ return System.Type.GetType("System.String"); }}
        /// <summary>
        /// name2 is entry 16, at offset 81, and ends at 106 where deletedFlag begins.
        /// </summary>
        private const short _DB4Rec_name2_Index = 16;
        /// <summary>
        /// name2
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public string name2 
        {
          
          // The getter has the same shape as name, with entry 16.
          get {
            // This throws when no stream is attached.
            _DB4Rec_ChkNullGets();
            // The read is bounded by width 25 at offset 81.
            return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
          
          }
          // The setter is the same pattern as name.
          set {
            // This is the deleted check for entry 16.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name2_Index].nDeletedVerN);
            // The value is written into the 25-byte slot at offset 81.
            DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }

          
        
        /// <summary>
        /// deletedFlag_Length
        /// </summary>
        [DB4RecordToolGendProp()]  public int deletedFlag__Length {get{ return 1;}}
        /// <summary>
        /// deletedFlag_Reps
        /// </summary>
        [DB4RecordToolGendProp()]  public int deletedFlag__Reps   {get{ return 1; }}
        /// <summary>
        /// deletedFlag_RecordOffset
        /// </summary>
        [DB4RecordToolGendProp()]  public int deletedFlag__RecordOffset {get{ return 106; }}
        /// <summary>
        /// deletedFlag_IsConstant
        /// </summary>
        [DB4RecordToolGendProp()]  public bool deletedFlag__IsConstant {get{ return false; }}
        /// <summary>
        /// deletedFlag_Type
        /// </summary>
        [DB4RecordToolGendProp()]  public System.Type deletedFlag__Type {get{ return System.Type.GetType("System.Byte"); }}
        /// <summary>
        /// deletedFlag is entry 17, the last entry, at offset 106.
        /// </summary>
        private const short _DB4Rec_deletedFlag_Index = 17;
        /// <summary>
        /// deletedFlag
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]  public byte deletedFlag 
        {
          
          // The getter reads a single byte.
          get {
            // This throws when no stream is attached.
            _DB4Rec_ChkNullGets();
            // This reads through GetByte at offset 106.
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          
          }
          // Setting this flag goes through the same ChkEmpty path as any other variable field.
          set {
            // This is the deleted check for entry 17.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
            // This writes through PutByte at offset 106.
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        
        
        /// <summary>
        ///  Dummy method to prevent "the private field 'sSiblingSet.?' is never used" warnings
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            
            ;
            // No accessor ever reads the DB4RF fields. They only carry the layout attributes, and
            // the record values live in _DB4Rec_baDataRecord.
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _siblingSetID.dummy = 0;
            _extraID2.dummy = 0;
            _dateTime.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _extraID5.dummy = 0;
            _extraID6.dummy = 0;
            _extraID7.dummy = 0;
            _userID.dummy = 0;
            _dispOrder.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _name.dummy = 0;
            _name2.dummy = 0;
            _deletedFlag.dummy = 0;
            
        }

        /// <summary>
        /// SetByteArray
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // The length is stored first because the helper receives it by ref and may replace it.
            _DB4Rec_nRecLth = nRecLth;
            // The stream, reader, writer, version and data array go in by ref so the helper can
            // assign them. The table and this instance let it walk the fields.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
                _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, (IDB4Record)this, _DB4Rec_Flds);
        }
        
        /// <summary>
        /// SetByteArrayNxt
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {//same as SetByteArray, but also passes the _prealloc stream, reader and writer
            // The length is stored by ref as in SetByteArray.
            _DB4Rec_nRecLth = nRecLth;
            // The preallocated stream, reader and writer passed here stay null unless WorkBuffer
            // was read earlier.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
                _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, (IDB4Record)this, 
                _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }


        /// <summary>
        /// RecVer
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecVer   
        {
          // This is the version recorded by the last SetByteArray call, copied by Clone, and 0 in
          // a new object that has not been loaded.
          get {return _DB4Rec_nVerN;}
        }

        /// <summary>
        /// RecDefVer
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecDefVer   
        {
          // This always returns the class constant 1, whatever record is loaded.
          get {return _DB4Rec_nCurrVer;}
        }

        /// <summary>
        /// KeyLth
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short KeyLth   
        {
          // This always returns 44, the summed width of the key fields.
          get {return _DB4Rec_nKeyLth;}
        }

        /// <summary>
        /// Legacy Record
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public bool Legacy   
        {
          // This returns the constant true.
          get {return _DB4Rec_bLegacy;}
        }

        /// <summary>
        /// WorkBuffer
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer   
        {
          // The getter allocates once, on first use.
          get {
            // Later reads skip allocation and return the same array.
            if(_DB4Rec_baWorkBuffer==null) // If WorkBuffer is null, instantiate a buffer for DB4 static methods
            {
              // The size is the table length from DB4.RecordLth plus 50 extra bytes. For example,
              // a result of 107 gives a 157-byte buffer.
              _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
              // The preallocated stream wraps this array, so writes through the preallocated
              // writer land in it.
              _DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
              _DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
              // The reader and writer share the single preallocated stream.
              _DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
            }
            // The same array is returned on every call after the first.
            return _DB4Rec_baWorkBuffer;
          }
        }

        /// <summary>
        /// GetByteArray
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The out value is the stored length, which may differ from the length of the returned
            // array.
            nRecLth = _DB4Rec_nRecLth;
            // The helper builds the bytes from this instance using layout version 1 and key length
            // 44.
            return DB4.GetByteArray((IDB4Record)this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

        /// <summary>
        /// InitConstants
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitConstants()
        {
            // This delegates to DB4.InitConstants with this instance.
            DB4.InitConstants((IDB4Record)this);
        }

        /// <summary>
        /// RetrieveKey
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] RetrieveKey()
        {
            // The key is taken from the current data array with the 44-byte key length.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, (IDB4Record)this);
        }

        /// <summary>
        /// SetEmpty
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void SetEmpty()
        {
            // This assigns a new data array from the helper and, through the refs, lets it set the
            // stream, reader, writer and length.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// Initialize
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void Initialize()
        {
            // Like SetEmpty, but this instance is also passed, so the helper can work with the
            // record object.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// InitBitFldState
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(short nIndex)
        {
            
        }

        /// <summary>
        /// ResetBitFldState
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(short nIndex)
        {
            
        }

        /// <summary>
        /// InitKey
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitKey()
        {
            // Without a stream the key could not be written, so an empty record is attached first.
            if(_DB4Rec_ms==null) SetEmpty();
            // The count 11 tells the helper how many leading table entries form the key.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, (IDB4Record)this ) ;
        }

        /// <summary>
        /// InitUnusedBitFlds
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds()
        {
            
        }

        /// <summary>
        /// RecordFieldArray
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray   
        {
          // This returns the static table shared by every instance, so changing an entry affects
          // all records of this type.
          get {return _DB4Rec_Flds;}
        }

        /// <summary>
        /// ExtraBytes
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short ExtraBytes   
        {
          // This returns 50, the same value WorkBuffer adds to the record length.
          get {return _DB4Rec_nExtraBytes;}
        }

        /// <summary>
        /// RecordLth
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecordLth   
        {
          // This returns the constant 107, not the length of the current buffer.
          get {return _DB4Rec_nDefRecLth;}
        }

        /// <summary>
        /// RecordType
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public string RecordType   
        {
          // This returns the constant name.
          get {return _DB4Rec_strRecType;}
        }

        /// <summary>
        /// MemStream
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public System.IO.MemoryStream MemStream   
        {
          // This is the stream the field accessors use, so it is null under the same conditions.
          get {return _DB4Rec_ms;}
        }

        /// <summary>
        /// BinaryReader
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public System.IO.BinaryReader BReader   
        {
          // This is the reader that all getters pass to DB4.
          get {return _DB4Rec_br;}
        }

        /// <summary>
        /// BinaryWriter
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public System.IO.BinaryWriter BWriter   
        {
          // This is the writer that all setters pass to DB4.
          get {return _DB4Rec_bw;}
        }

        /// <summary>
        /// ByteArray
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] ByteArray   
        {
          // This is null until SetEmpty, Initialize, SetByteArray or Clone provides an array.
          get {return _DB4Rec_baDataRecord;}
        }

        /// <summary>
        /// CountKeyFields
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short CountKeyFields   
        {
          // This returns 11.
          get {return _DB4Rec_nKeyFlds;}
        }

        /// <summary>
        /// ItemArray, the setter assigns only the non-constant fields.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object[] ItemArray   
        {
          // The getter reads all 18 fields in table order. The first three are constants, but
          // siblingSetID calls ChkNullGets, so the whole getter throws when no record is attached.
          get {return new object[] {locID,extraID1,recType,siblingSetID,extraID2,dateTime,extraID3,extraID4,extraID5,extraID6,extraID7,userID,dispOrder,version,devicID,name,name2,deletedFlag}; }
        // Slot positions match the getter, and the constant slots 0, 1, 2, 4 and 6 to 10 are
        // ignored. Each cast is an exact unboxing, so a boxed int in slot 13 throws
        // InvalidCastException, and an array shorter than 18 throws IndexOutOfRangeException.
        set {
                  // The first assignment attaches an empty record if needed, and the later setters
                  // reuse it.
                  siblingSetID = (int)value[3];
                  // Slot 5 must hold a boxed long.
                  dateTime = (long)value[5];
                  userID = (int)value[11];
                  dispOrder = (int)value[12];
                  // Slots 13 and 14 must hold boxed shorts, not ints.
                  version = (short)value[13];
                  devicID = (short)value[14];
                  // The strings pass straight to the 25-byte string setters.
                  name = (string)value[15];
                  name2 = (string)value[16];
                  // The byte flag is written last.
                  deletedFlag = (byte)value[17];
              }  
        }

        /// <summary>
        /// Clone
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object Clone()
        {
            // The new object starts with every field null or 0, then the state below is copied
            // over.
            sSiblingSet RecObj = new sSiblingSet();
            // The version and length are copied even when there is no data array.
            RecObj._DB4Rec_nVerN = _DB4Rec_nVerN;
            RecObj._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // A source with no record gives a clone whose stream is null, so its variable getters
            // throw until a record is attached.
            if(_DB4Rec_baDataRecord!=null)
            {
                // Array.Clone copies the bytes into a new array, so writes through the clone do
                // not change the original.
                RecObj._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // New stream objects over the copied array keep the two instances' positions
                // independent.
                RecObj._DB4Rec_ms = new System.IO.MemoryStream(RecObj._DB4Rec_baDataRecord);
                RecObj._DB4Rec_br = new System.IO.BinaryReader(RecObj._DB4Rec_ms);
                // The writer is built on the clone's own stream.
                RecObj._DB4Rec_bw = new System.IO.BinaryWriter(RecObj._DB4Rec_ms);
            } // the _prealloc's are not copied

            // WorkBuffer and the preallocated objects stay null in the clone and are allocated
            // again on its first WorkBuffer read.
            return RecObj;
        }

        /// <summary>
        /// Every variable getter calls this before reading.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            // Only the stream is checked. A record attached by any of the setup methods passes.
            if(_DB4Rec_ms==null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        /// <summary>
        /// Every setter calls this with the field's nDeletedVerN.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // The deleted check runs before any allocation, so a refused write attaches no empty
            // record.
            if(nDeleted!=0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // With no stream, an empty record is created so the following Put call has something
            // to write into.
            if(_DB4Rec_ms==null) SetEmpty();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public sSiblingSet()
        {
            //constructor
        }

        /// <summary>
        /// The RecInfo values 44, 1, 11, 50, "sSiblingSet", 18 and true match the key length,
        /// version, key count, extra bytes, name, field count and legacy constants above. Each
        /// FldInfo line repeats one table entry. In the table, variable fields use InitZero with
        /// null const data, and constant fields use an InitConst delegate with their boxed value,
        /// for example (short)46 for recType.
        /// </summary>
        [DB4RecordPersistRecInfo(44, 1, 11, 50, "sSiblingSet", 18, true)]
        [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16BE, 46, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32BE, typeof(DB4RecordNullPlaceHolder), "siblingSetID", "siblingSetID", "System.Int32", "siblingSetID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(56, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZSTRING, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(81, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZSTRING, typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(106, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
        {
            new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)46, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "siblingSetID", "siblingSetID", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(16, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8),
            new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(52, 2, 0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(54, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(56, 25, 0, new Init(DB4.InitZero), null, "name", "name", System.Type.GetType("System.String"), 0, 1, 25),
            new DB4Fld(81, 25, 0, new Init(DB4.InitZero), null, "name2", "name2", System.Type.GetType("System.String"), 0, 1, 25),
            new DB4Fld(106, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1)
        };

    } //end of class sSiblingSet

}

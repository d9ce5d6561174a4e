/*
 * Maps one fixed-layout 71-byte binary record of 24 fields onto typed properties, with the first
 * 11 fields (bytes 0 to 43) forming a 44-byte key. Each non-constant property reads or writes its
 * bytes in place through the instance's MemoryStream, BinaryReader and BinaryWriter, at the offset
 * taken from the static _DB4Rec_Flds table. The seven constant key fields never touch the buffer
 * and return the value stored in that table. The buffer and streams come from SetByteArray,
 * SetByteArrayNxt, SetEmpty or Initialize, all delegated to the DB4 helper class. Setters create
 * an empty record on demand, but getters throw until one of those calls has run, and Clone gives
 * the copy its own buffer and streams.
 */
using LANNOLOR.DB4CLR;
using System;
using System.IO;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// One instance holds one record of this layout. The layout is described four times
    /// (marker-field attributes, generated metadata properties, persist attributes and the static
    /// field table), and every offset, length and type must agree across all four when a field is
    /// changed.
    /// </summary>
    [DB4Record(Legacy = true)]
    public class sLoadSeTgt : IDB4Record, ICloneable
    {
        /// <summary>
        /// Key fields, in KeyFieldNumber order 1 to 11 and packed back to back from offset 0. Those
        /// with ConstValue are fixed: their properties have no setter and return the table
        /// constant, so locID, extraID1, extraID2, extraID3, extraID4 and extraID5 are always 0 and
        /// recType is always 30 as far as the properties show. The key fields use the BE-named
        /// field types, while the data fields below use the plain ones.
        /// </summary>
        [DB4RecFld(DB4RecFldType.dbeInt32BE, ConstValue = 0, KeyFieldNumber = 1)]
        private DB4RF _locID;
        [DB4RecFld(DB4RecFldType.dbeInt16BE, ConstValue = 0, KeyFieldNumber = 2)]
        private DB4RF _extraID1;
        [DB4RecFld(DB4RecFldType.dbeInt16BE, ConstValue = 30, KeyFieldNumber = 3)]
        private DB4RF _recType;
        [DB4RecFld(DB4RecFldType.dbeInt32BE, KeyFieldNumber = 4)]
        private DB4RF _loadID;
        [DB4RecFld(DB4RecFldType.dbeInt32BE, KeyFieldNumber = 5)]
        private DB4RF _scaleEffectID;
        [DB4RecFld(DB4RecFldType.dbeInt32BE, KeyFieldNumber = 6)]
        private DB4RF _mixerID;
        [DB4RecFld(DB4RecFldType.dbeInt32BE, ConstValue = 0, KeyFieldNumber = 7)]
        private DB4RF _extraID2;
        [DB4RecFld(DB4RecFldType.dbeInt64BE, KeyFieldNumber = 8)]
        private DB4RF _dateTime;
        [DB4RecFld(DB4RecFldType.dbeInt32BE, ConstValue = 0, KeyFieldNumber = 9)]
        private DB4RF _extraID3;
        [DB4RecFld(DB4RecFldType.dbeInt32BE, ConstValue = 0, KeyFieldNumber = 10)]
        private DB4RF _extraID4;
        [DB4RecFld(DB4RecFldType.dbeInt32BE, ConstValue = 0, KeyFieldNumber = 11)]
        private DB4RF _extraID5;

        /// <summary>
        /// Data fields that follow the 44-byte key, from userID at offset 44 through deletedFlag at
        /// offset 70. None has a ConstValue, so each gets a getter and a setter that work on the
        /// record bytes.
        /// </summary>
        [DB4RecFld(DB4RecFldType.dbeInt32)]
        private DB4RF _userID;
        [DB4RecFld(DB4RecFldType.dbeInt32)]
        private DB4RF _length;
        [DB4RecFld(DB4RecFldType.dbeInt32)]
        private DB4RF _Extra4;
        [DB4RecFld(DB4RecFldType.dbeInt32)]
        private DB4RF _Extra5;
        [DB4RecFld(DB4RecFldType.dbeInt16)]
        private DB4RF _version;
        [DB4RecFld(DB4RecFldType.dbeInt16)]
        private DB4RF _devicID;
        [DB4RecFld(DB4RecFldType.dbeInt8)]
        private DB4RF _onOff;
        [DB4RecFld(DB4RecFldType.dbeInt8)]
        private DB4RF _autoAdvance;
        [DB4RecFld(DB4RecFldType.dbeInt8)]
        private DB4RF _overridable;
        [DB4RecFld(DB4RecFldType.dbeInt8)]
        private DB4RF _LenType;
        [DB4RecFld(DB4RecFldType.dbeInt8)]
        private DB4RF _Extra1;
        [DB4RecFld(DB4RecFldType.dbeInt8)]
        private DB4RF _Extra2;
        [DB4RecFld(DB4RecFldType.dbeInt8)]
        private DB4RF _deletedFlag;

        /// <summary>
        /// Tells whether a raw record belongs to this layout by looking at a single byte, without
        /// building an instance or reading the version.
        /// </summary>
        public Boolean IsCorrectType(byte[] aRec)
        {
            // Byte 7 is the second of recType's two bytes at offsets 6 and 7, and it is compared
            // with 30, the recType constant. Byte 6 is not checked. An array shorter than 8 bytes
            // throws IndexOutOfRangeException, and a null array throws NullReferenceException.
            if (aRec[0x07] == 30)
            {
                return true;
            }
            return false;
        }

        public void PostRead()
        {
        }
       /// <summary>
       /// Each field has five generated metadata properties (Length, Reps, RecordOffset,
       /// IsConstant, Type) that return literals. The accessors do not read them. The actual reads
       /// and writes use nOffset from _DB4Rec_Flds, so a layout change must update these literals
       /// and the table together.
       /// </summary>
       [DB4RecordToolGendPropAttribute]public int locID__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int locID__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int locID__RecordOffset {get {return 0;}}
       [DB4RecordToolGendPropAttribute]public bool locID__IsConstant {get {return true;}}
       [DB4RecordToolGendPropAttribute]public Type locID__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// Constant getter that unboxes oConstData from the static table and needs no buffer, so it
       /// works even on a fresh instance. The unbox cast must match the boxed type exactly: the
       /// table boxes an int here, and the Int16 constants are boxed as (short). Boxing a plain int
       /// for a short field would make the cast throw InvalidCastException.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int locID { get { return ((int) _DB4Rec_Flds[_DB4Rec_locID_Index].oConstData); } }
       [DB4RecordToolGendPropAttribute]public int extraID1__Length {get {return 2;}}
       [DB4RecordToolGendPropAttribute]public int extraID1__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int extraID1__RecordOffset {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public bool extraID1__IsConstant {get {return true;}}
       [DB4RecordToolGendPropAttribute]public Type extraID1__Type {get {return System.Type.GetType("System.Int16");}}
       /// <summary>
       /// extraID1 reads the (short)0 boxed in table row 1, and the short unbox depends on that
       /// explicit cast in the table.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public short extraID1 { get { return ((short) _DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData); } }
       [DB4RecordToolGendPropAttribute]public int recType__Length {get {return 2;}}
       [DB4RecordToolGendPropAttribute]public int recType__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int recType__RecordOffset {get {return 6;}}
       [DB4RecordToolGendPropAttribute]public bool recType__IsConstant {get {return true;}}
       [DB4RecordToolGendPropAttribute]public Type recType__Type {get {return System.Type.GetType("System.Int16");}}
       /// <summary>
       /// recType returns the (short)30 from table row 2, the same value IsCorrectType looks for in
       /// byte 7 of a raw record.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public short recType { get { return ((short) _DB4Rec_Flds[_DB4Rec_recType_Index].oConstData); } }
       [DB4RecordToolGendPropAttribute]public int loadID__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int loadID__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int loadID__RecordOffset {get {return 8;}}
       [DB4RecordToolGendPropAttribute]public bool loadID__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type loadID__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// The getter first makes sure a stream exists, then reads four bytes at table offset 8
       /// through the shared reader. The setter passes the field's nDeletedVerN to
       /// _DB4Rec_ChkEmpty, which throws if it is nonzero and otherwise creates an empty record
       /// when none exists, then writes at the same offset. This read and write pattern repeats for
       /// every non-constant field below.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int loadID { get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_loadID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_loadID_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_loadID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((int) value)); } }
       [DB4RecordToolGendPropAttribute]public int scaleEffectID__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int scaleEffectID__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int scaleEffectID__RecordOffset {get {return 12;}}
       [DB4RecordToolGendPropAttribute]public bool scaleEffectID__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type scaleEffectID__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// Same pattern as loadID, at table offset 12. The setter can be the first call on a new
       /// instance because _DB4Rec_ChkEmpty runs SetEmpty when no stream exists yet.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int scaleEffectID { get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((int) value)); } }
       [DB4RecordToolGendPropAttribute]public int mixerID__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int mixerID__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int mixerID__RecordOffset {get {return 16;}}
       [DB4RecordToolGendPropAttribute]public bool mixerID__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type mixerID__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// Same pattern at offset 16, the last non-constant key field before the constant extraID2.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int mixerID { get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((int) value)); } }
       [DB4RecordToolGendPropAttribute]public int extraID2__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int extraID2__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int extraID2__RecordOffset {get {return 20;}}
       [DB4RecordToolGendPropAttribute]public bool extraID2__IsConstant {get {return true;}}
       [DB4RecordToolGendPropAttribute]public Type extraID2__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// Constant key field at offsets 20 to 23. It has no setter, so the ItemArray setter skips
       /// index 6.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int extraID2 { get { return ((int) _DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData); } }
       [DB4RecordToolGendPropAttribute]public int dateTime__Length {get {return 8;}}
       [DB4RecordToolGendPropAttribute]public int dateTime__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int dateTime__RecordOffset {get {return 24;}}
       [DB4RecordToolGendPropAttribute]public bool dateTime__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type dateTime__Type {get {return System.Type.GetType("System.Int64");}}
       /// <summary>
       /// dateTime is the only eight-byte field (offsets 24 to 31). It uses the long variants
       /// GetLongBE and PutLongBE, and the stored value is handed back as a raw long with no
       /// conversion to a date.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public long dateTime { get { _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN); DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((long) value)); } }
       [DB4RecordToolGendPropAttribute]public int extraID3__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int extraID3__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int extraID3__RecordOffset {get {return 32;}}
       [DB4RecordToolGendPropAttribute]public bool extraID3__IsConstant {get {return true;}}
       [DB4RecordToolGendPropAttribute]public Type extraID3__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// Constant key field at offsets 32 to 35, skipped by the ItemArray setter at index 8.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int extraID3 { get { return ((int) _DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData); } }
       [DB4RecordToolGendPropAttribute]public int extraID4__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int extraID4__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int extraID4__RecordOffset {get {return 36;}}
       [DB4RecordToolGendPropAttribute]public bool extraID4__IsConstant {get {return true;}}
       [DB4RecordToolGendPropAttribute]public Type extraID4__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// Constant key field at offsets 36 to 39, skipped by the ItemArray setter at index 9.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int extraID4 { get { return ((int) _DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData); } }
       [DB4RecordToolGendPropAttribute]public int extraID5__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int extraID5__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int extraID5__RecordOffset {get {return 40;}}
       [DB4RecordToolGendPropAttribute]public bool extraID5__IsConstant {get {return true;}}
       [DB4RecordToolGendPropAttribute]public Type extraID5__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// extraID5 at offsets 40 to 43 is the last key field. 40 + 4 = 44, which equals
       /// _DB4Rec_nKeyLth.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int extraID5 { get { return ((int) _DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData); } }
       [DB4RecordToolGendPropAttribute]public int userID__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int userID__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int userID__RecordOffset {get {return 44;}}
       [DB4RecordToolGendPropAttribute]public bool userID__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type userID__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// First data field after the key. Like the other data fields, it calls GetInt and PutInt
       /// rather than the BE variants used by the key fields, following its declared dbeInt32 type.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int userID { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((int) value)); } }
       [DB4RecordToolGendPropAttribute]public int length__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int length__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int length__RecordOffset {get {return 48;}}
       [DB4RecordToolGendPropAttribute]public bool length__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type length__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// Same pattern at offset 48. The value is whatever was stored; nothing here checks it
       /// against the record length.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int length { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_length_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_length_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_length_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((int) value)); } }
       [DB4RecordToolGendPropAttribute]public int Extra4__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int Extra4__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int Extra4__RecordOffset {get {return 52;}}
       [DB4RecordToolGendPropAttribute]public bool Extra4__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type Extra4__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// Same four-byte pattern at offset 52.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int Extra4 { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Extra4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Extra4_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Extra4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((int) value)); } }
       [DB4RecordToolGendPropAttribute]public int Extra5__Length {get {return 4;}}
       [DB4RecordToolGendPropAttribute]public int Extra5__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int Extra5__RecordOffset {get {return 56;}}
       [DB4RecordToolGendPropAttribute]public bool Extra5__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type Extra5__Type {get {return System.Type.GetType("System.Int32");}}
       /// <summary>
       /// Same four-byte pattern at offset 56, the last four-byte field.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public int Extra5 { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Extra5_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Extra5_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Extra5_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((int) value)); } }
       [DB4RecordToolGendPropAttribute]public int version__Length {get {return 2;}}
       [DB4RecordToolGendPropAttribute]public int version__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int version__RecordOffset {get {return 60;}}
       [DB4RecordToolGendPropAttribute]public bool version__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type version__Type {get {return System.Type.GetType("System.Int16");}}
       /// <summary>
       /// Two-byte field at offset 60 that uses GetShort and PutShort. It is a stored value and is
       /// separate from RecVer, which reports the version tracked by SetByteArray.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public short version { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((short) value)); } }
       [DB4RecordToolGendPropAttribute]public int devicID__Length {get {return 2;}}
       [DB4RecordToolGendPropAttribute]public int devicID__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int devicID__RecordOffset {get {return 62;}}
       [DB4RecordToolGendPropAttribute]public bool devicID__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type devicID__Type {get {return System.Type.GetType("System.Int16");}}
       /// <summary>
       /// Two-byte field at offset 62, with the same pattern as version.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public short devicID { get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((short) value)); } }
       [DB4RecordToolGendPropAttribute]public int onOff__Length {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int onOff__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int onOff__RecordOffset {get {return 64;}}
       [DB4RecordToolGendPropAttribute]public bool onOff__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type onOff__Type {get {return System.Type.GetType("System.Byte");}}
       /// <summary>
       /// First of seven one-byte fields at offsets 64 to 70. Each uses GetByte and PutByte, so any
       /// value from 0 to 255 round-trips.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public byte onOff { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_onOff_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onOff_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_onOff_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((byte) value)); } }
       [DB4RecordToolGendPropAttribute]public int autoAdvance__Length {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int autoAdvance__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int autoAdvance__RecordOffset {get {return 65;}}
       [DB4RecordToolGendPropAttribute]public bool autoAdvance__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type autoAdvance__Type {get {return System.Type.GetType("System.Byte");}}
       /// <summary>
       /// One-byte field at offset 65.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public byte autoAdvance { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((byte) value)); } }
       [DB4RecordToolGendPropAttribute]public int overridable__Length {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int overridable__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int overridable__RecordOffset {get {return 66;}}
       [DB4RecordToolGendPropAttribute]public bool overridable__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type overridable__Type {get {return System.Type.GetType("System.Byte");}}
       /// <summary>
       /// One-byte field at offset 66.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public byte overridable { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_overridable_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((byte) value)); } }
       [DB4RecordToolGendPropAttribute]public int LenType__Length {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int LenType__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int LenType__RecordOffset {get {return 67;}}
       [DB4RecordToolGendPropAttribute]public bool LenType__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type LenType__Type {get {return System.Type.GetType("System.Byte");}}
       /// <summary>
       /// One-byte field at offset 67.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public byte LenType { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_LenType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LenType_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_LenType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((byte) value)); } }
       [DB4RecordToolGendPropAttribute]public int Extra1__Length {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int Extra1__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int Extra1__RecordOffset {get {return 68;}}
       [DB4RecordToolGendPropAttribute]public bool Extra1__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type Extra1__Type {get {return System.Type.GetType("System.Byte");}}
       /// <summary>
       /// One-byte field at offset 68.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public byte Extra1 { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Extra1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Extra1_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Extra1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((byte) value)); } }
       [DB4RecordToolGendPropAttribute]public int Extra2__Length {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int Extra2__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int Extra2__RecordOffset {get {return 69;}}
       [DB4RecordToolGendPropAttribute]public bool Extra2__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type Extra2__Type {get {return System.Type.GetType("System.Byte");}}
       /// <summary>
       /// One-byte field at offset 69.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public byte Extra2 { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Extra2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Extra2_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Extra2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((byte) value)); } }
       [DB4RecordToolGendPropAttribute]public int deletedFlag__Length {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int deletedFlag__Reps {get {return 1;}}
       [DB4RecordToolGendPropAttribute]public int deletedFlag__RecordOffset {get {return 70;}}
       [DB4RecordToolGendPropAttribute]public bool deletedFlag__IsConstant {get {return false;}}
       [DB4RecordToolGendPropAttribute]public Type deletedFlag__Type {get {return System.Type.GetType("System.Byte");}}
       /// <summary>
       /// Last field, at offset 70, so 70 + 1 = 71, which matches _DB4Rec_nDefRecLth. Writing it is
       /// an ordinary byte write. Its setter still goes through the nDeletedVerN check.
       /// </summary>
       [DB4RecordFieldAttribute,DB4RecordToolGendPropAttribute]public byte deletedFlag { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((byte) value)); } }
       /// <summary>
       /// Assigns the dummy member of each of the 24 marker fields, so they count as used. They
       /// only carry the layout attributes and hold no record data.
       /// </summary>
       private void _DB4Rec_DummyToPreventUnreferencedSymbols()
       {
           _locID.dummy = 0;
           _extraID1.dummy = 0;
           _recType.dummy = 0;
           _loadID.dummy = 0;
           _scaleEffectID.dummy = 0;
           _mixerID.dummy = 0;
           _extraID2.dummy = 0;
           _dateTime.dummy = 0;
           _extraID3.dummy = 0;
           _extraID4.dummy = 0;
           _extraID5.dummy = 0;
           _userID.dummy = 0;
           _length.dummy = 0;
           _Extra4.dummy = 0;
           _Extra5.dummy = 0;
           _version.dummy = 0;
           _devicID.dummy = 0;
           _onOff.dummy = 0;
           _autoAdvance.dummy = 0;
           _overridable.dummy = 0;
           _LenType.dummy = 0;
           _Extra1.dummy = 0;
           _Extra2.dummy = 0;
           _deletedFlag.dummy = 0;
       }
        /// <summary>
        /// Layout constants. The current version 1 is passed to SetByteArray and GetByteArray. Key
        /// length 44 and 11 key fields match the key attributes, 24 fields match the table rows,
        /// and 0 bit fields is why the bit-field methods are empty. The 50 extra bytes are added to
        /// the WorkBuffer size, and 71 is the default length reported by RecordLth.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 11;
        private const short _DB4Rec_nFlds = 24;
        private const short _DB4Rec_nBitFlds = 0;
        private const short _DB4Rec_nExtraBytes = 50;
        private const short _DB4Rec_nDefRecLth = 71;
        private const string _DB4Rec_strRecType = "sLoadSeTgt";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// The reader and writer share this one stream, so a write through _DB4Rec_bw is seen by
        /// the next read through _DB4Rec_br. All three stay null until a buffer is set or created,
        /// and _DB4Rec_ChkNullGets checks that state.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// _DB4Rec_nVerN and _DB4Rec_nRecLth are filled through ref arguments by the DB4 helpers.
        /// They stay 0 on a new instance until one of those calls runs.
        /// </summary>
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// The work buffer and its three prealloc stream objects are created together, and only by
        /// the WorkBuffer getter. Until that getter runs, SetByteArrayNxt passes nulls for them.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Positions of each field in _DB4Rec_Flds. They match the trailing row comments in the
        /// table and the element order of ItemArray, so inserting a field means renumbering all
        /// three.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_loadID_Index = 3;
        private const short _DB4Rec_scaleEffectID_Index = 4;
        private const short _DB4Rec_mixerID_Index = 5;
        private const short _DB4Rec_extraID2_Index = 6;
        private const short _DB4Rec_dateTime_Index = 7;
        private const short _DB4Rec_extraID3_Index = 8;
        private const short _DB4Rec_extraID4_Index = 9;
        private const short _DB4Rec_extraID5_Index = 10;
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_length_Index = 12;
        private const short _DB4Rec_Extra4_Index = 13;
        private const short _DB4Rec_Extra5_Index = 14;
        private const short _DB4Rec_version_Index = 15;
        private const short _DB4Rec_devicID_Index = 16;
        private const short _DB4Rec_onOff_Index = 17;
        private const short _DB4Rec_autoAdvance_Index = 18;
        private const short _DB4Rec_overridable_Index = 19;
        private const short _DB4Rec_LenType_Index = 20;
        private const short _DB4Rec_Extra1_Index = 21;
        private const short _DB4Rec_Extra2_Index = 22;
        private const short _DB4Rec_deletedFlag_Index = 23;

        /// <summary>
        /// Stores the caller's length, then hands it by ref to DB4.SetByteArray along with the
        /// streams, version and data-record slots, so the helper may replace any of them. This
        /// instance, the current version 1 and the field table are passed as well. Afterwards the
        /// property accessors work on whatever stream the helper left in _DB4Rec_ms.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        /// <summary>
        /// Same as SetByteArray but also passes the prealloc stream, reader and writer built over
        /// WorkBuffer. Reading WorkBuffer before calling this is what makes those three non-null.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        /// <summary>
        /// The version recorded by the last SetByteArray or SetByteArrayNxt. It is 0 before either
        /// has run, and it can differ from RecDefVer when an older record was loaded.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            get
            {
                return _DB4Rec_nVerN;
            }
        }

        /// <summary>
        /// The version this layout defines, which is always 1, as opposed to RecVer for the loaded
        /// record.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            get
            {
                return _DB4Rec_nCurrVer;
            }
        }

        /// <summary>
        /// The constant 44, the byte count of the key fields at offsets 0 to 43.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get
            {
                return _DB4Rec_nKeyLth;
            }
        }

        /// <summary>
        /// Returns the constant true, matching the Legacy = true on the class attribute and the
        /// bLegacy argument of the persist attribute.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Boolean Legacy
        {
            get
            {
                return _DB4Rec_bLegacy;
            }
        }

        /// <summary>
        /// Lazily builds a buffer 50 bytes longer than DB4.RecordLth reports for the field table.
        /// The prealloc stream, reader and writer are built over that same array, so bytes written
        /// through them show up in the array this getter returns. Later calls return the same array
        /// without rebuilding.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                if ( _DB4Rec_baWorkBuffer == null )
                {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// The out length is the stored _DB4Rec_nRecLth, not the length of the returned array. The
        /// array comes from DB4.GetByteArray, given this instance, version 1 and key length 44.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

        /// <summary>
        /// Delegates to DB4 with this instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the current record bytes and key length 44 to DB4.RetrieveKey. Before any buffer
        /// is set, that record argument is null.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }

        /// <summary>
        /// Replaces the record bytes with what DB4.SetEmpty returns, and lets it assign the stream,
        /// reader, writer and length through ref. _DB4Rec_ChkEmpty and InitKey call this when no
        /// stream exists yet.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// Like SetEmpty, but this instance is also passed, and the result becomes the new record
        /// bytes with fresh stream slots.
        /// </summary>
        [DB4RecordToolGendAttribute] 
        public void Initialize()
        {
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// Empty because _DB4Rec_nBitFlds is 0.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Empty because _DB4Rec_nBitFlds is 0.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Creates an empty record first if no stream exists, so DB4.InitKey always gets a non-null
        /// stream, reader and writer. It then hands over the 11 key fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            if ( _DB4Rec_ms == null ) SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        /// <summary>
        /// Empty because _DB4Rec_nBitFlds is 0.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds() 
        {
        }

        /// <summary>
        /// Returns the static table itself, which every instance shares, so a change to an element
        /// affects all records of this type.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray {get {return _DB4Rec_Flds;}}

        /// <summary>
        /// The 50 bytes that WorkBuffer adds to the record length.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short ExtraBytes {get {return _DB4Rec_nExtraBytes;}}

        /// <summary>
        /// Always the layout constant 71, whatever length SetByteArray stored in _DB4Rec_nRecLth.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth {get {return _DB4Rec_nDefRecLth;}}

        /// <summary>
        /// The type name constant, which is also given to the persist attribute.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public string RecordType {get {return _DB4Rec_strRecType;}}

 
        /// <summary>
        /// Null until a buffer is set or created, and otherwise the stream all field accessors use.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream
        {
            get
            {
                return _DB4Rec_ms;
            }
        }
        /// <summary>
        /// Reader over MemStream, null in the same cases.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
            get
            {
                return _DB4Rec_br;
            }
        }
        /// <summary>
        /// Writer over MemStream, null in the same cases.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
        {
            get
            {
                return _DB4Rec_bw;
            }
        }
        /// <summary>
        /// The record bytes last set by SetByteArray, SetEmpty, Initialize or Clone. It is null on
        /// a new instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get
            {
                return _DB4Rec_baDataRecord;
            }
        }

        /// <summary>
        /// The constant 11, passed to DB4.InitKey by InitKey.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get
            {
                return _DB4Rec_nKeyFlds;
            }
        }

        /// <summary>
        /// The getter builds a new 24-element array in index-constant order. It throws through
        /// _DB4Rec_ChkNullGets if no stream exists, because it reads the non-constant fields too.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                return
                    new object[]
                        {locID, extraID1, recType, loadID, scaleEffectID, mixerID, extraID2,
                        dateTime, extraID3, extraID4, extraID5, userID, length,
                        Extra4, Extra5, version, devicID, onOff, autoAdvance,
                        overridable, LenType, Extra1, Extra2, deletedFlag};

            }
            // Writes only the 17 non-constant indices and skips 0, 1, 2, 6, 8, 9 and 10, which
            // have no setters. The array needs at least 24 elements, and each element must already
            // be boxed as the exact field type. For example, a boxed int 3 at index 15 throws
            // InvalidCastException because version unboxes as short. Each assignment goes through
            // the property setter, so the first one creates an empty record if none exists.
            set
            {
                loadID = ((int) value[3]);
                scaleEffectID = ((int) value[4]);
                mixerID = ((int) value[5]);
                dateTime = ((long) value[7]);
                userID = ((int) value[11]);
                length = ((int) value[12]);
                Extra4 = ((int) value[13]);
                Extra5 = ((int) value[14]);
                version = ((short) value[15]);
                devicID = ((short) value[16]);
                onOff = ((byte) value[17]);
                autoAdvance = ((byte) value[18]);
                overridable = ((byte) value[19]);
                LenType = ((byte) value[20]);
                Extra1 = ((byte) value[21]);
                Extra2 = ((byte) value[22]);
                deletedFlag = ((byte) value[23]);
           }
        }
        
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            // Starts from a fresh instance, so the clone has no WorkBuffer or prealloc streams and
            // will build its own when WorkBuffer is read.
            sLoadSeTgt newRecord;
            newRecord = new sLoadSeTgt();
            // Version and stored length are copied as plain values.
            newRecord._DB4Rec_nVerN = _DB4Rec_nVerN;
            newRecord._DB4Rec_nRecLth = _DB4Rec_nRecLth;

            // You need to assign ms, br and bw for each clone,
            // because otherwise all clones share the same member of each,
            // so the latest version of the data is read in each.
            // Do it only if the original record is not null.
            if (this._DB4Rec_baDataRecord != null)
            {
                // Array.Clone makes a separate byte array, so writes through either record do not
                // show up in the other. When the source has no record bytes, the clone keeps null
                // streams and its getters throw.
                newRecord._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                newRecord._DB4Rec_ms = new MemoryStream(newRecord._DB4Rec_baDataRecord);
                newRecord._DB4Rec_br = new BinaryReader(newRecord._DB4Rec_ms);
                newRecord._DB4Rec_bw = new BinaryWriter(newRecord._DB4Rec_ms);
            }
            return newRecord;
        }

        /// <summary>
        /// Guard used by every non-constant getter. It only checks that a stream exists, not how
        /// long the record is, and the message comes from DB4.LookUpExpString using the key
        /// GetNullRec.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if ( _DB4Rec_ms == null )
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        /// <summary>
        /// The deletion check comes first, so a field whose nDeletedVerN is nonzero throws before
        /// any empty record is created. A missing stream is then filled by SetEmpty, which lets
        /// setters run on a new instance.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            if ( nDeleted != 0 )
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            if ( _DB4Rec_ms == null ) SetEmpty();
        }

        /// <summary>
        /// Persisted record and field descriptions that mirror _DB4Rec_Flds row for row: offset,
        /// length, init method name, field type, constant or placeholder, names and index. One
        /// column runs 1 to 11 for the key fields, matching KeyFieldNumber, and is 0 for the rest.
        /// The static table below is what the accessors read at run time: offset and length first,
        /// then the Init delegate, the boxed constant (null for data fields) and the field type.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer,
            _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy),
        DB4RecordPersistFldInfoAttribute( 0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbeInt32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute( 4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.dbeInt16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute( 6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.dbeInt16BE, 30, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute( 8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt32BE, typeof(DB4RecordNullPlaceHolder), "loadID", "loadID", "System.Int32", "loadID", false, 4, false, false, 3, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt32BE, typeof(DB4RecordNullPlaceHolder), "scaleEffectID", "scaleEffectID", "System.Int32", "scaleEffectID", false, 5, false, false, 4, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt32BE, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, 6, false, false, 5, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbeInt32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 8, false, false, 7, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbeInt32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 9, false, false, 8, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbeInt32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 10, false, false, 9, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbeInt32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 11, false, false, 10, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt32, typeof(DB4RecordNullPlaceHolder), "length", "length", "System.Int32", "length", false, 0, false, false, 12, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(52, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt32, typeof(DB4RecordNullPlaceHolder), "Extra4", "Extra4", "System.Int32", "Extra4", false, 0, false, false, 13, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(56, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt32, typeof(DB4RecordNullPlaceHolder), "Extra5", "Extra5", "System.Int32", "Extra5", false, 0, false, false, 14, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(60, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 15, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(62, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 16, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(64, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt8, typeof(DB4RecordNullPlaceHolder), "onOff", "onOff", "System.Byte", "onOff", false, 0, false, false, 17, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(65, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt8, typeof(DB4RecordNullPlaceHolder), "autoAdvance", "autoAdvance", "System.Byte", "autoAdvance", false, 0, false, false, 18, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(66, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt8, typeof(DB4RecordNullPlaceHolder), "overridable", "overridable", "System.Byte", "overridable", false, 0, false, false, 19, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(67, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt8, typeof(DB4RecordNullPlaceHolder), "LenType", "LenType", "System.Byte", "LenType", false, 0, false, false, 20, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(68, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt8, typeof(DB4RecordNullPlaceHolder), "Extra1", "Extra1", "System.Byte", "Extra1", false, 0, false, false, 21, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(69, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt8, typeof(DB4RecordNullPlaceHolder), "Extra2", "Extra2", "System.Byte", "Extra2", false, 0, false, false, 22, "", "", "", "", "", "", 1),
        DB4RecordPersistFldInfoAttribute(70, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbeInt8, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 23, "", "", "", "", "", "", 1)
        ]
        private static DB4Fld[] _DB4Rec_Flds =
        {
          new DB4Fld(  0,  4,  0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4), // 0
          new DB4Fld(  4,  2,  0, new Init(DB4.InitConstInt16BE), (short) 0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2), // 1
          new DB4Fld(  6,  2,  0, new Init(DB4.InitConstInt16BE), (short)30, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2), // 2
          new DB4Fld(  8,  4,  0, new Init(DB4.InitZero), null, "loadID", "loadID", System.Type.GetType("System.Int32"), 0, 1, 4), // 3
          new DB4Fld( 12,  4,  0, new Init(DB4.InitZero), null, "scaleEffectID", "scaleEffectID", System.Type.GetType("System.Int32"), 0, 1, 4), // 4
          new DB4Fld( 16,  4,  0, new Init(DB4.InitZero), null, "mixerID", "mixerID", System.Type.GetType("System.Int32"), 0, 1, 4), // 5
          new DB4Fld( 20,  4,  0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4), // 6
          new DB4Fld( 24,  8,  0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8), // 7
          new DB4Fld( 32,  4,  0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), 0, 1, 4), // 8
          new DB4Fld( 36,  4,  0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), 0, 1, 4), // 9
          new DB4Fld( 40,  4,  0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), 0, 1, 4), //10
          new DB4Fld( 44,  4,  0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4), //11
          new DB4Fld( 48,  4,  0, new Init(DB4.InitZero), null, "length", "length", System.Type.GetType("System.Int32"), 0, 1, 4), //12
          new DB4Fld( 52,  4,  0, new Init(DB4.InitZero), null, "Extra4", "Extra4", System.Type.GetType("System.Int32"), 0, 1, 4), //13
          new DB4Fld( 56,  4,  0, new Init(DB4.InitZero), null, "Extra5", "Extra5", System.Type.GetType("System.Int32"), 0, 1, 4), //14
          new DB4Fld( 60,  2,  0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2), //15
          new DB4Fld( 62,  2,  0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2), //16
          new DB4Fld( 64,  1,  0, new Init(DB4.InitZero), null, "onOff", "onOff", System.Type.GetType("System.Byte"), 0, 1, 1), //17
          new DB4Fld( 65,  1,  0, new Init(DB4.InitZero), null, "autoAdvance", "autoAdvance", System.Type.GetType("System.Byte"), 0, 1, 1), //18
          new DB4Fld( 66,  1,  0, new Init(DB4.InitZero), null, "overridable", "overridable", System.Type.GetType("System.Byte"), 0, 1, 1), //19
          new DB4Fld( 67,  1,  0, new Init(DB4.InitZero), null, "LenType", "LenType", System.Type.GetType("System.Byte"), 0, 1, 1), //20
          new DB4Fld( 68,  1,  0, new Init(DB4.InitZero), null, "Extra1", "Extra1", System.Type.GetType("System.Byte"), 0, 1, 1), //21
          new DB4Fld( 69,  1,  0, new Init(DB4.InitZero), null, "Extra2", "Extra2", System.Type.GetType("System.Byte"), 0, 1, 1), //22
          new DB4Fld( 70,  1,  0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1), //23
        };
    }
}

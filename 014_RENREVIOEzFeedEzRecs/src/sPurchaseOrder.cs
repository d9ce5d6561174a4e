/*
 * Maps one fixed-layout binary record, keyed by twelve constant big-endian integers, onto typed
 * properties through the DB4 routines. A static field table holds each field's offset, width, init
 * routine and constant value. The constant key properties read their values from that table, while
 * userID and lastPurchaseOrderNum read and write four bytes through the record's own memory
 * stream. SetByteArray, SetEmpty and Initialize hand the buffer and stream fields to DB4 by
 * reference, and a setter or InitKey calls SetEmpty first if no stream exists yet. Getters of the
 * two variable fields throw until a stream is present.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
    /// Purchase order, obsolete, remains to preserve openings in existing databases.
	/// Include file 'DB4DotNetFramework'. Include file sPurchaseOrder.
	/// <code>Implements DB4CLR.IDB4Record, System.ICloneable</code>
    /// </summary>
	/// <remarks>
    /// Tsource Database for Tserial 3. 
    /// 
    /// Obsolete, remains to preserve openings in existing databases.    
	/// <code>
    /// Record type     : &quot;sPurchaseOrder&quot;
	/// File            : purchaseorder
    /// Storage         : Data matrix
    /// Key length      : 44
    /// Key fields      : locID, ExtraID1, recType, ExtraID2, ExtraID3, ExtraID4, ExtraID5, ExtraID6, ExtraID7, ExtraID8, ExtraID9, ExtraID10
	/// Row align sync  : No
	/// Can be sorted   : No
	/// Used for locks  : locID
	/// Bulk ins control: All records
	/// Bulk upd control: All records
    /// </code>
	/// @Primary key
	/// <list type="simple">
    /// <item> locID             : Location. ID of location where sale was located. The default is 0.</item>
    /// <item> extraID1          : Extra ID-field. Ready for customizing. The default is 0.</item>
    /// <item> recType           : Record type. Always 87. The default is 87.</item>
    /// <item> extraID2          : Extra ID-field 2. Ready for customizing. </item>
    /// <item> extraID3          : Extra ID-field 3. Ready for customizing. </item>
    /// <item> extraID4          : Extra ID-field 4. Ready for customizing. </item>
    /// <item> extraID5          : Extra ID-field 5. Ready for customizing. </item>
    /// <item> extraID6          : Extra ID-field 6. Ready for customizing. </item>
    /// <item> extraID7          : Extra ID-field 7. Ready for customizing. </item>
    /// <item> extraID8          : Extra ID-field 8. Ready for customizing. </item>
    /// <item> extraID9          : Extra ID-field 9. Ready for customizing. </item>
    /// <item> extraID10         : Extra ID-field 10. Ready for customizing. </item>
	/// </list>
	/// </remarks>
	[DB4RecordAttribute(Legacy=true)]
    public class sPurchaseOrder : IDB4Record, ICloneable
	{
        /// <summary>
        /// Layout version this class writes. GetByteArray and SetByteArray receive it and RecDefVer
        /// exposes it, while RecVer reports the version held by the loaded record.
        /// </summary>
        const short  _DB4Rec_nCurrVer     = 1;
        /// <summary>
        /// 44 is the sum of the key widths: locID 4, extraID1 2, recType 2, and nine 4-byte fields
        /// extraID2 to extraID10 (36). RetrieveKey and GetByteArray receive it.
        /// </summary>
        const short  _DB4Rec_nKeyLth      = 44;
        /// <summary>
        /// The first twelve entries of _DB4Rec_Flds are the key fields. InitKey passes this count
        /// to DB4.
        /// </summary>
        const short  _DB4Rec_nKeyFlds     = 12;
        /// <summary>
        /// Matches the fourteen entries in _DB4Rec_Flds and in ItemArray.
        /// </summary>
        const short  _DB4Rec_nFlds        = 14;
        /// <summary>
        /// With no bit fields, the bit-field hooks further down have empty bodies.
        /// </summary>
        const short  _DB4Rec_nBitFlds     = 0;
        /// <summary>
        /// Added to the field-table length when WorkBuffer is first allocated.
        /// </summary>
        const short  _DB4Rec_nExtraBytes  = 50;
        /// <summary>
        /// 52 = 44 key bytes + 4 for userID at offset 44 + 4 for lastPurchaseOrderNum at offset 48.
        /// RecordLth returns this constant rather than the loaded length.
        /// </summary>
        const short  _DB4Rec_nDefRecLth   = 52;
        /// <summary>
        /// Returned by RecordType.
        /// </summary>
        const string _DB4Rec_strRecType   = "sPurchaseOrder";
        const bool   _DB4Rec_bLegacy      = true;
        MemoryStream _DB4Rec_ms, _DB4Rec_ms_prealloc;  // _DB4Rec_ms_prealloc used when single record is not a separate object (e.g. nextEach)
        BinaryReader _DB4Rec_br, _DB4Rec_br_prealloc;  // _DB4Rec_br_prealloc used when single record is not a separate object (e.g. nextEach)
        BinaryWriter _DB4Rec_bw, _DB4Rec_bw_prealloc;  // _DB4Rec_bw_prealloc used when single record is not a separate object (e.g. nextEach)
        /// <summary>
        /// _DB4Rec_nRecLth is taken from the SetByteArray argument and handed back through
        /// GetByteArray's out parameter. Clone copies both values even when no record bytes exist.
        /// </summary>
        short        _DB4Rec_nVerN, _DB4Rec_nRecLth;
        /// <summary>
        /// _DB4Rec_baDataRecord holds the current record's bytes and is replaced by SetEmpty and
        /// Initialize. _DB4Rec_baWorkBuffer stays null until WorkBuffer is read.
        /// </summary>
        byte[]       _DB4Rec_baDataRecord, _DB4Rec_baWorkBuffer;

        /// <summary>
        /// Each marker field carries its layout in attributes. KeyFieldNumber 1 to 12 gives its
        /// position in the key, and ConstValue matches the constant stored in _DB4Rec_Flds.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.ConstInt32BE,KeyFieldNumber=1,ConstValue=0)] DB4RF _locID;
        [DB4RecFldAttribute(DB4RecFldType.ConstInt16BE,KeyFieldNumber=2,ConstValue=0)] DB4RF _extraID1;
        /// <summary>
        /// recType is the only key constant that is not zero. Its value 87 is what IsCorrectType
        /// tests.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.ConstInt16BE,KeyFieldNumber=3,ConstValue=87)] DB4RF _recType;
        [DB4RecFldAttribute(DB4RecFldType.ConstInt32BE,KeyFieldNumber=4,ConstValue=0)] DB4RF _extraID2;
        [DB4RecFldAttribute(DB4RecFldType.ConstInt32BE,KeyFieldNumber=5,ConstValue=0)] DB4RF _extraID3;
        [DB4RecFldAttribute(DB4RecFldType.ConstInt32BE,KeyFieldNumber=6,ConstValue=0)] DB4RF _extraID4;
        [DB4RecFldAttribute(DB4RecFldType.ConstInt32BE,KeyFieldNumber=7,ConstValue=0)] DB4RF _extraID5;
        [DB4RecFldAttribute(DB4RecFldType.ConstInt32BE,KeyFieldNumber=8,ConstValue=0)] DB4RF _extraID6;
        [DB4RecFldAttribute(DB4RecFldType.ConstInt32BE,KeyFieldNumber=9,ConstValue=0)] DB4RF _extraID7;
        [DB4RecFldAttribute(DB4RecFldType.ConstInt32BE,KeyFieldNumber=10,ConstValue=0)] DB4RF _extraID8;
        [DB4RecFldAttribute(DB4RecFldType.ConstInt32BE,KeyFieldNumber=11,ConstValue=0)] DB4RF _extraID9;
        [DB4RecFldAttribute(DB4RecFldType.ConstInt32BE,KeyFieldNumber=12,ConstValue=0)] DB4RF _extraID10;
        /// <summary>
        /// The two non-key fields are nullable and are the only ones with setters.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Nullable)] DB4RF _userID;
        [DB4RecFldAttribute(DB4RecFldType.Nullable)] DB4RF _lastPurchaseOrderNum;
        /// <summary>
        /// These attributes repeat the layout with the same offsets, widths and init routine names
        /// as the array built below, so an edit to one needs the same edit to the other. In the
        /// array, the last two entries use InitZero and a null constant; the key entries carry
        /// boxed constants whose boxed type (Int32 or Int16) the key property casts must match.
        /// </summary>
        [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
        [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ConstInt32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ConstInt16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ConstInt16BE, 87, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ConstInt32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ConstInt32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ConstInt32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ConstInt32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ConstInt32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ConstInt32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ConstInt32BE, 0, "extraID8", "extraID8", "System.Int32", "extraID8", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ConstInt32BE, 0, "extraID9", "extraID9", "System.Int32", "extraID9", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ConstInt32BE, 0, "extraID10", "extraID10", "System.Int32", "extraID10", false, 12, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Nullable, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Nullable, typeof(DB4RecordNullPlaceHolder), "lastPurchaseOrderNum", "lastPurchaseOrderNum", "System.Int32", "lastPurchaseOrderNum", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
			new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), (System.Int32)0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (System.Int16)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2)
			,new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (System.Int16)87, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2)
			,new DB4Fld(8, 4, 0, new Init(DB4.InitConstInt32BE), (System.Int32)0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), (System.Int32)0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(16, 4, 0, new Init(DB4.InitConstInt32BE), (System.Int32)0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(20, 4, 0, new Init(DB4.InitConstInt32BE), (System.Int32)0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), (System.Int32)0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), (System.Int32)0, "extraID7", "extraID7", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), (System.Int32)0, "extraID8", "extraID8", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), (System.Int32)0, "extraID9", "extraID9", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), (System.Int32)0, "extraID10", "extraID10", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(44, 4, 0, new Init(DB4.InitZero), (Object)null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(48, 4, 0, new Init(DB4.InitZero), (Object)null, "lastPurchaseOrderNum", "lastPurchaseOrderNum", System.Type.GetType("System.Int32"), 0, 1, 4)
		};
        /// <summary>
        /// Positions in _DB4Rec_Flds, used by the properties to find offsets and constants. If the
        /// table is reordered, these must follow it.
        /// </summary>
        const short _DB4Rec_locID_Index = 0;
        const short _DB4Rec_extraID1_Index = 1;
        const short _DB4Rec_recType_Index = 2;
        const short _DB4Rec_extraID2_Index = 3;
        const short _DB4Rec_extraID3_Index = 4;
        const short _DB4Rec_extraID4_Index = 5;
        const short _DB4Rec_extraID5_Index = 6;
        const short _DB4Rec_extraID6_Index = 7;
        const short _DB4Rec_extraID7_Index = 8;
        const short _DB4Rec_extraID8_Index = 9;
        const short _DB4Rec_extraID9_Index = 10;
        const short _DB4Rec_extraID10_Index = 11;
        const short _DB4Rec_userID_Index = 12;
        const short _DB4Rec_lastPurchaseOrderNum_Index = 13;
        /// <summary>
        /// Checks raw record bytes for this record type by looking at a single byte. A null array
        /// throws NullReferenceException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
		{
			// recType is stored big-endian at offsets 6 and 7, so 87 (below 256) is written as 0
			// then 87. Only byte 7 is compared here. An array shorter than 8 bytes throws
			// IndexOutOfRangeException.
			if (aRec[7]==87)
				return true;
			return false;
		}

        /// <summary>
        /// Nothing needs adjusting after a read for this layout.
        /// </summary>
        public void PostRead()
        {
        }
        /// <summary>
        /// Constant key properties read the value from the static table, not from the record bytes.
        /// They return the declared constant (0 here) whatever bytes were loaded, and they have no
        /// setter.
        /// </summary>
        [DB4RecordField(), DB4RecordToolGendProp()] public Int32 locID { get {return (Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;} }
        /// <summary>
        /// The companion properties return literals that match the table entry: width 4, one
        /// repetition, offset 0, constant.
        /// </summary>
        [DB4RecordToolGendProp()] public Int32 locID__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 locID__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 locID__RecordOffset { get {return 0;} }
        [DB4RecordToolGendProp()] public bool locID__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type locID__Type { get {return Type.GetType("System.Int32");} }
        /// <summary>
        /// extraID1 is the only 2-byte key besides recType. The Int16 cast matches its boxed
        /// (System.Int16)0.
        /// </summary>
        [DB4RecordField(), DB4RecordToolGendProp()] public Int16 extraID1 { get {return (Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 extraID1__Length { get {return 2;} }
        [DB4RecordToolGendProp()] public Int32 extraID1__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 extraID1__RecordOffset { get {return 4;} }
        [DB4RecordToolGendProp()] public bool extraID1__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type extraID1__Type { get {return Type.GetType("System.Int16");} }
        /// <summary>
        /// Returns 87 from the table even if byte 7 of the loaded record holds something else.
        /// </summary>
        [DB4RecordField(), DB4RecordToolGendProp()] public Int16 recType { get {return (Int16)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 recType__Length { get {return 2;} }
        [DB4RecordToolGendProp()] public Int32 recType__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 recType__RecordOffset { get {return 6;} }
        [DB4RecordToolGendProp()] public bool recType__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type recType__Type { get {return Type.GetType("System.Int16");} }
        /// <summary>
        /// extraID2 to extraID10 follow at 4-byte steps from offset 8.
        /// </summary>
        [DB4RecordField(), DB4RecordToolGendProp()] public Int32 extraID2 { get {return (Int32)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 extraID2__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 extraID2__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 extraID2__RecordOffset { get {return 8;} }
        [DB4RecordToolGendProp()] public bool extraID2__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type extraID2__Type { get {return Type.GetType("System.Int32");} }
        [DB4RecordField(), DB4RecordToolGendProp()] public Int32 extraID3 { get {return (Int32)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 extraID3__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 extraID3__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 extraID3__RecordOffset { get {return 12;} }
        [DB4RecordToolGendProp()] public bool extraID3__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type extraID3__Type { get {return Type.GetType("System.Int32");} }
        [DB4RecordField(), DB4RecordToolGendProp()] public Int32 extraID4 { get {return (Int32)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 extraID4__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 extraID4__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 extraID4__RecordOffset { get {return 16;} }
        [DB4RecordToolGendProp()] public bool extraID4__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type extraID4__Type { get {return Type.GetType("System.Int32");} }
        [DB4RecordField(), DB4RecordToolGendProp()] public Int32 extraID5 { get {return (Int32)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 extraID5__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 extraID5__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 extraID5__RecordOffset { get {return 20;} }
        [DB4RecordToolGendProp()] public bool extraID5__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type extraID5__Type { get {return Type.GetType("System.Int32");} }
        [DB4RecordField(), DB4RecordToolGendProp()] public Int32 extraID6 { get {return (Int32)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 extraID6__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 extraID6__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 extraID6__RecordOffset { get {return 24;} }
        [DB4RecordToolGendProp()] public bool extraID6__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type extraID6__Type { get {return Type.GetType("System.Int32");} }
        [DB4RecordField(), DB4RecordToolGendProp()] public Int32 extraID7 { get {return (Int32)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 extraID7__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 extraID7__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 extraID7__RecordOffset { get {return 28;} }
        [DB4RecordToolGendProp()] public bool extraID7__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type extraID7__Type { get {return Type.GetType("System.Int32");} }
        [DB4RecordField(), DB4RecordToolGendProp()] public Int32 extraID8 { get {return (Int32)_DB4Rec_Flds[_DB4Rec_extraID8_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 extraID8__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 extraID8__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 extraID8__RecordOffset { get {return 32;} }
        [DB4RecordToolGendProp()] public bool extraID8__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type extraID8__Type { get {return Type.GetType("System.Int32");} }
        [DB4RecordField(), DB4RecordToolGendProp()] public Int32 extraID9 { get {return (Int32)_DB4Rec_Flds[_DB4Rec_extraID9_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 extraID9__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 extraID9__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 extraID9__RecordOffset { get {return 36;} }
        [DB4RecordToolGendProp()] public bool extraID9__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type extraID9__Type { get {return Type.GetType("System.Int32");} }
        /// <summary>
        /// The last key field spans offsets 40 to 43, ending exactly at the 44-byte key length.
        /// </summary>
        [DB4RecordField(), DB4RecordToolGendProp()] public Int32 extraID10 { get {return (Int32)_DB4Rec_Flds[_DB4Rec_extraID10_Index].oConstData;} }
        [DB4RecordToolGendProp()] public Int32 extraID10__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 extraID10__Reps { get {return 1;} }
        [DB4RecordToolGendProp()] public Int32 extraID10__RecordOffset { get {return 40;} }
        [DB4RecordToolGendProp()] public bool extraID10__IsConstant { get {return true;} }
        [DB4RecordToolGendProp()] public Type extraID10__Type { get {return Type.GetType("System.Int32");} }
        /// <summary>
        /// Unlike the key properties, this value lives in the record bytes and can be read and
        /// changed per instance.
        /// </summary>
        [DB4RecordField(), DB4RecordToolGendProp()]
		public Int32 userID
		{
			get
			{
                // Throws DB4Exception when no stream exists, for example on a fresh object before
                // any record has been set or emptied.
                _DB4Rec_ChkNullGets();
				// Reads four bytes at the field's table offset (44) through the record's stream
				// and reader.
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
                // Rejects the write if the field's deleted version is nonzero. Otherwise it
                // creates an empty record when none exists, so a setter can be the first call on a
                // new object.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				// Writes the value at offset 44 through the record's stream and writer.
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4RecordToolGendProp()] public Int32 userID__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 userID__Reps { get {return 1;} }
        /// <summary>
        /// Offset 44 is the first byte after the key.
        /// </summary>
        [DB4RecordToolGendProp()] public Int32 userID__RecordOffset { get {return 44;} }
        [DB4RecordToolGendProp()] public bool userID__IsConstant { get {return false;} }
        [DB4RecordToolGendProp()] public Type userID__Type { get {return Type.GetType("System.Int32");} }
        /// <summary>
        /// Same read and write pattern as userID, at offset 48.
        /// </summary>
        [DB4RecordField(), DB4RecordToolGendProp()]
		public Int32 lastPurchaseOrderNum
		{
			get
			{
                // Throws when no stream exists, as in userID.
                _DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lastPurchaseOrderNum_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
                // The deleted-version check runs before any empty record is created.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lastPurchaseOrderNum_Index].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lastPurchaseOrderNum_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4RecordToolGendProp()] public Int32 lastPurchaseOrderNum__Length { get {return 4;} }
        [DB4RecordToolGendProp()] public Int32 lastPurchaseOrderNum__Reps { get {return 1;} }
        /// <summary>
        /// 48 + 4 = 52, the default record length.
        /// </summary>
        [DB4RecordToolGendProp()] public Int32 lastPurchaseOrderNum__RecordOffset { get {return 48;} }
        [DB4RecordToolGendProp()] public bool lastPurchaseOrderNum__IsConstant { get {return false;} }
        [DB4RecordToolGendProp()] public Type lastPurchaseOrderNum__Type { get {return Type.GetType("System.Int32");} }
        /// <summary>
        /// Writes zero to the dummy member of each of the fourteen attribute-carrying marker
        /// fields. Nothing shown here reads those values.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_extraID2.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_extraID7.dummy = 0;
			_extraID8.dummy = 0;
			_extraID9.dummy = 0;
			_extraID10.dummy = 0;
			_userID.dummy = 0;
			_lastPurchaseOrderNum.dummy = 0;
        }
        /// <summary>
        /// The length is stored first because DB4.SetByteArray takes it by reference. After the
        /// call, the field holds whatever DB4 leaves there, alongside the stream, version and
        /// data-record references it receives.
        /// </summary>
        [DB4RecordToolGend()] public void SetByteArray(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }
        /// <summary>
        /// Same as SetByteArray, but it also passes the preallocated stream, reader and writer.
        /// Those exist only after WorkBuffer has been read, so before that all three are passed as
        /// null.
        /// </summary>
        [DB4RecordToolGend()] public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }
        /// <summary>
        /// RecVer comes from the loaded record, while RecDefVer is always the constant 1.
        /// </summary>
        [DB4RecordToolGend()] public Int16 RecVer 	      { get {return _DB4Rec_nVerN;}					}
        [DB4RecordToolGend()] public Int16 RecDefVer      { get {return _DB4Rec_nCurrVer;}				}
        [DB4RecordToolGend()] public Int16 KeyLth         { get {return _DB4Rec_nKeyLth;}				}
        [DB4RecordToolGend()] public bool Legacy          { get {return _DB4Rec_bLegacy;}				}
        [DB4RecordToolGend()] public byte[] WorkBuffer
        {
            get
            {
                // Allocated once per instance. The preallocated stream, reader and writer all wrap
                // this same array, so anything written through them lands in WorkBuffer.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // Size is the table-derived length plus 50 extra bytes. For example, a table
                    // length of 52 gives a 102-byte buffer.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }	
        [DB4RecordToolGend()] public byte[] GetByteArray(out Int16 nRecLth)
        {
            // The out length is the last stored length, not a count of the returned bytes. DB4
            // builds the bytes from this record, version 1 and key length 44.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        [DB4RecordToolGend()] public void  InitConstants()
        {
            // DB4 receives the record itself and works through its field table.
            DB4.InitConstants(this);
        }
        [DB4RecordToolGend()] public byte[] RetrieveKey()
        {
            // Passes the current bytes and the 44-byte key length. Before any record exists, the
            // bytes passed are null.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        [DB4RecordToolGend()] public void SetEmpty()
        {
            // Replaces the data record with the array DB4 returns and hands over the stream fields
            // and length by reference. The previous buffer is dropped from this object.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }
        [DB4RecordToolGend()] public void Initialize()
        {
            // Like SetEmpty, but DB4 also receives the record itself.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }
        /// <summary>
        /// Empty because the record has no bit fields.
        /// </summary>
        [DB4RecordToolGend()] public void InitBitFldState(short nIndex) { }
        [DB4RecordToolGend()] public void ResetBitFldState(short nIndex) { }
        [DB4RecordToolGend()] public void InitKey()
        {
            // Ensures a buffer and stream exist before DB4 writes the twelve key fields into them.
            if (_DB4Rec_ms == null) SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
        [DB4RecordToolGend()] public void InitUnusedBitFlds() { }
        /// <summary>
        /// Returns the shared static array, so changes made through it affect every instance.
        /// </summary>
        [DB4RecordToolGend()] public DB4Fld[] RecordFieldArray 	{ get {return _DB4Rec_Flds;}					}
        [DB4RecordToolGend()] public short ExtraBytes 						{ get {return _DB4Rec_nExtraBytes;}				}
        /// <summary>
        /// The constant 52, not _DB4Rec_nRecLth.
        /// </summary>
        [DB4RecordToolGend()] public short RecordLth 			{ get {return _DB4Rec_nDefRecLth;}				}
        [DB4RecordToolGend()] public string RecordType			{ get {return _DB4Rec_strRecType;}				}
        /// <summary>
        /// These stream accessors return null until a record has been set, emptied or initialised.
        /// </summary>
        [DB4RecordToolGend()] public MemoryStream MemStream		{ get {return _DB4Rec_ms;}						}
        [DB4RecordToolGend()] public BinaryReader BReader		{ get {return _DB4Rec_br;}						}
        [DB4RecordToolGend()] public BinaryWriter BWriter		{ get {return _DB4Rec_bw;}						}
        [DB4RecordToolGend()] public byte[] ByteArray			{ get {return _DB4Rec_baDataRecord;}			}
        [DB4RecordToolGend()] public short CountKeyFields		{ get {return _DB4Rec_nKeyFlds;}				}
        [DB4RecordToolGend()] public Object[] ItemArray
        {
            // Values are returned in table index order 0 to 13. Reading throws through the userID
            // getter when no stream exists.
            get
            {
                return new Object[]{locID, extraID1, recType, extraID2, extraID3, extraID4, extraID5, extraID6, extraID7, extraID8, extraID9, extraID10, userID, lastPurchaseOrderNum};
            }
            set
            {
                // Only elements 12 and 13 are used, since the keys are constant. The array needs
                // at least 14 elements, and each used element must be a boxed Int32; a boxed Int16
                // or Int64 throws InvalidCastException. The first setter may create an empty
                // record.
                userID = (Int32)(value[12]); lastPurchaseOrderNum = (Int32)(value[13]); 
            }
        }
        [DB4RecordToolGend()] public object Clone()
        {
            // The clone starts with no work buffer and no preallocated streams. It allocates its
            // own when its WorkBuffer is read.
            sPurchaseOrder lr = new sPurchaseOrder();
            // The version and length are copied even when there are no record bytes.
            lr._DB4Rec_nVerN = _DB4Rec_nVerN; lr._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord != null)
            {
                // Copies the bytes and builds a new stream over the copy, so writes through the
                // clone never reach this object's buffer. Without record bytes, the clone's stream
                // stays null and its getters throw.
                lr._DB4Rec_baDataRecord = (byte[])(_DB4Rec_baDataRecord.Clone());
                lr._DB4Rec_ms = new MemoryStream(lr._DB4Rec_baDataRecord); lr._DB4Rec_br = new BinaryReader(lr._DB4Rec_ms); lr._DB4Rec_bw = new BinaryWriter(lr._DB4Rec_ms); 
            }
            return lr;
        }
        internal void _DB4Rec_ChkNullGets()
        {
            // Guards the two variable getters. Reading from a missing stream would otherwise fail
            // inside DB4.
            if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // This check comes before SetEmpty, so a rejected write leaves the object unchanged.
            if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // Lazily creates an empty record so that the following Put has a stream to write into.
            if (_DB4Rec_ms == null) SetEmpty();
        }
	}	// sPurchaseOrder
}

/*
 * Maps one fixed 238-byte binary record onto typed properties that the DB4 helper class loads,
 * empties, keys and copies; the record is recognised by the big-endian value 88 in bytes 6–7. Each
 * non-constant property reads or writes its bytes at a fixed offset through a MemoryStream,
 * BinaryReader and BinaryWriter held over the record's byte array. The nine constant key
 * properties return values kept in the static DB4Fld table and never touch the buffer. The layout
 * is stated in the persist attributes, the DB4Fld table, the DB4RF fields and the per-field
 * constant properties, and all of these must agree. Reads need a loaded record; the first write on
 * an empty instance builds a blank one.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed;


namespace RENREVIO.EzFeed.EzRecs
{
/// <summary>
/// The Legacy flag here matches _DB4Rec_bLegacy, which the Legacy property and the record attribute
/// below also report. Per-record state lives in the instance: streams, byte buffer, version and
/// length. The DB4Fld table is static and shared by every instance, so changing one of its entries
/// changes the layout seen by all records of this type.
/// </summary>
[DB4RecordAttribute(Legacy = true)]
public class sScheduledDelivery : IDB4Record, ICloneable
 {
    /// <summary>
    /// Record-level metadata in attribute form: key length 44, definition version 1, 11 key fields,
    /// 50 extra bytes, the type name, 33 fields and the legacy flag. All of these come from the
    /// constants further down, so the attribute and properties such as KeyLth and CountKeyFields
    /// report the same numbers.
    /// </summary>
    [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
    [DB4RecordPersistFldInfo((Int16)0, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.iInt32BE, 0, "locID", "locID", "System.Int32", "locID", false, (Int16)1, false, false, _DB4Rec_locID_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)4, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.iInt16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (Int16)2, false, false, _DB4Rec_extraID1_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)6, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.iInt16BE, 88, "recType", "recType", "System.Int16", "recType", false, (Int16)3, false, false, _DB4Rec_recType_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)8, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt64BE, typeof(DB4RecordNullPlaceHolder), "scheduledDeliveryDateTime", "scheduledDeliveryDateTime", "System.Int64", "scheduledDeliveryDateTime", false, (Int16)4, false, false, _DB4Rec_scheduledDeliveryDateTime_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)16, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt32BE, typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, (Int16)5, false, false, _DB4Rec_ingrID_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)20, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.iInt32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (Int16)6, false, false, _DB4Rec_extraID2_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)24, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.iInt32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (Int16)7, false, false, _DB4Rec_extraID3_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)28, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.iInt32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (Int16)8, false, false, _DB4Rec_extraID4_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)32, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.iInt32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (Int16)9, false, false, _DB4Rec_extraID5_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)36, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.iInt32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (Int16)10, false, false, _DB4Rec_extraID6_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)40, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.iInt32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (Int16)11, false, false, _DB4Rec_extraID7_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)44, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (Int16)0, false, false, _DB4Rec_userID_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)48, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.iDouble, typeof(DB4RecordNullPlaceHolder), "actionDmPerc", "actionDmPerc", "System.Double", "actionDmPerc", false, (Int16)0, false, false, _DB4Rec_actionDmPerc_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)56, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.iDouble, typeof(DB4RecordNullPlaceHolder), "shrinkPerc", "shrinkPerc", "System.Double", "shrinkPerc", false, (Int16)0, false, false, _DB4Rec_shrinkPerc_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)64, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.iDouble, typeof(DB4RecordNullPlaceHolder), "purchaseDmPerc", "purchaseDmPerc", "System.Double", "purchaseDmPerc", false, (Int16)0, false, false, _DB4Rec_purchaseDmPerc_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)72, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.iDouble, typeof(DB4RecordNullPlaceHolder), "expectedWeightUnshrunk", "expectedWeightUnshrunk", "System.Double", "expectedWeightUnshrunk", false, (Int16)0, false, false, _DB4Rec_expectedWeightUnshrunk_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)80, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.iDouble, typeof(DB4RecordNullPlaceHolder), "expectedUnitCostUnshrunk", "expectedUnitCostUnshrunk", "System.Double", "expectedUnitCostUnshrunk", false, (Int16)0, false, false, _DB4Rec_expectedUnitCostUnshrunk_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)88, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.iDouble, typeof(DB4RecordNullPlaceHolder), "surchargeShrunk", "surchargeShrunk", "System.Double", "surchargeShrunk", false, (Int16)0, false, false, _DB4Rec_surchargeShrunk_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)96, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt64, typeof(DB4RecordNullPlaceHolder), "enteredDateTime", "enteredDateTime", "System.Int64", "enteredDateTime", false, (Int16)0, false, false, _DB4Rec_enteredDateTime_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)104, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt64BE, typeof(DB4RecordNullPlaceHolder), "rcvdDateTime", "rcvdDateTime", "System.Int64", "rcvdDateTime", false, (Int16)0, false, false, _DB4Rec_rcvdDateTime_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)112, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt32, typeof(DB4RecordNullPlaceHolder), "numBales", "numBales", "System.Int32", "numBales", false, (Int16)0, false, false, _DB4Rec_numBales_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)116, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt32, typeof(DB4RecordNullPlaceHolder), "purchaseOrder", "purchaseOrder", "System.Int32", "purchaseOrder", false, (Int16)0, false, false, _DB4Rec_purchaseOrder_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)120, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt32, typeof(DB4RecordNullPlaceHolder), "contractID", "contractID", "System.Int32", "contractID", false, (Int16)0, false, false, _DB4Rec_contractID_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)124, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt32, typeof(DB4RecordNullPlaceHolder), "brokerID", "brokerID", "System.Int32", "brokerID", false, (Int16)0, false, false, _DB4Rec_brokerID_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)128, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (Int16)0, false, false, _DB4Rec_version_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)130, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iInt16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (Int16)0, false, false, _DB4Rec_devicID_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)132, (Int16)100, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.sUint8, typeof(DB4RecordNullPlaceHolder), "comment", "comment", "System.String", "comment", false, (Int16)0, false, false, _DB4Rec_comment_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)232, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iUInt8, typeof(DB4RecordNullPlaceHolder), "dmBasisFlag", "dmBasisFlag", "System.Byte", "dmBasisFlag", false, (Int16)0, false, false, _DB4Rec_dmBasisFlag_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)233, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iUInt8, typeof(DB4RecordNullPlaceHolder), "dmTypeFlag", "dmTypeFlag", "System.Byte", "dmTypeFlag", false, (Int16)0, false, false, _DB4Rec_dmTypeFlag_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)234, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iUInt8, typeof(DB4RecordNullPlaceHolder), "shrinkFlag", "shrinkFlag", "System.Byte", "shrinkFlag", false, (Int16)0, false, false, _DB4Rec_shrinkFlag_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)235, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iUInt8, typeof(DB4RecordNullPlaceHolder), "surchargeType", "surchargeType", "System.Byte", "surchargeType", false, (Int16)0, false, false, _DB4Rec_surchargeType_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)236, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iUInt8, typeof(DB4RecordNullPlaceHolder), "copyCommentToActual", "copyCommentToActual", "System.Byte", "copyCommentToActual", false, (Int16)0, false, false, _DB4Rec_copyCommentToActual_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo((Int16)237, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iUInt8, typeof(DB4RecordNullPlaceHolder), "deleteFlag", "deleteFlag", "System.Byte", "deleteFlag", false, (Int16)0, false, false, _DB4Rec_deleteFlag_Index, "", "", "", "", "", "", (Int16)1)]
    private static DB4Fld[] _DB4Rec_Flds =   {
			new DB4Fld(
				0/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitConstInt32BE), (Int32)0/*constantvalue*/, 
				"locID", "locID", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				4/*offset*/, 2/*len*/, 0/*reps*/, new Init(DB4.InitConstInt16BE), (Int16)0/*constantvalue*/, 
				"extraID1", "extraID1", Type.GetType("System.Int16"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)2),
			new DB4Fld(
				6/*offset*/, 2/*len*/, 0/*reps*/, new Init(DB4.InitConstInt16BE), (Int16)88/*constantvalue*/, 
				"recType", "recType", Type.GetType("System.Int16"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)2),
			new DB4Fld(
				8/*offset*/, 8/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"scheduledDeliveryDateTime", "scheduledDeliveryDateTime", Type.GetType("System.Int64"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)8),
			new DB4Fld(
				16/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"ingrID", "ingrID", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				20/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitConstInt32BE), (Int32)0/*constantvalue*/, 
				"extraID2", "extraID2", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				24/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitConstInt32BE), (Int32)0/*constantvalue*/, 
				"extraID3", "extraID3", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				28/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitConstInt32BE), (Int32)0/*constantvalue*/, 
				"extraID4", "extraID4", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				32/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitConstInt32BE), (Int32)0/*constantvalue*/, 
				"extraID5", "extraID5", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				36/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitConstInt32BE), (Int32)0/*constantvalue*/, 
				"extraID6", "extraID6", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				40/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitConstInt32BE), (Int32)0/*constantvalue*/, 
				"extraID7", "extraID7", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				44/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"userID", "userID", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				48/*offset*/, 8/*len*/, 0/*reps*/, new Init(DB4.InitDouble), null/*constantvalue*/, 
				"actionDmPerc", "actionDmPerc", Type.GetType("System.Double"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)8),
			new DB4Fld(
				56/*offset*/, 8/*len*/, 0/*reps*/, new Init(DB4.InitDouble), null/*constantvalue*/, 
				"shrinkPerc", "shrinkPerc", Type.GetType("System.Double"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)8),
			new DB4Fld(
				64/*offset*/, 8/*len*/, 0/*reps*/, new Init(DB4.InitDouble), null/*constantvalue*/, 
				"purchaseDmPerc", "purchaseDmPerc", Type.GetType("System.Double"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)8),
			new DB4Fld(
				72/*offset*/, 8/*len*/, 0/*reps*/, new Init(DB4.InitDouble), null/*constantvalue*/, 
				"expectedWeightUnshrunk", "expectedWeightUnshrunk", Type.GetType("System.Double"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)8),
			new DB4Fld(
				80/*offset*/, 8/*len*/, 0/*reps*/, new Init(DB4.InitDouble), null/*constantvalue*/, 
				"expectedUnitCostUnshrunk", "expectedUnitCostUnshrunk", Type.GetType("System.Double"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)8),
			new DB4Fld(
				88/*offset*/, 8/*len*/, 0/*reps*/, new Init(DB4.InitDouble), null/*constantvalue*/, 
				"surchargeShrunk", "surchargeShrunk", Type.GetType("System.Double"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)8),
			new DB4Fld(
				96/*offset*/, 8/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"enteredDateTime", "enteredDateTime", Type.GetType("System.Int64"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)8),
			new DB4Fld(
				104/*offset*/, 8/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"rcvdDateTime", "rcvdDateTime", Type.GetType("System.Int64"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)8),
			new DB4Fld(
				112/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"numBales", "numBales", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				116/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"purchaseOrder", "purchaseOrder", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				120/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"contractID", "contractID", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				124/*offset*/, 4/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"brokerID", "brokerID", Type.GetType("System.Int32"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)4),
			new DB4Fld(
				128/*offset*/, 2/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"version", "version", Type.GetType("System.Int16"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)2),
			new DB4Fld(
				130/*offset*/, 2/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"devicID", "devicID", Type.GetType("System.Int16"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)2),
			new DB4Fld(
				132/*offset*/, 100/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"comment", "comment", Type.GetType("System.String"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)100),
			new DB4Fld(
				232/*offset*/, 1/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"dmBasisFlag", "dmBasisFlag", Type.GetType("System.Byte"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)1),
			new DB4Fld(
				233/*offset*/, 1/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"dmTypeFlag", "dmTypeFlag", Type.GetType("System.Byte"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)1),
			new DB4Fld(
				234/*offset*/, 1/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"shrinkFlag", "shrinkFlag", Type.GetType("System.Byte"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)1),
			new DB4Fld(
				235/*offset*/, 1/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"surchargeType", "surchargeType", Type.GetType("System.Byte"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)1),
			new DB4Fld(
				236/*offset*/, 1/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"copyCommentToActual", "copyCommentToActual", Type.GetType("System.Byte"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)1),
			new DB4Fld(
				237/*offset*/, 1/*len*/, 0/*reps*/, new Init(DB4.InitZero), null/*constantvalue*/, 
				"deleteFlag", "deleteFlag", Type.GetType("System.Byte"), 
				(Int16)0/*keyfield*/, 1/*reps*/, (Int16)1)
		};

    /// <summary>
    /// The DB4RF fields hold no record data; values live in the byte buffer and are reached through
    /// the static DB4Fld table above. Position i in that table is the field whose _Index constant
    /// is i. These fields only restate storage type, constant value and key position (1..11 for the
    /// leading key fields) as DB4RecFld attributes.
    /// </summary>
    [DB4RecFld(DB4RecFldType.iInt32BE, ConstValue = 0, KeyFieldNumber = 1)] private DB4RF _locID;
    [DB4RecFld(DB4RecFldType.iInt16BE, ConstValue = 0, KeyFieldNumber = 2)] private DB4RF _extraID1;
    /// <summary>
    /// ConstValue 88 must equal the (Int16)88 in the DB4Fld table, the 88 in the persist attribute
    /// and the literal 88 tested in IsCorrectType.
    /// </summary>
    [DB4RecFld(DB4RecFldType.iInt16BE, ConstValue = 88, KeyFieldNumber = 3)] private DB4RF _recType;
    /// <summary>
    /// Key parts 4 and 5 are the only key fields without a ConstValue, which matches their settable
    /// properties.
    /// </summary>
    [DB4RecFld(DB4RecFldType.iInt64BE, KeyFieldNumber = 4)] private DB4RF _scheduledDeliveryDateTime;
    [DB4RecFld(DB4RecFldType.iInt32BE, KeyFieldNumber = 5)] private DB4RF _ingrID;
    [DB4RecFld(DB4RecFldType.iInt32BE, ConstValue = 0, KeyFieldNumber = 6)] private DB4RF _extraID2;
    [DB4RecFld(DB4RecFldType.iInt32BE, ConstValue = 0, KeyFieldNumber = 7)] private DB4RF _extraID3;
    [DB4RecFld(DB4RecFldType.iInt32BE, ConstValue = 0, KeyFieldNumber = 8)] private DB4RF _extraID4;
    [DB4RecFld(DB4RecFldType.iInt32BE, ConstValue = 0, KeyFieldNumber = 9)] private DB4RF _extraID5;
    [DB4RecFld(DB4RecFldType.iInt32BE, ConstValue = 0, KeyFieldNumber = 10)] private DB4RF _extraID6;
    [DB4RecFld(DB4RecFldType.iInt32BE, ConstValue = 0, KeyFieldNumber = 11)] private DB4RF _extraID7;
    /// <summary>
    /// From here on no field has a KeyFieldNumber. Storage types mix plain (iInt32, iInt64, iInt16)
    /// and big-endian (iInt64BE) encodings, each mirrored by the accessor pair its property uses.
    /// </summary>
    [DB4RecFld(DB4RecFldType.iInt32)] private DB4RF _userID;
    [DB4RecFld(DB4RecFldType.iDouble)] private DB4RF _actionDmPerc;
    [DB4RecFld(DB4RecFldType.iDouble)] private DB4RF _shrinkPerc;
    [DB4RecFld(DB4RecFldType.iDouble)] private DB4RF _purchaseDmPerc;
    [DB4RecFld(DB4RecFldType.iDouble)] private DB4RF _expectedWeightUnshrunk;
    [DB4RecFld(DB4RecFldType.iDouble)] private DB4RF _expectedUnitCostUnshrunk;
    [DB4RecFld(DB4RecFldType.iDouble)] private DB4RF _surchargeShrunk;
    [DB4RecFld(DB4RecFldType.iInt64)] private DB4RF _enteredDateTime;
    /// <summary>
    /// _rcvdDateTime is declared iInt64BE, matching the GetLongBE/PutLongBE pair in its property,
    /// while _enteredDateTime above is iInt64 with GetLong/PutLong.
    /// </summary>
    [DB4RecFld(DB4RecFldType.iInt64BE)] private DB4RF _rcvdDateTime;
    [DB4RecFld(DB4RecFldType.iInt32)] private DB4RF _numBales;
    [DB4RecFld(DB4RecFldType.iInt32)] private DB4RF _purchaseOrder;
    [DB4RecFld(DB4RecFldType.iInt32)] private DB4RF _contractID;
    [DB4RecFld(DB4RecFldType.iInt32)] private DB4RF _brokerID;
    [DB4RecFld(DB4RecFldType.iInt16)] private DB4RF _version;
    [DB4RecFld(DB4RecFldType.iInt16)] private DB4RF _devicID;
    /// <summary>
    /// Length = 100 matches the 100-byte span 132..231 given in the table and the comment__Length
    /// property.
    /// </summary>
    [DB4RecFld(DB4RecFldType.sUint8, Length = 100)] private DB4RF _comment;
    [DB4RecFld(DB4RecFldType.iUInt8)] private DB4RF _dmBasisFlag;
    [DB4RecFld(DB4RecFldType.iUInt8)] private DB4RF _dmTypeFlag;
    [DB4RecFld(DB4RecFldType.iUInt8)] private DB4RF _shrinkFlag;
    [DB4RecFld(DB4RecFldType.iUInt8)] private DB4RF _surchargeType;
    [DB4RecFld(DB4RecFldType.iUInt8)] private DB4RF _copyCommentToActual;
    [DB4RecFld(DB4RecFldType.iUInt8)] private DB4RF _deleteFlag;

	/// <summary>
	/// Definition version passed to DB4.SetByteArray and DB4.GetByteArray and returned by
	/// RecDefVer. RecVer instead reports the version held in _DB4Rec_nVerN for the loaded record.
	/// </summary>
	private const Int16 _DB4Rec_nCurrVer  = 1;
	/// <summary>
	/// The key covers the first eleven fields, offsets 0 through 43. Worked out: extraID7 starts at
	/// 40 and is 4 bytes long, so the key length is 40 + 4 = 44.
	/// </summary>
	private const Int16 _DB4Rec_nKeyLth   = 44;
	/// <summary>
	/// Number of leading fields that form the key; InitKey passes it to DB4.InitKey and
	/// CountKeyFields returns it.
	/// </summary>
	private const Int16 _DB4Rec_nKeyFlds  = 11;
	/// <summary>
	/// Thirty-three fields, indexed 0 through 32 by the _Index constants and by positions in the
	/// DB4Fld table.
	/// </summary>
	private const Int16 _DB4Rec_nFlds     = 33;
	/// <summary>
	/// There are no bit fields, which is why InitBitFldState, ResetBitFldState and
	/// InitUnusedBitFlds return at once.
	/// </summary>
	private const Int16 _DB4Rec_nBitFlds  = 0;
	/// <summary>
	/// Reported through ExtraBytes. WorkBuffer adds a literal 50 spare bytes of the same size when
	/// it sizes its buffer.
	/// </summary>
	private const Int16 _DB4Rec_nExtraBytes = 50;
	/// <summary>
	/// 238 equals deleteFlag's offset 237 plus its length 1. RecordLth returns this constant
	/// instead of computing it from the table.
	/// </summary>
	private const Int16 _DB4Rec_nDefRecLth  = 238;
	/// <summary>
	/// Type name used in the record attribute and returned by RecordType.
	/// </summary>
	private const String _DB4Rec_strRecType = "sScheduledDelivery";
	private const Boolean _DB4Rec_bLegacy   = true;

	/// <summary>
	/// Each _Index constant is the field's position in _DB4Rec_Flds and in the ItemArray arrays.
	/// The property accessors index the table with literals that equal these constants, so
	/// reordering fields means updating both.
	/// </summary>
	private const Int16 _DB4Rec_locID_Index = 0;
	private const Int16 _DB4Rec_extraID1_Index = 1;
	private const Int16 _DB4Rec_recType_Index = 2;
	private const Int16 _DB4Rec_scheduledDeliveryDateTime_Index = 3;
	private const Int16 _DB4Rec_ingrID_Index = 4;
	private const Int16 _DB4Rec_extraID2_Index = 5;
	private const Int16 _DB4Rec_extraID3_Index = 6;
	private const Int16 _DB4Rec_extraID4_Index = 7;
	private const Int16 _DB4Rec_extraID5_Index = 8;
	private const Int16 _DB4Rec_extraID6_Index = 9;
	private const Int16 _DB4Rec_extraID7_Index = 10;
	/// <summary>
	/// userID at index 11 is the first field outside the key. Indices 11 through 32 are all
	/// settable, while 0..10 contain the nine constants and the two settable key parts at 3 and 4.
	/// </summary>
	private const Int16 _DB4Rec_userID_Index = 11;
	private const Int16 _DB4Rec_actionDmPerc_Index = 12;
	private const Int16 _DB4Rec_shrinkPerc_Index = 13;
	private const Int16 _DB4Rec_purchaseDmPerc_Index = 14;
	private const Int16 _DB4Rec_expectedWeightUnshrunk_Index = 15;
	private const Int16 _DB4Rec_expectedUnitCostUnshrunk_Index = 16;
	private const Int16 _DB4Rec_surchargeShrunk_Index = 17;
	private const Int16 _DB4Rec_enteredDateTime_Index = 18;
	private const Int16 _DB4Rec_rcvdDateTime_Index = 19;
	private const Int16 _DB4Rec_numBales_Index = 20;
	private const Int16 _DB4Rec_purchaseOrder_Index = 21;
	private const Int16 _DB4Rec_contractID_Index = 22;
	private const Int16 _DB4Rec_brokerID_Index = 23;
	private const Int16 _DB4Rec_version_Index = 24;
	private const Int16 _DB4Rec_devicID_Index = 25;
	private const Int16 _DB4Rec_comment_Index = 26;
	private const Int16 _DB4Rec_dmBasisFlag_Index = 27;
	private const Int16 _DB4Rec_dmTypeFlag_Index = 28;
	private const Int16 _DB4Rec_shrinkFlag_Index = 29;
	private const Int16 _DB4Rec_surchargeType_Index = 30;
	private const Int16 _DB4Rec_copyCommentToActual_Index = 31;
	private const Int16 _DB4Rec_deleteFlag_Index = 32;



    #region IDB4Record Members

    /// <summary>
    /// Recognises this record type by one byte: the big-endian recType 88 puts 88 in byte 7. Byte 6
    /// is not read. The array must hold at least 8 bytes, otherwise indexing throws
    /// IndexOutOfRangeException, and a null array throws NullReferenceException.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)		{ if (aRec[7]==88) return true; return false; }

    /// <summary>
    /// Hook the DB4 interface provides for work after a read; this record needs none, so the body
    /// is empty.
    /// </summary>
    public void PostRead() { }

    #endregion

    #region //----------------- locID ---------------------

    /// <summary>
    /// Every field region exposes five metadata properties (length, repeat count, offset,
    /// constancy, CLR type) as literals, not as reads from the table. A layout change must
    /// therefore be made here as well as in the table and the attributes.
    /// </summary>
    [DB4RecordToolGendProp]

	public Int32	locID__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	locID__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	locID__RecordOffset       { get { return 0; } }

	[DB4RecordToolGendProp]

	public Boolean	locID__IsConstant	      { get { return true; } }
	
	[DB4RecordToolGendProp]

	public Type		locID__Type               { get { return Type.GetType("System.Int32"); } }

    /// <summary>
    /// The value comes from the table's stored constant, not from the buffer. There is no
    /// null-record check, so it works before any record is loaded. The unboxing cast must match the
    /// boxed (Int32)0 exactly.
    /// </summary>
    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	locID	{ get { return (Int32)_DB4Rec_Flds[0].oConstData; } }

	#endregion

	#region //----------------- extraID1 ---------------------

    /// <summary>
    /// extraID1 is two bytes at offset 4..5, the only two-byte key part besides recType.
    /// </summary>
    [DB4RecordToolGendProp]

	public Int32	extraID1__Length		  { get { return 2; } }

	[DB4RecordToolGendProp]

	public Int32	extraID1__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	extraID1__RecordOffset        { get { return 4; } }

	[DB4RecordToolGendProp]

	public Boolean	extraID1__IsConstant	      { get { return true; } }
	
	[DB4RecordToolGendProp]

	public Type		extraID1__Type                { get { return Type.GetType("System.Int16"); } }

    /// <summary>
    /// The table stores (Int16)0 for this field, so the property unboxes to Int16. Unboxing the
    /// same object as Int32 would throw InvalidCastException.
    /// </summary>
    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int16	extraID1	{ get { return (Int16)_DB4Rec_Flds[1].oConstData; } }

	#endregion

	#region //----------------- recType ---------------------

    [DB4RecordToolGendProp]

	public Int32	recType__Length		  { get { return 2; } }

	[DB4RecordToolGendProp]

	public Int32	recType__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	recType__RecordOffset         { get { return 6; } }

	[DB4RecordToolGendProp]

	public Boolean	recType__IsConstant	      { get { return true; } }
	
	[DB4RecordToolGendProp]

	public Type		recType__Type                 { get { return Type.GetType("System.Int16"); } }

    /// <summary>
    /// Always returns 88 from the table whatever bytes the loaded record holds, so this property
    /// cannot tell which record type is in the buffer; IsCorrectType reads the bytes for that.
    /// </summary>
    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int16	recType	{ get { return (Int16)_DB4Rec_Flds[2].oConstData; } }

	#endregion

	#region //----------------- scheduledDeliveryDateTime ---------------------

    /// <summary>
    /// Eight bytes at offsets 8..15, the first key bytes that change from record to record.
    /// </summary>
    [DB4RecordToolGendProp]

	public Int32	scheduledDeliveryDateTime__Length		  { get { return 8; } }

	[DB4RecordToolGendProp]

	public Int32	scheduledDeliveryDateTime__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	scheduledDeliveryDateTime__RecordOffset       { get { return 8; } }

	/// <summary>
	/// False for every field that a property can set; true only for the nine key constants.
	/// </summary>
	[DB4RecordToolGendProp]

	public Boolean	scheduledDeliveryDateTime__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		scheduledDeliveryDateTime__Type               { get { return Type.GetType("System.Int64"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int64	scheduledDeliveryDateTime
	{
		// _DB4Rec_ChkNullGets throws before the read when no record is loaded. The offset is taken
		// from table entry 3 (8) and decoded big-endian, the same encoding the key attributes
		// declare.
		get { _DB4Rec_ChkNullGets();  return (Int64)DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		// _DB4Rec_ChkEmpty rejects the write when the table marks this field with a non-zero
		// nDeletedVerN, and creates a blank record if none is loaded. Only then does PutLongBE
		// write the eight bytes at offset 8.
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[3].nDeletedVerN ); DB4.PutLongBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- ingrID ---------------------

    [DB4RecordToolGendProp]

	public Int32	ingrID__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	ingrID__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	ingrID__RecordOffset       { get { return 16; } }

	[DB4RecordToolGendProp]

	public Boolean	ingrID__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		ingrID__Type               { get { return Type.GetType("System.Int32"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	ingrID
	{
		// Reads four big-endian bytes at table entry 4's offset, 16. The null-record check comes
		// first so a missing buffer raises a DB4Exception rather than a stream error.
		get { _DB4Rec_ChkNullGets();  return (Int32)DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		// Writing ingrID changes key bytes 16..19 in the buffer. A key later taken by RetrieveKey
		// reflects this value.
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[4].nDeletedVerN ); DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- extraID2 ---------------------

    [DB4RecordToolGendProp]

	public Int32	extraID2__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	extraID2__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	extraID2__RecordOffset        { get { return 20; } }

	[DB4RecordToolGendProp]

	public Boolean	extraID2__IsConstant	      { get { return true; } }
	
	[DB4RecordToolGendProp]

	public Type		extraID2__Type                { get { return Type.GetType("System.Int32"); } }

    /// <summary>
    /// Unboxes the table's (Int32)0. Like the other constants it needs no loaded record.
    /// </summary>
    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	extraID2	{ get { return (Int32)_DB4Rec_Flds[5].oConstData; } }

	#endregion

	#region //----------------- extraID3 ---------------------

    [DB4RecordToolGendProp]

	public Int32	extraID3__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	extraID3__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	extraID3__RecordOffset        { get { return 24; } }

	[DB4RecordToolGendProp]

	public Boolean	extraID3__IsConstant	      { get { return true; } }
	
	[DB4RecordToolGendProp]

	public Type		extraID3__Type                { get { return Type.GetType("System.Int32"); } }

    /// <summary>
    /// Same pattern as extraID2, reading table entry 6.
    /// </summary>
    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	extraID3	{ get { return (Int32)_DB4Rec_Flds[6].oConstData; } }

	#endregion

	#region //----------------- extraID4 ---------------------

    [DB4RecordToolGendProp]

	public Int32	extraID4__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	extraID4__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	extraID4__RecordOffset        { get { return 28; } }

	[DB4RecordToolGendProp]

	public Boolean	extraID4__IsConstant	      { get { return true; } }
	
	[DB4RecordToolGendProp]

	public Type		extraID4__Type                { get { return Type.GetType("System.Int32"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	extraID4	{ get { return (Int32)_DB4Rec_Flds[7].oConstData; } }

	#endregion

	#region //----------------- extraID5 ---------------------

    [DB4RecordToolGendProp]

	public Int32	extraID5__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	extraID5__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	extraID5__RecordOffset        { get { return 32; } }

	[DB4RecordToolGendProp]

	public Boolean	extraID5__IsConstant	      { get { return true; } }
	
	[DB4RecordToolGendProp]

	public Type		extraID5__Type                { get { return Type.GetType("System.Int32"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	extraID5	{ get { return (Int32)_DB4Rec_Flds[8].oConstData; } }

	#endregion

	#region //----------------- extraID6 ---------------------

    [DB4RecordToolGendProp]

	public Int32	extraID6__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	extraID6__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	extraID6__RecordOffset        { get { return 36; } }

	[DB4RecordToolGendProp]

	public Boolean	extraID6__IsConstant	      { get { return true; } }
	
	[DB4RecordToolGendProp]

	public Type		extraID6__Type                { get { return Type.GetType("System.Int32"); } }

    /// <summary>
    /// Reads table entry 9's boxed (Int32)0; no buffer access.
    /// </summary>
    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	extraID6	{ get { return (Int32)_DB4Rec_Flds[9].oConstData; } }

	#endregion

	#region //----------------- extraID7 ---------------------

    [DB4RecordToolGendProp]

	public Int32	extraID7__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	extraID7__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	extraID7__RecordOffset        { get { return 40; } }

	[DB4RecordToolGendProp]

	public Boolean	extraID7__IsConstant	      { get { return true; } }
	
	[DB4RecordToolGendProp]

	public Type		extraID7__Type                { get { return Type.GetType("System.Int32"); } }

    /// <summary>
    /// Last key constant, table entry 10. Its bytes 40..43 end the 44-byte key.
    /// </summary>
    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	extraID7	{ get { return (Int32)_DB4Rec_Flds[10].oConstData; } }

	#endregion

	#region //----------------- userID ---------------------

    [DB4RecordToolGendProp]

	public Int32	userID__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	userID__Reps		      { get { return 1; } }

	/// <summary>
	/// Offset 44 is the first byte past the key, so this field and all later ones lie outside the
	/// key bytes.
	/// </summary>
	[DB4RecordToolGendProp]

	public Int32	userID__RecordOffset       { get { return 44; } }

	[DB4RecordToolGendProp]

	public Boolean	userID__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		userID__Type               { get { return Type.GetType("System.Int32"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	userID
	{
		// Uses GetInt, the non-big-endian reader, matching the iInt32 storage type in the
		// attributes. Using GetIntBE here would read the same four bytes in reverse order.
		get { _DB4Rec_ChkNullGets();  return (Int32)DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		// The write goes through PutInt at table entry 11's offset 44. It creates a blank record
		// first when none is loaded.
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[11].nDeletedVerN ); DB4.PutInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- actionDmPerc ---------------------

    [DB4RecordToolGendProp]

	public Int32	actionDmPerc__Length		  { get { return 8; } }

	[DB4RecordToolGendProp]

	public Int32	actionDmPerc__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	actionDmPerc__RecordOffset       { get { return 48; } }

	[DB4RecordToolGendProp]

	public Boolean	actionDmPerc__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		actionDmPerc__Type               { get { return Type.GetType("System.Double"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Double	actionDmPerc
	{
		// Reads the double at table entry 12's offset, 48, after the null-record check.
		get { _DB4Rec_ChkNullGets();  return (Double)DB4.GetDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[12].nDeletedVerN ); DB4.PutDouble(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- shrinkPerc ---------------------

    [DB4RecordToolGendProp]

	public Int32	shrinkPerc__Length		  { get { return 8; } }

	[DB4RecordToolGendProp]

	public Int32	shrinkPerc__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	shrinkPerc__RecordOffset       { get { return 56; } }

	[DB4RecordToolGendProp]

	public Boolean	shrinkPerc__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		shrinkPerc__Type               { get { return Type.GetType("System.Double"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Double	shrinkPerc
	{
		// Reads the double at offset 56 from table entry 13.
		get { _DB4Rec_ChkNullGets();  return (Double)DB4.GetDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[13].nDeletedVerN ); DB4.PutDouble(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- purchaseDmPerc ---------------------

    [DB4RecordToolGendProp]

	public Int32	purchaseDmPerc__Length		  { get { return 8; } }

	[DB4RecordToolGendProp]

	public Int32	purchaseDmPerc__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	purchaseDmPerc__RecordOffset       { get { return 64; } }

	[DB4RecordToolGendProp]

	public Boolean	purchaseDmPerc__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		purchaseDmPerc__Type               { get { return Type.GetType("System.Double"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Double	purchaseDmPerc
	{
		// The double at offset 64 from table entry 14; the setter follows the same
		// check-then-write order as every other field.
		get { _DB4Rec_ChkNullGets();  return (Double)DB4.GetDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[14].nDeletedVerN ); DB4.PutDouble(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- expectedWeightUnshrunk ---------------------

    [DB4RecordToolGendProp]

	public Int32	expectedWeightUnshrunk__Length		  { get { return 8; } }

	[DB4RecordToolGendProp]

	public Int32	expectedWeightUnshrunk__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	expectedWeightUnshrunk__RecordOffset       { get { return 72; } }

	[DB4RecordToolGendProp]

	public Boolean	expectedWeightUnshrunk__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		expectedWeightUnshrunk__Type               { get { return Type.GetType("System.Double"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Double	expectedWeightUnshrunk
	{
		// The double at offset 72 from table entry 15.
		get { _DB4Rec_ChkNullGets();  return (Double)DB4.GetDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[15].nDeletedVerN ); DB4.PutDouble(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- expectedUnitCostUnshrunk ---------------------

    [DB4RecordToolGendProp]

	public Int32	expectedUnitCostUnshrunk__Length		  { get { return 8; } }

	[DB4RecordToolGendProp]

	public Int32	expectedUnitCostUnshrunk__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	expectedUnitCostUnshrunk__RecordOffset       { get { return 80; } }

	[DB4RecordToolGendProp]

	public Boolean	expectedUnitCostUnshrunk__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		expectedUnitCostUnshrunk__Type               { get { return Type.GetType("System.Double"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Double	expectedUnitCostUnshrunk
	{
		// The double at offset 80 from table entry 16.
		get { _DB4Rec_ChkNullGets();  return (Double)DB4.GetDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[16].nDeletedVerN ); DB4.PutDouble(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- surchargeShrunk ---------------------

    [DB4RecordToolGendProp]

	public Int32	surchargeShrunk__Length		  { get { return 8; } }

	[DB4RecordToolGendProp]

	public Int32	surchargeShrunk__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	surchargeShrunk__RecordOffset       { get { return 88; } }

	[DB4RecordToolGendProp]

	public Boolean	surchargeShrunk__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		surchargeShrunk__Type               { get { return Type.GetType("System.Double"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Double	surchargeShrunk
	{
		// The double at offset 88 from table entry 17, the last of the six doubles, ending at byte
		// 95.
		get { _DB4Rec_ChkNullGets();  return (Double)DB4.GetDouble(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[17].nDeletedVerN ); DB4.PutDouble(_DB4Rec_Flds[17].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- enteredDateTime ---------------------

    [DB4RecordToolGendProp]

	public Int32	enteredDateTime__Length		  { get { return 8; } }

	[DB4RecordToolGendProp]

	public Int32	enteredDateTime__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	enteredDateTime__RecordOffset       { get { return 96; } }

	[DB4RecordToolGendProp]

	public Boolean	enteredDateTime__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		enteredDateTime__Type               { get { return Type.GetType("System.Int64"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int64	enteredDateTime
	{
		// GetLong and PutLong match the plain iInt64 storage of this field at offset 96.
		get { _DB4Rec_ChkNullGets();  return (Int64)DB4.GetLong(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[18].nDeletedVerN ); DB4.PutLong(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- rcvdDateTime ---------------------

    [DB4RecordToolGendProp]

	public Int32	rcvdDateTime__Length		  { get { return 8; } }

	[DB4RecordToolGendProp]

	public Int32	rcvdDateTime__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	rcvdDateTime__RecordOffset       { get { return 104; } }

	[DB4RecordToolGendProp]

	public Boolean	rcvdDateTime__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		rcvdDateTime__Type               { get { return Type.GetType("System.Int64"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int64	rcvdDateTime
	{
		// GetLongBE and PutLongBE match the iInt64BE storage declared for this field at offset
		// 104, unlike enteredDateTime just before it.
		get { _DB4Rec_ChkNullGets();  return (Int64)DB4.GetLongBE(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[19].nDeletedVerN ); DB4.PutLongBE(_DB4Rec_Flds[19].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- numBales ---------------------

    [DB4RecordToolGendProp]

	public Int32	numBales__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	numBales__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	numBales__RecordOffset       { get { return 112; } }

	[DB4RecordToolGendProp]

	public Boolean	numBales__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		numBales__Type               { get { return Type.GetType("System.Int32"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	numBales
	{
		// The four bytes at offset 112 are read with the plain GetInt, as for userID.
		get { _DB4Rec_ChkNullGets();  return (Int32)DB4.GetInt(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[20].nDeletedVerN ); DB4.PutInt(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- purchaseOrder ---------------------

    [DB4RecordToolGendProp]

	public Int32	purchaseOrder__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	purchaseOrder__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	purchaseOrder__RecordOffset       { get { return 116; } }

	[DB4RecordToolGendProp]

	public Boolean	purchaseOrder__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		purchaseOrder__Type               { get { return Type.GetType("System.Int32"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	purchaseOrder
	{
		// Plain Int32 at offset 116, table entry 21.
		get { _DB4Rec_ChkNullGets();  return (Int32)DB4.GetInt(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[21].nDeletedVerN ); DB4.PutInt(_DB4Rec_Flds[21].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- contractID ---------------------

    [DB4RecordToolGendProp]

	public Int32	contractID__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	contractID__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	contractID__RecordOffset       { get { return 120; } }

	[DB4RecordToolGendProp]

	public Boolean	contractID__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		contractID__Type               { get { return Type.GetType("System.Int32"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	contractID
	{
		// Plain Int32 at offset 120, table entry 22.
		get { _DB4Rec_ChkNullGets();  return (Int32)DB4.GetInt(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[22].nDeletedVerN ); DB4.PutInt(_DB4Rec_Flds[22].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- brokerID ---------------------

    [DB4RecordToolGendProp]

	public Int32	brokerID__Length		  { get { return 4; } }

	[DB4RecordToolGendProp]

	public Int32	brokerID__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	brokerID__RecordOffset       { get { return 124; } }

	[DB4RecordToolGendProp]

	public Boolean	brokerID__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		brokerID__Type               { get { return Type.GetType("System.Int32"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int32	brokerID
	{
		// Plain Int32 at offset 124, table entry 23.
		get { _DB4Rec_ChkNullGets();  return (Int32)DB4.GetInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[23].nDeletedVerN ); DB4.PutInt(_DB4Rec_Flds[23].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- version ---------------------

    [DB4RecordToolGendProp]

	public Int32	version__Length		  { get { return 2; } }

	[DB4RecordToolGendProp]

	public Int32	version__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	version__RecordOffset       { get { return 128; } }

	[DB4RecordToolGendProp]

	public Boolean	version__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		version__Type               { get { return Type.GetType("System.Int16"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int16	version
	{
		// A two-byte value at offset 128 read with GetShort. It is separate from RecVer, which
		// reports the version the library recorded for the loaded buffer.
		get { _DB4Rec_ChkNullGets();  return (Int16)DB4.GetShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[24].nDeletedVerN ); DB4.PutShort(_DB4Rec_Flds[24].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- devicID ---------------------

    [DB4RecordToolGendProp]

	public Int32	devicID__Length		  { get { return 2; } }

	[DB4RecordToolGendProp]

	public Int32	devicID__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	devicID__RecordOffset       { get { return 130; } }

	[DB4RecordToolGendProp]

	public Boolean	devicID__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		devicID__Type               { get { return Type.GetType("System.Int16"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Int16	devicID
	{
		// A two-byte value at offset 130, table entry 25.
		get { _DB4Rec_ChkNullGets();  return (Int16)DB4.GetShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[25].nDeletedVerN ); DB4.PutShort(_DB4Rec_Flds[25].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- comment ---------------------

    [DB4RecordToolGendProp]

	public Int32	comment__Length		  { get { return 100; } }

	[DB4RecordToolGendProp]

	public Int32	comment__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	comment__RecordOffset       { get { return 132; } }

	[DB4RecordToolGendProp]

	public Boolean	comment__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		comment__Type               { get { return Type.GetType("System.String"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public String	comment
	{
		// Passes both offset 132 and the field length 100 from table entry 26, so the reader is
		// bounded by the field's span.
		get { _DB4Rec_ChkNullGets();  return (String)DB4.GetASCIIZString(_DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_br); }
		// The writer gets the same offset and length, so the string is written within bytes
		// 132..231.
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[26].nDeletedVerN ); DB4.PutASCIIZString(_DB4Rec_Flds[26].nOffset,_DB4Rec_Flds[26].nLth,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- dmBasisFlag ---------------------

    [DB4RecordToolGendProp]

	public Int32	dmBasisFlag__Length		  { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	dmBasisFlag__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	dmBasisFlag__RecordOffset       { get { return 232; } }

	[DB4RecordToolGendProp]

	public Boolean	dmBasisFlag__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		dmBasisFlag__Type               { get { return Type.GetType("System.Byte"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Byte	dmBasisFlag
	{
		// A single byte at offset 232, read with GetByte.
		get { _DB4Rec_ChkNullGets();  return (Byte)DB4.GetByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[27].nDeletedVerN ); DB4.PutByte(_DB4Rec_Flds[27].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- dmTypeFlag ---------------------

    [DB4RecordToolGendProp]

	public Int32	dmTypeFlag__Length		  { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	dmTypeFlag__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	dmTypeFlag__RecordOffset       { get { return 233; } }

	[DB4RecordToolGendProp]

	public Boolean	dmTypeFlag__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		dmTypeFlag__Type               { get { return Type.GetType("System.Byte"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Byte	dmTypeFlag
	{
		// A single byte at offset 233.
		get { _DB4Rec_ChkNullGets();  return (Byte)DB4.GetByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[28].nDeletedVerN ); DB4.PutByte(_DB4Rec_Flds[28].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- shrinkFlag ---------------------

    [DB4RecordToolGendProp]

	public Int32	shrinkFlag__Length		  { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	shrinkFlag__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	shrinkFlag__RecordOffset       { get { return 234; } }

	[DB4RecordToolGendProp]

	public Boolean	shrinkFlag__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		shrinkFlag__Type               { get { return Type.GetType("System.Byte"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Byte	shrinkFlag
	{
		// A single byte at offset 234.
		get { _DB4Rec_ChkNullGets();  return (Byte)DB4.GetByte(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[29].nDeletedVerN ); DB4.PutByte(_DB4Rec_Flds[29].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- surchargeType ---------------------

    [DB4RecordToolGendProp]

	public Int32	surchargeType__Length		  { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	surchargeType__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	surchargeType__RecordOffset       { get { return 235; } }

	[DB4RecordToolGendProp]

	public Boolean	surchargeType__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		surchargeType__Type               { get { return Type.GetType("System.Byte"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Byte	surchargeType
	{
		// A single byte at offset 235.
		get { _DB4Rec_ChkNullGets();  return (Byte)DB4.GetByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[30].nDeletedVerN ); DB4.PutByte(_DB4Rec_Flds[30].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- copyCommentToActual ---------------------

    [DB4RecordToolGendProp]

	public Int32	copyCommentToActual__Length		  { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	copyCommentToActual__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	copyCommentToActual__RecordOffset       { get { return 236; } }

	[DB4RecordToolGendProp]

	public Boolean	copyCommentToActual__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		copyCommentToActual__Type               { get { return Type.GetType("System.Byte"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Byte	copyCommentToActual
	{
		// A single byte at offset 236.
		get { _DB4Rec_ChkNullGets();  return (Byte)DB4.GetByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[31].nDeletedVerN ); DB4.PutByte(_DB4Rec_Flds[31].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion

	#region //----------------- deleteFlag ---------------------

    [DB4RecordToolGendProp]

	public Int32	deleteFlag__Length		  { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	deleteFlag__Reps		      { get { return 1; } }

	[DB4RecordToolGendProp]

	public Int32	deleteFlag__RecordOffset       { get { return 237; } }

	[DB4RecordToolGendProp]

	public Boolean	deleteFlag__IsConstant	      { get { return false; } }
	
	[DB4RecordToolGendProp]

	public Type		deleteFlag__Type               { get { return Type.GetType("System.Byte"); } }

    [DB4RecordField]

	[DB4RecordToolGendProp]

	public Byte	deleteFlag
	{
		// The byte at offset 237, the record's last byte. This class only reads and writes it and
		// applies no behaviour based on its value.
		get { _DB4Rec_ChkNullGets();  return (Byte)DB4.GetByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set { _DB4Rec_ChkEmpty( _DB4Rec_Flds[32].nDeletedVerN ); DB4.PutByte(_DB4Rec_Flds[32].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
	}

	#endregion



//-- Private support methods and variables

	System.IO.MemoryStream _DB4Rec_ms;

	/// <summary>
	/// The reader and the writer below work over the same stream as _DB4Rec_ms, as Clone shows. A
	/// null _DB4Rec_ms is the "no record" signal tested by _DB4Rec_ChkNullGets, _DB4Rec_ChkEmpty
	/// and InitKey.
	/// </summary>
	System.IO.BinaryReader _DB4Rec_br;

	System.IO.BinaryWriter _DB4Rec_bw;

	/// <summary>
	/// Version of the loaded record, set by DB4.SetByteArray through a ref parameter. Clone copies
	/// it and RecVer returns it.
	/// </summary>
	Int16 _DB4Rec_nVerN;

	/// <summary>
	/// The record's bytes. SetEmpty and Initialize replace it, RetrieveKey reads it, Clone copies
	/// it, and ByteArray hands out this same array rather than a copy.
	/// </summary>
	Byte[] _DB4Rec_baDataRecord;

	/// <summary>
	/// Record length. It is stored from the caller before DB4.SetByteArray receives it by ref,
	/// updated by SetEmpty and Initialize, and returned through GetByteArray's out parameter.
	/// </summary>
	Int16 _DB4Rec_nRecLth;

	/// <summary>
	/// Spare buffer created only on the first read of WorkBuffer; it stays null until then.
	/// </summary>
	Byte[] _DB4Rec_baWorkBuffer;

	/// <summary>
	/// These three stream objects over the work buffer stay null until WorkBuffer is first read.
	/// SetByteArrayNxt passes them to the library.
	/// </summary>
	System.IO.MemoryStream _DB4Rec_ms_prealloc;

	System.IO.BinaryReader _DB4Rec_br_prealloc;

	System.IO.BinaryWriter _DB4Rec_bw_prealloc;

	/// <summary>
	/// Assigns each DB4RF field's dummy member so that every attribute-carrying field is referenced
	/// in code. Record values are unaffected because they live only in the byte buffer.
	/// </summary>
	private void _DB4Rec_DummyToPreventUnreferencedSymbols()

	 {
		_locID.dummy = 0;
		_extraID1.dummy = 0;
		_recType.dummy = 0;
		_scheduledDeliveryDateTime.dummy = 0;
		_ingrID.dummy = 0;
		_extraID2.dummy = 0;
		_extraID3.dummy = 0;
		_extraID4.dummy = 0;
		_extraID5.dummy = 0;
		_extraID6.dummy = 0;
		_extraID7.dummy = 0;
		_userID.dummy = 0;
		_actionDmPerc.dummy = 0;
		_shrinkPerc.dummy = 0;
		_purchaseDmPerc.dummy = 0;
		_expectedWeightUnshrunk.dummy = 0;
		_expectedUnitCostUnshrunk.dummy = 0;
		_surchargeShrunk.dummy = 0;
		_enteredDateTime.dummy = 0;
		_rcvdDateTime.dummy = 0;
		_numBales.dummy = 0;
		_purchaseOrder.dummy = 0;
		_contractID.dummy = 0;
		_brokerID.dummy = 0;
		_version.dummy = 0;
		_devicID.dummy = 0;
		_comment.dummy = 0;
		_dmBasisFlag.dummy = 0;
		_dmTypeFlag.dummy = 0;
		_shrinkFlag.dummy = 0;
		_surchargeType.dummy = 0;
		_copyCommentToActual.dummy = 0;
		_deleteFlag.dummy = 0;
	}

	//---------------- Support methods --------------------

	/// <summary>
	/// Loads _DB4Rec_baDataRecord with the specified record.
	/// </summary>
	[DB4RecordToolGendAttribute]
	public void SetByteArray(byte[] aRec, Int16 nRecLth)
	 {
		// The length is stored first because DB4.SetByteArray receives it by ref and may read or
		// replace it.
		_DB4Rec_nRecLth = nRecLth;
		// The library gets refs to the stream, reader, writer, version and buffer so it can set
		// them for the new record. It also gets this instance, the current version 1 and the field
		// table to learn the layout.
		DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, 
			ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		return;
	 }

	[DB4RecordToolGendAttribute]
	public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth)
	 {
		// Same as SetByteArray, but the length is again stored before the call because the library
		// receives it by ref.
		_DB4Rec_nRecLth = nRecLth;
		// Additionally passes the preallocated stream, reader and writer. These are null unless
		// WorkBuffer has been read on this instance before this call.
		DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, 
			ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		return;
	 }

	[DB4RecordToolGendAttribute]
	public Int16 RecVer
	 {
		// Version the library stored for the loaded record; it can differ from RecDefVer, which is
		// always 1.
		get { return _DB4Rec_nVerN; }
	 }
	[DB4RecordToolGendAttribute]
	public Int16 RecDefVer
	 {
		// Always 1, the version this class describes.
		get { return _DB4Rec_nCurrVer; }
	 }
	[DB4RecordToolGendAttribute]
	public Int16 KeyLth
	 {
		get { return _DB4Rec_nKeyLth; }
	 }
	[DB4RecordToolGendAttribute]
	public bool Legacy
	 {
		get { return _DB4Rec_bLegacy; }
	 }

	[DB4RecordToolGendAttribute]
	public Byte[] WorkBuffer
	 {
		get 
		 {
			// Only the first read allocates. Later reads return the same array and keep the
			// existing stream objects.
			if( _DB4Rec_baWorkBuffer == null )
			 {
				// The size is the table-computed record length plus 50 spare bytes. Worked
				// example: if DB4.RecordLth reports 238, the buffer is 288 bytes.
				_DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
					//---------------------------------------------------------------------
					// Fix up the working stream objects to read and write into this buffer.
					//---------------------------------------------------------------------
				_DB4Rec_ms_prealloc  = new System.IO.MemoryStream( _DB4Rec_baWorkBuffer );
				// Reader and writer share the one stream over the work buffer. A MemoryStream
				// built on a fixed array cannot grow, so writing past its end throws
				// NotSupportedException.
				_DB4Rec_br_prealloc  = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
				_DB4Rec_bw_prealloc  = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
			 }

			// Returns the array itself, so writes to it are visible through the preallocated
			// streams.
			return _DB4Rec_baWorkBuffer;
		 }
	 }

	[DB4RecordToolGendAttribute]
	public Byte[] GetByteArray(out Int16 nRecLth)
	 {
		// Reports the length stored at the last load or empty, not a length measured from the
		// array returned below.
		nRecLth = _DB4Rec_nRecLth;
		// The library builds the bytes from this instance using definition version 1 and key
		// length 44.
		return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
	 }

	[DB4RecordToolGendAttribute]
	public void InitConstants()
	 {
		// Hands the whole instance to the library, which can reach the constant values (the 0s and
		// the 88) through RecordFieldArray.
		DB4.InitConstants(this);
	 }
	[DB4RecordToolGendAttribute]
	public Byte[] RetrieveKey()
	 {
		// Builds the key from the loaded buffer with key length 44, which covers offsets 0 through
		// 43.
		return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
	 }
	[DB4RecordToolGendAttribute]
	public void SetEmpty()
	 {
		// Replaces the buffer, stream, reader, writer and length with a blank record. Callers
		// still holding the old array from ByteArray keep the old bytes.
		_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, 
			ref _DB4Rec_nRecLth);
		return;
	 }
	[DB4RecordToolGendAttribute]
	public void Initialize()
	 {
		// Like SetEmpty, but the library also receives this instance, so it can apply per-field
		// initializers and constants while building the buffer.
		_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, 
			this, ref _DB4Rec_nRecLth);
		return;
	 }
	[DB4RecordToolGendAttribute]
	public void InitBitFldState(Int16 nIndex)
	 {
		// No bit fields exist (_DB4Rec_nBitFlds is 0), so there is no state to set.
		return;
	 }
	[DB4RecordToolGendAttribute]
	public void ResetBitFldState(Int16 nIndex)
	 {
		// No bit fields exist, so there is nothing to reset.
		return;
	 }
	[DB4RecordToolGendAttribute]
	public void InitKey()
	 {
		// DB4.InitKey receives the stream objects by value and cannot create them, so a blank
		// record is built first when none is loaded.
		if(_DB4Rec_ms == null) SetEmpty();
		// Passes the 11 key-field count so that only the leading fields, offsets 0..43, are set.
		DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		return;
	 }
	[DB4RecordToolGendAttribute]
	public void InitUnusedBitFlds()
	 {
		// Nothing to do without bit fields.
		return;
	 }
	[DB4RecordToolGendAttribute]
	public DB4Fld[] RecordFieldArray
	 {
		// Returns the static table itself; modifying one of its entries changes the layout seen by
		// every instance.
		get { return _DB4Rec_Flds;}
	 }
	[DB4RecordToolGendAttribute]
	public Int16 ExtraBytes
	 {
		// Returns 50, the same count that WorkBuffer adds as a literal.
		get { return _DB4Rec_nExtraBytes;}
	 }
	[DB4RecordToolGendAttribute]
	public Int16 RecordLth
	 {
		// Returns the constant 238 rather than DB4.RecordLth on the table, which WorkBuffer uses.
		get { return (Int16)_DB4Rec_nDefRecLth; }
	 }
	[DB4RecordToolGendAttribute]
	public string RecordType
	 {
		get { return _DB4Rec_strRecType;}
	 }
	[DB4RecordToolGendAttribute]
	public System.IO.MemoryStream MemStream
	 {
		// Exposes the live stream; it is null when no record is loaded.
		get { return _DB4Rec_ms;}
	 }
	[DB4RecordToolGendAttribute]
	public System.IO.BinaryReader BReader
	 {
		get { return _DB4Rec_br;}
	 }
	[DB4RecordToolGendAttribute]
	public System.IO.BinaryWriter BWriter
	 {
		get { return _DB4Rec_bw;}
	 }
	[DB4RecordToolGendAttribute]
	public Byte[] ByteArray
	 {
		// The array itself, not a copy; writes through the properties change it directly.
		get { return _DB4Rec_baDataRecord;}
	 }
	[DB4RecordToolGendAttribute]
	public Int16 CountKeyFields
	 {
		get { return _DB4Rec_nKeyFlds;}
	 }
	[DB4RecordToolGendAttribute]
	public object[] ItemArray
	 {
		get
		 {
			// Element order equals the _Index constants. Each non-constant getter checks for a
			// loaded record, so with none loaded the first three constants are read and
			// scheduledDeliveryDateTime, the fourth element, throws DB4Exception.
			return new object[] { locID, extraID1, recType, scheduledDeliveryDateTime, ingrID,
				extraID2, extraID3, extraID4, extraID5, extraID6, extraID7, userID,
				actionDmPerc, shrinkPerc, purchaseDmPerc, expectedWeightUnshrunk, expectedUnitCostUnshrunk,
				surchargeShrunk, enteredDateTime, rcvdDateTime, numBales, purchaseOrder, contractID,
				brokerID, version, devicID, comment, dmBasisFlag, dmTypeFlag, shrinkFlag,
				surchargeType, copyCommentToActual, deleteFlag };
		 }
		set
		 {
			// The nine constant positions (0, 1, 2 and 5..10) are skipped; whatever they hold is
			// ignored. The array must have at least 33 elements, since index 32 is read. Each cast
			// unboxes, so the element must be exactly that type. The first write on an empty
			// instance creates a blank record through _DB4Rec_ChkEmpty.
			scheduledDeliveryDateTime = (Int64)value[_DB4Rec_scheduledDeliveryDateTime_Index];
			ingrID                    = (Int32)value[_DB4Rec_ingrID_Index];
			userID                    = (Int32)value[_DB4Rec_userID_Index];
			actionDmPerc              = (Double)value[_DB4Rec_actionDmPerc_Index];
			shrinkPerc                = (Double)value[_DB4Rec_shrinkPerc_Index];
			purchaseDmPerc            = (Double)value[_DB4Rec_purchaseDmPerc_Index];
			expectedWeightUnshrunk    = (Double)value[_DB4Rec_expectedWeightUnshrunk_Index];
			expectedUnitCostUnshrunk  = (Double)value[_DB4Rec_expectedUnitCostUnshrunk_Index];
			surchargeShrunk           = (Double)value[_DB4Rec_surchargeShrunk_Index];
			enteredDateTime           = (Int64)value[_DB4Rec_enteredDateTime_Index];
			rcvdDateTime              = (Int64)value[_DB4Rec_rcvdDateTime_Index];
			numBales                  = (Int32)value[_DB4Rec_numBales_Index];
			purchaseOrder             = (Int32)value[_DB4Rec_purchaseOrder_Index];
			contractID                = (Int32)value[_DB4Rec_contractID_Index];
			brokerID                  = (Int32)value[_DB4Rec_brokerID_Index];
			// The element must be a boxed Int16. A boxed Int32 here throws InvalidCastException,
			// and the fields assigned on earlier lines stay written.
			version                   = (Int16)value[_DB4Rec_version_Index];
			devicID                   = (Int16)value[_DB4Rec_devicID_Index];
			// A reference cast, so a null element passes the cast and reaches the comment setter.
			comment                   = (String)value[_DB4Rec_comment_Index];
			dmBasisFlag               = (Byte)value[_DB4Rec_dmBasisFlag_Index];
			dmTypeFlag                = (Byte)value[_DB4Rec_dmTypeFlag_Index];
			shrinkFlag                = (Byte)value[_DB4Rec_shrinkFlag_Index];
			surchargeType             = (Byte)value[_DB4Rec_surchargeType_Index];
			copyCommentToActual       = (Byte)value[_DB4Rec_copyCommentToActual_Index];
			deleteFlag                = (Byte)value[_DB4Rec_deleteFlag_Index];
		 }
	 }
	[DB4RecordToolGendAttribute]
	public object Clone()
	 {
		// A fresh instance with no record; only the state copied below carries over.
		sScheduledDelivery iDB4Rec = new sScheduledDelivery();
		iDB4Rec._DB4Rec_nVerN   = _DB4Rec_nVerN;
		iDB4Rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
		// When this instance has no record, the clone has none either, and its non-constant
		// getters throw as well.
		if(_DB4Rec_baDataRecord != null)
		 {
			// Cloning a byte array gives an independent copy, so later writes through either
			// instance do not affect the other.
			iDB4Rec._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
			// New stream, reader and writer are built over the clone's own copy so its accessors
			// reach its bytes. The work buffer and preallocated streams are not copied; the clone
			// builds its own on its first WorkBuffer read.
			iDB4Rec._DB4Rec_ms = new System.IO.MemoryStream(iDB4Rec._DB4Rec_baDataRecord);
			iDB4Rec._DB4Rec_br = new System.IO.BinaryReader(iDB4Rec._DB4Rec_ms);
			iDB4Rec._DB4Rec_bw = new System.IO.BinaryWriter(iDB4Rec._DB4Rec_ms);
		 }
		return (object)iDB4Rec;
	 }
	internal void _DB4Rec_ChkNullGets()
	 {
		// The only condition checked is a null stream, meaning no record has been loaded, emptied
		// or initialized. The message is looked up under the key "GetNullRec".
		if(_DB4Rec_ms == null) throw( new DB4Exception(DB4.LookUpExpString("GetNullRec")) );
		return;
	 }

	internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
	 {
		// A non-zero nDeletedVerN from the field's table entry rejects the write with the
		// "SetDelFld" message. The check runs before SetEmpty, so a rejected write never creates a
		// record.
		if (nDeleted != 0) throw( new DB4Exception(DB4.LookUpExpString("SetDelFld")) );
		// Builds a blank record on demand so that the first property write on a new instance
		// succeeds instead of failing on a null stream.
		if (_DB4Rec_ms == null) SetEmpty();

		return;
	 }
 }
}

/*
 * Maps one fixed binary record of 44 fields onto typed properties through the LANNOLOR.DB4CLR
 * record library. The static _DB4Rec_Flds table gives each field's byte offset, length, init
 * routine and constant value. Each stored property looks up its entry by an index constant and
 * reads or writes the instance's MemoryStream through DB4 helpers at that offset. The first eleven
 * fields span bytes 0–43, match the 44-byte key length and carry key numbers 1 to 11; nine of them
 * are constants returned from the shared table, not from the buffer. A buffer must come from
 * SetByteArray, SetEmpty or Initialize before any stored getter runs, while setters create an
 * empty one themselves.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs {
/// <summary>
/// DB4Record marks the class as a legacy record, in step with _DB4Rec_bLegacy and the true flag in
/// the record persistence attribute below. The field attributes that follow repeat the layout that
/// _DB4Rec_Flds also builds. The same field offsets and lengths therefore appear in the attributes,
/// the table, the index constants and each field's __Length and __RecordOffset properties, and a
/// layout change has to touch all of them to stay consistent.
/// </summary>
[DB4Record(Legacy = true)]
public class sPenInfo : IDB4Record, ICloneable {

	// Class variables.

	// _DB4Rec_Flds - Array of fields in record.

// Record persistence info attribute.

[DB4RecordPersistRecInfo(
	(Int16)44,	//_DB4Rec_nKeyLth
	(Int16)1,	//_DB4Rec_nCurrVer
	(Int16)11,	//_DB4Rec_nKeyFlds
	(Int16)50,	//_DB4Rec_nExtraBytes
	"sPenInfo",	//_DB4Rec_strRecType
	(Int16)44,	//_DB4Rec_nDefRecLth
	true )]		//_DB4Rec_bLegacy

// Record field persistence info attributes.

[DB4RecordPersistFldInfo(
	(Int16)0,	//_DB4Rec_locID_nFldOffset
	(Int16)4,	//_DB4Rec_locID_nFldLth
	(Int16)0,	//_DB4Rec_locID_nReps
	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	//_DB4Rec_locID_oInitFnx
	DB4RecFldType.LONG,	//_DB4Rec_locID_oFldType
	(Object)0,	//_DB4Rec_locID_oInitValue
	"locID",	//_DB4Rec_locID_strFldName
	"locID",	//_DB4Rec_locID_strInternalName
	"System.Int32",	//_DB4Rec_locID_strFldType
	"locID",	//_DB4Rec_locID_strPropertyName
	false,	//_DB4Rec_locID_bFldIsReadOnly
	(Int16)1,	//_DB4Rec_locID_nIndexNumber
	false,	//_DB4Rec_locID_bIsBitFld
	false,	//_DB4Rec_locID_bIsConst
	(Int16)0,	//_DB4Rec_locID_nRecordOffset
	"",	//_DB4Rec_locID_dMinValue
	"",	//_DB4Rec_locID_dMaxValue
	"",	//_DB4Rec_locID_strScientificUnit
	"",	//_DB4Rec_locID_strDIFunitType
	"",	//_DB4Rec_locID_strTranslationContext
	"",	//_DB4Rec_locID_strTranslationValue
	(Int16)1	//_DB4Rec_locID_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)4,	//_DB4Rec_extraID1_nFldOffset
	(Int16)2,	//_DB4Rec_extraID1_nFldLth
	(Int16)0,	//_DB4Rec_extraID1_nReps
	"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",	//_DB4Rec_extraID1_oInitFnx
	DB4RecFldType.SHORT,	//_DB4Rec_extraID1_oFldType
	(Object)0,	//_DB4Rec_extraID1_oInitValue
	"extraID1",	//_DB4Rec_extraID1_strFldName
	"extraID1",	//_DB4Rec_extraID1_strInternalName
	"System.Int16",	//_DB4Rec_extraID1_strFldType
	"extraID1",	//_DB4Rec_extraID1_strPropertyName
	false,	//_DB4Rec_extraID1_bFldIsReadOnly
	(Int16)2,	//_DB4Rec_extraID1_nIndexNumber
	false,	//_DB4Rec_extraID1_bIsBitFld
	false,	//_DB4Rec_extraID1_bIsConst
	(Int16)1,	//_DB4Rec_extraID1_nRecordOffset
	"",	//_DB4Rec_extraID1_dMinValue
	"",	//_DB4Rec_extraID1_dMaxValue
	"",	//_DB4Rec_extraID1_strScientificUnit
	"",	//_DB4Rec_extraID1_strDIFunitType
	"",	//_DB4Rec_extraID1_strTranslationContext
	"",	//_DB4Rec_extraID1_strTranslationValue
	(Int16)1	//_DB4Rec_extraID1_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)6,	//_DB4Rec_recType_nFldOffset
	(Int16)2,	//_DB4Rec_recType_nFldLth
	(Int16)0,	//_DB4Rec_recType_nReps
	"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",	//_DB4Rec_recType_oInitFnx
	DB4RecFldType.SHORT,	//_DB4Rec_recType_oFldType
	(Object)82,	//_DB4Rec_recType_oInitValue
	"recType",	//_DB4Rec_recType_strFldName
	"recType",	//_DB4Rec_recType_strInternalName
	"System.Int16",	//_DB4Rec_recType_strFldType
	"recType",	//_DB4Rec_recType_strPropertyName
	false,	//_DB4Rec_recType_bFldIsReadOnly
	(Int16)3,	//_DB4Rec_recType_nIndexNumber
	false,	//_DB4Rec_recType_bIsBitFld
	false,	//_DB4Rec_recType_bIsConst
	(Int16)2,	//_DB4Rec_recType_nRecordOffset
	"",	//_DB4Rec_recType_dMinValue
	"",	//_DB4Rec_recType_dMaxValue
	"",	//_DB4Rec_recType_strScientificUnit
	"",	//_DB4Rec_recType_strDIFunitType
	"",	//_DB4Rec_recType_strTranslationContext
	"",	//_DB4Rec_recType_strTranslationValue
	(Int16)1	//_DB4Rec_recType_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)8,	//_DB4Rec_date_nFldOffset
	(Int16)8,	//_DB4Rec_date_nFldLth
	(Int16)0,	//_DB4Rec_date_nReps
	"LANNOLOR.DB4CLR.DB4.InitZero",	//_DB4Rec_date_oInitFnx
	DB4RecFldType.INT64,	//_DB4Rec_date_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_date_oInitValue
	"date",	//_DB4Rec_date_strFldName
	"date",	//_DB4Rec_date_strInternalName
	"System.Int64",	//_DB4Rec_date_strFldType
	"date",	//_DB4Rec_date_strPropertyName
	false,	//_DB4Rec_date_bFldIsReadOnly
	(Int16)4,	//_DB4Rec_date_nIndexNumber
	false,	//_DB4Rec_date_bIsBitFld
	false,	//_DB4Rec_date_bIsConst
	(Int16)3,	//_DB4Rec_date_nRecordOffset
	"",	//_DB4Rec_date_dMinValue
	"",	//_DB4Rec_date_dMaxValue
	"",	//_DB4Rec_date_strScientificUnit
	"",	//_DB4Rec_date_strDIFunitType
	"",	//_DB4Rec_date_strTranslationContext
	"",	//_DB4Rec_date_strTranslationValue
	(Int16)1	//_DB4Rec_date_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)16,	//_DB4Rec_penID_nFldOffset
	(Int16)4,	//_DB4Rec_penID_nFldLth
	(Int16)0,	//_DB4Rec_penID_nReps
	"LANNOLOR.DB4CLR.DB4.InitZero",	//_DB4Rec_penID_oInitFnx
	DB4RecFldType.LONG,	//_DB4Rec_penID_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_penID_oInitValue
	"penID",	//_DB4Rec_penID_strFldName
	"penID",	//_DB4Rec_penID_strInternalName
	"System.Int32",	//_DB4Rec_penID_strFldType
	"penID",	//_DB4Rec_penID_strPropertyName
	false,	//_DB4Rec_penID_bFldIsReadOnly
	(Int16)5,	//_DB4Rec_penID_nIndexNumber
	false,	//_DB4Rec_penID_bIsBitFld
	false,	//_DB4Rec_penID_bIsConst
	(Int16)4,	//_DB4Rec_penID_nRecordOffset
	"",	//_DB4Rec_penID_dMinValue
	"",	//_DB4Rec_penID_dMaxValue
	"",	//_DB4Rec_penID_strScientificUnit
	"",	//_DB4Rec_penID_strDIFunitType
	"",	//_DB4Rec_penID_strTranslationContext
	"",	//_DB4Rec_penID_strTranslationValue
	(Int16)1	//_DB4Rec_penID_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)20,	//_DB4Rec_extraID2_nFldOffset
	(Int16)4,	//_DB4Rec_extraID2_nFldLth
	(Int16)0,	//_DB4Rec_extraID2_nReps
	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	//_DB4Rec_extraID2_oInitFnx
	DB4RecFldType.LONG,	//_DB4Rec_extraID2_oFldType
	(Object)0,	//_DB4Rec_extraID2_oInitValue
	"extraID2",	//_DB4Rec_extraID2_strFldName
	"extraID2",	//_DB4Rec_extraID2_strInternalName
	"System.Int32",	//_DB4Rec_extraID2_strFldType
	"extraID2",	//_DB4Rec_extraID2_strPropertyName
	false,	//_DB4Rec_extraID2_bFldIsReadOnly
	(Int16)6,	//_DB4Rec_extraID2_nIndexNumber
	false,	//_DB4Rec_extraID2_bIsBitFld
	false,	//_DB4Rec_extraID2_bIsConst
	(Int16)5,	//_DB4Rec_extraID2_nRecordOffset
	"",	//_DB4Rec_extraID2_dMinValue
	"",	//_DB4Rec_extraID2_dMaxValue
	"",	//_DB4Rec_extraID2_strScientificUnit
	"",	//_DB4Rec_extraID2_strDIFunitType
	"",	//_DB4Rec_extraID2_strTranslationContext
	"",	//_DB4Rec_extraID2_strTranslationValue
	(Int16)1	//_DB4Rec_extraID2_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)24,	//_DB4Rec_extraID3_nFldOffset
	(Int16)4,	//_DB4Rec_extraID3_nFldLth
	(Int16)0,	//_DB4Rec_extraID3_nReps
	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	//_DB4Rec_extraID3_oInitFnx
	DB4RecFldType.LONG,	//_DB4Rec_extraID3_oFldType
	(Object)0,	//_DB4Rec_extraID3_oInitValue
	"extraID3",	//_DB4Rec_extraID3_strFldName
	"extraID3",	//_DB4Rec_extraID3_strInternalName
	"System.Int32",	//_DB4Rec_extraID3_strFldType
	"extraID3",	//_DB4Rec_extraID3_strPropertyName
	false,	//_DB4Rec_extraID3_bFldIsReadOnly
	(Int16)7,	//_DB4Rec_extraID3_nIndexNumber
	false,	//_DB4Rec_extraID3_bIsBitFld
	false,	//_DB4Rec_extraID3_bIsConst
	(Int16)6,	//_DB4Rec_extraID3_nRecordOffset
	"",	//_DB4Rec_extraID3_dMinValue
	"",	//_DB4Rec_extraID3_dMaxValue
	"",	//_DB4Rec_extraID3_strScientificUnit
	"",	//_DB4Rec_extraID3_strDIFunitType
	"",	//_DB4Rec_extraID3_strTranslationContext
	"",	//_DB4Rec_extraID3_strTranslationValue
	(Int16)1	//_DB4Rec_extraID3_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)28,	//_DB4Rec_extraID4_nFldOffset
	(Int16)4,	//_DB4Rec_extraID4_nFldLth
	(Int16)0,	//_DB4Rec_extraID4_nReps
	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	//_DB4Rec_extraID4_oInitFnx
	DB4RecFldType.LONG,	//_DB4Rec_extraID4_oFldType
	(Object)0,	//_DB4Rec_extraID4_oInitValue
	"extraID4",	//_DB4Rec_extraID4_strFldName
	"extraID4",	//_DB4Rec_extraID4_strInternalName
	"System.Int32",	//_DB4Rec_extraID4_strFldType
	"extraID4",	//_DB4Rec_extraID4_strPropertyName
	false,	//_DB4Rec_extraID4_bFldIsReadOnly
	(Int16)8,	//_DB4Rec_extraID4_nIndexNumber
	false,	//_DB4Rec_extraID4_bIsBitFld
	false,	//_DB4Rec_extraID4_bIsConst
	(Int16)7,	//_DB4Rec_extraID4_nRecordOffset
	"",	//_DB4Rec_extraID4_dMinValue
	"",	//_DB4Rec_extraID4_dMaxValue
	"",	//_DB4Rec_extraID4_strScientificUnit
	"",	//_DB4Rec_extraID4_strDIFunitType
	"",	//_DB4Rec_extraID4_strTranslationContext
	"",	//_DB4Rec_extraID4_strTranslationValue
	(Int16)1	//_DB4Rec_extraID4_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)32,	//_DB4Rec_extraID5_nFldOffset
	(Int16)4,	//_DB4Rec_extraID5_nFldLth
	(Int16)0,	//_DB4Rec_extraID5_nReps
	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	//_DB4Rec_extraID5_oInitFnx
	DB4RecFldType.LONG,	//_DB4Rec_extraID5_oFldType
	(Object)0,	//_DB4Rec_extraID5_oInitValue
	"extraID5",	//_DB4Rec_extraID5_strFldName
	"extraID5",	//_DB4Rec_extraID5_strInternalName
	"System.Int32",	//_DB4Rec_extraID5_strFldType
	"extraID5",	//_DB4Rec_extraID5_strPropertyName
	false,	//_DB4Rec_extraID5_bFldIsReadOnly
	(Int16)9,	//_DB4Rec_extraID5_nIndexNumber
	false,	//_DB4Rec_extraID5_bIsBitFld
	false,	//_DB4Rec_extraID5_bIsConst
	(Int16)8,	//_DB4Rec_extraID5_nRecordOffset
	"",	//_DB4Rec_extraID5_dMinValue
	"",	//_DB4Rec_extraID5_dMaxValue
	"",	//_DB4Rec_extraID5_strScientificUnit
	"",	//_DB4Rec_extraID5_strDIFunitType
	"",	//_DB4Rec_extraID5_strTranslationContext
	"",	//_DB4Rec_extraID5_strTranslationValue
	(Int16)1	//_DB4Rec_extraID5_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)36,	//_DB4Rec_extraID6_nFldOffset
	(Int16)4,	//_DB4Rec_extraID6_nFldLth
	(Int16)0,	//_DB4Rec_extraID6_nReps
	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	//_DB4Rec_extraID6_oInitFnx
	DB4RecFldType.LONG,	//_DB4Rec_extraID6_oFldType
	(Object)0,	//_DB4Rec_extraID6_oInitValue
	"extraID6",	//_DB4Rec_extraID6_strFldName
	"extraID6",	//_DB4Rec_extraID6_strInternalName
	"System.Int32",	//_DB4Rec_extraID6_strFldType
	"extraID6",	//_DB4Rec_extraID6_strPropertyName
	false,	//_DB4Rec_extraID6_bFldIsReadOnly
	(Int16)10,	//_DB4Rec_extraID6_nIndexNumber
	false,	//_DB4Rec_extraID6_bIsBitFld
	false,	//_DB4Rec_extraID6_bIsConst
	(Int16)9,	//_DB4Rec_extraID6_nRecordOffset
	"",	//_DB4Rec_extraID6_dMinValue
	"",	//_DB4Rec_extraID6_dMaxValue
	"",	//_DB4Rec_extraID6_strScientificUnit
	"",	//_DB4Rec_extraID6_strDIFunitType
	"",	//_DB4Rec_extraID6_strTranslationContext
	"",	//_DB4Rec_extraID6_strTranslationValue
	(Int16)1	//_DB4Rec_extraID6_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)40,	//_DB4Rec_extraID7_nFldOffset
	(Int16)4,	//_DB4Rec_extraID7_nFldLth
	(Int16)0,	//_DB4Rec_extraID7_nReps
	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	//_DB4Rec_extraID7_oInitFnx
	DB4RecFldType.LONG,	//_DB4Rec_extraID7_oFldType
	(Object)0,	//_DB4Rec_extraID7_oInitValue
	"extraID7",	//_DB4Rec_extraID7_strFldName
	"extraID7",	//_DB4Rec_extraID7_strInternalName
	"System.Int32",	//_DB4Rec_extraID7_strFldType
	"extraID7",	//_DB4Rec_extraID7_strPropertyName
	false,	//_DB4Rec_extraID7_bFldIsReadOnly
	(Int16)11,	//_DB4Rec_extraID7_nIndexNumber
	false,	//_DB4Rec_extraID7_bIsBitFld
	false,	//_DB4Rec_extraID7_bIsConst
	(Int16)10,	//_DB4Rec_extraID7_nRecordOffset
	"",	//_DB4Rec_extraID7_dMinValue
	"",	//_DB4Rec_extraID7_dMaxValue
	"",	//_DB4Rec_extraID7_strScientificUnit
	"",	//_DB4Rec_extraID7_strDIFunitType
	"",	//_DB4Rec_extraID7_strTranslationContext
	"",	//_DB4Rec_extraID7_strTranslationValue
	(Int16)1	//_DB4Rec_extraID7_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)44,	//_DB4Rec_userID_nFldOffset
	(Int16)4,	//_DB4Rec_userID_nFldLth
	(Int16)0,	//_DB4Rec_userID_nReps
	"LANNOLOR.DB4CLR.DB4.InitZero",	//_DB4Rec_userID_oInitFnx
	DB4RecFldType.INT,	//_DB4Rec_userID_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_userID_oInitValue
	"userID",	//_DB4Rec_userID_strFldName
	"userID",	//_DB4Rec_userID_strInternalName
	"System.Int32",	//_DB4Rec_userID_strFldType
	"userID",	//_DB4Rec_userID_strPropertyName
	false,	//_DB4Rec_userID_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_userID_nIndexNumber
	false,	//_DB4Rec_userID_bIsBitFld
	false,	//_DB4Rec_userID_bIsConst
	(Int16)11,	//_DB4Rec_userID_nRecordOffset
	"",	//_DB4Rec_userID_dMinValue
	"",	//_DB4Rec_userID_dMaxValue
	"",	//_DB4Rec_userID_strScientificUnit
	"",	//_DB4Rec_userID_strDIFunitType
	"",	//_DB4Rec_userID_strTranslationContext
	"",	//_DB4Rec_userID_strTranslationValue
	(Int16)1	//_DB4Rec_userID_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)48,	//_DB4Rec_DIM_nFldOffset
	(Int16)8,	//_DB4Rec_DIM_nFldLth
	(Int16)0,	//_DB4Rec_DIM_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_DIM_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_DIM_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_DIM_oInitValue
	"DIM",	//_DB4Rec_DIM_strFldName
	"DIM",	//_DB4Rec_DIM_strInternalName
	"System.Double",	//_DB4Rec_DIM_strFldType
	"DIM",	//_DB4Rec_DIM_strPropertyName
	false,	//_DB4Rec_DIM_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_DIM_nIndexNumber
	false,	//_DB4Rec_DIM_bIsBitFld
	false,	//_DB4Rec_DIM_bIsConst
	(Int16)12,	//_DB4Rec_DIM_nRecordOffset
	"",	//_DB4Rec_DIM_dMinValue
	"",	//_DB4Rec_DIM_dMaxValue
	"",	//_DB4Rec_DIM_strScientificUnit
	"",	//_DB4Rec_DIM_strDIFunitType
	"",	//_DB4Rec_DIM_strTranslationContext
	"",	//_DB4Rec_DIM_strTranslationValue
	(Int16)1	//_DB4Rec_DIM_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)56,	//_DB4Rec_DCC_nFldOffset
	(Int16)8,	//_DB4Rec_DCC_nFldLth
	(Int16)0,	//_DB4Rec_DCC_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_DCC_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_DCC_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_DCC_oInitValue
	"DCC",	//_DB4Rec_DCC_strFldName
	"DCC",	//_DB4Rec_DCC_strInternalName
	"System.Double",	//_DB4Rec_DCC_strFldType
	"DCC",	//_DB4Rec_DCC_strPropertyName
	false,	//_DB4Rec_DCC_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_DCC_nIndexNumber
	false,	//_DB4Rec_DCC_bIsBitFld
	false,	//_DB4Rec_DCC_bIsConst
	(Int16)13,	//_DB4Rec_DCC_nRecordOffset
	"",	//_DB4Rec_DCC_dMinValue
	"",	//_DB4Rec_DCC_dMaxValue
	"",	//_DB4Rec_DCC_strScientificUnit
	"",	//_DB4Rec_DCC_strDIFunitType
	"",	//_DB4Rec_DCC_strTranslationContext
	"",	//_DB4Rec_DCC_strTranslationValue
	(Int16)1	//_DB4Rec_DCC_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)64,	//_DB4Rec_percPreg_nFldOffset
	(Int16)8,	//_DB4Rec_percPreg_nFldLth
	(Int16)0,	//_DB4Rec_percPreg_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_percPreg_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_percPreg_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_percPreg_oInitValue
	"percPreg",	//_DB4Rec_percPreg_strFldName
	"percPreg",	//_DB4Rec_percPreg_strInternalName
	"System.Double",	//_DB4Rec_percPreg_strFldType
	"percPreg",	//_DB4Rec_percPreg_strPropertyName
	false,	//_DB4Rec_percPreg_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_percPreg_nIndexNumber
	false,	//_DB4Rec_percPreg_bIsBitFld
	false,	//_DB4Rec_percPreg_bIsConst
	(Int16)14,	//_DB4Rec_percPreg_nRecordOffset
	"",	//_DB4Rec_percPreg_dMinValue
	"",	//_DB4Rec_percPreg_dMaxValue
	"",	//_DB4Rec_percPreg_strScientificUnit
	"",	//_DB4Rec_percPreg_strDIFunitType
	"",	//_DB4Rec_percPreg_strTranslationContext
	"",	//_DB4Rec_percPreg_strTranslationValue
	(Int16)1	//_DB4Rec_percPreg_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)72,	//_DB4Rec_Lact_nFldOffset
	(Int16)8,	//_DB4Rec_Lact_nFldLth
	(Int16)0,	//_DB4Rec_Lact_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Lact_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Lact_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Lact_oInitValue
	"Lact",	//_DB4Rec_Lact_strFldName
	"Lact",	//_DB4Rec_Lact_strInternalName
	"System.Double",	//_DB4Rec_Lact_strFldType
	"Lact",	//_DB4Rec_Lact_strPropertyName
	false,	//_DB4Rec_Lact_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Lact_nIndexNumber
	false,	//_DB4Rec_Lact_bIsBitFld
	false,	//_DB4Rec_Lact_bIsConst
	(Int16)15,	//_DB4Rec_Lact_nRecordOffset
	"",	//_DB4Rec_Lact_dMinValue
	"",	//_DB4Rec_Lact_dMaxValue
	"",	//_DB4Rec_Lact_strScientificUnit
	"",	//_DB4Rec_Lact_strDIFunitType
	"",	//_DB4Rec_Lact_strTranslationContext
	"",	//_DB4Rec_Lact_strTranslationValue
	(Int16)1	//_DB4Rec_Lact_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)80,	//_DB4Rec_Age_nFldOffset
	(Int16)8,	//_DB4Rec_Age_nFldLth
	(Int16)0,	//_DB4Rec_Age_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Age_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Age_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Age_oInitValue
	"Age",	//_DB4Rec_Age_strFldName
	"Age",	//_DB4Rec_Age_strInternalName
	"System.Double",	//_DB4Rec_Age_strFldType
	"Age",	//_DB4Rec_Age_strPropertyName
	false,	//_DB4Rec_Age_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Age_nIndexNumber
	false,	//_DB4Rec_Age_bIsBitFld
	false,	//_DB4Rec_Age_bIsConst
	(Int16)16,	//_DB4Rec_Age_nRecordOffset
	"",	//_DB4Rec_Age_dMinValue
	"",	//_DB4Rec_Age_dMaxValue
	"",	//_DB4Rec_Age_strScientificUnit
	"",	//_DB4Rec_Age_strDIFunitType
	"",	//_DB4Rec_Age_strTranslationContext
	"",	//_DB4Rec_Age_strTranslationValue
	(Int16)1	//_DB4Rec_Age_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)88,	//_DB4Rec_TdMilk_nFldOffset
	(Int16)8,	//_DB4Rec_TdMilk_nFldLth
	(Int16)0,	//_DB4Rec_TdMilk_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_TdMilk_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_TdMilk_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_TdMilk_oInitValue
	"TdMilk",	//_DB4Rec_TdMilk_strFldName
	"TdMilk",	//_DB4Rec_TdMilk_strInternalName
	"System.Double",	//_DB4Rec_TdMilk_strFldType
	"TdMilk",	//_DB4Rec_TdMilk_strPropertyName
	false,	//_DB4Rec_TdMilk_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_TdMilk_nIndexNumber
	false,	//_DB4Rec_TdMilk_bIsBitFld
	false,	//_DB4Rec_TdMilk_bIsConst
	(Int16)17,	//_DB4Rec_TdMilk_nRecordOffset
	"",	//_DB4Rec_TdMilk_dMinValue
	"",	//_DB4Rec_TdMilk_dMaxValue
	"",	//_DB4Rec_TdMilk_strScientificUnit
	"",	//_DB4Rec_TdMilk_strDIFunitType
	"",	//_DB4Rec_TdMilk_strTranslationContext
	"",	//_DB4Rec_TdMilk_strTranslationValue
	(Int16)1	//_DB4Rec_TdMilk_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)96,	//_DB4Rec_TdBfPerc_nFldOffset
	(Int16)8,	//_DB4Rec_TdBfPerc_nFldLth
	(Int16)0,	//_DB4Rec_TdBfPerc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_TdBfPerc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_TdBfPerc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_TdBfPerc_oInitValue
	"TdBfPerc",	//_DB4Rec_TdBfPerc_strFldName
	"TdBfPerc",	//_DB4Rec_TdBfPerc_strInternalName
	"System.Double",	//_DB4Rec_TdBfPerc_strFldType
	"TdBfPerc",	//_DB4Rec_TdBfPerc_strPropertyName
	false,	//_DB4Rec_TdBfPerc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_TdBfPerc_nIndexNumber
	false,	//_DB4Rec_TdBfPerc_bIsBitFld
	false,	//_DB4Rec_TdBfPerc_bIsConst
	(Int16)18,	//_DB4Rec_TdBfPerc_nRecordOffset
	"",	//_DB4Rec_TdBfPerc_dMinValue
	"",	//_DB4Rec_TdBfPerc_dMaxValue
	"",	//_DB4Rec_TdBfPerc_strScientificUnit
	"",	//_DB4Rec_TdBfPerc_strDIFunitType
	"",	//_DB4Rec_TdBfPerc_strTranslationContext
	"",	//_DB4Rec_TdBfPerc_strTranslationValue
	(Int16)1	//_DB4Rec_TdBfPerc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)104,	//_DB4Rec_TdProtPerc_nFldOffset
	(Int16)8,	//_DB4Rec_TdProtPerc_nFldLth
	(Int16)0,	//_DB4Rec_TdProtPerc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_TdProtPerc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_TdProtPerc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_TdProtPerc_oInitValue
	"TdProtPerc",	//_DB4Rec_TdProtPerc_strFldName
	"TdProtPerc",	//_DB4Rec_TdProtPerc_strInternalName
	"System.Double",	//_DB4Rec_TdProtPerc_strFldType
	"TdProtPerc",	//_DB4Rec_TdProtPerc_strPropertyName
	false,	//_DB4Rec_TdProtPerc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_TdProtPerc_nIndexNumber
	false,	//_DB4Rec_TdProtPerc_bIsBitFld
	false,	//_DB4Rec_TdProtPerc_bIsConst
	(Int16)19,	//_DB4Rec_TdProtPerc_nRecordOffset
	"",	//_DB4Rec_TdProtPerc_dMinValue
	"",	//_DB4Rec_TdProtPerc_dMaxValue
	"",	//_DB4Rec_TdProtPerc_strScientificUnit
	"",	//_DB4Rec_TdProtPerc_strDIFunitType
	"",	//_DB4Rec_TdProtPerc_strTranslationContext
	"",	//_DB4Rec_TdProtPerc_strTranslationValue
	(Int16)1	//_DB4Rec_TdProtPerc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)112,	//_DB4Rec_TdSnfPerc_nFldOffset
	(Int16)8,	//_DB4Rec_TdSnfPerc_nFldLth
	(Int16)0,	//_DB4Rec_TdSnfPerc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_TdSnfPerc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_TdSnfPerc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_TdSnfPerc_oInitValue
	"TdSnfPerc",	//_DB4Rec_TdSnfPerc_strFldName
	"TdSnfPerc",	//_DB4Rec_TdSnfPerc_strInternalName
	"System.Double",	//_DB4Rec_TdSnfPerc_strFldType
	"TdSnfPerc",	//_DB4Rec_TdSnfPerc_strPropertyName
	false,	//_DB4Rec_TdSnfPerc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_TdSnfPerc_nIndexNumber
	false,	//_DB4Rec_TdSnfPerc_bIsBitFld
	false,	//_DB4Rec_TdSnfPerc_bIsConst
	(Int16)20,	//_DB4Rec_TdSnfPerc_nRecordOffset
	"",	//_DB4Rec_TdSnfPerc_dMinValue
	"",	//_DB4Rec_TdSnfPerc_dMaxValue
	"",	//_DB4Rec_TdSnfPerc_strScientificUnit
	"",	//_DB4Rec_TdSnfPerc_strDIFunitType
	"",	//_DB4Rec_TdSnfPerc_strTranslationContext
	"",	//_DB4Rec_TdSnfPerc_strTranslationValue
	(Int16)1	//_DB4Rec_TdSnfPerc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)120,	//_DB4Rec_TdLactosePerc_nFldOffset
	(Int16)8,	//_DB4Rec_TdLactosePerc_nFldLth
	(Int16)0,	//_DB4Rec_TdLactosePerc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_TdLactosePerc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_TdLactosePerc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_TdLactosePerc_oInitValue
	"TdLactosePerc",	//_DB4Rec_TdLactosePerc_strFldName
	"TdLactosePerc",	//_DB4Rec_TdLactosePerc_strInternalName
	"System.Double",	//_DB4Rec_TdLactosePerc_strFldType
	"TdLactosePerc",	//_DB4Rec_TdLactosePerc_strPropertyName
	false,	//_DB4Rec_TdLactosePerc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_TdLactosePerc_nIndexNumber
	false,	//_DB4Rec_TdLactosePerc_bIsBitFld
	false,	//_DB4Rec_TdLactosePerc_bIsConst
	(Int16)21,	//_DB4Rec_TdLactosePerc_nRecordOffset
	"",	//_DB4Rec_TdLactosePerc_dMinValue
	"",	//_DB4Rec_TdLactosePerc_dMaxValue
	"",	//_DB4Rec_TdLactosePerc_strScientificUnit
	"",	//_DB4Rec_TdLactosePerc_strDIFunitType
	"",	//_DB4Rec_TdLactosePerc_strTranslationContext
	"",	//_DB4Rec_TdLactosePerc_strTranslationValue
	(Int16)1	//_DB4Rec_TdLactosePerc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)128,	//_DB4Rec_TdOsPerc_nFldOffset
	(Int16)8,	//_DB4Rec_TdOsPerc_nFldLth
	(Int16)0,	//_DB4Rec_TdOsPerc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_TdOsPerc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_TdOsPerc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_TdOsPerc_oInitValue
	"TdOsPerc",	//_DB4Rec_TdOsPerc_strFldName
	"TdOsPerc",	//_DB4Rec_TdOsPerc_strInternalName
	"System.Double",	//_DB4Rec_TdOsPerc_strFldType
	"TdOsPerc",	//_DB4Rec_TdOsPerc_strPropertyName
	false,	//_DB4Rec_TdOsPerc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_TdOsPerc_nIndexNumber
	false,	//_DB4Rec_TdOsPerc_bIsBitFld
	false,	//_DB4Rec_TdOsPerc_bIsConst
	(Int16)22,	//_DB4Rec_TdOsPerc_nRecordOffset
	"",	//_DB4Rec_TdOsPerc_dMinValue
	"",	//_DB4Rec_TdOsPerc_dMaxValue
	"",	//_DB4Rec_TdOsPerc_strScientificUnit
	"",	//_DB4Rec_TdOsPerc_strDIFunitType
	"",	//_DB4Rec_TdOsPerc_strTranslationContext
	"",	//_DB4Rec_TdOsPerc_strTranslationValue
	(Int16)1	//_DB4Rec_TdOsPerc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)136,	//_DB4Rec_TdScc_nFldOffset
	(Int16)8,	//_DB4Rec_TdScc_nFldLth
	(Int16)0,	//_DB4Rec_TdScc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_TdScc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_TdScc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_TdScc_oInitValue
	"TdScc",	//_DB4Rec_TdScc_strFldName
	"TdScc",	//_DB4Rec_TdScc_strInternalName
	"System.Double",	//_DB4Rec_TdScc_strFldType
	"TdScc",	//_DB4Rec_TdScc_strPropertyName
	false,	//_DB4Rec_TdScc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_TdScc_nIndexNumber
	false,	//_DB4Rec_TdScc_bIsBitFld
	false,	//_DB4Rec_TdScc_bIsConst
	(Int16)23,	//_DB4Rec_TdScc_nRecordOffset
	"",	//_DB4Rec_TdScc_dMinValue
	"",	//_DB4Rec_TdScc_dMaxValue
	"",	//_DB4Rec_TdScc_strScientificUnit
	"",	//_DB4Rec_TdScc_strDIFunitType
	"",	//_DB4Rec_TdScc_strTranslationContext
	"",	//_DB4Rec_TdScc_strTranslationValue
	(Int16)1	//_DB4Rec_TdScc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)144,	//_DB4Rec_TdMun_nFldOffset
	(Int16)8,	//_DB4Rec_TdMun_nFldLth
	(Int16)0,	//_DB4Rec_TdMun_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_TdMun_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_TdMun_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_TdMun_oInitValue
	"TdMun",	//_DB4Rec_TdMun_strFldName
	"TdMun",	//_DB4Rec_TdMun_strInternalName
	"System.Double",	//_DB4Rec_TdMun_strFldType
	"TdMun",	//_DB4Rec_TdMun_strPropertyName
	false,	//_DB4Rec_TdMun_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_TdMun_nIndexNumber
	false,	//_DB4Rec_TdMun_bIsBitFld
	false,	//_DB4Rec_TdMun_bIsConst
	(Int16)24,	//_DB4Rec_TdMun_nRecordOffset
	"",	//_DB4Rec_TdMun_dMinValue
	"",	//_DB4Rec_TdMun_dMaxValue
	"",	//_DB4Rec_TdMun_strScientificUnit
	"",	//_DB4Rec_TdMun_strDIFunitType
	"",	//_DB4Rec_TdMun_strTranslationContext
	"",	//_DB4Rec_TdMun_strTranslationValue
	(Int16)1	//_DB4Rec_TdMun_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)152,	//_DB4Rec_Lact1Period1Perc_nFldOffset
	(Int16)8,	//_DB4Rec_Lact1Period1Perc_nFldLth
	(Int16)0,	//_DB4Rec_Lact1Period1Perc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Lact1Period1Perc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Lact1Period1Perc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Lact1Period1Perc_oInitValue
	"Lact1Period1Perc",	//_DB4Rec_Lact1Period1Perc_strFldName
	"Lact1Period1Perc",	//_DB4Rec_Lact1Period1Perc_strInternalName
	"System.Double",	//_DB4Rec_Lact1Period1Perc_strFldType
	"Lact1Period1Perc",	//_DB4Rec_Lact1Period1Perc_strPropertyName
	false,	//_DB4Rec_Lact1Period1Perc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Lact1Period1Perc_nIndexNumber
	false,	//_DB4Rec_Lact1Period1Perc_bIsBitFld
	false,	//_DB4Rec_Lact1Period1Perc_bIsConst
	(Int16)25,	//_DB4Rec_Lact1Period1Perc_nRecordOffset
	"",	//_DB4Rec_Lact1Period1Perc_dMinValue
	"",	//_DB4Rec_Lact1Period1Perc_dMaxValue
	"",	//_DB4Rec_Lact1Period1Perc_strScientificUnit
	"",	//_DB4Rec_Lact1Period1Perc_strDIFunitType
	"",	//_DB4Rec_Lact1Period1Perc_strTranslationContext
	"",	//_DB4Rec_Lact1Period1Perc_strTranslationValue
	(Int16)1	//_DB4Rec_Lact1Period1Perc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)160,	//_DB4Rec_Lact1Period2Perc_nFldOffset
	(Int16)8,	//_DB4Rec_Lact1Period2Perc_nFldLth
	(Int16)0,	//_DB4Rec_Lact1Period2Perc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Lact1Period2Perc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Lact1Period2Perc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Lact1Period2Perc_oInitValue
	"Lact1Period2Perc",	//_DB4Rec_Lact1Period2Perc_strFldName
	"Lact1Period2Perc",	//_DB4Rec_Lact1Period2Perc_strInternalName
	"System.Double",	//_DB4Rec_Lact1Period2Perc_strFldType
	"Lact1Period2Perc",	//_DB4Rec_Lact1Period2Perc_strPropertyName
	false,	//_DB4Rec_Lact1Period2Perc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Lact1Period2Perc_nIndexNumber
	false,	//_DB4Rec_Lact1Period2Perc_bIsBitFld
	false,	//_DB4Rec_Lact1Period2Perc_bIsConst
	(Int16)26,	//_DB4Rec_Lact1Period2Perc_nRecordOffset
	"",	//_DB4Rec_Lact1Period2Perc_dMinValue
	"",	//_DB4Rec_Lact1Period2Perc_dMaxValue
	"",	//_DB4Rec_Lact1Period2Perc_strScientificUnit
	"",	//_DB4Rec_Lact1Period2Perc_strDIFunitType
	"",	//_DB4Rec_Lact1Period2Perc_strTranslationContext
	"",	//_DB4Rec_Lact1Period2Perc_strTranslationValue
	(Int16)1	//_DB4Rec_Lact1Period2Perc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)168,	//_DB4Rec_Lact1Period3Perc_nFldOffset
	(Int16)8,	//_DB4Rec_Lact1Period3Perc_nFldLth
	(Int16)0,	//_DB4Rec_Lact1Period3Perc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Lact1Period3Perc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Lact1Period3Perc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Lact1Period3Perc_oInitValue
	"Lact1Period3Perc",	//_DB4Rec_Lact1Period3Perc_strFldName
	"Lact1Period3Perc",	//_DB4Rec_Lact1Period3Perc_strInternalName
	"System.Double",	//_DB4Rec_Lact1Period3Perc_strFldType
	"Lact1Period3Perc",	//_DB4Rec_Lact1Period3Perc_strPropertyName
	false,	//_DB4Rec_Lact1Period3Perc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Lact1Period3Perc_nIndexNumber
	false,	//_DB4Rec_Lact1Period3Perc_bIsBitFld
	false,	//_DB4Rec_Lact1Period3Perc_bIsConst
	(Int16)27,	//_DB4Rec_Lact1Period3Perc_nRecordOffset
	"",	//_DB4Rec_Lact1Period3Perc_dMinValue
	"",	//_DB4Rec_Lact1Period3Perc_dMaxValue
	"",	//_DB4Rec_Lact1Period3Perc_strScientificUnit
	"",	//_DB4Rec_Lact1Period3Perc_strDIFunitType
	"",	//_DB4Rec_Lact1Period3Perc_strTranslationContext
	"",	//_DB4Rec_Lact1Period3Perc_strTranslationValue
	(Int16)1	//_DB4Rec_Lact1Period3Perc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)176,	//_DB4Rec_Lact2Period1Perc_nFldOffset
	(Int16)8,	//_DB4Rec_Lact2Period1Perc_nFldLth
	(Int16)0,	//_DB4Rec_Lact2Period1Perc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Lact2Period1Perc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Lact2Period1Perc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Lact2Period1Perc_oInitValue
	"Lact2Period1Perc",	//_DB4Rec_Lact2Period1Perc_strFldName
	"Lact2Period1Perc",	//_DB4Rec_Lact2Period1Perc_strInternalName
	"System.Double",	//_DB4Rec_Lact2Period1Perc_strFldType
	"Lact2Period1Perc",	//_DB4Rec_Lact2Period1Perc_strPropertyName
	false,	//_DB4Rec_Lact2Period1Perc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Lact2Period1Perc_nIndexNumber
	false,	//_DB4Rec_Lact2Period1Perc_bIsBitFld
	false,	//_DB4Rec_Lact2Period1Perc_bIsConst
	(Int16)28,	//_DB4Rec_Lact2Period1Perc_nRecordOffset
	"",	//_DB4Rec_Lact2Period1Perc_dMinValue
	"",	//_DB4Rec_Lact2Period1Perc_dMaxValue
	"",	//_DB4Rec_Lact2Period1Perc_strScientificUnit
	"",	//_DB4Rec_Lact2Period1Perc_strDIFunitType
	"",	//_DB4Rec_Lact2Period1Perc_strTranslationContext
	"",	//_DB4Rec_Lact2Period1Perc_strTranslationValue
	(Int16)1	//_DB4Rec_Lact2Period1Perc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)184,	//_DB4Rec_Lact2Period2Perc_nFldOffset
	(Int16)8,	//_DB4Rec_Lact2Period2Perc_nFldLth
	(Int16)0,	//_DB4Rec_Lact2Period2Perc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Lact2Period2Perc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Lact2Period2Perc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Lact2Period2Perc_oInitValue
	"Lact2Period2Perc",	//_DB4Rec_Lact2Period2Perc_strFldName
	"Lact2Period2Perc",	//_DB4Rec_Lact2Period2Perc_strInternalName
	"System.Double",	//_DB4Rec_Lact2Period2Perc_strFldType
	"Lact2Period2Perc",	//_DB4Rec_Lact2Period2Perc_strPropertyName
	false,	//_DB4Rec_Lact2Period2Perc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Lact2Period2Perc_nIndexNumber
	false,	//_DB4Rec_Lact2Period2Perc_bIsBitFld
	false,	//_DB4Rec_Lact2Period2Perc_bIsConst
	(Int16)29,	//_DB4Rec_Lact2Period2Perc_nRecordOffset
	"",	//_DB4Rec_Lact2Period2Perc_dMinValue
	"",	//_DB4Rec_Lact2Period2Perc_dMaxValue
	"",	//_DB4Rec_Lact2Period2Perc_strScientificUnit
	"",	//_DB4Rec_Lact2Period2Perc_strDIFunitType
	"",	//_DB4Rec_Lact2Period2Perc_strTranslationContext
	"",	//_DB4Rec_Lact2Period2Perc_strTranslationValue
	(Int16)1	//_DB4Rec_Lact2Period2Perc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)192,	//_DB4Rec_Lact2Period3Perc_nFldOffset
	(Int16)8,	//_DB4Rec_Lact2Period3Perc_nFldLth
	(Int16)0,	//_DB4Rec_Lact2Period3Perc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Lact2Period3Perc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Lact2Period3Perc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Lact2Period3Perc_oInitValue
	"Lact2Period3Perc",	//_DB4Rec_Lact2Period3Perc_strFldName
	"Lact2Period3Perc",	//_DB4Rec_Lact2Period3Perc_strInternalName
	"System.Double",	//_DB4Rec_Lact2Period3Perc_strFldType
	"Lact2Period3Perc",	//_DB4Rec_Lact2Period3Perc_strPropertyName
	false,	//_DB4Rec_Lact2Period3Perc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Lact2Period3Perc_nIndexNumber
	false,	//_DB4Rec_Lact2Period3Perc_bIsBitFld
	false,	//_DB4Rec_Lact2Period3Perc_bIsConst
	(Int16)30,	//_DB4Rec_Lact2Period3Perc_nRecordOffset
	"",	//_DB4Rec_Lact2Period3Perc_dMinValue
	"",	//_DB4Rec_Lact2Period3Perc_dMaxValue
	"",	//_DB4Rec_Lact2Period3Perc_strScientificUnit
	"",	//_DB4Rec_Lact2Period3Perc_strDIFunitType
	"",	//_DB4Rec_Lact2Period3Perc_strTranslationContext
	"",	//_DB4Rec_Lact2Period3Perc_strTranslationValue
	(Int16)1	//_DB4Rec_Lact2Period3Perc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)200,	//_DB4Rec_Dcc191Lact1Perc_nFldOffset
	(Int16)8,	//_DB4Rec_Dcc191Lact1Perc_nFldLth
	(Int16)0,	//_DB4Rec_Dcc191Lact1Perc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Dcc191Lact1Perc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Dcc191Lact1Perc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Dcc191Lact1Perc_oInitValue
	"Dcc191Lact1Perc",	//_DB4Rec_Dcc191Lact1Perc_strFldName
	"Dcc191Lact1Perc",	//_DB4Rec_Dcc191Lact1Perc_strInternalName
	"System.Double",	//_DB4Rec_Dcc191Lact1Perc_strFldType
	"Dcc191Lact1Perc",	//_DB4Rec_Dcc191Lact1Perc_strPropertyName
	false,	//_DB4Rec_Dcc191Lact1Perc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Dcc191Lact1Perc_nIndexNumber
	false,	//_DB4Rec_Dcc191Lact1Perc_bIsBitFld
	false,	//_DB4Rec_Dcc191Lact1Perc_bIsConst
	(Int16)31,	//_DB4Rec_Dcc191Lact1Perc_nRecordOffset
	"",	//_DB4Rec_Dcc191Lact1Perc_dMinValue
	"",	//_DB4Rec_Dcc191Lact1Perc_dMaxValue
	"",	//_DB4Rec_Dcc191Lact1Perc_strScientificUnit
	"",	//_DB4Rec_Dcc191Lact1Perc_strDIFunitType
	"",	//_DB4Rec_Dcc191Lact1Perc_strTranslationContext
	"",	//_DB4Rec_Dcc191Lact1Perc_strTranslationValue
	(Int16)1	//_DB4Rec_Dcc191Lact1Perc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)208,	//_DB4Rec_Dcc191Lact1AvgDcc_nFldOffset
	(Int16)8,	//_DB4Rec_Dcc191Lact1AvgDcc_nFldLth
	(Int16)0,	//_DB4Rec_Dcc191Lact1AvgDcc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Dcc191Lact1AvgDcc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Dcc191Lact1AvgDcc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Dcc191Lact1AvgDcc_oInitValue
	"Dcc191Lact1AvgDcc",	//_DB4Rec_Dcc191Lact1AvgDcc_strFldName
	"Dcc191Lact1AvgDcc",	//_DB4Rec_Dcc191Lact1AvgDcc_strInternalName
	"System.Double",	//_DB4Rec_Dcc191Lact1AvgDcc_strFldType
	"Dcc191Lact1AvgDcc",	//_DB4Rec_Dcc191Lact1AvgDcc_strPropertyName
	false,	//_DB4Rec_Dcc191Lact1AvgDcc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Dcc191Lact1AvgDcc_nIndexNumber
	false,	//_DB4Rec_Dcc191Lact1AvgDcc_bIsBitFld
	false,	//_DB4Rec_Dcc191Lact1AvgDcc_bIsConst
	(Int16)32,	//_DB4Rec_Dcc191Lact1AvgDcc_nRecordOffset
	"",	//_DB4Rec_Dcc191Lact1AvgDcc_dMinValue
	"",	//_DB4Rec_Dcc191Lact1AvgDcc_dMaxValue
	"",	//_DB4Rec_Dcc191Lact1AvgDcc_strScientificUnit
	"",	//_DB4Rec_Dcc191Lact1AvgDcc_strDIFunitType
	"",	//_DB4Rec_Dcc191Lact1AvgDcc_strTranslationContext
	"",	//_DB4Rec_Dcc191Lact1AvgDcc_strTranslationValue
	(Int16)1	//_DB4Rec_Dcc191Lact1AvgDcc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)216,	//_DB4Rec_Dcc191Lact2Perc_nFldOffset
	(Int16)8,	//_DB4Rec_Dcc191Lact2Perc_nFldLth
	(Int16)0,	//_DB4Rec_Dcc191Lact2Perc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Dcc191Lact2Perc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Dcc191Lact2Perc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Dcc191Lact2Perc_oInitValue
	"Dcc191Lact2Perc",	//_DB4Rec_Dcc191Lact2Perc_strFldName
	"Dcc191Lact2Perc",	//_DB4Rec_Dcc191Lact2Perc_strInternalName
	"System.Double",	//_DB4Rec_Dcc191Lact2Perc_strFldType
	"Dcc191Lact2Perc",	//_DB4Rec_Dcc191Lact2Perc_strPropertyName
	false,	//_DB4Rec_Dcc191Lact2Perc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Dcc191Lact2Perc_nIndexNumber
	false,	//_DB4Rec_Dcc191Lact2Perc_bIsBitFld
	false,	//_DB4Rec_Dcc191Lact2Perc_bIsConst
	(Int16)33,	//_DB4Rec_Dcc191Lact2Perc_nRecordOffset
	"",	//_DB4Rec_Dcc191Lact2Perc_dMinValue
	"",	//_DB4Rec_Dcc191Lact2Perc_dMaxValue
	"",	//_DB4Rec_Dcc191Lact2Perc_strScientificUnit
	"",	//_DB4Rec_Dcc191Lact2Perc_strDIFunitType
	"",	//_DB4Rec_Dcc191Lact2Perc_strTranslationContext
	"",	//_DB4Rec_Dcc191Lact2Perc_strTranslationValue
	(Int16)1	//_DB4Rec_Dcc191Lact2Perc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)224,	//_DB4Rec_Dcc191Lact2AvgDcc_nFldOffset
	(Int16)8,	//_DB4Rec_Dcc191Lact2AvgDcc_nFldLth
	(Int16)0,	//_DB4Rec_Dcc191Lact2AvgDcc_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_Dcc191Lact2AvgDcc_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_Dcc191Lact2AvgDcc_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_Dcc191Lact2AvgDcc_oInitValue
	"Dcc191Lact2AvgDcc",	//_DB4Rec_Dcc191Lact2AvgDcc_strFldName
	"Dcc191Lact2AvgDcc",	//_DB4Rec_Dcc191Lact2AvgDcc_strInternalName
	"System.Double",	//_DB4Rec_Dcc191Lact2AvgDcc_strFldType
	"Dcc191Lact2AvgDcc",	//_DB4Rec_Dcc191Lact2AvgDcc_strPropertyName
	false,	//_DB4Rec_Dcc191Lact2AvgDcc_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_Dcc191Lact2AvgDcc_nIndexNumber
	false,	//_DB4Rec_Dcc191Lact2AvgDcc_bIsBitFld
	false,	//_DB4Rec_Dcc191Lact2AvgDcc_bIsConst
	(Int16)34,	//_DB4Rec_Dcc191Lact2AvgDcc_nRecordOffset
	"",	//_DB4Rec_Dcc191Lact2AvgDcc_dMinValue
	"",	//_DB4Rec_Dcc191Lact2AvgDcc_dMaxValue
	"",	//_DB4Rec_Dcc191Lact2AvgDcc_strScientificUnit
	"",	//_DB4Rec_Dcc191Lact2AvgDcc_strDIFunitType
	"",	//_DB4Rec_Dcc191Lact2AvgDcc_strTranslationContext
	"",	//_DB4Rec_Dcc191Lact2AvgDcc_strTranslationValue
	(Int16)1	//_DB4Rec_Dcc191Lact2AvgDcc_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)232,	//_DB4Rec_TdMilkCount_nFldOffset
	(Int16)4,	//_DB4Rec_TdMilkCount_nFldLth
	(Int16)0,	//_DB4Rec_TdMilkCount_nReps
	"LANNOLOR.DB4CLR.DB4.InitZero",	//_DB4Rec_TdMilkCount_oInitFnx
	DB4RecFldType.INT,	//_DB4Rec_TdMilkCount_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_TdMilkCount_oInitValue
	"TdMilkCount",	//_DB4Rec_TdMilkCount_strFldName
	"TdMilkCount",	//_DB4Rec_TdMilkCount_strInternalName
	"System.Int32",	//_DB4Rec_TdMilkCount_strFldType
	"TdMilkCount",	//_DB4Rec_TdMilkCount_strPropertyName
	false,	//_DB4Rec_TdMilkCount_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_TdMilkCount_nIndexNumber
	false,	//_DB4Rec_TdMilkCount_bIsBitFld
	false,	//_DB4Rec_TdMilkCount_bIsConst
	(Int16)35,	//_DB4Rec_TdMilkCount_nRecordOffset
	"",	//_DB4Rec_TdMilkCount_dMinValue
	"",	//_DB4Rec_TdMilkCount_dMaxValue
	"",	//_DB4Rec_TdMilkCount_strScientificUnit
	"",	//_DB4Rec_TdMilkCount_strDIFunitType
	"",	//_DB4Rec_TdMilkCount_strTranslationContext
	"",	//_DB4Rec_TdMilkCount_strTranslationValue
	(Int16)1	//_DB4Rec_TdMilkCount_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)236,	//_DB4Rec_dispOrder_nFldOffset
	(Int16)4,	//_DB4Rec_dispOrder_nFldLth
	(Int16)0,	//_DB4Rec_dispOrder_nReps
	"LANNOLOR.DB4CLR.DB4.InitZero",	//_DB4Rec_dispOrder_oInitFnx
	DB4RecFldType.INT,	//_DB4Rec_dispOrder_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_dispOrder_oInitValue
	"dispOrder",	//_DB4Rec_dispOrder_strFldName
	"dispOrder",	//_DB4Rec_dispOrder_strInternalName
	"System.Int32",	//_DB4Rec_dispOrder_strFldType
	"dispOrder",	//_DB4Rec_dispOrder_strPropertyName
	false,	//_DB4Rec_dispOrder_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_dispOrder_nIndexNumber
	false,	//_DB4Rec_dispOrder_bIsBitFld
	false,	//_DB4Rec_dispOrder_bIsConst
	(Int16)36,	//_DB4Rec_dispOrder_nRecordOffset
	"",	//_DB4Rec_dispOrder_dMinValue
	"",	//_DB4Rec_dispOrder_dMaxValue
	"",	//_DB4Rec_dispOrder_strScientificUnit
	"",	//_DB4Rec_dispOrder_strDIFunitType
	"",	//_DB4Rec_dispOrder_strTranslationContext
	"",	//_DB4Rec_dispOrder_strTranslationValue
	(Int16)1	//_DB4Rec_dispOrder_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)240,	//_DB4Rec_version_nFldOffset
	(Int16)2,	//_DB4Rec_version_nFldLth
	(Int16)0,	//_DB4Rec_version_nReps
	"LANNOLOR.DB4CLR.DB4.InitZero",	//_DB4Rec_version_oInitFnx
	(DB4RecFldType)4,	//_DB4Rec_version_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_version_oInitValue
	"version",	//_DB4Rec_version_strFldName
	"version",	//_DB4Rec_version_strInternalName
	"System.Int16",	//_DB4Rec_version_strFldType
	"version",	//_DB4Rec_version_strPropertyName
	false,	//_DB4Rec_version_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_version_nIndexNumber
	false,	//_DB4Rec_version_bIsBitFld
	false,	//_DB4Rec_version_bIsConst
	(Int16)37,	//_DB4Rec_version_nRecordOffset
	"",	//_DB4Rec_version_dMinValue
	"",	//_DB4Rec_version_dMaxValue
	"",	//_DB4Rec_version_strScientificUnit
	"",	//_DB4Rec_version_strDIFunitType
	"",	//_DB4Rec_version_strTranslationContext
	"",	//_DB4Rec_version_strTranslationValue
	(Int16)1	//_DB4Rec_version_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)242,	//_DB4Rec_devicID_nFldOffset
	(Int16)2,	//_DB4Rec_devicID_nFldLth
	(Int16)0,	//_DB4Rec_devicID_nReps
	"LANNOLOR.DB4CLR.DB4.InitZero",	//_DB4Rec_devicID_oInitFnx
	(DB4RecFldType)4,	//_DB4Rec_devicID_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_devicID_oInitValue
	"devicID",	//_DB4Rec_devicID_strFldName
	"devicID",	//_DB4Rec_devicID_strInternalName
	"System.Int16",	//_DB4Rec_devicID_strFldType
	"devicID",	//_DB4Rec_devicID_strPropertyName
	false,	//_DB4Rec_devicID_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_devicID_nIndexNumber
	false,	//_DB4Rec_devicID_bIsBitFld
	false,	//_DB4Rec_devicID_bIsConst
	(Int16)38,	//_DB4Rec_devicID_nRecordOffset
	"",	//_DB4Rec_devicID_dMinValue
	"",	//_DB4Rec_devicID_dMaxValue
	"",	//_DB4Rec_devicID_strScientificUnit
	"",	//_DB4Rec_devicID_strDIFunitType
	"",	//_DB4Rec_devicID_strTranslationContext
	"",	//_DB4Rec_devicID_strTranslationValue
	(Int16)1	//_DB4Rec_devicID_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)244,	//_DB4Rec_deletedFlag_nFldOffset
	(Int16)1,	//_DB4Rec_deletedFlag_nFldLth
	(Int16)0,	//_DB4Rec_deletedFlag_nReps
	"LANNOLOR.DB4CLR.DB4.InitZero",	//_DB4Rec_deletedFlag_oInitFnx
	DB4RecFldType.BYTE,	//_DB4Rec_deletedFlag_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_deletedFlag_oInitValue
	"deletedFlag",	//_DB4Rec_deletedFlag_strFldName
	"deletedFlag",	//_DB4Rec_deletedFlag_strInternalName
	"System.Byte",	//_DB4Rec_deletedFlag_strFldType
	"deletedFlag",	//_DB4Rec_deletedFlag_strPropertyName
	false,	//_DB4Rec_deletedFlag_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_deletedFlag_nIndexNumber
	false,	//_DB4Rec_deletedFlag_bIsBitFld
	false,	//_DB4Rec_deletedFlag_bIsConst
	(Int16)39,	//_DB4Rec_deletedFlag_nRecordOffset
	"",	//_DB4Rec_deletedFlag_dMinValue
	"",	//_DB4Rec_deletedFlag_dMaxValue
	"",	//_DB4Rec_deletedFlag_strScientificUnit
	"",	//_DB4Rec_deletedFlag_strDIFunitType
	"",	//_DB4Rec_deletedFlag_strTranslationContext
	"",	//_DB4Rec_deletedFlag_strTranslationValue
	(Int16)1	//_DB4Rec_deletedFlag_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)245,	//_DB4Rec_spareByte1_nFldOffset
	(Int16)1,	//_DB4Rec_spareByte1_nFldLth
	(Int16)0,	//_DB4Rec_spareByte1_nReps
	"LANNOLOR.DB4CLR.DB4.InitZero",	//_DB4Rec_spareByte1_oInitFnx
	DB4RecFldType.BYTE,	//_DB4Rec_spareByte1_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_spareByte1_oInitValue
	"spareByte1",	//_DB4Rec_spareByte1_strFldName
	"spareByte1",	//_DB4Rec_spareByte1_strInternalName
	"System.Byte",	//_DB4Rec_spareByte1_strFldType
	"spareByte1",	//_DB4Rec_spareByte1_strPropertyName
	false,	//_DB4Rec_spareByte1_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_spareByte1_nIndexNumber
	false,	//_DB4Rec_spareByte1_bIsBitFld
	false,	//_DB4Rec_spareByte1_bIsConst
	(Int16)40,	//_DB4Rec_spareByte1_nRecordOffset
	"",	//_DB4Rec_spareByte1_dMinValue
	"",	//_DB4Rec_spareByte1_dMaxValue
	"",	//_DB4Rec_spareByte1_strScientificUnit
	"",	//_DB4Rec_spareByte1_strDIFunitType
	"",	//_DB4Rec_spareByte1_strTranslationContext
	"",	//_DB4Rec_spareByte1_strTranslationValue
	(Int16)1	//_DB4Rec_spareByte1_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)246,	//_DB4Rec_spareInt01_nFldOffset
	(Int16)2,	//_DB4Rec_spareInt01_nFldLth
	(Int16)0,	//_DB4Rec_spareInt01_nReps
	"LANNOLOR.DB4CLR.DB4.InitZero",	//_DB4Rec_spareInt01_oInitFnx
	(DB4RecFldType)4,	//_DB4Rec_spareInt01_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_spareInt01_oInitValue
	"spareInt01",	//_DB4Rec_spareInt01_strFldName
	"spareInt01",	//_DB4Rec_spareInt01_strInternalName
	"System.Int16",	//_DB4Rec_spareInt01_strFldType
	"spareInt01",	//_DB4Rec_spareInt01_strPropertyName
	false,	//_DB4Rec_spareInt01_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_spareInt01_nIndexNumber
	false,	//_DB4Rec_spareInt01_bIsBitFld
	false,	//_DB4Rec_spareInt01_bIsConst
	(Int16)41,	//_DB4Rec_spareInt01_nRecordOffset
	"",	//_DB4Rec_spareInt01_dMinValue
	"",	//_DB4Rec_spareInt01_dMaxValue
	"",	//_DB4Rec_spareInt01_strScientificUnit
	"",	//_DB4Rec_spareInt01_strDIFunitType
	"",	//_DB4Rec_spareInt01_strTranslationContext
	"",	//_DB4Rec_spareInt01_strTranslationValue
	(Int16)1	//_DB4Rec_spareInt01_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)248,	//_DB4Rec_animalWt_nFldOffset
	(Int16)8,	//_DB4Rec_animalWt_nFldLth
	(Int16)0,	//_DB4Rec_animalWt_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_animalWt_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_animalWt_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_animalWt_oInitValue
	"animalWt",	//_DB4Rec_animalWt_strFldName
	"animalWt",	//_DB4Rec_animalWt_strInternalName
	"System.Double",	//_DB4Rec_animalWt_strFldType
	"animalWt",	//_DB4Rec_animalWt_strPropertyName
	false,	//_DB4Rec_animalWt_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_animalWt_nIndexNumber
	false,	//_DB4Rec_animalWt_bIsBitFld
	false,	//_DB4Rec_animalWt_bIsConst
	(Int16)42,	//_DB4Rec_animalWt_nRecordOffset
	"",	//_DB4Rec_animalWt_dMinValue
	"",	//_DB4Rec_animalWt_dMaxValue
	"",	//_DB4Rec_animalWt_strScientificUnit
	"",	//_DB4Rec_animalWt_strDIFunitType
	"",	//_DB4Rec_animalWt_strTranslationContext
	"",	//_DB4Rec_animalWt_strTranslationValue
	(Int16)1	//_DB4Rec_animalWt_nKeyFieldNumber
)]

[DB4RecordPersistFldInfo(
	(Int16)256,	//_DB4Rec_bodyScore_nFldOffset
	(Int16)8,	//_DB4Rec_bodyScore_nFldLth
	(Int16)0,	//_DB4Rec_bodyScore_nReps
	"LANNOLOR.DB4CLR.DB4.InitDouble",	//_DB4Rec_bodyScore_oInitFnx
	DB4RecFldType.DECIMAL,	//_DB4Rec_bodyScore_oFldType
	(Object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	//_DB4Rec_bodyScore_oInitValue
	"bodyScore",	//_DB4Rec_bodyScore_strFldName
	"bodyScore",	//_DB4Rec_bodyScore_strInternalName
	"System.Double",	//_DB4Rec_bodyScore_strFldType
	"bodyScore",	//_DB4Rec_bodyScore_strPropertyName
	false,	//_DB4Rec_bodyScore_bFldIsReadOnly
	(Int16)0,	//_DB4Rec_bodyScore_nIndexNumber
	false,	//_DB4Rec_bodyScore_bIsBitFld
	false,	//_DB4Rec_bodyScore_bIsConst
	(Int16)43,	//_DB4Rec_bodyScore_nRecordOffset
	"",	//_DB4Rec_bodyScore_dMinValue
	"",	//_DB4Rec_bodyScore_dMaxValue
	"",	//_DB4Rec_bodyScore_strScientificUnit
	"",	//_DB4Rec_bodyScore_strDIFunitType
	"",	//_DB4Rec_bodyScore_strTranslationContext
	"",	//_DB4Rec_bodyScore_strTranslationValue
	(Int16)1	//_DB4Rec_bodyScore_nKeyFieldNumber
)]
	private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
		new DB4Fld((Int16)0, (Int16)4, (Int16)0,
				   new Init(DB4.InitConstInt32BE),
				   (Object)0,
				   "locID", "locID",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)4, (Int16)2, (Int16)0,
				   new Init(DB4.InitConstInt16BE),
				   (object)(Int16)0,
				   "extraID1", "extraID1",
				   System.Type.GetType("System.Int16"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)2),		//nNexOffset

		new DB4Fld((Int16)6, (Int16)2, (Int16)0,
				   new Init(DB4.InitConstInt16BE),
				   (object)(Int16)82,
				   "recType", "recType",
				   System.Type.GetType("System.Int16"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)2),		//nNexOffset

		new DB4Fld((Int16)8, (Int16)8, (Int16)0,
				   new Init(DB4.InitZero), null,
				   "date", "date",
				   System.Type.GetType("System.Int64"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)16, (Int16)4, (Int16)0,
				   new Init(DB4.InitZero), null,
				   "penID", "penID",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)20, (Int16)4, (Int16)0,
				   new Init(DB4.InitConstInt32BE),
				   (Object)0,
				   "extraID2", "extraID2",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)24, (Int16)4, (Int16)0,
				   new Init(DB4.InitConstInt32BE),
				   (Object)0,
				   "extraID3", "extraID3",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)28, (Int16)4, (Int16)0,
				   new Init(DB4.InitConstInt32BE),
				   (Object)0,
				   "extraID4", "extraID4",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)32, (Int16)4, (Int16)0,
				   new Init(DB4.InitConstInt32BE),
				   (Object)0,
				   "extraID5", "extraID5",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)36, (Int16)4, (Int16)0,
				   new Init(DB4.InitConstInt32BE),
				   (Object)0,
				   "extraID6", "extraID6",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)40, (Int16)4, (Int16)0,
				   new Init(DB4.InitConstInt32BE),
				   (Object)0,
				   "extraID7", "extraID7",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)44, (Int16)4, (Int16)0,
				   new Init(DB4.InitZero), null,
				   "userID", "userID",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)48, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "DIM", "DIM",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)56, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "DCC", "DCC",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)64, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "percPreg", "percPreg",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)72, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Lact", "Lact",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)80, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Age", "Age",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)88, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "TdMilk", "TdMilk",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)96, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "TdBfPerc", "TdBfPerc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)104, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "TdProtPerc", "TdProtPerc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)112, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "TdSnfPerc", "TdSnfPerc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)120, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "TdLactosePerc", "TdLactosePerc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)128, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "TdOsPerc", "TdOsPerc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)136, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "TdScc", "TdScc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)144, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "TdMun", "TdMun",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)152, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Lact1Period1Perc", "Lact1Period1Perc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)160, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Lact1Period2Perc", "Lact1Period2Perc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)168, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Lact1Period3Perc", "Lact1Period3Perc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)176, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Lact2Period1Perc", "Lact2Period1Perc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)184, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Lact2Period2Perc", "Lact2Period2Perc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)192, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Lact2Period3Perc", "Lact2Period3Perc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)200, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Dcc191Lact1Perc", "Dcc191Lact1Perc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)208, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Dcc191Lact1AvgDcc", "Dcc191Lact1AvgDcc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)216, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Dcc191Lact2Perc", "Dcc191Lact2Perc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)224, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "Dcc191Lact2AvgDcc", "Dcc191Lact2AvgDcc",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)232, (Int16)4, (Int16)0,
				   new Init(DB4.InitZero), null,
				   "TdMilkCount", "TdMilkCount",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)236, (Int16)4, (Int16)0,
				   new Init(DB4.InitZero), null,
				   "dispOrder", "dispOrder",
				   System.Type.GetType("System.Int32"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)4),		//nNexOffset

		new DB4Fld((Int16)240, (Int16)2, (Int16)0,
				   new Init(DB4.InitZero), null,
				   "version", "version",
				   System.Type.GetType("System.Int16"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)2),		//nNexOffset

		new DB4Fld((Int16)242, (Int16)2, (Int16)0,
				   new Init(DB4.InitZero), null,
				   "devicID", "devicID",
				   System.Type.GetType("System.Int16"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)2),		//nNexOffset

		new DB4Fld((Int16)244, (Int16)1, (Int16)0,
				   new Init(DB4.InitZero), null,
				   "deletedFlag", "deletedFlag",
				   System.Type.GetType("System.Byte"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)1),		//nNexOffset

		new DB4Fld((Int16)245, (Int16)1, (Int16)0,
				   new Init(DB4.InitZero), null,
				   "spareByte1", "spareByte1",
				   System.Type.GetType("System.Byte"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)1),		//nNexOffset

		new DB4Fld((Int16)246, (Int16)2, (Int16)0,
				   new Init(DB4.InitZero), null,
				   "spareInt01", "spareInt01",
				   System.Type.GetType("System.Int16"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)2),		//nNexOffset

		new DB4Fld((Int16)248, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "animalWt", "animalWt",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset

		new DB4Fld((Int16)256, (Int16)8, (Int16)0,
				   new Init(DB4.InitDouble), null,
				   "bodyScore", "bodyScore",
				   System.Type.GetType("System.Double"),
				   (Int16)0,		//nIndex
				   (Int16)1,		//nKeyFieldNumber
				   (Int16)8),		//nNexOffset
	 };



	// Fields

	[DB4RecFld((DB4RecFldType.LONG), ConstValue = 0, KeyFieldNumber   = (Int16)1)]
	private DB4RF _locID;

	/// <summary>
	/// extraID1 is key field 2, a two-byte constant 0 in bytes 4–5; ConstValue agrees with the
	/// (Int16)0 init value in its _DB4Rec_Flds entry, and the property has no setter.
	/// </summary>
	[DB4RecFld((DB4RecFldType.SHORT), ConstValue = 0, KeyFieldNumber   = (Int16)2)]
	private DB4RF _extraID1;

	/// <summary>
	/// recType is key field 3 with constant 82, the only nonzero constant in the record and the
	/// same number IsCorrectType tests against byte 7.
	/// </summary>
	[DB4RecFld((DB4RecFldType.SHORT), ConstValue = 82, KeyFieldNumber   = (Int16)3)]
	private DB4RF _recType;

	/// <summary>
	/// date is key field 4 and the first key field without a ConstValue, so its value lives in each
	/// record's bytes 8–15 and its property has a setter.
	/// </summary>
	[DB4RecFld((DB4RecFldType.INT64), KeyFieldNumber   = (Int16)4)]
	private DB4RF _date;

	/// <summary>
	/// penID is key field 5, four stored bytes at 16–19; date and penID are the only key fields a
	/// caller can set.
	/// </summary>
	[DB4RecFld((DB4RecFldType.LONG), KeyFieldNumber   = (Int16)5)]
	private DB4RF _penID;

	/// <summary>
	/// extraID2 to extraID7 are key fields 6 to 11, six four-byte constants of 0 filling bytes
	/// 20–43. That brings the key to 4+2+2+8+4+6×4 = 44 bytes, the value of _DB4Rec_nKeyLth.
	/// </summary>
	[DB4RecFld((DB4RecFldType.LONG), ConstValue = 0, KeyFieldNumber   = (Int16)6)]
	private DB4RF _extraID2;

	/// <summary>
	/// Key field 7, bytes 24–27, constant 0.
	/// </summary>
	[DB4RecFld((DB4RecFldType.LONG), ConstValue = 0, KeyFieldNumber   = (Int16)7)]
	private DB4RF _extraID3;

	/// <summary>
	/// Key field 8, bytes 28–31, constant 0.
	/// </summary>
	[DB4RecFld((DB4RecFldType.LONG), ConstValue = 0, KeyFieldNumber   = (Int16)8)]
	private DB4RF _extraID4;

	/// <summary>
	/// Key field 9, bytes 32–35, constant 0.
	/// </summary>
	[DB4RecFld((DB4RecFldType.LONG), ConstValue = 0, KeyFieldNumber   = (Int16)9)]
	private DB4RF _extraID5;

	/// <summary>
	/// Key field 10, bytes 36–39, constant 0.
	/// </summary>
	[DB4RecFld((DB4RecFldType.LONG), ConstValue = 0, KeyFieldNumber   = (Int16)10)]
	private DB4RF _extraID6;

	/// <summary>
	/// Key field 11 and the last key field, bytes 40–43; the key count of 11 in _DB4Rec_nKeyFlds
	/// ends here.
	/// </summary>
	[DB4RecFld((DB4RecFldType.LONG), ConstValue = 0, KeyFieldNumber   = (Int16)11)]
	private DB4RF _extraID7;

	/// <summary>
	/// userID has no KeyFieldNumber, so it is the first non-key field; it starts at offset 44,
	/// right where the 44-byte key ends.
	/// </summary>
	[DB4RecFld((DB4RecFldType.INT))]
	private DB4RF _userID;

	/// <summary>
	/// DIM opens a run of 23 DECIMAL-attributed fields at offsets 48 to 224, each eight bytes and
	/// exposed as System.Double.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _DIM;

	/// <summary>
	/// DCC, eight bytes at 56.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _DCC;

	/// <summary>
	/// percPreg, eight bytes at 64.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _percPreg;

	/// <summary>
	/// Lact, eight bytes at 72; although DECIMAL-attributed and Double-typed like the rest of the
	/// run.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Lact;

	/// <summary>
	/// Age, eight bytes at 80.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Age;

	/// <summary>
	/// TdMilk, eight bytes at 88, starting the run of Td-prefixed doubles that ends with TdMun at
	/// 144.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _TdMilk;

	/// <summary>
	/// TdBfPerc, eight bytes at 96.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _TdBfPerc;

	/// <summary>
	/// TdProtPerc, eight bytes at 104.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _TdProtPerc;

	/// <summary>
	/// TdSnfPerc, eight bytes at 112.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _TdSnfPerc;

	/// <summary>
	/// TdLactosePerc, eight bytes at 120.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _TdLactosePerc;

	/// <summary>
	/// TdOsPerc, eight bytes at 128.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _TdOsPerc;

	/// <summary>
	/// TdScc, eight bytes at 136.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _TdScc;

	/// <summary>
	/// TdMun, eight bytes at 144.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _TdMun;

	/// <summary>
	/// First of six Lact/Period doubles, 152 to 199, in Lact1 then Lact2 order with periods 1 to 3
	/// inside each.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Lact1Period1Perc;

	/// <summary>
	/// Lact1Period2Perc, eight bytes at 160.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Lact1Period2Perc;

	/// <summary>
	/// Lact1Period3Perc, eight bytes at 168.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Lact1Period3Perc;

	/// <summary>
	/// Lact2Period1Perc, eight bytes at 176.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Lact2Period1Perc;

	/// <summary>
	/// Lact2Period2Perc, eight bytes at 184.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Lact2Period2Perc;

	/// <summary>
	/// Lact2Period3Perc, eight bytes at 192.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Lact2Period3Perc;

	/// <summary>
	/// First of four Dcc191 doubles at 200 to 231, alternating a Perc and an AvgDcc value for Lact1
	/// then Lact2.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Dcc191Lact1Perc;

	/// <summary>
	/// Dcc191Lact1AvgDcc, eight bytes at 208.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Dcc191Lact1AvgDcc;

	/// <summary>
	/// Dcc191Lact2Perc, eight bytes at 216.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Dcc191Lact2Perc;

	/// <summary>
	/// Dcc191Lact2AvgDcc, eight bytes at 224 and the last of the 23-double run.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _Dcc191Lact2AvgDcc;

	/// <summary>
	/// TdMilkCount, a four-byte INT at 232, read with the same GetInt helper as userID.
	/// </summary>
	[DB4RecFld((DB4RecFldType.INT))]
	private DB4RF _TdMilkCount;

	/// <summary>
	/// dispOrder, a four-byte INT at 236.
	/// </summary>
	[DB4RecFld((DB4RecFldType.INT))]
	private DB4RF _dispOrder;

	/// <summary>
	/// version uses the raw field-type code 4 instead of a named member, as do devicID and
	/// spareInt01; all three are two-byte Int16 fields.
	/// </summary>
	[DB4RecFld(((DB4RecFldType)4))]
	private DB4RF _version;

	/// <summary>
	/// devicID, two bytes at 242, same raw type code as version.
	/// </summary>
	[DB4RecFld(((DB4RecFldType)4))]
	private DB4RF _devicID;

	/// <summary>
	/// deletedFlag, a single BYTE at 244.
	/// </summary>
	[DB4RecFld((DB4RecFldType.BYTE))]
	private DB4RF _deletedFlag;

	/// <summary>
	/// spareByte1, a single BYTE at 245.
	/// </summary>
	[DB4RecFld((DB4RecFldType.BYTE))]
	private DB4RF _spareByte1;

	/// <summary>
	/// spareInt01, two bytes at 246; with the two single bytes before it, this fills 244–247 so
	/// animalWt starts at 248.
	/// </summary>
	[DB4RecFld(((DB4RecFldType)4))]
	private DB4RF _spareInt01;

	/// <summary>
	/// animalWt, eight bytes at 248.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _animalWt;

	/// <summary>
	/// bodyScore, eight bytes at 256, the last field; 256 + 8 gives the 264 in _DB4Rec_nDefRecLth.
	/// </summary>
	[DB4RecFld((DB4RecFldType.DECIMAL))]
	private DB4RF _bodyScore;


	// Constants

	private const Int16 _DB4Rec_nCurrVer   = (Int16)1;
	/// <summary>
	/// 44 is the byte span of the first eleven fields (0–43); GetByteArray and RetrieveKey take it
	/// as the key length and KeyLth returns it.
	/// </summary>
	private const Int16 _DB4Rec_nKeyLth    = (Int16)44;
	/// <summary>
	/// Eleven key fields, handed to DB4.InitKey and returned by CountKeyFields.
	/// </summary>
	private const Int16 _DB4Rec_nKeyFlds   = (Int16)11;
	/// <summary>
	/// Equals the number of entries in _DB4Rec_Flds and of index constants 0 to 43.
	/// </summary>
	private const Int16 _DB4Rec_nFlds      = (Int16)44;
	/// <summary>
	/// No bit fields in this record, in line with the empty InitBitFldState, ResetBitFldState and
	/// InitUnusedBitFlds bodies.
	/// </summary>
	private const Int16 _DB4Rec_nBitFlds   = (Int16)0;
	/// <summary>
	/// Added to DB4.RecordLth of the field table when WorkBuffer first allocates, and reported by
	/// ExtraBytes.
	/// </summary>
	private const Int16 _DB4Rec_nExtraBytes= (Int16)50;
	/// <summary>
	/// 264 is bodyScore's offset 256 plus its eight bytes, the end of the last field; the RecordLth
	/// property returns it.
	/// </summary>
	private const Int16 _DB4Rec_nDefRecLth = (Int16)264;
	/// <summary>
	/// Name returned by RecordType; it matches the class name and the record-type string in the
	/// persistence attribute.
	/// </summary>
	private const String     _DB4Rec_strRecType = "sPenInfo";
	/// <summary>
	/// Returned by the Legacy property.
	/// </summary>
	private const bool       _DB4Rec_bLegacy = true;


	// Class utility variables

	private System.IO.MemoryStream _DB4Rec_ms;
	/// <summary>
	/// Paired with _DB4Rec_ms for every getter; all three stream fields are set together by
	/// DB4.SetByteArray, SetEmpty, Initialize or Clone.
	/// </summary>
	private System.IO.BinaryReader _DB4Rec_br;
	/// <summary>
	/// Used by every setter; it writes into the same stream the reader reads.
	/// </summary>
	private System.IO.BinaryWriter _DB4Rec_bw;

	/// <summary>
	/// Version of the loaded record, filled by DB4.SetByteArray through ref and exposed as RecVer;
	/// it can differ from _DB4Rec_nCurrVer, which is fixed at 1.
	/// </summary>
	private Int16 _DB4Rec_nVerN;
	/// <summary>
	/// Current record bytes: replaced by SetByteArray, SetEmpty and Initialize through ref, read by
	/// RetrieveKey and ByteArray, and deep-copied by Clone.
	/// </summary>
	private byte[] _DB4Rec_baDataRecord;
	/// <summary>
	/// Record length: SetByteArray stores the caller's value before the DB4 call, which may change
	/// it through ref; SetEmpty and Initialize also update it, and GetByteArray hands it back.
	/// </summary>
	private Int16 _DB4Rec_nRecLth;
	/// <summary>
	/// Stays null until WorkBuffer is first read; that getter allocates it once and then reuses it.
	/// </summary>
	private byte[] _DB4Rec_baWorkBuffer = null;
	/// <summary>
	/// Wraps the work buffer; created with it in WorkBuffer and passed by SetByteArrayNxt, so it is
	/// null until WorkBuffer has been read.
	/// </summary>
	private System.IO.MemoryStream _DB4Rec_ms_prealloc;
	/// <summary>
	/// Reader over the preallocated stream; same lifetime as _DB4Rec_ms_prealloc.
	/// </summary>
	private System.IO.BinaryReader _DB4Rec_br_prealloc;
	/// <summary>
	/// Writer over the preallocated stream; same lifetime as _DB4Rec_ms_prealloc.
	/// </summary>
	private System.IO.BinaryWriter _DB4Rec_bw_prealloc;


	// Indexes into fields

	private const Int16 _DB4Rec_locID_Index = 0;
	/// <summary>
	/// Each constant is its field's position in _DB4Rec_Flds and in the ItemArray array; properties
	/// use it to fetch nOffset, nDeletedVerN or oConstData. Reordering the table without
	/// renumbering these would point properties at other fields' bytes.
	/// </summary>
	private const Int16 _DB4Rec_extraID1_Index = 1;
	/// <summary>
	/// recType sits at index 2, the third table entry.
	/// </summary>
	private const Int16 _DB4Rec_recType_Index = 2;
	/// <summary>
	/// date at index 3 is also value[3], the first element the ItemArray setter writes.
	/// </summary>
	private const Int16 _DB4Rec_date_Index = 3;
	/// <summary>
	/// penID at index 4 is value[4] in ItemArray.
	/// </summary>
	private const Int16 _DB4Rec_penID_Index = 4;
	/// <summary>
	/// Indexes 5 to 10 are the six constant extra IDs; the ItemArray setter skips them along with 0
	/// to 2.
	/// </summary>
	private const Int16 _DB4Rec_extraID2_Index = 5;
	private const Int16 _DB4Rec_extraID3_Index = 6;
	private const Int16 _DB4Rec_extraID4_Index = 7;
	private const Int16 _DB4Rec_extraID5_Index = 8;
	private const Int16 _DB4Rec_extraID6_Index = 9;
	private const Int16 _DB4Rec_extraID7_Index = 10;
	/// <summary>
	/// userID at index 11 is the first non-key entry and the next value the ItemArray setter
	/// assigns after penID.
	/// </summary>
	private const Int16 _DB4Rec_userID_Index = 11;
	/// <summary>
	/// Indexes 12 to 34 are the 23 consecutive doubles from DIM to Dcc191Lact2AvgDcc.
	/// </summary>
	private const Int16 _DB4Rec_DIM_Index = 12;
	private const Int16 _DB4Rec_DCC_Index = 13;
	private const Int16 _DB4Rec_percPreg_Index = 14;
	private const Int16 _DB4Rec_Lact_Index = 15;
	private const Int16 _DB4Rec_Age_Index = 16;
	private const Int16 _DB4Rec_TdMilk_Index = 17;
	private const Int16 _DB4Rec_TdBfPerc_Index = 18;
	private const Int16 _DB4Rec_TdProtPerc_Index = 19;
	private const Int16 _DB4Rec_TdSnfPerc_Index = 20;
	private const Int16 _DB4Rec_TdLactosePerc_Index = 21;
	private const Int16 _DB4Rec_TdOsPerc_Index = 22;
	private const Int16 _DB4Rec_TdScc_Index = 23;
	private const Int16 _DB4Rec_TdMun_Index = 24;
	private const Int16 _DB4Rec_Lact1Period1Perc_Index = 25;
	private const Int16 _DB4Rec_Lact1Period2Perc_Index = 26;
	private const Int16 _DB4Rec_Lact1Period3Perc_Index = 27;
	private const Int16 _DB4Rec_Lact2Period1Perc_Index = 28;
	private const Int16 _DB4Rec_Lact2Period2Perc_Index = 29;
	private const Int16 _DB4Rec_Lact2Period3Perc_Index = 30;
	private const Int16 _DB4Rec_Dcc191Lact1Perc_Index = 31;
	private const Int16 _DB4Rec_Dcc191Lact1AvgDcc_Index = 32;
	private const Int16 _DB4Rec_Dcc191Lact2Perc_Index = 33;
	private const Int16 _DB4Rec_Dcc191Lact2AvgDcc_Index = 34;
	/// <summary>
	/// TdMilkCount at 35 begins the integer and byte tail of the record.
	/// </summary>
	private const Int16 _DB4Rec_TdMilkCount_Index = 35;
	private const Int16 _DB4Rec_dispOrder_Index = 36;
	private const Int16 _DB4Rec_version_Index = 37;
	private const Int16 _DB4Rec_devicID_Index = 38;
	/// <summary>
	/// deletedFlag at 39 is value[39] in ItemArray and must be a boxed Byte there.
	/// </summary>
	private const Int16 _DB4Rec_deletedFlag_Index = 39;
	private const Int16 _DB4Rec_spareByte1_Index = 40;
	private const Int16 _DB4Rec_spareInt01_Index = 41;
	private const Int16 _DB4Rec_animalWt_Index = 42;
	/// <summary>
	/// bodyScore at 43 is the last index, so any ItemArray value must hold at least 44 elements.
	/// </summary>
	private const Int16 _DB4Rec_bodyScore_Index = 43;


	// Class method stubs

	public bool IsCorrectType(byte[] aRec) {
		// Only byte 7, the second byte of recType's two-byte slot at offset 6, is compared with
		// 82; byte 6 is not examined. An array shorter than eight bytes makes the indexer throw
		// IndexOutOfRangeException, and a null array throws NullReferenceException.
		if (aRec[7] == (Int16)82) return true;
	return false; }


	// Execute after record read is completed.

	public void PostRead() { }



	// Field Property Get/Set stubs

	// locID
	[DB4RecordToolGendProp]
	public Int32 locID__Length {
		// Matches the length 4 in locID's _DB4Rec_Flds entry.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 locID__Reps {
		// Every field in this record reports a single repetition.
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 locID__RecordOffset {
		// Offset 0: locID occupies the first four bytes of both the record and its key.
		get { return 0; }
	}
	[DB4RecordToolGendProp]
	public bool locID__IsConstant {
		// True because locID carries a ConstValue and has no setter; its value never comes from
		// the record bytes.
		get { return true; }
	}
	[DB4RecordToolGendProp]
	public System.Type locID__Type {
		// Resolved by name on each call; a core type name such as System.Int32 resolves without an
		// assembly qualifier.
		get { return System.Type.GetType("System.Int32"); }
	}
	/// <summary>
	/// Only the value property carries DB4RecordField; the five __ properties above it are marked
	/// DB4RecordToolGendProp alone.
	/// </summary>
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 locID {
		// Unboxes oConstData from the shared static table as Int32, so every instance returns the
		// same value. It skips _DB4Rec_ChkNullGets, so it does not depend on a record buffer
		// having been attached.
		get { return (Int32)(_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData); }
	}


	// extraID1
	[DB4RecordToolGendProp]
	public Int32 extraID1__Length {
		// Two bytes; recType is the only other two-byte key field.
		get { return 2; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID1__Reps {
		// One repetition.
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID1__RecordOffset {
		// Offset 4, directly after locID's four bytes.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public bool extraID1__IsConstant {
		// Constant; extraID1 has no setter.
		get { return true; }
	}
	[DB4RecordToolGendProp]
	public System.Type extraID1__Type {
		// Int16, while the property's own metadata getters return Int32.
		get { return System.Type.GetType("System.Int16"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int16 extraID1 {
		// Unboxes as Int16. The table entry's init value is boxed as (Int16)0 to match, since an
		// unboxing cast needs the exact boxed type.
		get { return (Int16)(_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData); }
	}


	// recType
	[DB4RecordToolGendProp]
	public Int32 recType__Length {
		// Two bytes, offsets 6–7.
		get { return 2; }
	}
	[DB4RecordToolGendProp]
	public Int32 recType__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 recType__RecordOffset {
		// Offset 6 places recType in bytes 6 and 7, the bytes IsCorrectType draws from.
		get { return 6; }
	}
	[DB4RecordToolGendProp]
	public bool recType__IsConstant {
		// Constant; the value comes from the table rather than the buffer.
		get { return true; }
	}
	[DB4RecordToolGendProp]
	public System.Type recType__Type {
		// Int16 to match the (object)(Int16)82 init value in the table.
		get { return System.Type.GetType("System.Int16"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int16 recType {
		// Returns the table constant, not the stored bytes, so it reports the same value even for
		// a buffer whose bytes 6–7 differ; IsCorrectType is the check that reads the bytes.
		get { return (Int16)(_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData); }
	}


	// date
	[DB4RecordToolGendProp]
	public Int32 date__Length {
		// Eight bytes, the widest integer field in the record.
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 date__Reps {
		// One repetition.
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 date__RecordOffset {
		// Offset 8, bytes 8–15; date is the first field held in the buffer and not in the table.
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public bool date__IsConstant {
		// False: date has a setter and a per-record value.
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type date__Type {
		// Int64, matching the INT64 field type in the attribute.
		get { return System.Type.GetType("System.Int64"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int64 date {
		// Reads need an attached buffer; unlike the setter, the getter does not create one.
		get {
			// Throws DB4Exception with the GetNullRec message when no stream exists yet, as on a
			// fresh instance before SetByteArray, SetEmpty or Initialize.
			_DB4Rec_ChkNullGets();
			// Reads eight bytes at the table's nOffset of 8 with GetLongBE, the counterpart of
			// PutLongBE in the setter.
			return (Int64)(DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		// The setter checks the field, then writes; nothing is written if the check throws.
		set {
			// A nonzero nDeletedVerN on the date entry makes this throw DB4Exception before any
			// write; a null stream is then replaced through SetEmpty, so a fresh instance can be
			// assigned without loading a record first.
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
			// Writes inside the 44-byte key span, so a new date gives the record a different key.
			DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// penID
	[DB4RecordToolGendProp]
	public Int32 penID__Length {
		// Four bytes.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 penID__Reps {
		// One repetition.
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 penID__RecordOffset {
		// Offset 16, bytes 16–19, directly after date.
		get { return 16; }
	}
	[DB4RecordToolGendProp]
	public bool penID__IsConstant {
		// False: penID is one of only two settable key fields.
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type penID__Type {
		// Int32.
		get { return System.Type.GetType("System.Int32"); }
	}
	/// <summary>
	/// Marked as a record field like every value property.
	/// </summary>
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 penID {
		// Throws rather than creating an empty record when nothing is loaded.
		get {
			// Same null-buffer guard as every stored field.
			_DB4Rec_ChkNullGets();
			// Reads with GetIntBE, the same BE helper family as date; the non-key integers userID,
			// TdMilkCount and dispOrder use GetInt instead.
			return (Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		// Setter mirrors date's: guard first, then write.
		set {
			// The guard throws on a nonzero nDeletedVerN and allocates an empty record when none
			// is present.
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_penID_Index].nDeletedVerN);
			// Writes at offset 16 with PutIntBE, inside the key span, so it changes the record's
			// key.
			DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// extraID2
	[DB4RecordToolGendProp]
	public Int32 extraID2__Length {
		// Four bytes.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID2__Reps {
		// One repetition.
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID2__RecordOffset {
		// Offset 20, bytes 20–23, first of six four-byte constants.
		get { return 20; }
	}
	[DB4RecordToolGendProp]
	public bool extraID2__IsConstant {
		// Constant; no setter.
		get { return true; }
	}
	[DB4RecordToolGendProp]
	public System.Type extraID2__Type {
		// Int32.
		get { return System.Type.GetType("System.Int32"); }
	}
	/// <summary>
	/// Value property for extraID2.
	/// </summary>
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 extraID2 {
		// Unboxes the shared table constant as Int32; the entry's init value is a plain boxed 0,
		// which matches.
		get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData); }
	}


	// extraID3
	[DB4RecordToolGendProp]
	public Int32 extraID3__Length {
		// Four bytes.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID3__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID3__RecordOffset {
		// Offset 24, bytes 24–27.
		get { return 24; }
	}
	[DB4RecordToolGendProp]
	public bool extraID3__IsConstant {
		// Constant; no setter.
		get { return true; }
	}
	[DB4RecordToolGendProp]
	public System.Type extraID3__Type {
		// Int32.
		get { return System.Type.GetType("System.Int32"); }
	}
	/// <summary>
	/// Value property for extraID3.
	/// </summary>
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 extraID3 {
		// Returns the shared table constant, the same for every instance.
		get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData); }
	}


	// extraID4
	[DB4RecordToolGendProp]
	public Int32 extraID4__Length {
		// Four bytes.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID4__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID4__RecordOffset {
		// Offset 28, bytes 28–31.
		get { return 28; }
	}
	[DB4RecordToolGendProp]
	public bool extraID4__IsConstant {
		// Constant; no setter.
		get { return true; }
	}
	[DB4RecordToolGendProp]
	public System.Type extraID4__Type {
		// Int32.
		get { return System.Type.GetType("System.Int32"); }
	}
	/// <summary>
	/// Value property for extraID4.
	/// </summary>
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 extraID4 {
		// Returns the shared table constant without touching the buffer.
		get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData); }
	}


	// extraID5
	[DB4RecordToolGendProp]
	public Int32 extraID5__Length {
		// Four bytes.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID5__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID5__RecordOffset {
		// Offset 32, bytes 32–35.
		get { return 32; }
	}
	[DB4RecordToolGendProp]
	public bool extraID5__IsConstant {
		// Constant; no setter.
		get { return true; }
	}
	[DB4RecordToolGendProp]
	public System.Type extraID5__Type {
		// Int32.
		get { return System.Type.GetType("System.Int32"); }
	}
	/// <summary>
	/// Value property for extraID5.
	/// </summary>
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 extraID5 {
		// Returns the shared table constant.
		get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData); }
	}


	// extraID6
	[DB4RecordToolGendProp]
	public Int32 extraID6__Length {
		// Four bytes.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID6__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID6__RecordOffset {
		// Offset 36, bytes 36–39.
		get { return 36; }
	}
	[DB4RecordToolGendProp]
	public bool extraID6__IsConstant {
		// Constant; no setter.
		get { return true; }
	}
	[DB4RecordToolGendProp]
	public System.Type extraID6__Type {
		// Int32.
		get { return System.Type.GetType("System.Int32"); }
	}
	/// <summary>
	/// Value property for extraID6.
	/// </summary>
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 extraID6 {
		// Returns the shared table constant.
		get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData); }
	}


	// extraID7
	[DB4RecordToolGendProp]
	public Int32 extraID7__Length {
		// Four bytes, the last four bytes of the key.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID7__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 extraID7__RecordOffset {
		// Offset 40, bytes 40–43; 40 + 4 = 44 is the key length.
		get { return 40; }
	}
	[DB4RecordToolGendProp]
	public bool extraID7__IsConstant {
		// Constant; no setter.
		get { return true; }
	}
	[DB4RecordToolGendProp]
	public System.Type extraID7__Type {
		// Int32.
		get { return System.Type.GetType("System.Int32"); }
	}
	/// <summary>
	/// Value property for extraID7.
	/// </summary>
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 extraID7 {
		// Returns the shared table constant; it is the last of the nine key constants that the
		// ItemArray setter skips.
		get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData); }
	}


	// userID
	[DB4RecordToolGendProp]
	public Int32 userID__Length {
		// Four bytes.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 userID__Reps {
		// One repetition.
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 userID__RecordOffset {
		// Offset 44, bytes 44–47, the first bytes after the key.
		get { return 44; }
	}
	[DB4RecordToolGendProp]
	public bool userID__IsConstant {
		// False; userID has a setter.
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type userID__Type {
		// Int32.
		get { return System.Type.GetType("System.Int32"); }
	}
	/// <summary>
	/// Value property for userID.
	/// </summary>
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 userID {
		// Throws on an unloaded instance.
		get {
			// Same null-stream guard as the other stored fields.
			_DB4Rec_ChkNullGets();
			// Uses GetInt, not the BE variant the key integers use, so the two helper families
			// must not be swapped when editing these fields.
			return (Int32)(DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		// Guard, then write.
		set {
			// Throws on a nonzero nDeletedVerN; creates an empty record if none is attached.
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
			// Writes with PutInt at offset 44; ItemArray's setter sends value[11] here, which must
			// be a boxed Int32.
			DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// DIM
	[DB4RecordToolGendProp]
	public Int32 DIM__Length {
		// Eight bytes, the size of every Double field here.
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 DIM__Reps {
		// One repetition.
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 DIM__RecordOffset {
		// Bytes 48–55; 48 is a multiple of 8, and each later double in the run also starts on one.
		get { return 48; }
	}
	[DB4RecordToolGendProp]
	public bool DIM__IsConstant {
		// False; settable.
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type DIM__Type {
		// Double, though the attribute type is DECIMAL.
		get { return System.Type.GetType("System.Double"); }
	}
	/// <summary>
	/// Value property for DIM.
	/// </summary>
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double DIM {
		// Throws on an unloaded instance.
		get {
			// Same null-stream guard.
			_DB4Rec_ChkNullGets();
			// Reads eight bytes at offset 48 with GetDouble; ItemArray reports this value at index
			// 12.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_DIM_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		// Guard, then write.
		set {
			// Throws on a nonzero nDeletedVerN, else creates an empty record if needed.
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DIM_Index].nDeletedVerN);
			// Writes with PutDouble. ItemArray's setter passes value[12] here, which must be a
			// boxed Double: 3.0 unboxes, while an int 3 throws InvalidCastException.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_DIM_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// DCC
	[DB4RecordToolGendProp]
	public Int32 DCC__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 DCC__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 DCC__RecordOffset {
		// Bytes 56–63.
		get { return 56; }
	}
	[DB4RecordToolGendProp]
	public bool DCC__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type DCC__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double DCC {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 56; ItemArray index 13.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_DCC_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DCC_Index].nDeletedVerN);
			// PutDouble at offset 56; fed from value[13] by the ItemArray setter.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_DCC_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// percPreg
	[DB4RecordToolGendProp]
	public Int32 percPreg__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 percPreg__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 percPreg__RecordOffset {
		// Bytes 64–71.
		get { return 64; }
	}
	[DB4RecordToolGendProp]
	public bool percPreg__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type percPreg__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double percPreg {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 64; ItemArray index 14.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_percPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_percPreg_Index].nDeletedVerN);
			// PutDouble at offset 64, from value[14] when set through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_percPreg_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Lact
	[DB4RecordToolGendProp]
	public Int32 Lact__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact__RecordOffset {
		// Bytes 72–79.
		get { return 72; }
	}
	[DB4RecordToolGendProp]
	public bool Lact__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Lact__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Lact {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 72; ItemArray index 15.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Lact_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Lact_Index].nDeletedVerN);
			// PutDouble at offset 72, from value[15] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Lact_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Age
	[DB4RecordToolGendProp]
	public Int32 Age__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Age__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Age__RecordOffset {
		// Bytes 80–87.
		get { return 80; }
	}
	[DB4RecordToolGendProp]
	public bool Age__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Age__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Age {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 80; ItemArray index 16.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Age_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Age_Index].nDeletedVerN);
			// PutDouble at offset 80, from value[16] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Age_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// TdMilk
	[DB4RecordToolGendProp]
	public Int32 TdMilk__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdMilk__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdMilk__RecordOffset {
		// Bytes 88–95.
		get { return 88; }
	}
	[DB4RecordToolGendProp]
	public bool TdMilk__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type TdMilk__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double TdMilk {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 88; ItemArray index 17.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_TdMilk_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TdMilk_Index].nDeletedVerN);
			// PutDouble at offset 88, from value[17] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_TdMilk_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// TdBfPerc
	[DB4RecordToolGendProp]
	public Int32 TdBfPerc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdBfPerc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdBfPerc__RecordOffset {
		// Bytes 96–103.
		get { return 96; }
	}
	[DB4RecordToolGendProp]
	public bool TdBfPerc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type TdBfPerc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double TdBfPerc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 96; ItemArray index 18.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_TdBfPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TdBfPerc_Index].nDeletedVerN);
			// PutDouble at offset 96, from value[18] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_TdBfPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// TdProtPerc
	[DB4RecordToolGendProp]
	public Int32 TdProtPerc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdProtPerc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdProtPerc__RecordOffset {
		// Bytes 104–111.
		get { return 104; }
	}
	[DB4RecordToolGendProp]
	public bool TdProtPerc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type TdProtPerc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double TdProtPerc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 104; ItemArray index 19.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_TdProtPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TdProtPerc_Index].nDeletedVerN);
			// PutDouble at offset 104, from value[19] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_TdProtPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// TdSnfPerc
	[DB4RecordToolGendProp]
	public Int32 TdSnfPerc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdSnfPerc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdSnfPerc__RecordOffset {
		// Bytes 112–119.
		get { return 112; }
	}
	[DB4RecordToolGendProp]
	public bool TdSnfPerc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type TdSnfPerc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double TdSnfPerc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 112; ItemArray index 20.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_TdSnfPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TdSnfPerc_Index].nDeletedVerN);
			// PutDouble at offset 112, from value[20] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_TdSnfPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// TdLactosePerc
	[DB4RecordToolGendProp]
	public Int32 TdLactosePerc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdLactosePerc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdLactosePerc__RecordOffset {
		// Bytes 120–127.
		get { return 120; }
	}
	[DB4RecordToolGendProp]
	public bool TdLactosePerc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type TdLactosePerc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double TdLactosePerc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 120; ItemArray index 21.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_TdLactosePerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TdLactosePerc_Index].nDeletedVerN);
			// PutDouble at offset 120, from value[21] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_TdLactosePerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// TdOsPerc
	[DB4RecordToolGendProp]
	public Int32 TdOsPerc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdOsPerc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdOsPerc__RecordOffset {
		// Bytes 128–135.
		get { return 128; }
	}
	[DB4RecordToolGendProp]
	public bool TdOsPerc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type TdOsPerc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double TdOsPerc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 128; ItemArray index 22.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_TdOsPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TdOsPerc_Index].nDeletedVerN);
			// PutDouble at offset 128, from value[22] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_TdOsPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// TdScc
	[DB4RecordToolGendProp]
	public Int32 TdScc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdScc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdScc__RecordOffset {
		// Bytes 136–143.
		get { return 136; }
	}
	[DB4RecordToolGendProp]
	public bool TdScc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type TdScc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double TdScc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 136; ItemArray index 23.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_TdScc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TdScc_Index].nDeletedVerN);
			// PutDouble at offset 136, from value[23] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_TdScc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// TdMun
	[DB4RecordToolGendProp]
	public Int32 TdMun__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdMun__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdMun__RecordOffset {
		// Bytes 144–151, the last of the Td doubles.
		get { return 144; }
	}
	[DB4RecordToolGendProp]
	public bool TdMun__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type TdMun__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double TdMun {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 144; ItemArray index 24.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_TdMun_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TdMun_Index].nDeletedVerN);
			// PutDouble at offset 144, from value[24] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_TdMun_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Lact1Period1Perc
	[DB4RecordToolGendProp]
	public Int32 Lact1Period1Perc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact1Period1Perc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact1Period1Perc__RecordOffset {
		// Bytes 152–159, first of the six Lact/Period slots.
		get { return 152; }
	}
	[DB4RecordToolGendProp]
	public bool Lact1Period1Perc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Lact1Period1Perc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Lact1Period1Perc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 152; ItemArray index 25.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Lact1Period1Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Lact1Period1Perc_Index].nDeletedVerN);
			// PutDouble at offset 152, from value[25] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Lact1Period1Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Lact1Period2Perc
	[DB4RecordToolGendProp]
	public Int32 Lact1Period2Perc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact1Period2Perc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact1Period2Perc__RecordOffset {
		// Bytes 160–167.
		get { return 160; }
	}
	[DB4RecordToolGendProp]
	public bool Lact1Period2Perc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Lact1Period2Perc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Lact1Period2Perc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 160; ItemArray index 26.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Lact1Period2Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Lact1Period2Perc_Index].nDeletedVerN);
			// PutDouble at offset 160, from value[26] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Lact1Period2Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Lact1Period3Perc
	[DB4RecordToolGendProp]
	public Int32 Lact1Period3Perc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact1Period3Perc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact1Period3Perc__RecordOffset {
		// Bytes 168–175.
		get { return 168; }
	}
	[DB4RecordToolGendProp]
	public bool Lact1Period3Perc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Lact1Period3Perc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Lact1Period3Perc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 168; ItemArray index 27.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Lact1Period3Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Lact1Period3Perc_Index].nDeletedVerN);
			// PutDouble at offset 168, from value[27] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Lact1Period3Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Lact2Period1Perc
	[DB4RecordToolGendProp]
	public Int32 Lact2Period1Perc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact2Period1Perc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact2Period1Perc__RecordOffset {
		// Bytes 176–183, first of the Lact2 periods.
		get { return 176; }
	}
	[DB4RecordToolGendProp]
	public bool Lact2Period1Perc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Lact2Period1Perc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Lact2Period1Perc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 176; ItemArray index 28.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Lact2Period1Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Lact2Period1Perc_Index].nDeletedVerN);
			// PutDouble at offset 176, from value[28] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Lact2Period1Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Lact2Period2Perc
	[DB4RecordToolGendProp]
	public Int32 Lact2Period2Perc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact2Period2Perc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact2Period2Perc__RecordOffset {
		// Bytes 184–191.
		get { return 184; }
	}
	[DB4RecordToolGendProp]
	public bool Lact2Period2Perc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Lact2Period2Perc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Lact2Period2Perc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 184; ItemArray index 29.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Lact2Period2Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Lact2Period2Perc_Index].nDeletedVerN);
			// PutDouble at offset 184, from value[29] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Lact2Period2Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Lact2Period3Perc
	[DB4RecordToolGendProp]
	public Int32 Lact2Period3Perc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact2Period3Perc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Lact2Period3Perc__RecordOffset {
		// Bytes 192–199.
		get { return 192; }
	}
	[DB4RecordToolGendProp]
	public bool Lact2Period3Perc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Lact2Period3Perc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Lact2Period3Perc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 192; ItemArray index 30.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Lact2Period3Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Lact2Period3Perc_Index].nDeletedVerN);
			// PutDouble at offset 192, from value[30] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Lact2Period3Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Dcc191Lact1Perc
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact1Perc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact1Perc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact1Perc__RecordOffset {
		// Bytes 200–207, first of the four Dcc191 slots.
		get { return 200; }
	}
	[DB4RecordToolGendProp]
	public bool Dcc191Lact1Perc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Dcc191Lact1Perc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Dcc191Lact1Perc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 200; ItemArray index 31.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Dcc191Lact1Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Dcc191Lact1Perc_Index].nDeletedVerN);
			// PutDouble at offset 200, from value[31] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Dcc191Lact1Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Dcc191Lact1AvgDcc
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact1AvgDcc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact1AvgDcc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact1AvgDcc__RecordOffset {
		// Bytes 208–215.
		get { return 208; }
	}
	[DB4RecordToolGendProp]
	public bool Dcc191Lact1AvgDcc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Dcc191Lact1AvgDcc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Dcc191Lact1AvgDcc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 208; ItemArray index 32.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Dcc191Lact1AvgDcc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Dcc191Lact1AvgDcc_Index].nDeletedVerN);
			// PutDouble at offset 208, from value[32] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Dcc191Lact1AvgDcc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Dcc191Lact2Perc
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact2Perc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact2Perc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact2Perc__RecordOffset {
		// Bytes 216–223.
		get { return 216; }
	}
	[DB4RecordToolGendProp]
	public bool Dcc191Lact2Perc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Dcc191Lact2Perc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Dcc191Lact2Perc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 216; ItemArray index 33.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Dcc191Lact2Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Dcc191Lact2Perc_Index].nDeletedVerN);
			// PutDouble at offset 216, from value[33] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Dcc191Lact2Perc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Dcc191Lact2AvgDcc
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact2AvgDcc__Length {
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact2AvgDcc__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 Dcc191Lact2AvgDcc__RecordOffset {
		// Bytes 224–231, the last of the 23 consecutive doubles.
		get { return 224; }
	}
	[DB4RecordToolGendProp]
	public bool Dcc191Lact2AvgDcc__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type Dcc191Lact2AvgDcc__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double Dcc191Lact2AvgDcc {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 224; ItemArray index 34.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_Dcc191Lact2AvgDcc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Dcc191Lact2AvgDcc_Index].nDeletedVerN);
			// PutDouble at offset 224, from value[34] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_Dcc191Lact2AvgDcc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// TdMilkCount
	[DB4RecordToolGendProp]
	public Int32 TdMilkCount__Length {
		// Four bytes.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdMilkCount__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 TdMilkCount__RecordOffset {
		// Bytes 232–235, right after the last Dcc191 double.
		get { return 232; }
	}
	[DB4RecordToolGendProp]
	public bool TdMilkCount__IsConstant {
		// False; settable.
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type TdMilkCount__Type {
		// Int32.
		get { return System.Type.GetType("System.Int32"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 TdMilkCount {
		// Throws on an unloaded instance.
		get {
			_DB4Rec_ChkNullGets();
			// GetInt at offset 232, the same non-BE helper as userID; ItemArray index 35.
			return (Int32)(DB4.GetInt(_DB4Rec_Flds[_DB4Rec_TdMilkCount_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			// Throws on a nonzero nDeletedVerN, else creates an empty record if needed.
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TdMilkCount_Index].nDeletedVerN);
			// PutInt at offset 232; ItemArray's value[35] must be a boxed Int32.
			DB4.PutInt(_DB4Rec_Flds[_DB4Rec_TdMilkCount_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// dispOrder
	[DB4RecordToolGendProp]
	public Int32 dispOrder__Length {
		// Four bytes.
		get { return 4; }
	}
	[DB4RecordToolGendProp]
	public Int32 dispOrder__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 dispOrder__RecordOffset {
		// Bytes 236–239.
		get { return 236; }
	}
	[DB4RecordToolGendProp]
	public bool dispOrder__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type dispOrder__Type {
		get { return System.Type.GetType("System.Int32"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int32 dispOrder {
		get {
			_DB4Rec_ChkNullGets();
			// GetInt at offset 236; ItemArray index 36.
			return (Int32)(DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
			// PutInt at offset 236, from value[36] through ItemArray.
			DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// version
	[DB4RecordToolGendProp]
	public Int32 version__Length {
		// Two bytes.
		get { return 2; }
	}
	[DB4RecordToolGendProp]
	public Int32 version__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 version__RecordOffset {
		// Bytes 240–241.
		get { return 240; }
	}
	[DB4RecordToolGendProp]
	public bool version__IsConstant {
		// False; unlike the record version in RecVer, this is an ordinary stored field.
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type version__Type {
		get { return System.Type.GetType("System.Int16"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int16 version {
		get {
			_DB4Rec_ChkNullGets();
			// GetShort at offset 240, separate from _DB4Rec_nVerN and RecVer; ItemArray index 37.
			return (Int16)(DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
			// PutShort at offset 240; value[37] must be a boxed Int16, so an int literal such as 1
			// throws InvalidCastException while (short)1 works.
			DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// devicID
	[DB4RecordToolGendProp]
	public Int32 devicID__Length {
		// Two bytes.
		get { return 2; }
	}
	[DB4RecordToolGendProp]
	public Int32 devicID__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 devicID__RecordOffset {
		// Bytes 242–243.
		get { return 242; }
	}
	[DB4RecordToolGendProp]
	public bool devicID__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type devicID__Type {
		get { return System.Type.GetType("System.Int16"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int16 devicID {
		get {
			_DB4Rec_ChkNullGets();
			// GetShort at offset 242; ItemArray index 38.
			return (Int16)(DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
			// PutShort at offset 242, from value[38] through ItemArray, which must be a boxed
			// Int16.
			DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// deletedFlag
	[DB4RecordToolGendProp]
	public Int32 deletedFlag__Length {
		// One byte.
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 deletedFlag__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 deletedFlag__RecordOffset {
		// Byte 244.
		get { return 244; }
	}
	[DB4RecordToolGendProp]
	public bool deletedFlag__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type deletedFlag__Type {
		get { return System.Type.GetType("System.Byte"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Byte deletedFlag {
		get {
			_DB4Rec_ChkNullGets();
			// GetByte at offset 244; ItemArray index 39.
			return (Byte)(DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
			// PutByte at offset 244. Its guard uses the descriptor's nDeletedVerN, not this byte,
			// so a nonzero deletedFlag does not block later writes.
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// spareByte1
	[DB4RecordToolGendProp]
	public Int32 spareByte1__Length {
		// One byte.
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 spareByte1__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 spareByte1__RecordOffset {
		// Byte 245.
		get { return 245; }
	}
	[DB4RecordToolGendProp]
	public bool spareByte1__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type spareByte1__Type {
		get { return System.Type.GetType("System.Byte"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Byte spareByte1 {
		get {
			_DB4Rec_ChkNullGets();
			// GetByte at offset 245; ItemArray index 40.
			return (Byte)(DB4.GetByte(_DB4Rec_Flds[_DB4Rec_spareByte1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_spareByte1_Index].nDeletedVerN);
			// PutByte at offset 245, from value[40] through ItemArray, which must be a boxed Byte.
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_spareByte1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// spareInt01
	[DB4RecordToolGendProp]
	public Int32 spareInt01__Length {
		// Two bytes.
		get { return 2; }
	}
	[DB4RecordToolGendProp]
	public Int32 spareInt01__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 spareInt01__RecordOffset {
		// Bytes 246–247, which fill the space up to animalWt at 248.
		get { return 246; }
	}
	[DB4RecordToolGendProp]
	public bool spareInt01__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type spareInt01__Type {
		get { return System.Type.GetType("System.Int16"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Int16 spareInt01 {
		get {
			_DB4Rec_ChkNullGets();
			// GetShort at offset 246; ItemArray index 41.
			return (Int16)(DB4.GetShort(_DB4Rec_Flds[_DB4Rec_spareInt01_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_spareInt01_Index].nDeletedVerN);
			// PutShort at offset 246, from value[41] through ItemArray, which must be a boxed
			// Int16.
			DB4.PutShort(_DB4Rec_Flds[_DB4Rec_spareInt01_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// animalWt
	[DB4RecordToolGendProp]
	public Int32 animalWt__Length {
		// Eight bytes.
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 animalWt__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 animalWt__RecordOffset {
		// Bytes 248–255.
		get { return 248; }
	}
	[DB4RecordToolGendProp]
	public bool animalWt__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type animalWt__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double animalWt {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 248; ItemArray index 42.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_animalWt_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_animalWt_Index].nDeletedVerN);
			// PutDouble at offset 248, from value[42] through ItemArray.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_animalWt_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// bodyScore
	[DB4RecordToolGendProp]
	public Int32 bodyScore__Length {
		// Eight bytes, ending the record at byte 263.
		get { return 8; }
	}
	[DB4RecordToolGendProp]
	public Int32 bodyScore__Reps {
		get { return 1; }
	}
	[DB4RecordToolGendProp]
	public Int32 bodyScore__RecordOffset {
		// Bytes 256–263; 256 + 8 = 264 = _DB4Rec_nDefRecLth.
		get { return 256; }
	}
	[DB4RecordToolGendProp]
	public bool bodyScore__IsConstant {
		get { return false; }
	}
	[DB4RecordToolGendProp]
	public System.Type bodyScore__Type {
		get { return System.Type.GetType("System.Double"); }
	}
	[DB4RecordField]
	[DB4RecordToolGendProp]
	public Double bodyScore {
		get {
			_DB4Rec_ChkNullGets();
			// GetDouble at offset 256; ItemArray index 43, the last element.
			return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_bodyScore_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bodyScore_Index].nDeletedVerN);
			// PutDouble at offset 256, the final assignment in the ItemArray setter.
			DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_bodyScore_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	// Supress unused variable messages.

	private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
		// Assigns the dummy member of each of the 44 attributed DB4RF fields, one line per field
		// in table order, so each declared field is referenced in code.
		_locID.dummy = 0;
		_extraID1.dummy = 0;
		_recType.dummy = 0;
		_date.dummy = 0;
		_penID.dummy = 0;
		_extraID2.dummy = 0;
		_extraID3.dummy = 0;
		_extraID4.dummy = 0;
		_extraID5.dummy = 0;
		_extraID6.dummy = 0;
		_extraID7.dummy = 0;
		// userID onward covers the non-key fields, in the same order as the index constants.
		_userID.dummy = 0;
		_DIM.dummy = 0;
		_DCC.dummy = 0;
		_percPreg.dummy = 0;
		_Lact.dummy = 0;
		_Age.dummy = 0;
		_TdMilk.dummy = 0;
		_TdBfPerc.dummy = 0;
		_TdProtPerc.dummy = 0;
		_TdSnfPerc.dummy = 0;
		_TdLactosePerc.dummy = 0;
		_TdOsPerc.dummy = 0;
		_TdScc.dummy = 0;
		_TdMun.dummy = 0;
		_Lact1Period1Perc.dummy = 0;
		_Lact1Period2Perc.dummy = 0;
		_Lact1Period3Perc.dummy = 0;
		_Lact2Period1Perc.dummy = 0;
		_Lact2Period2Perc.dummy = 0;
		_Lact2Period3Perc.dummy = 0;
		_Dcc191Lact1Perc.dummy = 0;
		_Dcc191Lact1AvgDcc.dummy = 0;
		_Dcc191Lact2Perc.dummy = 0;
		_Dcc191Lact2AvgDcc.dummy = 0;
		_TdMilkCount.dummy = 0;
		_dispOrder.dummy = 0;
		_version.dummy = 0;
		_devicID.dummy = 0;
		_deletedFlag.dummy = 0;
		_spareByte1.dummy = 0;
		_spareInt01.dummy = 0;
		_animalWt.dummy = 0;
		// bodyScore is the last field, matching index 43.
		_bodyScore.dummy = 0;
	}





	/// <summary>
	/// Loads a caller's record: stores the given length, then DB4.SetByteArray replaces the stream
	/// trio, record bytes, length and loaded version through ref, with the current definition
	/// version 1 and the field table as inputs.
	/// </summary>
	[DB4RecordToolGend]
	public void SetByteArray( byte[] aRec, Int16 nRecLth )
	{
		// The length is stored before the call because it is passed by ref and DB4.SetByteArray
		// may change it.
		_DB4Rec_nRecLth = nRecLth;
		// The stream fields are null beforehand on a fresh instance; after this, getters no longer
		// throw GetNullRec.
		DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
						 ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds );
	}


	/// <summary>
	/// Same load as SetByteArray, but it also passes the preallocated stream trio built by
	/// WorkBuffer.
	/// </summary>
	[DB4RecordToolGend]
	public void SetByteArrayNxt( byte[] aRec, Int16 nRecLth )
	{
		// Length stored first, as in SetByteArray.
		_DB4Rec_nRecLth = nRecLth;
		// The prealloc streams are null until WorkBuffer has been read once, so calling this first
		// passes three nulls.
		DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
						 ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
						 _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc );
	}


	/// <summary>
	/// Version of the loaded record as set by DB4.SetByteArray; it is 0 on a fresh instance and is
	/// copied by Clone.
	/// </summary>
	[DB4RecordToolGend]
	public Int16 RecVer {
		get { return _DB4Rec_nVerN; }
	}


	/// <summary>
	/// Definition version, always 1 here, as opposed to the loaded version in RecVer.
	/// </summary>
	[DB4RecordToolGend]
	public Int16 RecDefVer {
		get { return _DB4Rec_nCurrVer; }
	}


	/// <summary>
	/// Key length of 44 bytes.
	/// </summary>
	[DB4RecordToolGend]
	public Int16 KeyLth {
		get { return _DB4Rec_nKeyLth; }
	}


	/// <summary>
	/// True for this record type.
	/// </summary>
	[DB4RecordToolGend]
	public bool Legacy {
		get { return _DB4Rec_bLegacy; }
	}


	/// <summary>
	/// Lazily creates a reusable buffer sized from the field table plus 50 extra bytes, with a
	/// stream, reader and writer over it; later reads return the same array.
	/// </summary>
	[DB4RecordToolGend]
	public byte[] WorkBuffer {
		get {
			// The null check makes allocation happen once per instance; Clone does not copy this
			// buffer, so a clone builds its own on first use.
			if (_DB4Rec_baWorkBuffer == null) {
				// DB4.RecordLth sizes the buffer from the table; if it reports the 264-byte span
				// the table covers, the buffer is 264 + 50 = 314 bytes.
				_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
				// The stream wraps the array, so writes through the prealloc writer land in the
				// returned buffer.
				_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
				_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
				_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
			}
			// Returns the same array that the prealloc streams wrap.
			return _DB4Rec_baWorkBuffer;
		}
	}


	/// <summary>
	/// Produces the record's bytes through DB4.GetByteArray, given the current version and the
	/// 44-byte key length, and reports the stored length through the out parameter.
	/// </summary>
	[DB4RecordToolGend]
	public byte[] GetByteArray(out Int16 nRecLth)
	{
		// The length is the one held by this instance, set by SetByteArray, SetEmpty or
		// Initialize; it is 0 on an instance that has none of these.
		nRecLth = _DB4Rec_nRecLth;
		return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
	}


	/// <summary>
	/// Delegates constant setup to DB4.InitConstants with this instance.
	/// </summary>
	[DB4RecordToolGend]
	public void InitConstants() { DB4.InitConstants(this); }


	/// <summary>
	/// Returns the key through DB4.RetrieveKey from the current record bytes and the 44-byte key
	/// length; the record bytes are null until a record is loaded, emptied or initialized.
	/// </summary>
	[DB4RecordToolGend]
	public byte[] RetrieveKey()
	{
		return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
	}


	/// <summary>
	/// Replaces the record bytes with the empty record from DB4.SetEmpty, which also sets the
	/// stream trio and length through ref; setters and InitKey call it when no stream exists.
	/// </summary>
	[DB4RecordToolGend]
	public void SetEmpty()
	{
		// Assigning the returned array keeps _DB4Rec_baDataRecord in step with the new streams.
		_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
	}


	/// <summary>
	/// Like SetEmpty but through DB4.Initialize, which also receives this instance; the returned
	/// array replaces the record bytes.
	/// </summary>
	[DB4RecordToolGend]
	public void Initialize()
	{
		_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
	}


	/// <summary>
	/// Empty because _DB4Rec_nBitFlds is 0.
	/// </summary>
	[DB4RecordToolGend]
	public void InitBitFldState( Int16 nIndex ) { }


	/// <summary>
	/// Empty, as there are no bit fields to reset.
	/// </summary>
	[DB4RecordToolGend]
	public void ResetBitFldState( Int16 nIndex ) { }


	/// <summary>
	/// Writes the key fields into the buffer through DB4.InitKey, creating an empty record first if
	/// needed.
	/// </summary>
	[DB4RecordToolGend]
	public void InitKey()
	{
		// Guarantees a stream before DB4.InitKey receives it; an already loaded record is kept.
		if (_DB4Rec_ms == null) SetEmpty();
		// Passes the key field count of 11, the first eleven table entries.
		DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
	}


	/// <summary>
	/// Empty; no bit fields exist.
	/// </summary>
	[DB4RecordToolGend]
	public void InitUnusedBitFlds() { }


	/// <summary>
	/// Returns the static table itself, not a copy, so a change to an entry affects every sPenInfo
	/// instance.
	/// </summary>
	[DB4RecordToolGend]
	public DB4Fld[] RecordFieldArray {
		get { return _DB4Rec_Flds; }
	}


	/// <summary>
	/// Fifty bytes, the same amount WorkBuffer adds.
	/// </summary>
	[DB4RecordToolGend]
	public Int16 ExtraBytes {
		get { return _DB4Rec_nExtraBytes; }
	}


	/// <summary>
	/// 264, the fixed definition length, not the loaded length.
	/// </summary>
	[DB4RecordToolGend]
	public Int16 RecordLth {
		get { return _DB4Rec_nDefRecLth; }
	}


	/// <summary>
	/// Returns sPenInfo.
	/// </summary>
	[DB4RecordToolGend]
	public String RecordType {
		get { return _DB4Rec_strRecType; }
	}


	/// <summary>
	/// Null until a record is loaded, emptied or initialized.
	/// </summary>
	[DB4RecordToolGend]
	public System.IO.MemoryStream MemStream {
		get { return _DB4Rec_ms; }
	}


	/// <summary>
	/// Reader over MemStream; null under the same conditions.
	/// </summary>
	[DB4RecordToolGend]
	public System.IO.BinaryReader BReader {
		get { return _DB4Rec_br; }
	}


	/// <summary>
	/// Writer over MemStream; null under the same conditions.
	/// </summary>
	[DB4RecordToolGend]
	public System.IO.BinaryWriter BWriter {
		get { return _DB4Rec_bw; }
	}


	/// <summary>
	/// Current record bytes as held by the instance, not a copy.
	/// </summary>
	[DB4RecordToolGend]
	public byte[] ByteArray {
		get { return _DB4Rec_baDataRecord; }
	}


	/// <summary>
	/// Eleven.
	/// </summary>
	[DB4RecordToolGend]
	public Int16 CountKeyFields {
		get { return _DB4Rec_nKeyFlds; }
	}


	/// <summary>
	/// Exposes all 44 field values as one object array in table order, with a setter that writes
	/// only the stored fields.
	/// </summary>
	[DB4RecordToolGend]
	public Object[] ItemArray {
		// Builds a new array on each read from the properties in index order. The three leading
		// constants need no buffer, but date is fourth and throws GetNullRec when nothing is
		// loaded.
		get { return new Object[]{
			locID,
			extraID1,
			recType,
			date,
			penID,
			extraID2,
			extraID3,
			extraID4,
			extraID5,
			extraID6,
			extraID7,
			userID,
			DIM,
			DCC,
			percPreg,
			Lact,
			Age,
			TdMilk,
			TdBfPerc,
			TdProtPerc,
			TdSnfPerc,
			TdLactosePerc,
			TdOsPerc,
			TdScc,
			TdMun,
			Lact1Period1Perc,
			Lact1Period2Perc,
			Lact1Period3Perc,
			Lact2Period1Perc,
			Lact2Period2Perc,
			Lact2Period3Perc,
			Dcc191Lact1Perc,
			Dcc191Lact1AvgDcc,
			Dcc191Lact2Perc,
			Dcc191Lact2AvgDcc,
			TdMilkCount,
			dispOrder,
			version,
			devicID,
			deletedFlag,
			spareByte1,
			spareInt01,
			animalWt,
			bodyScore }; }
		// Assigns by fixed index, skipping the nine constant indexes 0–2 and 5–10, so the array
		// must have at least 44 elements and each element must be boxed as its property's exact
		// type.
		set
		{
			// date goes first, so on a fresh instance its setter creates the empty record that the
			// later assignments write into.
			date = (Int64)value[3]; 
			penID = (Int32)value[4]; 
			// Indexes 5 to 10 are skipped before this, as their properties have no setter.
			userID = (Int32)value[11]; 
			// If an element here or later fails to unbox, fields assigned earlier keep their new
			// values.
			DIM = (Double)value[12]; 
			DCC = (Double)value[13]; 
			percPreg = (Double)value[14]; 
			Lact = (Double)value[15]; 
			Age = (Double)value[16]; 
			TdMilk = (Double)value[17]; 
			TdBfPerc = (Double)value[18]; 
			TdProtPerc = (Double)value[19]; 
			TdSnfPerc = (Double)value[20]; 
			TdLactosePerc = (Double)value[21]; 
			TdOsPerc = (Double)value[22]; 
			TdScc = (Double)value[23]; 
			TdMun = (Double)value[24]; 
			Lact1Period1Perc = (Double)value[25]; 
			Lact1Period2Perc = (Double)value[26]; 
			Lact1Period3Perc = (Double)value[27]; 
			Lact2Period1Perc = (Double)value[28]; 
			Lact2Period2Perc = (Double)value[29]; 
			Lact2Period3Perc = (Double)value[30]; 
			Dcc191Lact1Perc = (Double)value[31]; 
			Dcc191Lact1AvgDcc = (Double)value[32]; 
			Dcc191Lact2Perc = (Double)value[33]; 
			Dcc191Lact2AvgDcc = (Double)value[34]; 
			TdMilkCount = (Int32)value[35]; 
			dispOrder = (Int32)value[36]; 
			// version takes value[37] unboxed as Int16.
			version = (Int16)value[37]; 
			devicID = (Int16)value[38]; 
			// deletedFlag takes value[39], which must be a boxed Byte.
			deletedFlag = (Byte)value[39]; 
			spareByte1 = (Byte)value[40]; 
			spareInt01 = (Int16)value[41]; 
			animalWt = (Double)value[42]; 
			// Last assignment; value[43] must be a boxed Double.
			bodyScore = (Double)value[43]; 
		}
	}





	/// <summary>
	/// Creates a new instance with the same version, length and a private copy of the record bytes.
	/// </summary>
	[DB4RecordToolGend]
	public Object Clone ()
	{
		// The new instance starts with null streams and no work buffer.
		sPenInfo oClone = new sPenInfo();

		// Copies the loaded version so RecVer matches.
		oClone._DB4Rec_nVerN = this._DB4Rec_nVerN;
		// Copies the stored length so GetByteArray reports the same.
		oClone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
		// A source without record bytes yields a clone that also has none, so its getters throw
		// GetNullRec.
		if (this._DB4Rec_baDataRecord != null)
		{
			// Array.Clone gives a new byte array with the same contents, so writes to the clone do
			// not reach this instance.
			oClone._DB4Rec_baDataRecord = (byte[])(this._DB4Rec_baDataRecord).Clone();
			// New stream over the cloned bytes, so clone and source do not share a stream.
			oClone._DB4Rec_ms = new System.IO.MemoryStream(oClone._DB4Rec_baDataRecord);
			// Reader for the clone's stream.
			oClone._DB4Rec_br = new System.IO.BinaryReader(oClone._DB4Rec_ms);
			// Writer for the clone's stream.
			oClone._DB4Rec_bw = new System.IO.BinaryWriter(oClone._DB4Rec_ms);
		}
		// The work buffer and prealloc streams are left null; the clone allocates its own on first
		// WorkBuffer read.
		return oClone;
	}


	// Internal utility methods.

	internal void _DB4Rec_ChkNullGets() 
	{
		// A null stream means no record is loaded, emptied or initialized, so the read throws
		// DB4Exception with the GetNullRec message instead of a NullReferenceException.
		if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
	}


	internal void _DB4Rec_ChkEmpty(Int16 nDeleted) 
	{
		// Each setter passes its field's nDeletedVerN; any nonzero value throws the SetDelFld
		// DB4Exception before a write.
		if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
		// Only a null stream triggers SetEmpty, so an existing record's bytes are kept and the
		// setter writes just its own field.
		if (_DB4Rec_ms == null) SetEmpty();
	}

} // End of sPenInfo class definition
} //End of namespace RENREVIO.EzFeed.EzRecs

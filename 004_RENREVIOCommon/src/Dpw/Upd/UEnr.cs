/*
 * Maps one fixed 178-byte record, typed "UEnr", onto typed properties: each getter or setter looks
 * up its field's offset and length in the static _DB4Rec_Flds table and reads or writes those
 * bytes through the instance's MemoryStream, BinaryReader and BinaryWriter by way of DB4 helper
 * calls. The 55 fields run in byte order; the first four (the constant RecId byte and three
 * big-endian integers) make up a 13-byte key, and the rest are little-endian integers, single
 * bytes, one short and fixed-width ASCII strings. Getters need a stream to exist and throw a
 * DB4Exception otherwise. Setters first refuse a field whose deleted-version number is nonzero,
 * then call SetEmpty when no stream exists yet. Groups of metadata properties repeat the table's
 * numbers as literals, ItemArray moves every value in or out as one boxed array, and Clone copies
 * the record bytes into a fresh stream so the copy no longer shares them with the original.
 */
using LANNOLOR.DB4CLR;
using System;
using System.IO;
namespace RENREVIO.Common.Dpw.Upd
{
	[DB4Record(Legacy = true)]
	public partial class UEnr : ICloneable, IDB4Record
	{
		/// <summary>
		/// Version number of the loaded record. RecVer returns it, and Clone copies it to the new
		/// instance. It starts at 0, which differs from the definition version of 1 that RecDefVer
		/// reports.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Allocated only on the first read of WorkBuffer, which also builds the _prealloc stream,
		/// reader and writer over this array. Clone does not copy it, so a clone allocates its own
		/// the first time WorkBuffer is read on it.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// Layout summary. The 13-byte key is RecId (1) + lHerd (4) + lDate (4) + lTime (4), so it
		/// spans 4 key fields. There are 55 fields and no bit fields, and the record is 178 bytes,
		/// which is exactly where the last field (offset 177, length 1) ends. Several public
		/// properties return these same numbers as literals, so a layout change must be made in
		/// every copy.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1, _DB4Rec_nKeyLth = 13, _DB4Rec_nKeyFlds = 4, _DB4Rec_nFlds = 55, _DB4Rec_nBitFlds = 0, _DB4Rec_nExtraBytes = 50, _DB4Rec_nDefRecLth = 178;
		/// <summary>
		/// Name returned by RecordType; the DB4RecordPersistRecInfo attribute carries the same
		/// string.
		/// </summary>
		private const string _DB4Rec_strRecType = "UEnr";
		/// <summary>
		/// Agrees with the DB4Record(Legacy = true) class attribute and with the Legacy property,
		/// which returns true as a literal.
		/// </summary>
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Positions of each field in _DB4Rec_Flds, numbered 0 to 54 in record order. The property
		/// bodies index the table with the same numbers written out as literals. For example, lCtl
		/// reads _DB4Rec_Flds[6], which matches _DB4Rec_lCtl_Index, so inserting a field means
		/// renumbering both.
		/// </summary>
		private const short _DB4Rec_RecId_Index = 0, _DB4Rec_lHerd_Index = 1, _DB4Rec_lDate_Index = 2, _DB4Rec_lTime_Index = 3, _DB4Rec_bVers_Index = 4, _DB4Rec_cHfr_Index = 5, _DB4Rec_lCtl_Index = 6, _DB4Rec_bSeq_Index = 7, _DB4Rec_bTlr_Index = 8, _DB4Rec_Emp_Index = 9;
		/// <summary>
		/// bType, at index 11, sits at byte offset 24, the single byte that IsCorrectType inspects.
		/// The old-value fields that follow begin right after it, at offset 25.
		/// </summary>
		private const short _DB4Rec_bExt_Index = 10, _DB4Rec_bType_Index = 11, _DB4Rec_lOldControlNumber_Index = 12, _DB4Rec_cOldStatusCode_Index = 13, _DB4Rec_lOldStatusDate_Index = 14, _DB4Rec_bOldPString_Index = 15, _DB4Rec_bOldTString_Index = 16, _DB4Rec_cOldIDCode_Index = 17, _DB4Rec_bOldLactNumber_Index = 18, _DB4Rec_lOldBirthdate_Index = 19;
		/// <summary>
		/// The table follows byte offsets rather than grouping by meaning. cIDCode (index 29,
		/// offset 60) lies between cOldPCar and cNewPCar, not beside cOldIDCode (index 17, offset
		/// 36).
		/// </summary>
		private const short _DB4Rec_cNTCCode_Index = 20, _DB4Rec_lNewControlNumber_Index = 21, _DB4Rec_cNewStatusCode_Index = 22, _DB4Rec_lNewStatusDate_Index = 23, _DB4Rec_lNewBirthdate_Index = 24, _DB4Rec_bNewPString_Index = 25, _DB4Rec_bNewTString_Index = 26, _DB4Rec_bNewLactNumber_Index = 27, _DB4Rec_cOldPCar_Index = 28, _DB4Rec_cIDCode_Index = 29;
		/// <summary>
		/// From index 35 the record alternates old and new groups of barn name, registration and
		/// breed. For example, the old cow group sits at 72, 79 and 88, and the new cow group at
		/// 89, 96 and 105.
		/// </summary>
		private const short _DB4Rec_cNewPCar_Index = 30, _DB4Rec_cOldCalfSex_Index = 31, _DB4Rec_lOldDamControlNum_Index = 32, _DB4Rec_cNewCalfSex_Index = 33, _DB4Rec_lNewDamControlNum_Index = 34, _DB4Rec_cOldCowBarnName_Index = 35, _DB4Rec_cOldCowRegNo_Index = 36, _DB4Rec_cOldCowBreed_Index = 37, _DB4Rec_cNewCowBarnName_Index = 38, _DB4Rec_cNewCowRegNo_Index = 39;
		/// <summary>
		/// Sire barn names take 8 bytes, where cow and dam barn names take 7. Sire groups therefore
		/// step 8 + 9 + 1 = 18 bytes: cOldSireBarnNm starts at 106 and cNewSireBarnNm at 124. Cow
		/// and dam groups step 17.
		/// </summary>
		private const short _DB4Rec_cNewCowBreed_Index = 40, _DB4Rec_cOldSireBarnNm_Index = 41, _DB4Rec_cOldSireReg_Index = 42, _DB4Rec_cOldSireBreed_Index = 43, _DB4Rec_cNewSireBarnNm_Index = 44, _DB4Rec_cNewSireReg_Index = 45, _DB4Rec_cNewSireBreed_Index = 46, _DB4Rec_cOldDamBarnName_Index = 47, _DB4Rec_cOldDamReg_Index = 48, _DB4Rec_cOldDamBreed_Index = 49;
		/// <summary>
		/// The last index is 54, one less than the count of 55 in _DB4Rec_nFlds. cNewTCar at index
		/// 54 occupies byte 177, the final byte of the 178-byte record.
		/// </summary>
		private const short _DB4Rec_cNewDamBarnName_Index = 50, _DB4Rec_cNewDamReg_Index = 51, _DB4Rec_cNewDamBreed_Index = 52, _DB4Rec_cOldTCar_Index = 53, _DB4Rec_cNewTCar_Index = 54;
		/// <summary>
		/// The record-level attribute carries the same numbers as the constants above: 13, 1, 4,
		/// 50, the type name, 55 and true. Each DB4RecordPersistFldInfo attribute then lists one
		/// field's offset, length, init routine, byte-level type, name and index, mirroring one
		/// entry of the table below. The table is static and shared by every instance. Each entry
		/// holds offset, length, an Init delegate (InitConstByte for RecId, InitZero for numbers,
		/// InitBlankASCIIString for strings), constant data (non-null only for RecId, holding 11),
		/// names and CLR type. The attributes and the table must be kept in step.
		/// </summary>
		[DB4RecordPersistRecInfo(13, 1, 4, 50, "UEnr", 55, true)]
		[DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.ubyte, 11, "RecId", "RecId", "System.Byte", "RecId", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintBE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintBE, typeof(DB4RecordNullPlaceHolder), "lDate", "lDate", "System.Int32", "lDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintBE, typeof(DB4RecordNullPlaceHolder), "lTime", "lTime", "System.Int32", "lTime", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bVers", "bVers", "System.Byte", "bVers", false, 0, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cHfr", "cHfr", "System.String", "cHfr", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintLE, typeof(DB4RecordNullPlaceHolder), "lCtl", "lCtl", "System.Int32", "lCtl", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bTlr", "bTlr", "System.Byte", "bTlr", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.sshort, typeof(DB4RecordNullPlaceHolder), "Emp", "Emp", "System.Int16", "Emp", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bExt", "bExt", "System.Byte", "bExt", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bType", "bType", "System.Byte", "bType", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(25, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintLE, typeof(DB4RecordNullPlaceHolder), "lOldControlNumber", "lOldControlNumber", "System.Int32", "lOldControlNumber", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(29, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldStatusCode", "cOldStatusCode", "System.String", "cOldStatusCode", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(30, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintLE, typeof(DB4RecordNullPlaceHolder), "lOldStatusDate", "lOldStatusDate", "System.Int32", "lOldStatusDate", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(34, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bOldPString", "bOldPString", "System.Byte", "bOldPString", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(35, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bOldTString", "bOldTString", "System.Byte", "bOldTString", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(36, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldIDCode", "cOldIDCode", "System.String", "cOldIDCode", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(37, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bOldLactNumber", "bOldLactNumber", "System.Byte", "bOldLactNumber", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(38, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintLE, typeof(DB4RecordNullPlaceHolder), "lOldBirthdate", "lOldBirthdate", "System.Int32", "lOldBirthdate", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(42, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNTCCode", "cNTCCode", "System.String", "cNTCCode", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(43, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintLE, typeof(DB4RecordNullPlaceHolder), "lNewControlNumber", "lNewControlNumber", "System.Int32", "lNewControlNumber", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(47, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewStatusCode", "cNewStatusCode", "System.String", "cNewStatusCode", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintLE, typeof(DB4RecordNullPlaceHolder), "lNewStatusDate", "lNewStatusDate", "System.Int32", "lNewStatusDate", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(52, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintLE, typeof(DB4RecordNullPlaceHolder), "lNewBirthdate", "lNewBirthdate", "System.Int32", "lNewBirthdate", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(56, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bNewPString", "bNewPString", "System.Byte", "bNewPString", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(57, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bNewTString", "bNewTString", "System.Byte", "bNewTString", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(58, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ubyte, typeof(DB4RecordNullPlaceHolder), "bNewLactNumber", "bNewLactNumber", "System.Byte", "bNewLactNumber", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(59, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldPCar", "cOldPCar", "System.String", "cOldPCar", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(60, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cIDCode", "cIDCode", "System.String", "cIDCode", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(61, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewPCar", "cNewPCar", "System.String", "cNewPCar", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(62, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldCalfSex", "cOldCalfSex", "System.String", "cOldCalfSex", false, 0, false, false, 31, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(63, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintLE, typeof(DB4RecordNullPlaceHolder), "lOldDamControlNum", "lOldDamControlNum", "System.Int32", "lOldDamControlNum", false, 0, false, false, 32, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(67, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewCalfSex", "cNewCalfSex", "System.String", "cNewCalfSex", false, 0, false, false, 33, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(68, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uintLE, typeof(DB4RecordNullPlaceHolder), "lNewDamControlNum", "lNewDamControlNum", "System.Int32", "lNewDamControlNum", false, 0, false, false, 34, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(72, 7, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldCowBarnName", "cOldCowBarnName", "System.String", "cOldCowBarnName", false, 0, false, false, 35, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(79, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldCowRegNo", "cOldCowRegNo", "System.String", "cOldCowRegNo", false, 0, false, false, 36, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(88, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldCowBreed", "cOldCowBreed", "System.String", "cOldCowBreed", false, 0, false, false, 37, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(89, 7, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewCowBarnName", "cNewCowBarnName", "System.String", "cNewCowBarnName", false, 0, false, false, 38, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(96, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewCowRegNo", "cNewCowRegNo", "System.String", "cNewCowRegNo", false, 0, false, false, 39, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(105, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewCowBreed", "cNewCowBreed", "System.String", "cNewCowBreed", false, 0, false, false, 40, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(106, 8, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldSireBarnNm", "cOldSireBarnNm", "System.String", "cOldSireBarnNm", false, 0, false, false, 41, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(114, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldSireReg", "cOldSireReg", "System.String", "cOldSireReg", false, 0, false, false, 42, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(123, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldSireBreed", "cOldSireBreed", "System.String", "cOldSireBreed", false, 0, false, false, 43, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(124, 8, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewSireBarnNm", "cNewSireBarnNm", "System.String", "cNewSireBarnNm", false, 0, false, false, 44, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(132, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewSireReg", "cNewSireReg", "System.String", "cNewSireReg", false, 0, false, false, 45, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(141, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewSireBreed", "cNewSireBreed", "System.String", "cNewSireBreed", false, 0, false, false, 46, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(142, 7, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldDamBarnName", "cOldDamBarnName", "System.String", "cOldDamBarnName", false, 0, false, false, 47, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(149, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldDamReg", "cOldDamReg", "System.String", "cOldDamReg", false, 0, false, false, 48, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(158, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldDamBreed", "cOldDamBreed", "System.String", "cOldDamBreed", false, 0, false, false, 49, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(159, 7, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewDamBarnName", "cNewDamBarnName", "System.String", "cNewDamBarnName", false, 0, false, false, 50, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(166, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewDamReg", "cNewDamReg", "System.String", "cNewDamReg", false, 0, false, false, 51, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(175, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewDamBreed", "cNewDamBreed", "System.String", "cNewDamBreed", false, 0, false, false, 52, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(176, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cOldTCar", "cOldTCar", "System.String", "cOldTCar", false, 0, false, false, 53, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(177, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.astring, typeof(DB4RecordNullPlaceHolder), "cNewTCar", "cNewTCar", "System.String", "cNewTCar", false, 0, false, false, 54, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld(0,1,0,new Init(DB4.InitConstByte),(byte)11,"RecId","RecId",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(1,4,0,new Init(DB4.InitZero),null,"lHerd","lHerd",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(5,4,0,new Init(DB4.InitZero),null,"lDate","lDate",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(9,4,0,new Init(DB4.InitZero),null,"lTime","lTime",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(13,1,0,new Init(DB4.InitZero),null,"bVers","bVers",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(14,1,0,new Init(DB4.InitBlankASCIIString),null,"cHfr","cHfr",Type.GetType("System.String"),0,1,1),
			new DB4Fld(15,4,0,new Init(DB4.InitZero),null,"lCtl","lCtl",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(19,1,0,new Init(DB4.InitZero),null,"bSeq","bSeq",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(20,1,0,new Init(DB4.InitZero),null,"bTlr","bTlr",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(21,2,0,new Init(DB4.InitZero),null,"Emp","Emp",Type.GetType("System.Int16"),0,1,2),
			new DB4Fld(23,1,0,new Init(DB4.InitZero),null,"bExt","bExt",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(24,1,0,new Init(DB4.InitZero),null,"bType","bType",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(25,4,0,new Init(DB4.InitZero),null,"lOldControlNumber","lOldControlNumber",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(29,1,0,new Init(DB4.InitBlankASCIIString),null,"cOldStatusCode","cOldStatusCode",Type.GetType("System.String"),0,1,1),
			new DB4Fld(30,4,0,new Init(DB4.InitZero),null,"lOldStatusDate","lOldStatusDate",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(34,1,0,new Init(DB4.InitZero),null,"bOldPString","bOldPString",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(35,1,0,new Init(DB4.InitZero),null,"bOldTString","bOldTString",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(36,1,0,new Init(DB4.InitBlankASCIIString),null,"cOldIDCode","cOldIDCode",Type.GetType("System.String"),0,1,1),
			new DB4Fld(37,1,0,new Init(DB4.InitZero),null,"bOldLactNumber","bOldLactNumber",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(38,4,0,new Init(DB4.InitZero),null,"lOldBirthdate","lOldBirthdate",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(42,1,0,new Init(DB4.InitBlankASCIIString),null,"cNTCCode","cNTCCode",Type.GetType("System.String"),0,1,1),
			new DB4Fld(43,4,0,new Init(DB4.InitZero),null,"lNewControlNumber","lNewControlNumber",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(47,1,0,new Init(DB4.InitBlankASCIIString),null,"cNewStatusCode","cNewStatusCode",Type.GetType("System.String"),0,1,1),
			new DB4Fld(48,4,0,new Init(DB4.InitZero),null,"lNewStatusDate","lNewStatusDate",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(52,4,0,new Init(DB4.InitZero),null,"lNewBirthdate","lNewBirthdate",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(56,1,0,new Init(DB4.InitZero),null,"bNewPString","bNewPString",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(57,1,0,new Init(DB4.InitZero),null,"bNewTString","bNewTString",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(58,1,0,new Init(DB4.InitZero),null,"bNewLactNumber","bNewLactNumber",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(59,1,0,new Init(DB4.InitBlankASCIIString),null,"cOldPCar","cOldPCar",Type.GetType("System.String"),0,1,1),
			new DB4Fld(60,1,0,new Init(DB4.InitBlankASCIIString),null,"cIDCode","cIDCode",Type.GetType("System.String"),0,1,1),
			new DB4Fld(61,1,0,new Init(DB4.InitBlankASCIIString),null,"cNewPCar","cNewPCar",Type.GetType("System.String"),0,1,1),
			new DB4Fld(62,1,0,new Init(DB4.InitBlankASCIIString),null,"cOldCalfSex","cOldCalfSex",Type.GetType("System.String"),0,1,1),
			new DB4Fld(63,4,0,new Init(DB4.InitZero),null,"lOldDamControlNum","lOldDamControlNum",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(67,1,0,new Init(DB4.InitBlankASCIIString),null,"cNewCalfSex","cNewCalfSex",Type.GetType("System.String"),0,1,1),
			new DB4Fld(68,4,0,new Init(DB4.InitZero),null,"lNewDamControlNum","lNewDamControlNum",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(72,7,0,new Init(DB4.InitBlankASCIIString),null,"cOldCowBarnName","cOldCowBarnName",Type.GetType("System.String"),0,1,7),
			new DB4Fld(79,9,0,new Init(DB4.InitBlankASCIIString),null,"cOldCowRegNo","cOldCowRegNo",Type.GetType("System.String"),0,1,9),
			new DB4Fld(88,1,0,new Init(DB4.InitBlankASCIIString),null,"cOldCowBreed","cOldCowBreed",Type.GetType("System.String"),0,1,1),
			new DB4Fld(89,7,0,new Init(DB4.InitBlankASCIIString),null,"cNewCowBarnName","cNewCowBarnName",Type.GetType("System.String"),0,1,7),
			new DB4Fld(96,9,0,new Init(DB4.InitBlankASCIIString),null,"cNewCowRegNo","cNewCowRegNo",Type.GetType("System.String"),0,1,9),
			new DB4Fld(105,1,0,new Init(DB4.InitBlankASCIIString),null,"cNewCowBreed","cNewCowBreed",Type.GetType("System.String"),0,1,1),
			new DB4Fld(106,8,0,new Init(DB4.InitBlankASCIIString),null,"cOldSireBarnNm","cOldSireBarnNm",Type.GetType("System.String"),0,1,8),
			new DB4Fld(114,9,0,new Init(DB4.InitBlankASCIIString),null,"cOldSireReg","cOldSireReg",Type.GetType("System.String"),0,1,9),
			new DB4Fld(123,1,0,new Init(DB4.InitBlankASCIIString),null,"cOldSireBreed","cOldSireBreed",Type.GetType("System.String"),0,1,1),
			new DB4Fld(124,8,0,new Init(DB4.InitBlankASCIIString),null,"cNewSireBarnNm","cNewSireBarnNm",Type.GetType("System.String"),0,1,8),
			new DB4Fld(132,9,0,new Init(DB4.InitBlankASCIIString),null,"cNewSireReg","cNewSireReg",Type.GetType("System.String"),0,1,9),
			new DB4Fld(141,1,0,new Init(DB4.InitBlankASCIIString),null,"cNewSireBreed","cNewSireBreed",Type.GetType("System.String"),0,1,1),
			new DB4Fld(142,7,0,new Init(DB4.InitBlankASCIIString),null,"cOldDamBarnName","cOldDamBarnName",Type.GetType("System.String"),0,1,7),
			new DB4Fld(149,9,0,new Init(DB4.InitBlankASCIIString),null,"cOldDamReg","cOldDamReg",Type.GetType("System.String"),0,1,9),
			new DB4Fld(158,1,0,new Init(DB4.InitBlankASCIIString),null,"cOldDamBreed","cOldDamBreed",Type.GetType("System.String"),0,1,1),
			new DB4Fld(159,7,0,new Init(DB4.InitBlankASCIIString),null,"cNewDamBarnName","cNewDamBarnName",Type.GetType("System.String"),0,1,7),
			new DB4Fld(166,9,0,new Init(DB4.InitBlankASCIIString),null,"cNewDamReg","cNewDamReg",Type.GetType("System.String"),0,1,9),
			new DB4Fld(175,1,0,new Init(DB4.InitBlankASCIIString),null,"cNewDamBreed","cNewDamBreed",Type.GetType("System.String"),0,1,1),
			new DB4Fld(176,1,0,new Init(DB4.InitBlankASCIIString),null,"cOldTCar","cOldTCar",Type.GetType("System.String"),0,1,1),
			new DB4Fld(177,1,0,new Init(DB4.InitBlankASCIIString),null,"cNewTCar","cNewTCar",Type.GetType("System.String"),0,1,1)
		};
		/// <summary>
		/// These marker fields hold no record data, because values live in the stream. Each carries
		/// a DB4RecFld attribute repeating the field's byte-level type and, for strings, its
		/// length. The first four have KeyFieldNumber 1 to 4, giving key order, and RecId's
		/// attribute also repeats the constant 11.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ubyte, ConstValue=11, KeyFieldNumber=1)]
		private DB4RF _RecId;
		/// <summary>
		/// Key field 2 and the first of the three uintBE fields. Because bytes 1 to 12 are stored
		/// big-endian, comparing the key byte by byte orders non-negative herd, date and time
		/// values the same way their numbers do.
		/// </summary>
		[DB4RecFld(DB4RecFldType.uintBE, KeyFieldNumber=2)]
		private DB4RF _lHerd;
		/// <summary>
		/// Key field 3, at bytes 5 to 8, directly after lHerd.
		/// </summary>
		[DB4RecFld(DB4RecFldType.uintBE, KeyFieldNumber=3)]
		private DB4RF _lDate;
		/// <summary>
		/// Key field 4 and the last key field, at bytes 9 to 12. 9 + 4 = 13, which is KeyLth.
		/// </summary>
		[DB4RecFld(DB4RecFldType.uintBE, KeyFieldNumber=4)]
		private DB4RF _lTime;
		/// <summary>
		/// First non-key field. Its offset of 13 equals KeyLth, so the key covers bytes 0 to 12 and
		/// nothing more.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bVers;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cHfr;
		/// <summary>
		/// From here on, 4-byte integers are recorded as uintLE and use GetInt/PutInt, not the BE
		/// helpers the key integers use.
		/// </summary>
		[DB4RecFld(DB4RecFldType.uintLE)]
		private DB4RF _lCtl;
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bSeq;
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bTlr;
		/// <summary>
		/// The only 2-byte field, and the only signed one (sshort). It covers bytes 21 and 22 and
		/// is read and written with GetShort/PutShort.
		/// </summary>
		[DB4RecFld(DB4RecFldType.sshort)]
		private DB4RF _Emp;
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bExt;
		/// <summary>
		/// Offset 24, the byte that IsCorrectType compares with 10.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bType;
		[DB4RecFld(DB4RecFldType.uintLE)]
		private DB4RF _lOldControlNumber;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cOldStatusCode;
		[DB4RecFld(DB4RecFldType.uintLE)]
		private DB4RF _lOldStatusDate;
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bOldPString;
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bOldTString;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cOldIDCode;
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bOldLactNumber;
		[DB4RecFld(DB4RecFldType.uintLE)]
		private DB4RF _lOldBirthdate;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cNTCCode;
		[DB4RecFld(DB4RecFldType.uintLE)]
		private DB4RF _lNewControlNumber;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cNewStatusCode;
		[DB4RecFld(DB4RecFldType.uintLE)]
		private DB4RF _lNewStatusDate;
		[DB4RecFld(DB4RecFldType.uintLE)]
		private DB4RF _lNewBirthdate;
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bNewPString;
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bNewTString;
		[DB4RecFld(DB4RecFldType.ubyte)]
		private DB4RF _bNewLactNumber;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cOldPCar;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cIDCode;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cNewPCar;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cOldCalfSex;
		[DB4RecFld(DB4RecFldType.uintLE)]
		private DB4RF _lOldDamControlNum;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cNewCalfSex;
		[DB4RecFld(DB4RecFldType.uintLE)]
		private DB4RF _lNewDamControlNum;
		/// <summary>
		/// First multi-byte string: 7 bytes at 72 to 78. The string fields' Length values (1, 7, 8
		/// or 9) must match nLth in the table, since the accessors take their length from the
		/// table.
		/// </summary>
		[DB4RecFld(DB4RecFldType.astring, Length=7)]
		private DB4RF _cOldCowBarnName;
		[DB4RecFld(DB4RecFldType.astring, Length=9)]
		private DB4RF _cOldCowRegNo;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cOldCowBreed;
		[DB4RecFld(DB4RecFldType.astring, Length=7)]
		private DB4RF _cNewCowBarnName;
		[DB4RecFld(DB4RecFldType.astring, Length=9)]
		private DB4RF _cNewCowRegNo;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cNewCowBreed;
		/// <summary>
		/// Sire barn names are 8 bytes wide, one more than the 7-byte cow and dam barn names.
		/// </summary>
		[DB4RecFld(DB4RecFldType.astring, Length=8)]
		private DB4RF _cOldSireBarnNm;
		[DB4RecFld(DB4RecFldType.astring, Length=9)]
		private DB4RF _cOldSireReg;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cOldSireBreed;
		[DB4RecFld(DB4RecFldType.astring, Length=8)]
		private DB4RF _cNewSireBarnNm;
		[DB4RecFld(DB4RecFldType.astring, Length=9)]
		private DB4RF _cNewSireReg;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cNewSireBreed;
		[DB4RecFld(DB4RecFldType.astring, Length=7)]
		private DB4RF _cOldDamBarnName;
		[DB4RecFld(DB4RecFldType.astring, Length=9)]
		private DB4RF _cOldDamReg;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cOldDamBreed;
		[DB4RecFld(DB4RecFldType.astring, Length=7)]
		private DB4RF _cNewDamBarnName;
		[DB4RecFld(DB4RecFldType.astring, Length=9)]
		private DB4RF _cNewDamReg;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cNewDamBreed;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cOldTCar;
		[DB4RecFld(DB4RecFldType.astring, Length=1)]
		private DB4RF _cNewTCar;
		/// <summary>
		/// Stream over the current record bytes; Clone builds it over _DB4Rec_baDataRecord. Null is
		/// the no-record state: _DB4Rec_ChkNullGets throws on it, and _DB4Rec_ChkEmpty calls
		/// SetEmpty on it. Every field accessor goes through this one stream, so all properties
		/// share a single view of the same bytes.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		/// <summary>
		/// Reader paired with _DB4Rec_ms and passed to every DB4.Get* call. Clone recreates it
		/// together with the stream.
		/// </summary>
		private BinaryReader _DB4Rec_br;
		/// <summary>
		/// Writer paired with _DB4Rec_ms and passed to every DB4.Put* call and to DB4.InitKey.
		/// </summary>
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Record bytes, exposed by ByteArray and handed to DB4.RetrieveKey. Clone copies them with
		/// Array.Clone, so writes to a clone do not reach the original's bytes.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Length handed back through GetByteArray's out parameter and copied by Clone.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Stream built by WorkBuffer over _DB4Rec_baWorkBuffer, kept separate from _DB4Rec_ms. No
		/// field accessor reads or writes through it.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		/// <summary>
		/// Reader over the work buffer stream, created in the same step as _DB4Rec_ms_prealloc.
		/// </summary>
		private BinaryReader _DB4Rec_br_prealloc;
		/// <summary>
		/// Writer over the work buffer stream, created alongside the reader.
		/// </summary>
		private BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Decides by a single byte: aRec[24], where bType lives, must equal 10. A buffer with 10
		/// at index 24 returns true, and any other value returns false. The RecId byte at offset 0
		/// is not examined. A null array throws NullReferenceException, and one shorter than 25
		/// bytes throws IndexOutOfRangeException before any comparison.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			bool result;
			if (aRec[24] == 10)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Leaves every stream and buffer null. Afterwards, reading any field except RecId throws,
		/// while the first field set calls SetEmpty before writing.
		/// </summary>
		public UEnr() { }
		/// <summary>
		/// Has an empty body, so calling it after a read changes nothing for this record type.
		/// </summary>
		public void PostRead()
		{
		}
		/// <summary>
		/// Each field has five metadata properties (Length, Reps, RecordOffset, IsConstant, Type)
		/// that return literals matching its _DB4Rec_Flds entry. Reps is 1 for every field in this
		/// record, since no field repeats.
		/// </summary>
		[DB4RecordToolGendProp]
		public int RecId__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int RecId__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int RecId__RecordOffset
		{
			// RecId is at offset 0, the first byte of both the record and the key.
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// RecId is the only field whose IsConstant returns true; the other 54 return false.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool RecId__IsConstant
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Type.GetType runs on every read. For these System names it yields the same Type objects
		/// as typeof(byte), typeof(int), typeof(short) or typeof(string).
		/// </summary>
		[DB4RecordToolGendProp]
		public Type RecId__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Returns the table's constant data cast to byte, so it gives 11 without touching the
		/// stream and works even on a record with no stream. It has no setter, which is why
		/// ItemArray's setter begins at index 1.
		/// </summary>
		[DB4RecordField, DB4RecordToolGendProp]
		public byte RecId
		{
			get
			{
				byte result;
				result = (byte)_DB4Rec_Flds[0].oConstData;
				return result;
			}
		}
		[DB4RecordToolGendProp]
		public int lHerd__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lHerd__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lHerd__RecordOffset
		{
			get
			{
				// lHerd starts at offset 1, immediately after the one-byte RecId.
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public bool lHerd__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lHerd__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// The getter checks that a stream exists, then reads 4 bytes at the table offset of 1 with
		/// DB4.GetIntBE. The setter checks the field's deleted-version number and writes with
		/// PutIntBE. The BE helpers pair with the uintBE type recorded for this field, just as
		/// GetInt/PutInt pair with the uintLE fields.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lHerd
		{
			get
			{
				// Must run before the read; without it a null _DB4Rec_ms would be passed straight
				// to DB4.GetIntBE.
				this._DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				// Throws before any write if the field's nDeletedVerN is nonzero. Otherwise it
				// calls SetEmpty when no stream exists, so the write that follows has a target.
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lDate__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lDate__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lDate__RecordOffset
		{
			get
			{
				return 5;
			}
		}
		[DB4RecordToolGendProp]
		public bool lDate__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lDate__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Second big-endian key integer, bytes 5 to 8, using the same BE helper pair as lHerd.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lDate
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lTime__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lTime__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lTime__RecordOffset
		{
			get
			{
				return 9;
			}
		}
		[DB4RecordToolGendProp]
		public bool lTime__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lTime__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Last key integer, bytes 9 to 12. Writing it changes the bytes RetrieveKey and InitKey
		/// work on, as do writes to lHerd and lDate.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lTime
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bVers__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bVers__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bVers__RecordOffset
		{
			get
			{
				// 13 = 1 + 4 + 4 + 4, the sum of the key field lengths before it.
				return 13;
			}
		}
		[DB4RecordToolGendProp]
		public bool bVers__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bVers__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// One unsigned byte at offset 13, read with GetByte. A byte property cannot go out of
		/// range, so no range check is needed.
		/// </summary>
		[DB4RecordField, DB4RecordToolGendProp]
		public byte bVers
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cHfr__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cHfr__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cHfr__RecordOffset
		{
			get
			{
				return 14;
			}
		}
		[DB4RecordToolGendProp]
		public bool cHfr__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cHfr__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// One-byte ASCII field. Offset and length both come from table entry 5 (14 and 1), so the
		/// string occupies byte 14 only.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cHfr
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lCtl__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lCtl__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lCtl__RecordOffset
		{
			get
			{
				return 15;
			}
		}
		[DB4RecordToolGendProp]
		public bool lCtl__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lCtl__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Uses GetInt/PutInt, matching the uintLE type of table entry 6, and covers bytes 15 to
		/// 18.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lCtl
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bSeq__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bSeq__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bSeq__RecordOffset
		{
			get
			{
				return 19;
			}
		}
		[DB4RecordToolGendProp]
		public bool bSeq__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bSeq__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public byte bSeq
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				// bSeq at offset 19 and bTlr at offset 20 are adjacent single bytes between lCtl
				// and Emp.
				return DB4.GetByte(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bTlr__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bTlr__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bTlr__RecordOffset
		{
			get
			{
				return 20;
			}
		}
		[DB4RecordToolGendProp]
		public bool bTlr__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bTlr__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public byte bTlr
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int Emp__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendProp]
		public int Emp__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Emp__RecordOffset
		{
			get
			{
				return 21;
			}
		}
		[DB4RecordToolGendProp]
		public bool Emp__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type Emp__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// Reads and writes 2 bytes at offset 21 with GetShort/PutShort. The ItemArray setter must
		/// be given a boxed short for this slot.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public short Emp
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[9].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[9].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bExt__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bExt__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bExt__RecordOffset
		{
			get
			{
				return 23;
			}
		}
		[DB4RecordToolGendProp]
		public bool bExt__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bExt__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public byte bExt
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[10].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[10].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bType__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bType__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bType__RecordOffset
		{
			get
			{
				return 24;
			}
		}
		[DB4RecordToolGendProp]
		public bool bType__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bType__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Writes the byte at offset 24, the same byte IsCorrectType tests. A record written with a
		/// value other than 10 here will fail that check.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public byte bType
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[11].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[11].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lOldControlNumber__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lOldControlNumber__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lOldControlNumber__RecordOffset
		{
			get
			{
				// 25 = 24 + 1: old-value fields start right after bType.
				return 25;
			}
		}
		[DB4RecordToolGendProp]
		public bool lOldControlNumber__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lOldControlNumber__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// First of the old/new integer pairs. It covers bytes 25 to 28, and its counterpart
		/// lNewControlNumber sits at 43 to 46.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lOldControlNumber
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[12].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[12].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldStatusCode__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldStatusCode__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldStatusCode__RecordOffset
		{
			get
			{
				return 29;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldStatusCode__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldStatusCode__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// One-character ASCII field at offset 29, sandwiched between two 4-byte little-endian
		/// integers.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldStatusCode
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lOldStatusDate__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lOldStatusDate__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lOldStatusDate__RecordOffset
		{
			get
			{
				return 30;
			}
		}
		[DB4RecordToolGendProp]
		public bool lOldStatusDate__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lOldStatusDate__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Bytes 30 to 33. No padding separates it from the one-byte cOldStatusCode before it, so
		/// offsets are not aligned to 4.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lOldStatusDate
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[14].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[14].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bOldPString__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bOldPString__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bOldPString__RecordOffset
		{
			get
			{
				return 34;
			}
		}
		[DB4RecordToolGendProp]
		public bool bOldPString__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bOldPString__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// bOldPString (34), bOldTString (35) and bOldLactNumber (37) are plain bytes read with
		/// GetByte. Their new counterparts sit at 56, 57 and 58.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public byte bOldPString
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[15].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[15].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bOldTString__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bOldTString__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bOldTString__RecordOffset
		{
			get
			{
				return 35;
			}
		}
		[DB4RecordToolGendProp]
		public bool bOldTString__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bOldTString__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public byte bOldTString
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[16].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[16].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldIDCode__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldIDCode__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldIDCode__RecordOffset
		{
			get
			{
				return 36;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldIDCode__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldIDCode__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// One-byte ASCII field at offset 36, separate from cIDCode at offset 60.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldIDCode
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bOldLactNumber__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bOldLactNumber__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bOldLactNumber__RecordOffset
		{
			get
			{
				return 37;
			}
		}
		[DB4RecordToolGendProp]
		public bool bOldLactNumber__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bOldLactNumber__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public byte bOldLactNumber
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[18].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[18].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lOldBirthdate__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lOldBirthdate__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lOldBirthdate__RecordOffset
		{
			get
			{
				return 38;
			}
		}
		[DB4RecordToolGendProp]
		public bool lOldBirthdate__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lOldBirthdate__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Bytes 38 to 41, little-endian. Its new counterpart lNewBirthdate sits at 52 to 55.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lOldBirthdate
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[19].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[19].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNTCCode__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNTCCode__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNTCCode__RecordOffset
		{
			get
			{
				return 42;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNTCCode__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNTCCode__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// One-character ASCII field at offset 42, between the old birthdate and the new control
		/// number.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNTCCode
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lNewControlNumber__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lNewControlNumber__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lNewControlNumber__RecordOffset
		{
			get
			{
				return 43;
			}
		}
		[DB4RecordToolGendProp]
		public bool lNewControlNumber__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lNewControlNumber__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Bytes 43 to 46. The odd offset is no problem, since access goes through the stream at an
		/// explicit position rather than by aligned memory.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lNewControlNumber
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[21].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[21].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewStatusCode__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewStatusCode__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewStatusCode__RecordOffset
		{
			get
			{
				return 47;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewStatusCode__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewStatusCode__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewStatusCode
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lNewStatusDate__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lNewStatusDate__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lNewStatusDate__RecordOffset
		{
			get
			{
				return 48;
			}
		}
		[DB4RecordToolGendProp]
		public bool lNewStatusDate__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lNewStatusDate__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Bytes 48 to 51, followed directly by lNewBirthdate at 52. Both use the little-endian
		/// GetInt/PutInt pair.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lNewStatusDate
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[23].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[23].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lNewBirthdate__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lNewBirthdate__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lNewBirthdate__RecordOffset
		{
			get
			{
				return 52;
			}
		}
		[DB4RecordToolGendProp]
		public bool lNewBirthdate__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lNewBirthdate__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Bytes 52 to 55, the last 4-byte integer before the run of single bytes and characters at
		/// 56 to 62.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lNewBirthdate
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[24].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[24].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bNewPString__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bNewPString__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bNewPString__RecordOffset
		{
			get
			{
				return 56;
			}
		}
		[DB4RecordToolGendProp]
		public bool bNewPString__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bNewPString__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public byte bNewPString
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[25].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[25].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bNewTString__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bNewTString__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bNewTString__RecordOffset
		{
			get
			{
				return 57;
			}
		}
		[DB4RecordToolGendProp]
		public bool bNewTString__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bNewTString__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public byte bNewTString
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[26].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[26].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bNewLactNumber__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bNewLactNumber__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int bNewLactNumber__RecordOffset
		{
			get
			{
				return 58;
			}
		}
		[DB4RecordToolGendProp]
		public bool bNewLactNumber__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type bNewLactNumber__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Byte at offset 58. The 1-byte fields at 56 to 62 let the old and new values for
		/// lactation number, status strings and car codes sit side by side.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public byte bNewLactNumber
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[27].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[27].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldPCar__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldPCar__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldPCar__RecordOffset
		{
			get
			{
				return 59;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldPCar__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldPCar__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldPCar
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[28].nOffset, _DB4Rec_Flds[28].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[28].nOffset, _DB4Rec_Flds[28].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cIDCode__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cIDCode__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cIDCode__RecordOffset
		{
			get
			{
				return 60;
			}
		}
		[DB4RecordToolGendProp]
		public bool cIDCode__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cIDCode__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// One-byte ASCII field at offset 60, taken from table entry 29.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cIDCode
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[29].nOffset, _DB4Rec_Flds[29].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[29].nOffset, _DB4Rec_Flds[29].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewPCar__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewPCar__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewPCar__RecordOffset
		{
			get
			{
				return 61;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewPCar__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewPCar__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewPCar
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCalfSex__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCalfSex__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCalfSex__RecordOffset
		{
			get
			{
				return 62;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldCalfSex__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldCalfSex__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldCalfSex
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[31].nOffset, _DB4Rec_Flds[31].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[31].nOffset, _DB4Rec_Flds[31].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lOldDamControlNum__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lOldDamControlNum__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lOldDamControlNum__RecordOffset
		{
			get
			{
				return 63;
			}
		}
		[DB4RecordToolGendProp]
		public bool lOldDamControlNum__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lOldDamControlNum__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Bytes 63 to 66, little-endian. Its new counterpart is lNewDamControlNum at 68 to 71.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public int lOldDamControlNum
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[32].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[32].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCalfSex__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCalfSex__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCalfSex__RecordOffset
		{
			get
			{
				return 67;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewCalfSex__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewCalfSex__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewCalfSex
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[33].nOffset, _DB4Rec_Flds[33].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[33].nOffset, _DB4Rec_Flds[33].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lNewDamControlNum__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int lNewDamControlNum__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int lNewDamControlNum__RecordOffset
		{
			get
			{
				// 68 = 67 + 1: it follows the one-byte cNewCalfSex. It ends at 71, so the string
				// block that follows begins at 72.
				return 68;
			}
		}
		[DB4RecordToolGendProp]
		public bool lNewDamControlNum__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type lNewDamControlNum__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public int lNewDamControlNum
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[34].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[34].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCowBarnName__Length
		{
			get
			{
				return 7;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCowBarnName__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCowBarnName__RecordOffset
		{
			get
			{
				// 72 = 68 + 4, the first byte after lNewDamControlNum. This is where the run of
				// multi-byte ASCII fields begins.
				return 72;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldCowBarnName__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldCowBarnName__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Reads or writes 7 bytes at 72 to 78. Both offset and length come from table entry 35, so
		/// the accessor's width follows the table, not the Length attribute.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldCowBarnName
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[35].nOffset, _DB4Rec_Flds[35].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[35].nOffset, _DB4Rec_Flds[35].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCowRegNo__Length
		{
			get
			{
				return 9;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCowRegNo__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCowRegNo__RecordOffset
		{
			get
			{
				return 79;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldCowRegNo__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldCowRegNo__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// 9 bytes at 79 to 87. Registration fields for cow, sire and dam are all 9 bytes wide.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldCowRegNo
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[36].nOffset, _DB4Rec_Flds[36].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[36].nOffset, _DB4Rec_Flds[36].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCowBreed__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCowBreed__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldCowBreed__RecordOffset
		{
			get
			{
				return 88;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldCowBreed__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldCowBreed__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldCowBreed
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[37].nOffset, _DB4Rec_Flds[37].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[37].nOffset, _DB4Rec_Flds[37].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCowBarnName__Length
		{
			get
			{
				return 7;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCowBarnName__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCowBarnName__RecordOffset
		{
			get
			{
				return 89;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewCowBarnName__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewCowBarnName__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Starts at 89, right after cOldCowBreed at 88, so the new cow group mirrors the old one
		/// 17 bytes later.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewCowBarnName
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCowRegNo__Length
		{
			get
			{
				return 9;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCowRegNo__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCowRegNo__RecordOffset
		{
			get
			{
				return 96;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewCowRegNo__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewCowRegNo__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewCowRegNo
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[39].nOffset, _DB4Rec_Flds[39].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[39].nOffset, _DB4Rec_Flds[39].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCowBreed__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCowBreed__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewCowBreed__RecordOffset
		{
			get
			{
				return 105;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewCowBreed__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewCowBreed__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewCowBreed
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldSireBarnNm__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldSireBarnNm__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldSireBarnNm__RecordOffset
		{
			get
			{
				return 106;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldSireBarnNm__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldSireBarnNm__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// 8 bytes at 106 to 113, one wider than the cow and dam barn names.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldSireBarnNm
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldSireReg__Length
		{
			get
			{
				return 9;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldSireReg__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldSireReg__RecordOffset
		{
			get
			{
				return 114;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldSireReg__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldSireReg__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldSireReg
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldSireBreed__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldSireBreed__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldSireBreed__RecordOffset
		{
			get
			{
				return 123;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldSireBreed__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldSireBreed__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldSireBreed
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[43].nOffset, _DB4Rec_Flds[43].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[43].nOffset, _DB4Rec_Flds[43].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewSireBarnNm__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewSireBarnNm__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewSireBarnNm__RecordOffset
		{
			get
			{
				// 124 = 106 + 18, one full sire group (8 + 9 + 1) after cOldSireBarnNm.
				return 124;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewSireBarnNm__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewSireBarnNm__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewSireBarnNm
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[44].nOffset, _DB4Rec_Flds[44].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[44].nOffset, _DB4Rec_Flds[44].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewSireReg__Length
		{
			get
			{
				return 9;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewSireReg__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewSireReg__RecordOffset
		{
			get
			{
				return 132;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewSireReg__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewSireReg__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewSireReg
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[45].nOffset, _DB4Rec_Flds[45].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[45].nOffset, _DB4Rec_Flds[45].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewSireBreed__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewSireBreed__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewSireBreed__RecordOffset
		{
			get
			{
				return 141;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewSireBreed__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewSireBreed__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewSireBreed
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[46].nOffset, _DB4Rec_Flds[46].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[46].nOffset, _DB4Rec_Flds[46].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldDamBarnName__Length
		{
			get
			{
				return 7;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldDamBarnName__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldDamBarnName__RecordOffset
		{
			get
			{
				return 142;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldDamBarnName__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldDamBarnName__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// 7 bytes at 142 to 148, starting right after cNewSireBreed at 141.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldDamBarnName
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[47].nOffset, _DB4Rec_Flds[47].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[47].nOffset, _DB4Rec_Flds[47].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldDamReg__Length
		{
			get
			{
				return 9;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldDamReg__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldDamReg__RecordOffset
		{
			get
			{
				return 149;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldDamReg__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldDamReg__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldDamReg
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[48].nOffset, _DB4Rec_Flds[48].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[48].nOffset, _DB4Rec_Flds[48].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldDamBreed__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldDamBreed__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldDamBreed__RecordOffset
		{
			get
			{
				return 158;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldDamBreed__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldDamBreed__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldDamBreed
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[49].nOffset, _DB4Rec_Flds[49].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[49].nOffset, _DB4Rec_Flds[49].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewDamBarnName__Length
		{
			get
			{
				return 7;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewDamBarnName__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewDamBarnName__RecordOffset
		{
			get
			{
				// 159 = 142 + 17, one full dam group (7 + 9 + 1) after cOldDamBarnName.
				return 159;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewDamBarnName__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewDamBarnName__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewDamBarnName
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[50].nOffset, _DB4Rec_Flds[50].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[50].nOffset, _DB4Rec_Flds[50].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewDamReg__Length
		{
			get
			{
				return 9;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewDamReg__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewDamReg__RecordOffset
		{
			get
			{
				return 166;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewDamReg__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewDamReg__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewDamReg
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[51].nOffset, _DB4Rec_Flds[51].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[51].nOffset, _DB4Rec_Flds[51].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewDamBreed__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewDamBreed__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewDamBreed__RecordOffset
		{
			get
			{
				return 175;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewDamBreed__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewDamBreed__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Single character at 175, closing the new dam group. The two car codes at 176 and 177
		/// follow.
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField]
		public string cNewDamBreed
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[52].nOffset, _DB4Rec_Flds[52].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[52].nOffset, _DB4Rec_Flds[52].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldTCar__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldTCar__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cOldTCar__RecordOffset
		{
			get
			{
				return 176;
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldTCar__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldTCar__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendProp, DB4RecordField]
		public string cOldTCar
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[53].nOffset, _DB4Rec_Flds[53].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[53].nOffset, _DB4Rec_Flds[53].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewTCar__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewTCar__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cNewTCar__RecordOffset
		{
			get
			{
				return 177;
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewTCar__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewTCar__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// The final field, at byte 177. It ends exactly at the 178 bytes that RecordLth reports.
		/// </summary>
		[DB4RecordField, DB4RecordToolGendProp]
		public string cNewTCar
		{
			get
			{
				this._DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[54].nOffset, _DB4Rec_Flds[54].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[54].nOffset, _DB4Rec_Flds[54].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Assigns 0 to the dummy member of all 55 marker fields, in layout order. It touches no
		/// stream or buffer, so it has no effect on record bytes.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			this._RecId.dummy = 0;
			this._lHerd.dummy = 0;
			this._lDate.dummy = 0;
			this._lTime.dummy = 0;
			this._bVers.dummy = 0;
			this._cHfr.dummy = 0;
			this._lCtl.dummy = 0;
			this._bSeq.dummy = 0;
			this._bTlr.dummy = 0;
			this._Emp.dummy = 0;
			this._bExt.dummy = 0;
			this._bType.dummy = 0;
			this._lOldControlNumber.dummy = 0;
			this._cOldStatusCode.dummy = 0;
			this._lOldStatusDate.dummy = 0;
			this._bOldPString.dummy = 0;
			this._bOldTString.dummy = 0;
			this._cOldIDCode.dummy = 0;
			this._bOldLactNumber.dummy = 0;
			this._lOldBirthdate.dummy = 0;
			this._cNTCCode.dummy = 0;
			this._lNewControlNumber.dummy = 0;
			this._cNewStatusCode.dummy = 0;
			this._lNewStatusDate.dummy = 0;
			this._lNewBirthdate.dummy = 0;
			this._bNewPString.dummy = 0;
			this._bNewTString.dummy = 0;
			this._bNewLactNumber.dummy = 0;
			this._cOldPCar.dummy = 0;
			this._cIDCode.dummy = 0;
			this._cNewPCar.dummy = 0;
			this._cOldCalfSex.dummy = 0;
			this._lOldDamControlNum.dummy = 0;
			this._cNewCalfSex.dummy = 0;
			this._lNewDamControlNum.dummy = 0;
			this._cOldCowBarnName.dummy = 0;
			this._cOldCowRegNo.dummy = 0;
			this._cOldCowBreed.dummy = 0;
			this._cNewCowBarnName.dummy = 0;
			this._cNewCowRegNo.dummy = 0;
			this._cNewCowBreed.dummy = 0;
			this._cOldSireBarnNm.dummy = 0;
			this._cOldSireReg.dummy = 0;
			this._cOldSireBreed.dummy = 0;
			this._cNewSireBarnNm.dummy = 0;
			this._cNewSireReg.dummy = 0;
			this._cNewSireBreed.dummy = 0;
			this._cOldDamBarnName.dummy = 0;
			this._cOldDamReg.dummy = 0;
			this._cOldDamBreed.dummy = 0;
			this._cNewDamBarnName.dummy = 0;
			this._cNewDamReg.dummy = 0;
			this._cNewDamBreed.dummy = 0;
			this._cOldTCar.dummy = 0;
			this._cNewTCar.dummy = 0;
		}
		/// <summary>
		/// Returns the per-instance version, which can differ from RecDefVer.
		/// </summary>
		[DB4RecordToolGend]
		public short RecVer
		{
			get
			{
				return this._DB4Rec_nVerN;
			}
		}
		/// <summary>
		/// Always 1, the same as _DB4Rec_nCurrVer and the version argument passed by GetByteArray.
		/// </summary>
		[DB4RecordToolGend]
		public short RecDefVer
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 13 bytes, the total of the four key fields. RetrieveKey and GetByteArray pass the same
		/// literal.
		/// </summary>
		[DB4RecordToolGend]
		public short KeyLth
		{
			get
			{
				return 13;
			}
		}
		[DB4RecordToolGend]
		public bool Legacy
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Builds the buffer on first read and returns the same array afterwards. Its size is
		/// DB4.RecordLth over the table plus 50 (the ExtraBytes value). The prealloc stream, reader
		/// and writer are created at the same time over this array, so they always wrap it.
		/// </summary>
		[DB4RecordToolGend]
		public byte[] WorkBuffer
		{
			get
			{
				if (this._DB4Rec_baWorkBuffer == null)
				{
					this._DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
					this._DB4Rec_ms_prealloc = new MemoryStream(this._DB4Rec_baWorkBuffer);
					this._DB4Rec_br_prealloc = new BinaryReader(this._DB4Rec_ms_prealloc);
					this._DB4Rec_bw_prealloc = new BinaryWriter(this._DB4Rec_ms_prealloc);
				}
				return this._DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// Sets the out length from _DB4Rec_nRecLth before the DB4 call. The 1 and 13 it passes
		/// equal RecDefVer and KeyLth.
		/// </summary>
		[DB4RecordToolGend]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = this._DB4Rec_nRecLth;
			return DB4.GetByteArray(this, 1, 13);
		}
		/// <summary>
		/// Delegates to DB4 with this instance, which exposes the field table where RecId's
		/// constant 11 is recorded.
		/// </summary>
		[DB4RecordToolGend]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		/// <summary>
		/// Passes the current record bytes and the key length of 13. If no record is loaded, that
		/// argument is null.
		/// </summary>
		[DB4RecordToolGend]
		public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey(this._DB4Rec_baDataRecord, 13, this);
		}
		/// <summary>
		/// The record has no bit fields (_DB4Rec_nBitFlds is 0), so this hook and the other
		/// bit-field hooks have empty bodies.
		/// </summary>
		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex)
		{
		}
		/// <summary>
		/// SetEmpty must run first when no stream exists. Otherwise DB4.InitKey would be given null
		/// stream, reader and writer. The 4 matches CountKeyFields.
		/// </summary>
		[DB4RecordToolGend]
		public void InitKey()
		{
			if (this._DB4Rec_ms == null)
			{
				this.SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, 4, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
		}
		/// <summary>
		/// Empty, for the same reason as the other bit-field hooks: there are no bit fields.
		/// </summary>
		[DB4RecordToolGend]
		public void InitUnusedBitFlds()
		{
		}
		/// <summary>
		/// Returns the static array itself, not a copy, so any change made through it affects every
		/// instance.
		/// </summary>
		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				return _DB4Rec_Flds;
			}
		}
		/// <summary>
		/// The literal 50 here must match the +50 used when WorkBuffer sizes its buffer.
		/// </summary>
		[DB4RecordToolGend]
		public short ExtraBytes
		{
			get
			{
				return 50;
			}
		}
		/// <summary>
		/// Literal 178, equal to the end of the last table entry (177 + 1).
		/// </summary>
		[DB4RecordToolGend]
		public short RecordLth
		{
			get
			{
				return 178;
			}
		}
		[DB4RecordToolGend]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}
		/// <summary>
		/// Exposes the internal stream, which is null until a record exists. Reader, writer and
		/// byte array below follow the same rule.
		/// </summary>
		[DB4RecordToolGend]
		public MemoryStream MemStream
		{
			get
			{
				return this._DB4Rec_ms;
			}
		}
		[DB4RecordToolGend]
		public BinaryReader BReader
		{
			get
			{
				return this._DB4Rec_br;
			}
		}
		[DB4RecordToolGend]
		public BinaryWriter BWriter
		{
			get
			{
				return this._DB4Rec_bw;
			}
		}
		[DB4RecordToolGend]
		public byte[] ByteArray
		{
			get
			{
				return this._DB4Rec_baDataRecord;
			}
		}
		/// <summary>
		/// Four key fields: RecId, lHerd, lDate and lTime, matching KeyFieldNumber 1 to 4 on the
		/// markers.
		/// </summary>
		[DB4RecordToolGend]
		public short CountKeyFields
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// The getter builds a new 55-element array in table order by calling every getter. RecId
		/// succeeds without a stream, but lHerd then throws, so the whole read fails when no record
		/// is loaded.
		/// </summary>
		[DB4RecordToolGend]
		public object[] ItemArray
		{
			get
			{
				return new object[]
				{
					this.RecId,
					this.lHerd,
					this.lDate,
					this.lTime,
					this.bVers,
					this.cHfr,
					this.lCtl,
					this.bSeq,
					this.bTlr,
					this.Emp,
					this.bExt,
					this.bType,
					this.lOldControlNumber,
					this.cOldStatusCode,
					this.lOldStatusDate,
					this.bOldPString,
					this.bOldTString,
					this.cOldIDCode,
					this.bOldLactNumber,
					this.lOldBirthdate,
					this.cNTCCode,
					this.lNewControlNumber,
					this.cNewStatusCode,
					this.lNewStatusDate,
					this.lNewBirthdate,
					this.bNewPString,
					this.bNewTString,
					this.bNewLactNumber,
					this.cOldPCar,
					this.cIDCode,
					this.cNewPCar,
					this.cOldCalfSex,
					this.lOldDamControlNum,
					this.cNewCalfSex,
					this.lNewDamControlNum,
					this.cOldCowBarnName,
					this.cOldCowRegNo,
					this.cOldCowBreed,
					this.cNewCowBarnName,
					this.cNewCowRegNo,
					this.cNewCowBreed,
					this.cOldSireBarnNm,
					this.cOldSireReg,
					this.cOldSireBreed,
					this.cNewSireBarnNm,
					this.cNewSireReg,
					this.cNewSireBreed,
					this.cOldDamBarnName,
					this.cOldDamReg,
					this.cOldDamBreed,
					this.cNewDamBarnName,
					this.cNewDamReg,
					this.cNewDamBreed,
					this.cOldTCar,
					this.cNewTCar
				};
			}
			// Writes fields in order through the normal setters, so each one gets the
			// deleted-version check and the SetEmpty step. If an element fails partway through,
			// the earlier fields have already been written.
			set
			{
				// Index 0 is skipped because RecId is constant and has no setter. The array must
				// hold at least 55 elements; a shorter one throws IndexOutOfRangeException after
				// the earlier fields are written.
				this.lHerd = (int)value[1];
				this.lDate = (int)value[2];
				this.lTime = (int)value[3];
				// Unboxing needs the exact type: value[4] must be a boxed byte. A boxed int 4
				// throws InvalidCastException.
				this.bVers = (byte)value[4];
				// A cast to string accepts null, so null reaches PutASCIIString unchanged for each
				// string field.
				this.cHfr = (string)value[5];
				this.lCtl = (int)value[6];
				this.bSeq = (byte)value[7];
				this.bTlr = (byte)value[8];
				// Emp requires a boxed short; a boxed int here throws on the cast even if its
				// value fits.
				this.Emp = (short)value[9];
				this.bExt = (byte)value[10];
				this.bType = (byte)value[11];
				this.lOldControlNumber = (int)value[12];
				this.cOldStatusCode = (string)value[13];
				this.lOldStatusDate = (int)value[14];
				this.bOldPString = (byte)value[15];
				this.bOldTString = (byte)value[16];
				this.cOldIDCode = (string)value[17];
				this.bOldLactNumber = (byte)value[18];
				this.lOldBirthdate = (int)value[19];
				this.cNTCCode = (string)value[20];
				this.lNewControlNumber = (int)value[21];
				this.cNewStatusCode = (string)value[22];
				this.lNewStatusDate = (int)value[23];
				this.lNewBirthdate = (int)value[24];
				this.bNewPString = (byte)value[25];
				this.bNewTString = (byte)value[26];
				this.bNewLactNumber = (byte)value[27];
				this.cOldPCar = (string)value[28];
				this.cIDCode = (string)value[29];
				this.cNewPCar = (string)value[30];
				this.cOldCalfSex = (string)value[31];
				this.lOldDamControlNum = (int)value[32];
				this.cNewCalfSex = (string)value[33];
				this.lNewDamControlNum = (int)value[34];
				this.cOldCowBarnName = (string)value[35];
				this.cOldCowRegNo = (string)value[36];
				this.cOldCowBreed = (string)value[37];
				this.cNewCowBarnName = (string)value[38];
				this.cNewCowRegNo = (string)value[39];
				this.cNewCowBreed = (string)value[40];
				this.cOldSireBarnNm = (string)value[41];
				this.cOldSireReg = (string)value[42];
				this.cOldSireBreed = (string)value[43];
				this.cNewSireBarnNm = (string)value[44];
				this.cNewSireReg = (string)value[45];
				this.cNewSireBreed = (string)value[46];
				this.cOldDamBarnName = (string)value[47];
				this.cOldDamReg = (string)value[48];
				this.cOldDamBreed = (string)value[49];
				this.cNewDamBarnName = (string)value[50];
				this.cNewDamReg = (string)value[51];
				this.cNewDamBreed = (string)value[52];
				this.cOldTCar = (string)value[53];
				this.cNewTCar = (string)value[54];
			}
		}
		/// <summary>
		/// Copies the version and length, then copies the record bytes into a new array with its
		/// own stream, reader and writer. The work buffer and prealloc streams are not carried
		/// over.
		/// </summary>
		[DB4RecordToolGend]
		public object Clone()
		{
			UEnr result = new UEnr();
			result._DB4Rec_nVerN = this._DB4Rec_nVerN;
			result._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// When the source has no record bytes, the clone keeps null streams. Its getters then
			// throw, and its first setter calls SetEmpty, just as on a new instance.
			if (this._DB4Rec_baDataRecord != null)
			{
				result._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				result._DB4Rec_ms = new MemoryStream(result._DB4Rec_baDataRecord);
				result._DB4Rec_br = new BinaryReader(result._DB4Rec_ms);
				result._DB4Rec_bw = new BinaryWriter(result._DB4Rec_ms);
			}
			return result;
		}
		/// <summary>
		/// Guards every getter except RecId. The exception text is looked up under the key
		/// "GetNullRec".
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (this._DB4Rec_ms == null)
			{
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		/// <summary>
		/// The deleted check comes before SetEmpty. A write to a field with nonzero nDeletedVerN
		/// therefore throws ("SetDelFld") without creating an empty record first.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != 0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if (this._DB4Rec_ms == null)
			{
				this.SetEmpty();
			}
		}
	}
}

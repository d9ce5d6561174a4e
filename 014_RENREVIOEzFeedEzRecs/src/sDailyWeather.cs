using LANNOLOR.DB4CLR;
using System;
using System.IO;

namespace RENREVIO.EzFeed.EzRecs {
	[DB4Record(Legacy = true)]
	public class sDailyWeather : IDB4Record, ICloneable {
		#region Key fields

		[DB4RecFld(DB4RecFldType.DB4TBigEndianFld, ConstValue = 0, KeyFieldNumber = 1)]
		private DB4RF _locID;

		[DB4RecFld(DB4RecFldType.DB4TNumberLittleI, ConstValue = 0, KeyFieldNumber = 2)]
		private DB4RF _extraID1;

		[DB4RecFld(DB4RecFldType.DB4TNumberLittleI, ConstValue = 99, KeyFieldNumber = 3)]
		private DB4RF _recType;

		[DB4RecFld(DB4RecFldType.DB4TDateTime, KeyFieldNumber = 4)]
		private DB4RF _date;

		[DB4RecFld(DB4RecFldType.DB4TBigEndianFld, ConstValue = 0, KeyFieldNumber = 5)]
		private DB4RF _extraID2;

		[DB4RecFld(DB4RecFldType.DB4TBigEndianFld, ConstValue = 0, KeyFieldNumber = 6)]
		private DB4RF _extraID3;

		[DB4RecFld(DB4RecFldType.DB4TBigEndianFld, ConstValue = 0, KeyFieldNumber = 7)]
		private DB4RF _extraID4;

		[DB4RecFld(DB4RecFldType.DB4TBigEndianFld, ConstValue = 0, KeyFieldNumber = 8)]
		private DB4RF _extraID5;

		[DB4RecFld(DB4RecFldType.DB4TBigEndianFld, ConstValue = 0, KeyFieldNumber = 9)]
		private DB4RF _extraID6;

		[DB4RecFld(DB4RecFldType.DB4TBigEndianFld, ConstValue = 0, KeyFieldNumber = 10)]
		private DB4RF _extraID7;

		[DB4RecFld(DB4RecFldType.DB4TBigEndianFld, ConstValue = 0, KeyFieldNumber = 11)]
		private DB4RF _extraID8;

		#endregion Key fields

		#region Normal fields

		[DB4RecFld(DB4RecFldType.DB4TLittleEndianFld)]
		private DB4RF _userID;

		[DB4RecFld(DB4RecFldType.DB4TDateTimeAsLong)]
		private DB4RF _modifiedDateTime;

		[DB4RecFld(DB4RecFldType.DB4TLittleEndianFld)]
		private DB4RF _weatherStationId;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _highTemperature;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _normalHighTemperature;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _lowTemperature;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _normalLowTemperature;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _avgTemperature;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _normalAvgTemperature;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _highHeatIndex;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _lowHeatIndex;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _highWindChillTemperature;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _avgWindChillTemperature;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _lowWindChillTemperature;

		[DB4RecFld(DB4RecFldType.DB4TyUInt8)]
		private DB4RF _avgRelativeHumidity;

		[DB4RecFld(DB4RecFldType.DB4TyDec)]
		private DB4RF _totalHoursSunshine;

		[DB4RecFld(DB4RecFldType.DB4TyDec)]
		private DB4RF _totalPrecipitation;

		[DB4RecFld(DB4RecFldType.DB4TyDec)]
		private DB4RF _normalTotalPrecipitation;

		[DB4RecFld(DB4RecFldType.DB4TyUInt8)]
		private DB4RF _normalAvgRelativeHumidity;

		[DB4RecFld(DB4RecFldType.DB4TyUInt8)]
		private DB4RF _avgWindSpeed;

		[DB4RecFld(DB4RecFldType.DB4TyUInt8)]
		private DB4RF _normalAvgWindSpeed;

		[DB4RecFld(DB4RecFldType.DB4TyUInt8)]
		private DB4RF _percentSunshine;

		[DB4RecFld(DB4RecFldType.DB4TyUInt8)]
		private DB4RF _deletedFlag;

		[DB4RecFld(DB4RecFldType.DB4TyFloat)]
		private DB4RF _avgFeelsLikeTemperature;

		[DB4RecFld(DB4RecFldType.DB4TyDec)]
		private DB4RF _avgCetiNoSun;

		#endregion Normal fields
		#region Db4 Code Block, DO NOT EDIT!!

		#region DB4Rec_Flds

		private const Int16 _DB4Rec_nCurrVer = 1; // current version. If you lift this, you must inc record version.
		private const Int16 _DB4Rec_nKeyLth = 44; // Key portion
		private const Int16 _DB4Rec_nKeyFlds = 11; // KeyField Count
		private const Int16 _DB4Rec_nFlds = 36; // Static Field Count
		private const Int16 _DB4Rec_nBitFlds = 0; // BitField Count
		private const Int16 _DB4Rec_nExtraBytes = 50; // Allocated Memory to be Cloned
		private const Int16 _DB4Rec_nDefRecLth = 154; // Static Record Length 
		private const bool _DB4Rec_bLegacy = true;
		[DB4RecordPersistRecInfo(44, 1, 11, 50, "sDailyWeather", 36, true)]
		[DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4TBigEndianFld, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.DB4TNumberLittleI, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.DB4TNumberLittleI, 99, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4TDateTime, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int64", "date", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4TBigEndianFld, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4TBigEndianFld, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4TBigEndianFld, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4TBigEndianFld, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4TBigEndianFld, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4TBigEndianFld, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4TBigEndianFld, 0, "extraID8", "extraID8", "System.Int32", "extraID8", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4TLittleEndianFld, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4TDateTimeAsLong, typeof(DB4RecordNullPlaceHolder), "modifiedDateTime", "modifiedDateTime", "System.Int64", "modifiedDateTime", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(56, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4TLittleEndianFld, typeof(DB4RecordNullPlaceHolder), "weatherStationId", "weatherStationId", "System.Int32", "weatherStationId", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(60, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4TyFloat, typeof(DB4RecordNullPlaceHolder), "highTemperature", "highTemperature", "System.Int16", "highTemperature", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(62, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4TyFloat, typeof(DB4RecordNullPlaceHolder), "normalHighTemperature", "normalHighTemperature", "System.Int16", "normalHighTemperature", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(64, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4TyFloat, typeof(DB4RecordNullPlaceHolder), "lowTemperature", "lowTemperature", "System.Int16", "lowTemperature", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(66, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4TyFloat, typeof(DB4RecordNullPlaceHolder), "normalLowTemperature", "normalLowTemperature", "System.Int16", "normalLowTemperature", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(68, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4TyFloat, typeof(DB4RecordNullPlaceHolder), "avgTemperature", "avgTemperature", "System.Int16", "avgTemperature", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(70, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4TyFloat, typeof(DB4RecordNullPlaceHolder), "normalAvgTemperature", "normalAvgTemperature", "System.Int16", "normalAvgTemperature", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = {new DB4Fld       (0, 4, 00, new Init      (DB4.InitConstInt32BE), 0, "locID", "locID", typeof (Int32), 0, 1, 4),
																			 new DB4Fld       (4, 2, 00, new Init      (DB4.InitConstInt16BE), (Int16) 0, "extraID1", "extraID1", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (6, 2, 00, new Init      (DB4.InitConstInt16BE), (Int16) 99, "recType", "recType", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (8, 8, 00, new Init      (DB4.InitZero), null, "date", "date", typeof (Int64), 0, 1, 8),
																			 new DB4Fld       (16, 4, 00, new Init     (DB4.InitConstInt32BE), 0, "extraID2", "extraID2", typeof (Int32), 0, 1, 4),
																			 new DB4Fld       (20, 4, 00, new Init     (DB4.InitConstInt32BE), 0, "extraID3", "extraID3", typeof (Int32), 0, 1, 4),
																			 new DB4Fld       (24, 4, 00, new Init     (DB4.InitConstInt32BE), 0, "extraID4", "extraID4", typeof (Int32), 0, 1, 4),
																			 new DB4Fld       (28, 4, 00, new Init     (DB4.InitConstInt32BE), 0, "extraID5", "extraID5", typeof (Int32), 0, 1, 4),
																			 new DB4Fld       (32, 4, 00, new Init     (DB4.InitConstInt32BE), 0, "extraID6", "extraID6", typeof (Int32), 0, 1, 4),
																			 new DB4Fld       (36, 4, 00, new Init     (DB4.InitConstInt32BE), 0, "extraID7", "extraID7", typeof (Int32), 0, 1, 4),
																			 new DB4Fld       (40, 4, 00, new Init     (DB4.InitConstInt32BE), 0, "extraID8", "extraID8", typeof (Int32), 0, 1, 4),
																			 new DB4Fld       (44, 4, 00, new Init     (DB4.InitZero), null, "userID", "userID", typeof (Int32), 0, 1, 4),
																			 new DB4Fld       (48, 8, 00, new Init     (DB4.InitZero), null, "modifiedDateTime", "modifiedDateTime", typeof (Int64), 0, 1, 8),
																			 new DB4Fld       (56, 4, 00, new Init     (DB4.InitZero), null, "weatherStationId", "weatherStationId", typeof (Int32), 0, 1, 4),
																			 new DB4Fld       (60, 2, 00, new Init     (DB4.InitZero), null, "highTemperature", "highTemperature", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (62, 2, 00, new Init     (DB4.InitZero), null, "normalHighTemperature", "normalHighTemperature", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (64, 2, 00, new Init     (DB4.InitZero), null, "lowTemperature", "lowTemperature", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (66, 2, 00, new Init     (DB4.InitZero), null, "normalLowTemperature", "normalLowTemperature", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (68, 2, 00, new Init     (DB4.InitZero), null, "avgTemperature", "avgTemperature", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (70, 2, 00, new Init     (DB4.InitZero), null, "normalAvgTemperature", "normalAvgTemperature", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (72, 2, 00, new Init     (DB4.InitZero), null, "highHeatIndex", "highHeatIndex", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (74, 2, 00, new Init     (DB4.InitZero), null, "lowHeatIndex", "lowHeatIndex", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (76, 2, 00, new Init     (DB4.InitZero), null, "highWindChillTemperature", "highWindChillTemperature", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (78, 2, 00, new Init     (DB4.InitZero), null, "avgWindChillTemperature", "avgWindChillTemperature", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (80, 2, 00, new Init     (DB4.InitZero), null, "lowWindChillTemperature", "lowWindChillTemperature", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (82, 1, 00, new Init     (DB4.InitZero), null, "avgRelativeHumidity", "avgRelativeHumidity", typeof (Byte), 0, 1, 1),
																			 new DB4Fld       (83, 16, 00, new Init    (DB4.InitDecimal), null, "totalHoursSunshine", "totalHoursSunshine", typeof (Decimal), 0, 1, 16),
																			 new DB4Fld       (99, 16, 00, new Init    (DB4.InitDecimal), null, "totalPrecipitation", "totalPrecipitation", typeof (Decimal), 0, 1, 16),
																			 new DB4Fld       (115, 16, 00, new Init   (DB4.InitDecimal), null, "normalTotalPrecipitation", "normalTotalPrecipitation", typeof (Decimal), 0, 1, 16),
																			 new DB4Fld       (131, 1, 00, new Init    (DB4.InitZero), null, "normalAvgRelativeHumidity", "normalAvgRelativeHumidity", typeof (Byte), 0, 1, 1),
																			 new DB4Fld       (132, 1, 00, new Init    (DB4.InitZero), null, "avgWindSpeed", "avgWindSpeed", typeof (Byte), 0, 1, 1),
																			 new DB4Fld       (133, 1, 00, new Init    (DB4.InitZero), null, "normalAvgWindSpeed", "normalAvgWindSpeed", typeof (Byte), 0, 1, 1),
																			 new DB4Fld       (134, 1, 00, new Init    (DB4.InitZero), null, "percentSunshine", "percentSunshine", typeof (Byte), 0, 1, 1),
																			 new DB4Fld       (135, 1, 00, new Init    (DB4.InitZero), null, "deletedFlag", "deletedFlag", typeof (Byte), 0, 1, 1),
																			 new DB4Fld       (136, 2, 00, new Init    (DB4.InitZero), null, "avgFeelsLikeTemperature", "avgFeelsLikeTemperature", typeof (Int16), 0, 1, 2),
																			 new DB4Fld       (138, 16, 00, new Init   (DB4.InitDecimal), null, "avgCetiNoSun", "avgCetiNoSun", typeof (Decimal), 0, 1, 16)									
															};

		#endregion DB4Rec_Flds

		public bool IsCorrectType(byte[] aRec) {
			bool fIsCorrectType;
			if (aRec[7] == 99)
				fIsCorrectType = true;
			else
				fIsCorrectType = false;
			return fIsCorrectType;
		}

		public void PostRead() {
		}

		#region Property locID Code Block.
		[DB4RecordToolGendProp]
		public int locID__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int locID__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int locID__RecordOffset {
			get { return 0; }
		}
		[DB4RecordToolGendProp]
		public bool locID__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public System.Type locID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int locID {
			get { return (int) _DB4Rec_Flds[0].oConstData; }
		}
		#endregion Property locID Code Block End.

		#region Property extraID1 Code Block.
		[DB4RecordToolGendProp]
		public int extraID1__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int extraID1__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public System.Type extraID1__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short extraID1 {
			get { return (Int16) _DB4Rec_Flds[1].oConstData; }
		}
		#endregion Property extraID1 Code Block End.

		#region Property recType Code Block.
		[DB4RecordToolGendProp]
		public int recType__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int recType__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int recType__RecordOffset {
			get { return 6; }
		}
		[DB4RecordToolGendProp]
		public bool recType__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public System.Type recType__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short recType {
			get { return (Int16) _DB4Rec_Flds[2].oConstData; }
		}
		#endregion Property recType Code Block End.

		#region Property date Code Block.
		[DB4RecordToolGendProp]
		public int date__Length {
			get { return 8; }
		}
		[DB4RecordToolGendProp]
		public int date__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int date__RecordOffset {
			get { return 8; }
		}
		[DB4RecordToolGendProp]
		public bool date__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type date__Type {
			get { return System.Type.GetType("System.Int64"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int64 date {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property date Code Block End.

		#region Property extraID2 Code Block.
		[DB4RecordToolGendProp]
		public int extraID2__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID2__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset {
			get { return 16; }
		}
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public System.Type extraID2__Type {
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID2 {
			get { return (int) _DB4Rec_Flds[4].oConstData; }
		}
		#endregion Property extraID2 Code Block End.

		#region Property extraID3 Code Block.
		[DB4RecordToolGendProp]
		public int extraID3__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID3__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset {
			get { return 20; }
		}
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public System.Type extraID3__Type {
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID3 {
			get { return (int) _DB4Rec_Flds[5].oConstData; }
		}
		#endregion Property extraID3 Code Block End.

		#region Property extraID4 Code Block.
		[DB4RecordToolGendProp]
		public int extraID4__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID4__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset {
			get { return 24; }
		}
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public System.Type extraID4__Type {
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID4 {
			get { return (int) _DB4Rec_Flds[6].oConstData; }
		}
		#endregion Property extraID4 Code Block End.

		#region Property extraID5 Code Block.
		[DB4RecordToolGendProp]
		public int extraID5__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID5__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset {
			get { return 28; }
		}
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public System.Type extraID5__Type {
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID5 {
			get { return (int) _DB4Rec_Flds[7].oConstData; }
		}
		#endregion Property extraID5 Code Block End.

		#region Property extraID6 Code Block.
		[DB4RecordToolGendProp]
		public int extraID6__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID6__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset {
			get { return 32; }
		}
		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public System.Type extraID6__Type {
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID6 {
			get { return (int) _DB4Rec_Flds[8].oConstData; }
		}
		#endregion Property extraID6 Code Block End.

		#region Property extraID7 Code Block.
		[DB4RecordToolGendProp]
		public int extraID7__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID7__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID7__RecordOffset {
			get { return 36; }
		}
		[DB4RecordToolGendProp]
		public bool extraID7__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public System.Type extraID7__Type {
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID7 {
			get { return (int) _DB4Rec_Flds[9].oConstData; }
		}
		#endregion Property extraID7 Code Block End.

		#region Property extraID8 Code Block.
		[DB4RecordToolGendProp]
		public int extraID8__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID8__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID8__RecordOffset {
			get { return 40; }
		}
		[DB4RecordToolGendProp]
		public bool extraID8__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public System.Type extraID8__Type {
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID8 {
			get { return (int) _DB4Rec_Flds[10].oConstData; }
		}
		#endregion Property extraID8 Code Block End.

		#region Property userID Code Block.
		[DB4RecordToolGendProp]
		public int userID__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int userID__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int userID__RecordOffset {
			get { return 44; }
		}
		[DB4RecordToolGendProp]
		public bool userID__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type userID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int userID {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property userID Code Block End.

		#region Property modifiedDateTime Code Block.
		[DB4RecordToolGendProp]
		public int modifiedDateTime__Length {
			get { return 8; }
		}
		[DB4RecordToolGendProp]
		public int modifiedDateTime__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int modifiedDateTime__RecordOffset {
			get { return 48; }
		}
		[DB4RecordToolGendProp]
		public bool modifiedDateTime__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type modifiedDateTime__Type {
			get { return System.Type.GetType("System.Int64"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int64 modifiedDateTime {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetLong(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property modifiedDateTime Code Block End.

		#region Property weatherStationId Code Block.
		[DB4RecordToolGendProp]
		public int weatherStationId__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int weatherStationId__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int weatherStationId__RecordOffset {
			get { return 56; }
		}
		[DB4RecordToolGendProp]
		public bool weatherStationId__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type weatherStationId__Type {
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int weatherStationId {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property weatherStationId Code Block End.

		#region Property highTemperature Code Block.
		[DB4RecordToolGendProp]
		public int highTemperature__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int highTemperature__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int highTemperature__RecordOffset {
			get { return 60; }
		}
		[DB4RecordToolGendProp]
		public bool highTemperature__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type highTemperature__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short highTemperature {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property highTemperature Code Block End.

		#region Property normalHighTemperature Code Block.
		[DB4RecordToolGendProp]
		public int normalHighTemperature__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int normalHighTemperature__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int normalHighTemperature__RecordOffset {
			get { return 62; }
		}
		[DB4RecordToolGendProp]
		public bool normalHighTemperature__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type normalHighTemperature__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short normalHighTemperature {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property normalHighTemperature Code Block End.

		#region Property lowTemperature Code Block.
		[DB4RecordToolGendProp]
		public int lowTemperature__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int lowTemperature__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int lowTemperature__RecordOffset {
			get { return 64; }
		}
		[DB4RecordToolGendProp]
		public bool lowTemperature__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type lowTemperature__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short lowTemperature {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property lowTemperature Code Block End.

		#region Property normalLowTemperature Code Block.
		[DB4RecordToolGendProp]
		public int normalLowTemperature__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int normalLowTemperature__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int normalLowTemperature__RecordOffset {
			get { return 66; }
		}
		[DB4RecordToolGendProp]
		public bool normalLowTemperature__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type normalLowTemperature__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short normalLowTemperature {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property normalLowTemperature Code Block End.

		#region Property avgTemperature Code Block.
		[DB4RecordToolGendProp]
		public int avgTemperature__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int avgTemperature__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int avgTemperature__RecordOffset {
			get { return 68; }
		}
		[DB4RecordToolGendProp]
		public bool avgTemperature__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type avgTemperature__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short avgTemperature {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property avgTemperature Code Block End.

		#region Property normalAvgTemperature Code Block.
		[DB4RecordToolGendProp]
		public int normalAvgTemperature__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int normalAvgTemperature__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int normalAvgTemperature__RecordOffset {
			get { return 70; }
		}
		[DB4RecordToolGendProp]
		public bool normalAvgTemperature__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type normalAvgTemperature__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short normalAvgTemperature {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property normalAvgTemperature Code Block End.

		#region Property highHeatIndex Code Block.
		[DB4RecordToolGendProp]
		public int highHeatIndex__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int highHeatIndex__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int highHeatIndex__RecordOffset {
			get { return 72; }
		}
		[DB4RecordToolGendProp]
		public bool highHeatIndex__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type highHeatIndex__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short highHeatIndex {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property highHeatIndex Code Block End.

		#region Property lowHeatIndex Code Block.
		[DB4RecordToolGendProp]
		public int lowHeatIndex__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int lowHeatIndex__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int lowHeatIndex__RecordOffset {
			get { return 74; }
		}
		[DB4RecordToolGendProp]
		public bool lowHeatIndex__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type lowHeatIndex__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short lowHeatIndex {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property lowHeatIndex Code Block End.

		#region Property highWindChillTemperature Code Block.
		[DB4RecordToolGendProp]
		public int highWindChillTemperature__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int highWindChillTemperature__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int highWindChillTemperature__RecordOffset {
			get { return 76; }
		}
		[DB4RecordToolGendProp]
		public bool highWindChillTemperature__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type highWindChillTemperature__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short highWindChillTemperature {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property highWindChillTemperature Code Block End.

		#region Property avgWindChillTemperature Code Block.
		[DB4RecordToolGendProp]
		public int avgWindChillTemperature__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int avgWindChillTemperature__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int avgWindChillTemperature__RecordOffset {
			get { return 78; }
		}
		[DB4RecordToolGendProp]
		public bool avgWindChillTemperature__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type avgWindChillTemperature__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short avgWindChillTemperature {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property avgWindChillTemperature Code Block End.

		#region Property lowWindChillTemperature Code Block.
		[DB4RecordToolGendProp]
		public int lowWindChillTemperature__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int lowWindChillTemperature__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int lowWindChillTemperature__RecordOffset {
			get { return 80; }
		}
		[DB4RecordToolGendProp]
		public bool lowWindChillTemperature__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type lowWindChillTemperature__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short lowWindChillTemperature {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property lowWindChillTemperature Code Block End.

		#region Property avgRelativeHumidity Code Block.
		[DB4RecordToolGendProp]
		public int avgRelativeHumidity__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int avgRelativeHumidity__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int avgRelativeHumidity__RecordOffset {
			get { return 82; }
		}
		[DB4RecordToolGendProp]
		public bool avgRelativeHumidity__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type avgRelativeHumidity__Type {
			get { return System.Type.GetType("System.Byte"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte avgRelativeHumidity {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property avgRelativeHumidity Code Block End.

		#region Property totalHoursSunshine Code Block.
		[DB4RecordToolGendProp]
		public int totalHoursSunshine__Length {
			get { return 16; }
		}
		[DB4RecordToolGendProp]
		public int totalHoursSunshine__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int totalHoursSunshine__RecordOffset {
			get { return 83; }
		}
		[DB4RecordToolGendProp]
		public bool totalHoursSunshine__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type totalHoursSunshine__Type {
			get { return System.Type.GetType("System.Decimal"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Decimal totalHoursSunshine {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDecimal(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
				DB4.PutDecimal(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property totalHoursSunshine Code Block End.

		#region Property totalPrecipitation Code Block.
		[DB4RecordToolGendProp]
		public int totalPrecipitation__Length {
			get { return 16; }
		}
		[DB4RecordToolGendProp]
		public int totalPrecipitation__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int totalPrecipitation__RecordOffset {
			get { return 99; }
		}
		[DB4RecordToolGendProp]
		public bool totalPrecipitation__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type totalPrecipitation__Type {
			get { return System.Type.GetType("System.Decimal"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Decimal totalPrecipitation {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDecimal(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
				DB4.PutDecimal(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property totalPrecipitation Code Block End.

		#region Property normalTotalPrecipitation Code Block.
		[DB4RecordToolGendProp]
		public int normalTotalPrecipitation__Length {
			get { return 16; }
		}
		[DB4RecordToolGendProp]
		public int normalTotalPrecipitation__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int normalTotalPrecipitation__RecordOffset {
			get { return 115; }
		}
		[DB4RecordToolGendProp]
		public bool normalTotalPrecipitation__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type normalTotalPrecipitation__Type {
			get { return System.Type.GetType("System.Decimal"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Decimal normalTotalPrecipitation {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDecimal(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
				DB4.PutDecimal(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property normalTotalPrecipitation Code Block End.

		#region Property normalAvgRelativeHumidity Code Block.
		[DB4RecordToolGendProp]
		public int normalAvgRelativeHumidity__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int normalAvgRelativeHumidity__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int normalAvgRelativeHumidity__RecordOffset {
			get { return 131; }
		}
		[DB4RecordToolGendProp]
		public bool normalAvgRelativeHumidity__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type normalAvgRelativeHumidity__Type {
			get { return System.Type.GetType("System.Byte"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte normalAvgRelativeHumidity {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property normalAvgRelativeHumidity Code Block End.

		#region Property avgWindSpeed Code Block.
		[DB4RecordToolGendProp]
		public int avgWindSpeed__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int avgWindSpeed__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int avgWindSpeed__RecordOffset {
			get { return 132; }
		}
		[DB4RecordToolGendProp]
		public bool avgWindSpeed__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type avgWindSpeed__Type {
			get { return System.Type.GetType("System.Byte"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte avgWindSpeed {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property avgWindSpeed Code Block End.

		#region Property normalAvgWindSpeed Code Block.
		[DB4RecordToolGendProp]
		public int normalAvgWindSpeed__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int normalAvgWindSpeed__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int normalAvgWindSpeed__RecordOffset {
			get { return 133; }
		}
		[DB4RecordToolGendProp]
		public bool normalAvgWindSpeed__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type normalAvgWindSpeed__Type {
			get { return System.Type.GetType("System.Byte"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte normalAvgWindSpeed {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property normalAvgWindSpeed Code Block End.

		#region Property percentSunshine Code Block.
		[DB4RecordToolGendProp]
		public int percentSunshine__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int percentSunshine__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int percentSunshine__RecordOffset {
			get { return 134; }
		}
		[DB4RecordToolGendProp]
		public bool percentSunshine__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type percentSunshine__Type {
			get { return System.Type.GetType("System.Byte"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte percentSunshine {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property percentSunshine Code Block End.

		#region Property deletedFlag Code Block.
		[DB4RecordToolGendProp]
		public int deletedFlag__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int deletedFlag__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset {
			get { return 135; }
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
		public byte deletedFlag {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property deletedFlag Code Block End.

		#region Property avgFeelsLikeTemperature Code Block.
		[DB4RecordToolGendProp]
		public int avgFeelsLikeTemperature__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int avgFeelsLikeTemperature__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int avgFeelsLikeTemperature__RecordOffset {
			get { return 136; }
		}
		[DB4RecordToolGendProp]
		public bool avgFeelsLikeTemperature__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type avgFeelsLikeTemperature__Type {
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short avgFeelsLikeTemperature {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property avgFeelsLikeTemperature Code Block End.

		#region Property avgCetiNoSun Code Block.
		[DB4RecordToolGendProp]
		public int avgCetiNoSun__Length {
			get { return 16; }
		}
		[DB4RecordToolGendProp]
		public int avgCetiNoSun__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int avgCetiNoSun__RecordOffset {
			get { return 138; }
		}
		[DB4RecordToolGendProp]
		public bool avgCetiNoSun__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type avgCetiNoSun__Type {
			get { return System.Type.GetType("System.Decimal"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Decimal avgCetiNoSun {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDecimal(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
				DB4.PutDecimal(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion Property avgCetiNoSun Code Block End.

		void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			#region DB4Rec_Flds
			this._locID.dummy = 0;
			this._extraID1.dummy = 0;
			this._recType.dummy = 0;
			this._date.dummy = 0;
			this._extraID2.dummy = 0;
			this._extraID3.dummy = 0;
			this._extraID4.dummy = 0;
			this._extraID5.dummy = 0;
			this._extraID6.dummy = 0;
			this._extraID7.dummy = 0;
			this._extraID8.dummy = 0;
			this._userID.dummy = 0;
			this._modifiedDateTime.dummy = 0;
			this._weatherStationId.dummy = 0;
			this._highTemperature.dummy = 0;
			this._normalHighTemperature.dummy = 0;
			this._lowTemperature.dummy = 0;
			this._normalLowTemperature.dummy = 0;
			this._avgTemperature.dummy = 0;
			this._normalAvgTemperature.dummy = 0;
			this._highHeatIndex.dummy = 0;
			this._lowHeatIndex.dummy = 0;
			this._highWindChillTemperature.dummy = 0;
			this._avgWindChillTemperature.dummy = 0;
			this._lowWindChillTemperature.dummy = 0;
			this._avgRelativeHumidity.dummy = 0;
			this._totalHoursSunshine.dummy = 0;
			this._totalPrecipitation.dummy = 0;
			this._normalTotalPrecipitation.dummy = 0;
			this._normalAvgRelativeHumidity.dummy = 0;
			this._avgWindSpeed.dummy = 0;
			this._normalAvgWindSpeed.dummy = 0;
			this._percentSunshine.dummy = 0;
			this._deletedFlag.dummy = 0;
			this._avgFeelsLikeTemperature.dummy = 0;
			this._avgCetiNoSun.dummy = 0;
			#endregion
		}

		#region Special per record persistence code.
		[DB4RecordToolGend]
		public void SetByteArray(byte[] aRec, Int16 nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}

		[DB4RecordToolGend]
		public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGend]
		public short RecVer {
			get { return _DB4Rec_nVerN; }
		}

		[DB4RecordToolGend]
		public short RecDefVer {
			get { return _DB4Rec_nCurrVer; }
		}

		[DB4RecordToolGend]
		public short KeyLth {
			get { return _DB4Rec_nKeyLth; }
		}

		[DB4RecordToolGend]
		public bool Legacy {
			get { return _DB4Rec_bLegacy; }
		}

		[DB4RecordToolGend]
		public byte[] WorkBuffer {
			get {
				if (_DB4Rec_baWorkBuffer == null) {
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGend]
		public byte[] GetByteArray(out Int16 nRecLth) {
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		[DB4RecordToolGend]
		public void InitConstants() {
			DB4.InitConstants(this);
		}

		[DB4RecordToolGend]
		public byte[] RetrieveKey() {
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth,this);
		}

		[DB4RecordToolGend]
		public void SetEmpty() {
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGend]
		public void Initialize() {
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGend]
		public void InitBitFldState(Int16 nIndex) {
		}

		[DB4RecordToolGend]
		public void ResetBitFldState(Int16 nIndex) {
		}

		[DB4RecordToolGend]
		public void InitKey() {
			if (_DB4Rec_ms == null) {
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGend]
		public void InitUnusedBitFlds() {
		}

		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray {
			get { return _DB4Rec_Flds; }
		}

		[DB4RecordToolGend]
		public Int16 ExtraBytes {
			get { return _DB4Rec_nExtraBytes; }
		}

		[DB4RecordToolGend]
		public Int16 RecordLth {
			get { return _DB4Rec_nDefRecLth; }
		}

		[DB4RecordToolGend]
		public string RecordType {
			get { return _DB4Rec_strRecType; }
		}

		[DB4RecordToolGend]
		public MemoryStream MemStream {
			get { return _DB4Rec_ms; }
		}

		[DB4RecordToolGend]
		public BinaryReader BReader {
			get { return _DB4Rec_br; }
		}

		[DB4RecordToolGend]
		public BinaryWriter BWriter {
			get { return _DB4Rec_bw; }
		}

		[DB4RecordToolGend]
		public byte[] ByteArray {
			get {
				return _DB4Rec_baDataRecord;
			}
		}

		[DB4RecordToolGend]
		public Int16 CountKeyFields {
			get { return _DB4Rec_nKeyFlds; }
		}
		#endregion Special per record persistence code.

		#region *** ItemArray Property Code Block ***
		[DB4RecordToolGend]
		public Object[] ItemArray {
			get {
				return new Object[] {/*0*/locID,
																			/*1*/extraID1,
																			/*2*/recType,
																			/*3*/date,
																			/*4*/extraID2,
																			/*5*/extraID3,
																			/*6*/extraID4,
																			/*7*/extraID5,
																			/*8*/extraID6,
																			/*9*/extraID7,
																			/*10*/extraID8,
																			/*11*/userID,
																			/*12*/modifiedDateTime,
																			/*13*/weatherStationId,
																			/*14*/highTemperature,
																			/*15*/normalHighTemperature,
																			/*16*/lowTemperature,
																			/*17*/normalLowTemperature,
																			/*18*/avgTemperature,
																			/*19*/normalAvgTemperature,
																			/*20*/highHeatIndex,
																			/*21*/lowHeatIndex,
																			/*22*/highWindChillTemperature,
																			/*23*/avgWindChillTemperature,
																			/*24*/lowWindChillTemperature,
																			/*25*/avgRelativeHumidity,
																			/*26*/totalHoursSunshine,
																			/*27*/totalPrecipitation,
																			/*28*/normalTotalPrecipitation,
																			/*29*/normalAvgRelativeHumidity,
																			/*30*/avgWindSpeed,
																			/*31*/normalAvgWindSpeed,
																			/*32*/percentSunshine,
																			/*33*/deletedFlag,
																			/*34*/avgFeelsLikeTemperature,
																			/*35*/avgCetiNoSun
																		};
			}
			set {
				date = (Int64) value[3];
				userID = (Int32) value[11];
				modifiedDateTime = (Int64) value[12];
				weatherStationId = (Int32) value[13];
				highTemperature = (Int16) value[14];
				normalHighTemperature = (Int16) value[15];
				lowTemperature = (Int16) value[16];
				normalLowTemperature = (Int16) value[17];
				avgTemperature = (Int16) value[18];
				normalAvgTemperature = (Int16) value[19];
				highHeatIndex = (Int16) value[20];
				lowHeatIndex = (Int16) value[21];
				highWindChillTemperature = (Int16) value[22];
				avgWindChillTemperature = (Int16) value[23];
				lowWindChillTemperature = (Int16) value[24];
				avgRelativeHumidity = (Byte) value[25];
				totalHoursSunshine = (Decimal) value[26];
				totalPrecipitation = (Decimal) value[27];
				normalTotalPrecipitation = (Decimal) value[28];
				normalAvgRelativeHumidity = (Byte) value[29];
				avgWindSpeed = (Byte) value[30];
				normalAvgWindSpeed = (Byte) value[31];
				percentSunshine = (Byte) value[32];
				deletedFlag = (Byte) value[33];
				avgFeelsLikeTemperature = (Int16) value[34];
				avgCetiNoSun = (Decimal) value[35];
			}
		}
		#endregion

		#region *** Clone Code Block ***
		[DB4RecordToolGend]
		public Object Clone() {
			sDailyWeather   aRecO = new sDailyWeather();
			aRecO._DB4Rec_nVerN = _DB4Rec_nVerN;
			aRecO._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null) {
				aRecO._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				aRecO._DB4Rec_ms = new MemoryStream(aRecO._DB4Rec_baDataRecord);
				aRecO._DB4Rec_br = new BinaryReader(aRecO._DB4Rec_ms);
				aRecO._DB4Rec_bw = new BinaryWriter(aRecO._DB4Rec_ms);
			}
			return aRecO;
		}
		#endregion *** Clone Code Block End ***

		#region *** Init and other small private code blocks ***
		private MemoryStream _DB4Rec_ms = null;                       // The MemoryStream for the DataRecrod
		private BinaryReader _DB4Rec_br = null;                       // This records reader
		private BinaryWriter _DB4Rec_bw = null;                       // This records writer
		private Int16 _DB4Rec_nVerN = 0;                              // Current version of this record.
		private byte[] _DB4Rec_baDataRecord = null;                   // This records byte array
		private Int16 _DB4Rec_nRecLth = 0;                                    // This records length

		private byte[] _DB4Rec_baWorkBuffer = null;                   // This records WorkBuffer 
		private MemoryStream _DB4Rec_ms_prealloc = null;
		private BinaryReader _DB4Rec_br_prealloc = null;
		private BinaryWriter _DB4Rec_bw_prealloc = null;
		internal void _DB4Rec_ChkNullGets() {
			if (_DB4Rec_ms == null) {
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		internal void _DB4Rec_ChkEmpty(Int16 nDeleted) {
			if (nDeleted != 0) {
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if (_DB4Rec_ms == null) {
				SetEmpty();
			}
		}
		private const string _DB4Rec_strRecType = "sDailyWeather";

		// Start of an offset list for accessing the array of Fields faster.
		private const Int16 _DB4Rec_locID_Index = 0;
		private const Int16 _DB4Rec_extraID1_Index = 1;
		private const Int16 _DB4Rec_recType_Index = 2;
		private const Int16 _DB4Rec_date_Index = 3;
		private const Int16 _DB4Rec_extraID2_Index = 4;
		private const Int16 _DB4Rec_extraID3_Index = 5;
		private const Int16 _DB4Rec_extraID4_Index = 6;
		private const Int16 _DB4Rec_extraID5_Index = 7;
		private const Int16 _DB4Rec_extraID6_Index = 8;
		private const Int16 _DB4Rec_extraID7_Index = 9;
		private const Int16 _DB4Rec_extraID8_Index = 10;
		private const Int16 _DB4Rec_userID_Index = 11;
		private const Int16 _DB4Rec_modifiedDateTime_Index = 12;
		private const Int16 _DB4Rec_weatherStationId_Index = 13;
		private const Int16 _DB4Rec_highTemperature_Index = 14;
		private const Int16 _DB4Rec_normalHighTemperature_Index = 15;
		private const Int16 _DB4Rec_lowTemperature_Index = 16;
		private const Int16 _DB4Rec_normalLowTemperature_Index = 17;
		private const Int16 _DB4Rec_avgTemperature_Index = 18;
		private const Int16 _DB4Rec_normalAvgTemperature_Index = 19;
		private const Int16 _DB4Rec_highHeatIndex_Index = 20;
		private const Int16 _DB4Rec_lowHeatIndex_Index = 21;
		private const Int16 _DB4Rec_highWindChillTemperature_Index = 22;
		private const Int16 _DB4Rec_avgWindChillTemperature_Index = 23;
		private const Int16 _DB4Rec_lowWindChillTemperature_Index = 24;
		private const Int16 _DB4Rec_avgRelativeHumidity_Index = 25;
		private const Int16 _DB4Rec_totalHoursSunshine_Index = 26;
		private const Int16 _DB4Rec_totalPrecipitation_Index = 27;
		private const Int16 _DB4Rec_normalTotalPrecipitation_Index = 28;
		private const Int16 _DB4Rec_normalAvgRelativeHumidity_Index = 29;
		private const Int16 _DB4Rec_avgWindSpeed_Index = 30;
		private const Int16 _DB4Rec_normalAvgWindSpeed_Index = 31;
		private const Int16 _DB4Rec_percentSunshine_Index = 32;
		private const Int16 _DB4Rec_deletedFlag_Index = 33;
		private const Int16 _DB4Rec_avgFeelsLikeTemperature_Index = 34;
		private const Int16 _DB4Rec_avgCetiNoSun_Index = 35;
		// End of offset list.

		#endregion
		#endregion Db4 Code Block DO NOT EDIT!! END
	}
}

/*
 * Maps a fixed-layout binary record of 43 fields onto typed properties. Field values are not kept
 * in C# fields: each getter or setter reads or writes a byte buffer through a MemoryStream, at the
 * offset and length given by that field's entry in the static _DB4Rec_Flds table. The first 11
 * fields take up 44 bytes at offsets 0 to 43 and form the key. Nine of them are constants served
 * straight from the table; rtnID and dateTime are big-endian values held in the buffer.
 * SetByteArray, SetByteArrayNxt, SetEmpty and Initialize pass the stream, reader and writer fields
 * by ref to DB4 helpers, and the first property set on an object with no stream calls SetEmpty.
 * Getters throw DB4Exception while the stream is null.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// The Legacy=true flag here matches _DB4Rec_bLegacy and the last argument of
	/// DB4RecordPersistRecInfo. Change all three together so the attribute metadata and the Legacy
	/// property report the same state.
	/// </summary>
	[DB4Record(Legacy=true)]
	public class sRtn : IDB4Record, ICloneable
	{
		/// <summary>
		/// Assigns the dummy member of every DB4RF field declared below, including _recType. Those
		/// fields hold no record values: every property goes through _DB4Rec_Flds and the stream
		/// instead. Adding a field means adding a DB4RF field, a line here, a _DB4Rec_Flds entry,
		/// an index constant, a property block and an ItemArray slot, in matching order.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			_locID.dummy=0;
			_extraID1.dummy=0;
			_recType.dummy=0;
			_rtnID.dummy=0;
			_extraID2.dummy=0;
			_dateTime.dummy=0;
			_extraID3.dummy=0;
			_extraID4.dummy=0;
			_extraID5.dummy=0;
			_extraID6.dummy=0;
			_extraID7.dummy=0;
			_userID.dummy=0;
			_ingrID.dummy=0;
			_preAutoLdMinInv.dummy=0;
			_dispOrder.dummy=0;
			_version.dummy=0;
			_devicID.dummy=0;
			_name.dummy=0;
			_name2.dummy=0;
			_type.dummy=0;
			_saprDaysBack.dummy=0;
			_saprDay1Comp.dummy=0;
			_saprDay2Comp.dummy=0;
			_saprDay3Comp.dummy=0;
			_saprDay4Comp.dummy=0;
			_saprDay5Comp.dummy=0;
			_preAutoLdWait.dummy=0;
			_deletedFlag.dummy=0;
			_spareByte01.dummy=0;
			_spareByte02.dummy=0;
			_spareByte03.dummy=0;
			_crudeProteinPerc.dummy=0;
			_nel.dummy=0;
			_adf.dummy=0;
			_ndf.dummy=0;
			_nfc.dummy=0;
			_calcium.dummy=0;
			_phosphorus.dummy=0;
			_fat.dummy=0;
			_magnesium.dummy=0;
			_potassium.dummy=0;
			_sodium.dummy=0;
			_nitrogen.dummy=0;
		}

		/// <summary>
		/// KeyFieldNumber gives each key field's place in the key, 1 to 11. ConstValue=0 marks a
		/// field whose value is fixed rather than stored per record. Its getter returns the table
		/// constant and it has no setter.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=1)]
		private DB4RF _locID;
		[DB4RecFld(DB4RecFldType.Int16BE,ConstValue=0,KeyFieldNumber=2)]
		private DB4RF _extraID1;
		/// <summary>
		/// Key field 3 has its layout only in entry 2 of _DB4Rec_Flds: a big-endian short at
		/// offsets 6 and 7 whose constant is 1. IsCorrectType tests byte 7 of a raw record, which
		/// is the low byte of this value.
		/// </summary>
		private DB4RF _recType;
		/// <summary>
		/// Key field 4 has no ConstValue, so it varies per record. It is one of only two key fields
		/// with a public setter, together with dateTime.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int32BE,KeyFieldNumber=4)]
		private DB4RF _rtnID;
		[DB4RecFld(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=5)]
		private DB4RF _extraID2;
		/// <summary>
		/// An 8-byte big-endian key field at offsets 16 to 23. Its getter and setter use the Long
		/// BE helpers.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int64BE,KeyFieldNumber=6)]
		private DB4RF _dateTime;
		[DB4RecFld(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=7)]
		private DB4RF _extraID3;
		[DB4RecFld(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=8)]
		private DB4RF _extraID4;
		[DB4RecFld(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=9)]
		private DB4RF _extraID5;
		[DB4RecFld(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=10)]
		private DB4RF _extraID6;
		[DB4RecFld(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=11)]
		private DB4RF _extraID7;
		/// <summary>
		/// The first field after the key, at offset 44, which equals _DB4Rec_nKeyLth. Non-key
		/// fields use the plain type codes and the GetInt, GetShort, GetByte and GetDouble helpers
		/// rather than the BE variants used inside the key.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _userID;
		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _ingrID;
		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _preAutoLdMinInv;
		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _dispOrder;
		[DB4RecFld(DB4RecFldType.Int16)]
		private DB4RF _version;
		[DB4RecFld(DB4RecFldType.Int16)]
		private DB4RF _devicID;
		/// <summary>
		/// Fixed 25-byte string slots. name covers offsets 64 to 88 and name2 covers 89 to 113, so
		/// a length change here shifts every later offset in _DB4Rec_Flds and in the __RecordOffset
		/// properties.
		/// </summary>
		[DB4RecFld(DB4RecFldType.String,Length=25)]
		private DB4RF _name;
		[DB4RecFld(DB4RecFldType.String,Length=25)]
		private DB4RF _name2;
		/// <summary>
		/// Thirteen single-byte fields follow at offsets 114 to 126, from type to spareByte03.
		/// Their properties read and write one byte with no conversion.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _type;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _saprDaysBack;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _saprDay1Comp;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _saprDay2Comp;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _saprDay3Comp;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _saprDay4Comp;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _saprDay5Comp;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _preAutoLdWait;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _deletedFlag;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _spareByte01;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _spareByte02;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _spareByte03;
		/// <summary>
		/// Eleven 8-byte doubles follow, from crudeProteinPerc at offset 126 to nitrogen at 214.
		/// The last one ends at byte 222, the default record length below.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _crudeProteinPerc;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _nel;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _adf;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _ndf;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _nfc;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _calcium;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _phosphorus;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _fat;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _magnesium;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _potassium;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _sodium;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _nitrogen;
		/// <summary>
		/// Record definition version, returned by RecDefVer. It is also passed to DB4.SetByteArray
		/// and DB4.GetByteArray alongside the per-instance version _DB4Rec_nVerN.
		/// </summary>
		private const short _DB4Rec_nCurrVer=1;
		/// <summary>
		/// Sum of the key field lengths: 4 + 2 + 2 + 4 + 4 + 8 + 5 × 4 = 44. This is also the
		/// offset of userID, the first non-key field.
		/// </summary>
		private const short _DB4Rec_nKeyLth=44;
		/// <summary>
		/// Count of key fields, locID through extraID7. It is the same as the highest
		/// KeyFieldNumber and is passed to DB4.InitKey.
		/// </summary>
		private const short _DB4Rec_nKeyFlds=11;
		/// <summary>
		/// Number of entries in _DB4Rec_Flds, indices 0 to 42. ItemArray builds exactly this many
		/// slots.
		/// </summary>
		private const short _DB4Rec_nFlds=43;
		/// <summary>
		/// No field in this record is a bit field. The three bit-field methods further down
		/// therefore have empty bodies.
		/// </summary>
		private const short _DB4Rec_nBitFlds=0;
		/// <summary>
		/// Added to the field-table length when WorkBuffer sizes its array, and reported by
		/// ExtraBytes.
		/// </summary>
		private const short _DB4Rec_nExtraBytes=50;
		/// <summary>
		/// Equals the last field's offset plus its length, 214 + 8 = 222. It must be recomputed
		/// whenever a field is added or resized.
		/// </summary>
		private const short _DB4Rec_nDefRecLth=222;
		/// <summary>
		/// Record type name returned by RecordType. It is repeated in DB4RecordPersistRecInfo.
		/// </summary>
		private const string _DB4Rec_strRecType="sRtn";
		private const bool _DB4Rec_bLegacy=true;
		/// <summary>
		/// The arguments restate the constants above in this order: key length 44, version 1, 11
		/// key fields, 50 extra bytes, the type name, 43 fields and legacy true. Each DB4Fld entry
		/// in the table below takes offset, length, an Init delegate, constant data (null for
		/// stored fields), names and CLR type. Entries are contiguous, so each offset is the
		/// previous offset plus length; for example name at 64 with length 25 puts name2 at 89. The
		/// array index must equal the matching _Index constant and the index each property uses.
		/// </summary>
		[DB4RecordPersistRecInfo((short)44,(short)1,(short)11,(short)50,"sRtn",(short)43,true)]
		[DB4RecordPersistFldInfo((short)0,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"locID","locID","System.Int32","locID",false,(short)1,false,false,(short)0,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)4,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16BE,0,"extraID1","extraID1","System.Int16","extraID1",false,(short)2,false,false,(short)1,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)12,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID2","extraID2","System.Int32","extraID2",false,(short)5,false,false,(short)4,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)16,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int64BE,typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,(short)6,false,false,(short)5,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)24,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID3","extraID3","System.Int32","extraID3",false,(short)7,false,false,(short)6,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)28,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID4","extraID4","System.Int32","extraID4",false,(short)8,false,false,(short)7,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)32,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID5","extraID5","System.Int32","extraID5",false,(short)9,false,false,(short)8,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)36,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID6","extraID6","System.Int32","extraID6",false,(short)10,false,false,(short)9,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)40,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID7","extraID7","System.Int32","extraID7",false,(short)11,false,false,(short)10,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)44,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,(short)0,false,false,(short)11,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)56,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false,(short)0,false,false,(short)14,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)60,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16,typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,(short)0,false,false,(short)15,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)62,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16,typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,(short)0,false,false,(short)16,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)64,(short)25,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(DB4RecordNullPlaceHolder),"name","name","System.String","name",false,(short)0,false,false,(short)17,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)89,(short)25,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(DB4RecordNullPlaceHolder),"name2","name2","System.String","name2",false,(short)0,false,false,(short)18,"","","","","","",(short)1)]
		private static DB4Fld[] _DB4Rec_Flds={
			new DB4Fld(0,(short)4,0,new Init(DB4.InitConstInt32BE),0,"locID","locID"
					,typeof(int),0,1,4),
			new DB4Fld(4,(short)2,0,new Init(DB4.InitConstInt16BE),(short)0,"extraID1","extraID1"
					,typeof(short),0,1,2),
			new DB4Fld(6,(short)2,0,new Init(DB4.InitConstInt16BE),(short)1,"recType","recType",typeof(short),0,1,2),
			new DB4Fld(8,(short)4,0,new Init(DB4.InitZero),null,"rtnID","rtnID"
					,typeof(int),0,1,4),
			new DB4Fld(12,(short)4,0,new Init(DB4.InitConstInt32BE),0,"extraID2","extraID2"
					,typeof(int),0,1,4),
			new DB4Fld(16,(short)8,0,new Init(DB4.InitZero),null,"dateTime","dateTime",typeof(long),
					 0,1,8),
			new DB4Fld(24,(short)4,0,new Init(DB4.InitConstInt32BE),0,"extraID3","extraID3"
					,typeof(int),0,1,4),
			new DB4Fld(28,(short)4,0,new Init(DB4.InitConstInt32BE),0,"extraID4","extraID4"
					,typeof(int),0,1,4),
			new DB4Fld(32,(short)4,0,new Init(DB4.InitConstInt32BE),0,"extraID5","extraID5"
					,typeof(int),0,1,4),
			new DB4Fld(36,(short)4,0,new Init(DB4.InitConstInt32BE),0,"extraID6","extraID6"
					,typeof(int),0,1,4),
			new DB4Fld(40,(short)4,0,new Init(DB4.InitConstInt32BE),0,"extraID7","extraID7"
					,typeof(int),0,1,4),
			new DB4Fld(44,(short)4,0,new Init(DB4.InitZero),null,"userID","userID",typeof(int),0,1,4),
			new DB4Fld(48,(short)4,0,new Init(DB4.InitZero),null,"ingrID","ingrID",typeof(int),0,1,4),
			new DB4Fld(52,(short)4,0,new Init(DB4.InitZero),null,"preAutoLdMinInv","preAutoLdMinInv"
					,typeof(int),0,1,4),
			new DB4Fld(56,(short)4,0,new Init(DB4.InitZero),null,"dispOrder","dispOrder",typeof(int),
					 0,1,4),
			new DB4Fld(60,(short)2,0,new Init(DB4.InitZero),null,"version","version",typeof(short),0,
					1,2),
			new DB4Fld(62,(short)2,0,new Init(DB4.InitZero),null,"devicID","devicID",typeof(short),0,
					1,2),
			new DB4Fld(64,(short)25,0,new Init(DB4.InitZero),null,"name","name",typeof(string),0,1,25),
			new DB4Fld(89,(short)25,0,new Init(DB4.InitZero),null,"name2","name2",typeof(string),0,1,25),
			new DB4Fld(114,(short)1,0,new Init(DB4.InitZero),null,"type","type",typeof(byte),0,1,1),
			new DB4Fld(115,(short)1,0,new Init(DB4.InitZero),null,"saprDaysBack","saprDaysBack"
					,typeof(byte),0,1,1),
			new DB4Fld(116,(short)1,0,new Init(DB4.InitZero),null,"saprDay1Comp","saprDay1Comp",typeof(byte),
					 0,1,1),
			new DB4Fld(117,(short)1,0,new Init(DB4.InitZero),null,"saprDay2Comp","saprDay2Comp",typeof(byte),
					 0,1,1),
			new DB4Fld(118,(short)1,0,new Init(DB4.InitZero),null,"saprDay3Comp","saprDay3Comp",typeof(byte),
					 0,1,1),
			new DB4Fld(119,(short)1,0,new Init(DB4.InitZero),null,"saprDay4Comp","saprDay4Comp",typeof(byte),
					 0,1,1),
			new DB4Fld(120,(short)1,0,new Init(DB4.InitZero),null,"saprDay5Comp","saprDay5Comp",typeof(byte),
					 0,1,1),
			new DB4Fld(121,(short)1,0,new Init(DB4.InitZero),null,"preAutoLdWait","preAutoLdWait"
					,typeof(byte),0,1,1),
			new DB4Fld(122,(short)1,0,new Init(DB4.InitZero),null,"deletedFlag","deletedFlag"
					,typeof(byte),0,1,1),
			new DB4Fld(123,(short)1,0,new Init(DB4.InitZero),null,"spareByte01","spareByte01"
					,typeof(byte),0,1,1),
			new DB4Fld(124,(short)1,0,new Init(DB4.InitZero),null,"spareByte02","spareByte02"
					,typeof(byte),0,1,1),
			new DB4Fld(125,(short)1,0,new Init(DB4.InitZero),null,"spareByte03","spareByte03"
					,typeof(byte),0,1,1),
			new DB4Fld(126,(short)8,0,new Init(DB4.InitDouble),null,"crudeProteinPerc","crudeProteinPerc"
					,typeof(double),0,1,8),
			new DB4Fld(134,(short)8,0,new Init(DB4.InitDouble),null,"nel","nel",typeof(double),0,
					1,8),
			new DB4Fld(142,(short)8,0,new Init(DB4.InitDouble),null,"adf","adf",typeof(double),0,
					1,8),
			new DB4Fld(150,(short)8,0,new Init(DB4.InitDouble),null,"ndf","ndf",typeof(double),0,
					1,8),
			new DB4Fld(158,(short)8,0,new Init(DB4.InitDouble),null,"nfc","nfc",typeof(double),0,
					1,8),
			new DB4Fld(166,(short)8,0,new Init(DB4.InitDouble),null,"calcium","calcium",typeof(double),
					 0,1,8),
			new DB4Fld(174,(short)8,0,new Init(DB4.InitDouble),null,"phosphorus","phosphorus"
					,typeof(double),0,1,8),
			new DB4Fld(182,(short)8,0,new Init(DB4.InitDouble),null,"fat","fat",typeof(double),0,
					1,8),
			new DB4Fld(190,(short)8,0,new Init(DB4.InitDouble),null,"magnesium","magnesium",typeof(double),
					 0,1,8),
			new DB4Fld(198,(short)8,0,new Init(DB4.InitDouble),null,"potassium","potassium"
					,typeof(double),0,1,8),
			new DB4Fld(206,(short)8,0,new Init(DB4.InitDouble),null,"sodium","sodium",typeof(double),
					 0,1,8),
			new DB4Fld(214,(short)8,0,new Init(DB4.InitDouble),null,"nitrogen","nitrogen",typeof(double),
					 0,1,8),
			};

		/// <summary>
		/// Stream over the current record bytes. A null stream means no buffer is attached: getters
		/// throw and the first setter calls SetEmpty.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		/// <summary>
		/// Reader and writer over _DB4Rec_ms, passed to every DB4 Get and Put call. Clone rebuilds
		/// both over its own copy of the bytes.
		/// </summary>
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Record version of the loaded data. Only SetByteArray, SetByteArrayNxt and Clone change
		/// it, so it stays 0 on a fresh object.
		/// </summary>
		private short _DB4Rec_nVerN;
		/// <summary>
		/// The record bytes. ByteArray returns this reference directly, and SetEmpty and Initialize
		/// replace it with the array DB4 returns.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Record length as last given to SetByteArray or set by SetEmpty and Initialize.
		/// GetByteArray reports it through its out parameter.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Created on the first read of WorkBuffer and kept afterwards.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer= null;
		/// <summary>
		/// Positions of each field in both _DB4Rec_Flds and ItemArray. The ItemArray setter looks
		/// up values by these constants, so they must follow the table order exactly.
		/// </summary>
		private const short _DB4Rec_locID_Index=0;
		private const short _DB4Rec_extraID1_Index=1;
		private const short _DB4Rec_recType_Index=2;
		private const short _DB4Rec_rtnID_Index=3;
		private const short _DB4Rec_extraID2_Index=4;
		private const short _DB4Rec_dateTime_Index=5;
		private const short _DB4Rec_extraID3_Index=6;
		private const short _DB4Rec_extraID4_Index=7;
		private const short _DB4Rec_extraID5_Index=8;
		private const short _DB4Rec_extraID6_Index=9;
		private const short _DB4Rec_extraID7_Index=10;
		private const short _DB4Rec_userID_Index=11;
		private const short _DB4Rec_ingrID_Index=12;
		private const short _DB4Rec_preAutoLdMinInv_Index=13;
		private const short _DB4Rec_dispOrder_Index=14;
		private const short _DB4Rec_version_Index=15;
		private const short _DB4Rec_devicID_Index=16;
		private const short _DB4Rec_name_Index=17;
		private const short _DB4Rec_name2_Index=18;
		private const short _DB4Rec_type_Index=19;
		private const short _DB4Rec_saprDaysBack_Index=20;
		private const short _DB4Rec_saprDay1Comp_Index=21;
		private const short _DB4Rec_saprDay2Comp_Index=22;
		private const short _DB4Rec_saprDay3Comp_Index=23;
		private const short _DB4Rec_saprDay4Comp_Index=24;
		private const short _DB4Rec_saprDay5Comp_Index=25;
		private const short _DB4Rec_preAutoLdWait_Index=26;
		private const short _DB4Rec_deletedFlag_Index=27;
		private const short _DB4Rec_spareByte01_Index=28;
		private const short _DB4Rec_spareByte02_Index=29;
		private const short _DB4Rec_spareByte03_Index=30;
		private const short _DB4Rec_crudeProteinPerc_Index=31;
		private const short _DB4Rec_nel_Index=32;
		private const short _DB4Rec_adf_Index=33;
		private const short _DB4Rec_ndf_Index=34;
		private const short _DB4Rec_nfc_Index=35;
		private const short _DB4Rec_calcium_Index=36;
		private const short _DB4Rec_phosphorus_Index=37;
		private const short _DB4Rec_fat_Index=38;
		private const short _DB4Rec_magnesium_Index=39;
		private const short _DB4Rec_potassium_Index=40;
		private const short _DB4Rec_sodium_Index=41;
		private const short _DB4Rec_nitrogen_Index=42;
		/// <summary>
		/// Stream, reader and writer over WorkBuffer's array. They stay null until WorkBuffer is
		/// first read, and SetByteArrayNxt passes them on as they are at that moment.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc= null;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// Checks whether a raw record byte array holds a record of this type
		/// </summary>
		/// <param name="aRec">byte[] : Record as a byte array</param>
		public bool IsCorrectType(byte[] aRec)
		{
			// Byte 7 is the low byte of the big-endian recType at offsets 6 and 7, whose constant
			// is 1. An array shorter than 8 bytes throws IndexOutOfRangeException here.
			if(aRec[7] == 1){
				// Byte 120 is the saprDay5Comp slot. A record whose recType byte matches is still
				// rejected when that byte is 4, 5 or 6. Reaching this test needs at least 121
				// bytes, or an IndexOutOfRangeException is thrown.
				if(aRec[120] != 4 && aRec[120] != 5 && aRec[120] != 6){
					return true;
				}
			}
			// Reached when byte 7 is not 1, or when byte 120 is 4, 5 or 6.
			return false;
		}

		/// <summary>
		/// Called after a record has been read
		/// </summary>
		public void PostRead()
		{
		}

        #region IDB4Record
		/// <summary>
		/// Each field has generated metadata properties for length, repetitions, offset, constancy
		/// and type. They are literals that duplicate the _DB4Rec_Flds entry and are not read from
		/// it, so a layout change must be copied into them by hand.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int locID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int locID__RecordOffset { get { return 0; } }
		[DB4RecordToolGendProp]
		public bool locID__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type locID__Type { get { return typeof(int); } }

		/// <summary>
		/// locID
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int locID
		{
			// Reads the boxed constant from the static table, so it works before any buffer
			// exists. The unboxing cast needs the entry to hold an int; storing a short or long
			// there would throw InvalidCastException.
			get {
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID1__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int extraID1__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset { get { return 4; } }
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID1__Type { get { return typeof(short); } }

		/// <summary>
		/// extraID1
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short extraID1
		{
			// Entry 1 stores (short)0, not 0. Unboxing a boxed int as short would throw, which is
			// why the literal carries the cast.
			get {
				return (short)_DB4Rec_Flds[1].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int recType__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int recType__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int recType__RecordOffset { get { return 6; } }
		[DB4RecordToolGendProp]
		public bool recType__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type recType__Type { get { return typeof(short); } }

		/// <summary>
		/// recType
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short recType
		{
			// Returns the (short)1 held in entry 2. It never reads byte 6 or 7 of the buffer, so
			// an incoming record with a different recType still reports 1 here.
			get {
				return (short)_DB4Rec_Flds[2].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int rtnID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int rtnID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int rtnID__RecordOffset { get { return 8; } }
		[DB4RecordToolGendProp]
		public bool rtnID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type rtnID__Type { get { return typeof(int); } }

		/// <summary>
		/// rtnID
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int rtnID
		{
			// Throws DB4Exception when no stream is attached. Otherwise the value is read
			// big-endian at offset 8, taken from the table and not from the rtnID__RecordOffset
			// literal.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			// Checks the field's nDeletedVerN and creates an empty buffer if none exists, then
			// writes big-endian at offset 8. This can change the key that RetrieveKey later
			// returns.
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int extraID2__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID2__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset { get { return 12; } }
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID2__Type { get { return typeof(int); } }

		/// <summary>
		/// extraID2
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID2
		{
			// Constant key field at offsets 12 to 15. It has no setter, and its value comes from
			// entry 4 rather than from the buffer.
			get {
				return (int)_DB4Rec_Flds[4].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int dateTime__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int dateTime__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset { get { return 16; } }
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type dateTime__Type { get { return typeof(long); } }

		/// <summary>
		/// dateTime
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public long dateTime
		{
			// Reads 8 big-endian bytes at offset 16. Like every stored getter, it needs a stream
			// to exist first.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			// The same check-then-write order as rtnID. The deleted-field check runs before any
			// buffer is created, so a rejected set leaves the object unchanged.
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int extraID3__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID3__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset { get { return 24; } }
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID3__Type { get { return typeof(int); } }

		/// <summary>
		/// extraID3
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID3
		{
			get {
				return (int)_DB4Rec_Flds[6].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID4__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID4__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset { get { return 28; } }
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID4__Type { get { return typeof(int); } }

		/// <summary>
		/// extraID4
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID4
		{
			get {
				return (int)_DB4Rec_Flds[7].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID5__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID5__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset { get { return 32; } }
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID5__Type { get { return typeof(int); } }

		/// <summary>
		/// extraID5
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID5
		{
			get {
				return (int)_DB4Rec_Flds[8].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID6__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID6__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset { get { return 36; } }
		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID6__Type { get { return typeof(int); } }

		/// <summary>
		/// extraID6
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID6
		{
			get {
				return (int)_DB4Rec_Flds[9].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID7__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID7__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID7__RecordOffset { get { return 40; } }
		[DB4RecordToolGendProp]
		public bool extraID7__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID7__Type { get { return typeof(int); } }

		/// <summary>
		/// extraID7
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID7
		{
			get {
				return (int)_DB4Rec_Flds[10].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int userID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int userID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int userID__RecordOffset { get { return 44; } }
		[DB4RecordToolGendProp]
		public bool userID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type userID__Type { get { return typeof(int); } }

		/// <summary>
		/// userID
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int userID
		{
			// Non-key int at offset 44, read with DB4.GetInt rather than GetIntBE. This is the
			// pattern for every field from userID onward.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			// A first set on a new object calls SetEmpty through _DB4Rec_ChkEmpty, so fields can
			// be filled without a prior SetByteArray.
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int ingrID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int ingrID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int ingrID__RecordOffset { get { return 48; } }
		[DB4RecordToolGendProp]
		public bool ingrID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type ingrID__Type { get { return typeof(int); } }

		/// <summary>
		/// ingrID
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int ingrID
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int preAutoLdMinInv__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int preAutoLdMinInv__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int preAutoLdMinInv__RecordOffset { get { return 52; } }
		[DB4RecordToolGendProp]
		public bool preAutoLdMinInv__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type preAutoLdMinInv__Type { get { return typeof(int); } }

		/// <summary>
		/// preAutoLdMinInv
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int preAutoLdMinInv
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int dispOrder__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int dispOrder__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int dispOrder__RecordOffset { get { return 56; } }
		[DB4RecordToolGendProp]
		public bool dispOrder__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type dispOrder__Type { get { return typeof(int); } }

		/// <summary>
		/// dispOrder
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int dispOrder
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int version__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int version__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int version__RecordOffset { get { return 60; } }
		[DB4RecordToolGendProp]
		public bool version__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type version__Type { get { return typeof(short); } }

		/// <summary>
		/// version
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short version
		{
			// Two-byte field at offset 60, through GetShort and PutShort.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int devicID__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int devicID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int devicID__RecordOffset { get { return 62; } }
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type devicID__Type { get { return typeof(short); } }

		/// <summary>
		/// devicID
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short devicID
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int name__Length { get { return 25; } }
		[DB4RecordToolGendProp]
		public int name__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int name__RecordOffset { get { return 64; } }
		[DB4RecordToolGendProp]
		public bool name__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type name__Type { get { return typeof(string); } }

		/// <summary>
		/// name
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string name
		{
			// Reads the 25-byte slot starting at offset 64 using the table's nLth. The helper is
			// limited to that slot and does not run into name2.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			// Writes through PutASCIIZString, which receives the same 25-byte length. The write is
			// bounded by the slot that ends where name2 begins at offset 89.
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int name2__Length { get { return 25; } }
		[DB4RecordToolGendProp]
		public int name2__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int name2__RecordOffset { get { return 89; } }
		[DB4RecordToolGendProp]
		public bool name2__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type name2__Type { get { return typeof(string); } }

		/// <summary>
		/// name2
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string name2
		{
			// Same pattern as name, for the slot at offsets 89 to 113.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[18].nOffset,_DB4Rec_Flds[18].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[18].nOffset,_DB4Rec_Flds[18].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int type__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int type__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int type__RecordOffset { get { return 114; } }
		[DB4RecordToolGendProp]
		public bool type__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type type__Type { get { return typeof(byte); } }

		/// <summary>
		/// type
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte type
		{
			// First of the single-byte fields, at offset 114. The one-byte fields run
			// consecutively up to spareByte03 at 125.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[19].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[19].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int saprDaysBack__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDaysBack__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDaysBack__RecordOffset { get { return 115; } }
		[DB4RecordToolGendProp]
		public bool saprDaysBack__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type saprDaysBack__Type { get { return typeof(byte); } }

		/// <summary>
		/// saprDaysBack
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte saprDaysBack
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int saprDay1Comp__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDay1Comp__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDay1Comp__RecordOffset { get { return 116; } }
		[DB4RecordToolGendProp]
		public bool saprDay1Comp__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type saprDay1Comp__Type { get { return typeof(byte); } }

		/// <summary>
		/// saprDay1Comp
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte saprDay1Comp
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[21].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[21].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int saprDay2Comp__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDay2Comp__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDay2Comp__RecordOffset { get { return 117; } }
		[DB4RecordToolGendProp]
		public bool saprDay2Comp__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type saprDay2Comp__Type { get { return typeof(byte); } }

		/// <summary>
		/// saprDay2Comp
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte saprDay2Comp
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[22].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[22].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int saprDay3Comp__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDay3Comp__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDay3Comp__RecordOffset { get { return 118; } }
		[DB4RecordToolGendProp]
		public bool saprDay3Comp__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type saprDay3Comp__Type { get { return typeof(byte); } }

		/// <summary>
		/// saprDay3Comp
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte saprDay3Comp
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[23].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[23].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int saprDay4Comp__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDay4Comp__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDay4Comp__RecordOffset { get { return 119; } }
		[DB4RecordToolGendProp]
		public bool saprDay4Comp__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type saprDay4Comp__Type { get { return typeof(byte); } }

		/// <summary>
		/// saprDay4Comp
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte saprDay4Comp
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[24].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[24].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int saprDay5Comp__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDay5Comp__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int saprDay5Comp__RecordOffset { get { return 120; } }
		[DB4RecordToolGendProp]
		public bool saprDay5Comp__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type saprDay5Comp__Type { get { return typeof(byte); } }

		/// <summary>
		/// saprDay5Comp
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte saprDay5Comp
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[25].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[25].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int preAutoLdWait__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int preAutoLdWait__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int preAutoLdWait__RecordOffset { get { return 121; } }
		[DB4RecordToolGendProp]
		public bool preAutoLdWait__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type preAutoLdWait__Type { get { return typeof(byte); } }

		/// <summary>
		/// preAutoLdWait
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte preAutoLdWait
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[26].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[26].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int deletedFlag__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int deletedFlag__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset { get { return 122; } }
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type deletedFlag__Type { get { return typeof(byte); } }

		/// <summary>
		/// deletedFlag
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte deletedFlag
		{
			// Like the other byte fields, a plain value at offset 122. The deleted-field rule
			// enforced by _DB4Rec_ChkEmpty depends on nDeletedVerN in the table, not on this byte.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[27].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[27].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int spareByte01__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int spareByte01__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int spareByte01__RecordOffset { get { return 123; } }
		[DB4RecordToolGendProp]
		public bool spareByte01__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type spareByte01__Type { get { return typeof(byte); } }

		/// <summary>
		/// spareByte01
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte spareByte01
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[28].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[28].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int spareByte02__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int spareByte02__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int spareByte02__RecordOffset { get { return 124; } }
		[DB4RecordToolGendProp]
		public bool spareByte02__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type spareByte02__Type { get { return typeof(byte); } }

		/// <summary>
		/// spareByte02
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte spareByte02
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[29].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[29].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int spareByte03__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int spareByte03__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int spareByte03__RecordOffset { get { return 125; } }
		[DB4RecordToolGendProp]
		public bool spareByte03__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type spareByte03__Type { get { return typeof(byte); } }

		/// <summary>
		/// spareByte03
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte spareByte03
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[30].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[30].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int crudeProteinPerc__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int crudeProteinPerc__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int crudeProteinPerc__RecordOffset { get { return 126; } }
		[DB4RecordToolGendProp]
		public bool crudeProteinPerc__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type crudeProteinPerc__Type { get { return typeof(double); } }

		/// <summary>
		/// crudeProteinPerc
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double crudeProteinPerc
		{
			// First double, at offset 126, read with DB4.GetDouble. Its table entry uses
			// DB4.InitDouble rather than InitZero.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[31].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[31].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int nel__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int nel__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int nel__RecordOffset { get { return 134; } }
		[DB4RecordToolGendProp]
		public bool nel__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type nel__Type { get { return typeof(double); } }

		/// <summary>
		/// nel
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double nel
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[32].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[32].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int adf__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int adf__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int adf__RecordOffset { get { return 142; } }
		[DB4RecordToolGendProp]
		public bool adf__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type adf__Type { get { return typeof(double); } }

		/// <summary>
		/// adf
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double adf
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[33].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[33].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int ndf__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int ndf__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int ndf__RecordOffset { get { return 150; } }
		[DB4RecordToolGendProp]
		public bool ndf__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type ndf__Type { get { return typeof(double); } }

		/// <summary>
		/// ndf
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double ndf
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[34].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[34].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int nfc__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int nfc__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int nfc__RecordOffset { get { return 158; } }
		[DB4RecordToolGendProp]
		public bool nfc__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type nfc__Type { get { return typeof(double); } }

		/// <summary>
		/// nfc
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double nfc
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[35].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[35].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int calcium__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int calcium__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int calcium__RecordOffset { get { return 166; } }
		[DB4RecordToolGendProp]
		public bool calcium__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type calcium__Type { get { return typeof(double); } }

		/// <summary>
		/// calcium
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double calcium
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[36].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[36].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int phosphorus__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int phosphorus__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int phosphorus__RecordOffset { get { return 174; } }
		[DB4RecordToolGendProp]
		public bool phosphorus__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type phosphorus__Type { get { return typeof(double); } }

		/// <summary>
		/// phosphorus
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double phosphorus
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[37].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[37].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int fat__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int fat__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int fat__RecordOffset { get { return 182; } }
		[DB4RecordToolGendProp]
		public bool fat__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type fat__Type { get { return typeof(double); } }

		/// <summary>
		/// fat
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double fat
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[38].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[38].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int magnesium__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int magnesium__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int magnesium__RecordOffset { get { return 190; } }
		[DB4RecordToolGendProp]
		public bool magnesium__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type magnesium__Type { get { return typeof(double); } }

		/// <summary>
		/// magnesium
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double magnesium
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[39].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[39].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int potassium__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int potassium__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int potassium__RecordOffset { get { return 198; } }
		[DB4RecordToolGendProp]
		public bool potassium__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type potassium__Type { get { return typeof(double); } }

		/// <summary>
		/// potassium
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double potassium
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[40].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[40].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int sodium__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int sodium__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int sodium__RecordOffset { get { return 206; } }
		[DB4RecordToolGendProp]
		public bool sodium__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type sodium__Type { get { return typeof(double); } }

		/// <summary>
		/// sodium
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double sodium
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[41].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[41].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		[DB4RecordToolGendProp]
		public int nitrogen__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int nitrogen__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int nitrogen__RecordOffset { get { return 214; } }
		[DB4RecordToolGendProp]
		public bool nitrogen__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type nitrogen__Type { get { return typeof(double); } }

		/// <summary>
		/// nitrogen
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double nitrogen
		{
			// Last field, at offset 214. Its 8 bytes end at 222, the value of _DB4Rec_nDefRecLth.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[42].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[42].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

        #region IDB4Record

		/// <summary>
		/// Sets ByteArray of Record using a record byte array
		/// </summary>
		/// <param name="aRec">byte[] : Record as a byte array</param>
		/// <param name="nRecLth">short : Length of aRec</param>
		[DB4RecordToolGend]
		public void SetByteArray(byte[] aRec,short nRecLth)
		{
			// The length is stored first because it is passed by ref together with the stream,
			// reader, writer, version and data-array fields. DB4.SetByteArray receives the
			// caller's length through it and can update any of them.
			_DB4Rec_nRecLth= nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
		}

		/// <summary>
		/// Sets ByteArray of Record using a record byte array. Call Next, Prev and ByKey will not return a new object but the existing object is initialised
		/// Use this when the record is changed frequently and usage of new objects creates new memory streams and readers and writers.
		/// </summary>
		/// <param name="aRec">byte[] : Record as a byte array</param>
		/// <param name="nRecLth">short : Length of aRec</param>
		[DB4RecordToolGend]
		public void SetByteArrayNxt(byte[] aRec,short nRecLth)
		{
			// Identical to SetByteArray, except that the preallocated stream, reader and writer
			// are passed as well. Those are null unless WorkBuffer has been read beforehand.
			_DB4Rec_nRecLth= nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,
				_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
		}

		/// <summary>
		/// Returns the record version
		/// </summary>
		[DB4RecordToolGend]
		public short RecVer{
			// Version of the loaded data. It can differ from RecDefVer, which is always 1.
			get{
				return _DB4Rec_nVerN;
			}
		}


		/// <summary>
		/// Returns the current record version
		/// </summary>
		[DB4RecordToolGend]
		public short RecDefVer{
			// Returns the compile-time constant 1, whatever data is loaded.
			get{
				return _DB4Rec_nCurrVer;
			}
		}

		/// <summary>
		/// Returns the length of the key
		/// </summary>
		[DB4RecordToolGend]
		public short KeyLth{
			// Always 44: the byte count of the 11 key fields at offsets 0 to 43.
			get{
				return _DB4Rec_nKeyLth;
			}
		}

		/// <summary>
		/// Array of DB4 record fields
		/// </summary>
		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray{
			// Returns the shared static array itself. Changing an entry, including its constant
			// data, affects every instance.
			get{
				return _DB4Rec_Flds;
			}
		}

		/// <summary>
		/// Returns number of unused extra bytes to the end of a record
		/// </summary>
		[DB4RecordToolGend]
		public short ExtraBytes{
			// Always 50. WorkBuffer adds it to the field-table length.
			get{
				return _DB4Rec_nExtraBytes;
			}
		}


		/// <summary>
		/// Returns the Default Length of a record
		/// </summary>
		[DB4RecordToolGend]
		public short RecordLth{
			// Always 222, the declared layout length. The length of the loaded data is held
			// separately in _DB4Rec_nRecLth.
			get{
				return _DB4Rec_nDefRecLth;
			}
		}

		/// <summary>
		/// Returns the record name
		/// </summary>
		[DB4RecordToolGend]
		public string RecordType{
			// Always "sRtn", the same string used in DB4RecordPersistRecInfo.
			get{
				return _DB4Rec_strRecType;
			}
		}

		/// <summary>
		/// Returns the memory stream used by DB4Record
		/// </summary>
		[DB4RecordToolGend]
		public MemoryStream MemStream{
			// Null until a buffer is attached. These three accessors return the live objects, so
			// positions or writes done through them act on this record directly.
			get{
				return _DB4Rec_ms;
			}
		}

		/// <summary>
		/// Returns the binary reader for the memory stream
		/// </summary>
		[DB4RecordToolGend]
		public BinaryReader BReader{
			get{
				return _DB4Rec_br;
			}
		}

		/// <summary>
		/// Returns the binary writer for the memory stream
		/// </summary>
		[DB4RecordToolGend]
		public BinaryWriter BWriter{
			get{
				return _DB4Rec_bw;
			}
		}

		/// <summary>
		/// Returns the data record array
		/// </summary>
		[DB4RecordToolGend]
		public byte[] ByteArray{
			// Returns the internal array, not a copy. It is null before any buffer is attached.
			get{
				return _DB4Rec_baDataRecord;
			}
		}

		/// <summary>
		/// Returns the record legacy state
		/// </summary>
		[DB4RecordToolGend]
		public bool Legacy{
			// Always true, matching the class attribute.
			get{
				return _DB4Rec_bLegacy;
			}
		}

		/// <summary>
		/// Returns the number of key fields
		/// </summary>
		[DB4RecordToolGend]
		public short CountKeyFields{
			// Always 11, the count of fields carrying a KeyFieldNumber.
			get{
				return _DB4Rec_nKeyFlds;
			}
		}

		/// <summary>
		/// Returns a work buffer which inits and grows as needed
		/// </summary>
		/// <returns>Work Buffer</returns>
		[DB4RecordToolGend]
		public byte[] WorkBuffer{
			// Allocated once, on first access. Its size is DB4.RecordLth over the field table plus
			// the 50 extra bytes. Later reads return the same array, and its length is not changed
			// afterwards.
			get{
				if(_DB4Rec_baWorkBuffer == null){
					_DB4Rec_baWorkBuffer= new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// The stream, reader and writer are built over the same array, so data written
					// through them appears in WorkBuffer. SetByteArrayNxt picks them up.
					_DB4Rec_ms_prealloc= new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc= new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc= new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// Returns Record in a byte array
		/// </summary>
		/// <param name="nRecLth">short : the length of the Record</param>
		[DB4RecordToolGend]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Reports the stored length rather than computing it, then builds the bytes through
			// DB4 using the definition version 1 and key length 44.
			nRecLth= _DB4Rec_nRecLth;
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);;
		}

		/// <summary>
		/// Initializes Record to contain constant fields filled and variable one left with what is in the dataRecord - can be binary zeros or last record read or written
		/// </summary>
		[DB4RecordToolGend]
		public void InitConstants()
		{
			// Passes this record to DB4.InitConstants, which gets the constant values from the
			// field table.
			DB4.InitConstants(this);
		}

		/// <summary>
		/// Retrieves the Key of Record
		/// </summary>
		[DB4RecordToolGend]
		public byte[] RetrieveKey()
		{
			// Passes the current bytes and key length 44. The result depends on rtnID and
			// dateTime, the only key fields with setters.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}

		/// <summary>
		/// Sets Record to be Empty via a Record MemoryStream
		/// </summary>
		[DB4RecordToolGend]
		public void SetEmpty()
		{
			// Replaces the data array with the one DB4 returns, and lets DB4 set the stream,
			// reader, writer and length by ref. _DB4Rec_ChkEmpty and InitKey call this when no
			// stream exists.
			_DB4Rec_baDataRecord= DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// Sets Record to be Empty via a byte array
		/// </summary>
		[DB4RecordToolGend]
		public void Initialize()
		{
			// Like SetEmpty, but also passes this record to DB4.Initialize, and the data array is
			// replaced in the same way.
			_DB4Rec_baDataRecord= DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
		}

		/// <summary>
		///Initialises the State of a Bit Field. A single variable holding multiple bit values - 8 in a byte, 16 in a short and 32 in an int.
		/// </summary>
		/// <param name="nIndex">short : The index into the record field array for a Bit Field</param>
		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex)
		{
		}

/// <summary>
		/// Resets the State of a Bit Field Group. A single variable holding multiple bit values - 8 in a byte, 16 in a short and 32 in an int.
		///<remarks>Call this from a method which reads and sets bits, if you want following ones to read in the field to get new bit states</remarks>
		/// </summary>
		/// <param name="nIndex">short : The index into the record field array for a Bit Field</param>
		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex)
		{
		}
		/// <summary>
		/// Inits the Key Fields leaving the non-key fields intact
		/// </summary>
		[DB4RecordToolGend]
		public void InitKey()
		{
			// A key cannot be initialised without a stream, so one is created first. Non-key bytes
			// already in an existing buffer are left for DB4.InitKey to handle.
			if(_DB4Rec_ms == null)
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}

		/// <summary>
		/// Inits the unused BitFld in each BitFld group
		/// </summary>
		[DB4RecordToolGend]
		public void InitUnusedBitFlds()
		{
	}

		/// <summary>
		/// An array of all property values
		/// </summary>
		[DB4RecordToolGend]
		public object[] ItemArray{
			// Builds a new array on every read, in _Index order. The nine constants come from the
			// table, but the first stored field, rtnID, throws DB4Exception if no buffer exists.
			get{
				return new object[]{
					locID,
					extraID1,
					recType,
					rtnID,
					extraID2,
					dateTime,
					extraID3,
					extraID4,
					extraID5,
					extraID6,
					extraID7,
					userID,
					ingrID,
					preAutoLdMinInv,
					dispOrder,
					version,
					devicID,
					name,
					name2,
					type,
					saprDaysBack,
					saprDay1Comp,
					saprDay2Comp,
					saprDay3Comp,
					saprDay4Comp,
					saprDay5Comp,
					preAutoLdWait,
					deletedFlag,
					spareByte01,
					spareByte02,
					spareByte03,
					crudeProteinPerc,
					nel,
					adf,
					ndf,
					nfc,
					calcium,
					phosphorus,
					fat,
					magnesium,
					potassium,
					sodium,
					nitrogen};
			}
			// Expects at least 43 elements, indexed by the _Index constants. It skips the nine
			// constant slots, so their values are ignored. Each element must already be the exact
			// field type, because unboxing an int into the byte or double slots throws
			// InvalidCastException.
			set{
				// Assignments run in field order through the property setters. If a cast fails
				// partway through, the fields before it have already been written to the buffer.
				rtnID=(int)value[(int)_DB4Rec_rtnID_Index];
				dateTime=(long)value[(int)_DB4Rec_dateTime_Index];
				userID=(int)value[(int)_DB4Rec_userID_Index];
				ingrID=(int)value[(int)_DB4Rec_ingrID_Index];
				preAutoLdMinInv=(int)value[(int)_DB4Rec_preAutoLdMinInv_Index];
				dispOrder=(int)value[(int)_DB4Rec_dispOrder_Index];
				version=(short)value[(int)_DB4Rec_version_Index];
				devicID=(short)value[(int)_DB4Rec_devicID_Index];
				name=(string)value[(int)_DB4Rec_name_Index];
				name2=(string)value[(int)_DB4Rec_name2_Index];
				type=(byte)value[(int)_DB4Rec_type_Index];
				saprDaysBack=(byte)value[(int)_DB4Rec_saprDaysBack_Index];
				saprDay1Comp=(byte)value[(int)_DB4Rec_saprDay1Comp_Index];
				saprDay2Comp=(byte)value[(int)_DB4Rec_saprDay2Comp_Index];
				saprDay3Comp=(byte)value[(int)_DB4Rec_saprDay3Comp_Index];
				saprDay4Comp=(byte)value[(int)_DB4Rec_saprDay4Comp_Index];
				saprDay5Comp=(byte)value[(int)_DB4Rec_saprDay5Comp_Index];
				preAutoLdWait=(byte)value[(int)_DB4Rec_preAutoLdWait_Index];
				deletedFlag=(byte)value[(int)_DB4Rec_deletedFlag_Index];
				spareByte01=(byte)value[(int)_DB4Rec_spareByte01_Index];
				spareByte02=(byte)value[(int)_DB4Rec_spareByte02_Index];
				spareByte03=(byte)value[(int)_DB4Rec_spareByte03_Index];
				crudeProteinPerc=(double)value[(int)_DB4Rec_crudeProteinPerc_Index];
				nel=(double)value[(int)_DB4Rec_nel_Index];
				adf=(double)value[(int)_DB4Rec_adf_Index];
				ndf=(double)value[(int)_DB4Rec_ndf_Index];
				nfc=(double)value[(int)_DB4Rec_nfc_Index];
				calcium=(double)value[(int)_DB4Rec_calcium_Index];
				phosphorus=(double)value[(int)_DB4Rec_phosphorus_Index];
				fat=(double)value[(int)_DB4Rec_fat_Index];
				magnesium=(double)value[(int)_DB4Rec_magnesium_Index];
				potassium=(double)value[(int)_DB4Rec_potassium_Index];
				sodium=(double)value[(int)_DB4Rec_sodium_Index];
				nitrogen=(double)value[(int)_DB4Rec_nitrogen_Index];
				return;
			}
		}

		/// <summary>
		/// Clone an object of sRtn into another
		/// </summary>
		/// <returns>sRtn : Cloned object of sRtn</returns>
		[DB4RecordToolGend]
		public object Clone()
		{
			// The new object gets the same version and length. The work buffer and preallocated
			// streams are not carried over, so the clone allocates its own on first WorkBuffer
			// access.
			sRtn oNew= new sRtn();
			oNew._DB4Rec_nVerN= _DB4Rec_nVerN;
			oNew._DB4Rec_nRecLth= _DB4Rec_nRecLth;
			// The bytes are copied and a fresh stream, reader and writer are wrapped around the
			// copy, so writes to either object do not affect the other. A source with no data
			// array gives a clone whose getters throw until a buffer is attached.
			if(_DB4Rec_baDataRecord != null){
				oNew._DB4Rec_baDataRecord= (byte[])_DB4Rec_baDataRecord.Clone();
				oNew._DB4Rec_ms= new MemoryStream(oNew._DB4Rec_baDataRecord);
				oNew._DB4Rec_br= new BinaryReader(oNew._DB4Rec_ms);
				oNew._DB4Rec_bw= new BinaryWriter(oNew._DB4Rec_ms);
			}
			return oNew;
		}

		/// <summary>
		/// Guard called by every stored-field getter. Reading needs existing data, so unlike the
		/// setter path it does not create an empty buffer.
		/// </summary>
		internal void _DB4Rec_ChkNullGets(){
			if(_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		/// <summary>
		/// Guard called by every setter with the field's nDeletedVerN. Any non-zero value rejects
		/// the write with DB4Exception before anything else happens.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted){
			if(nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Lazy creation: the first write to a fresh object gets an empty record from SetEmpty,
			// and then the value is written into it.
			if(_DB4Rec_ms == null)
				SetEmpty();
		}
#endregion

	#endregion
	}
}

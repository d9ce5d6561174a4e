/*
 * Maps a fixed binary record layout onto typed properties. The record has a 44-byte key of twelve
 * constant fields, followed by one 4-byte integer and three 8-byte values, 72 bytes in all. The
 * static table _DB4Rec_Flds holds each field's offset, length and constant value. The index
 * constants pick rows from that table, and the data properties read or write the record through a
 * MemoryStream with its BinaryReader and BinaryWriter. A buffer must exist before use:
 * SetByteArray, SetByteArrayNxt, SetEmpty or Initialize supply one, and data setters and InitKey
 * create an empty one if none exists. Data getters throw while there is none.
 */
using LANNOLOR.DB4CLR;
using System;
using System.IO;
using System.Resources;
namespace RENREVIO.EzFeed.EzRecs
{
	[DB4Record(Legacy=true)]
	public class sDateTime : IDB4Record, ICloneable
	{
		/// <summary>
		/// Each DB4RF field carries only the layout attribute and holds no value. The bytes live in
		/// the record buffer, and key fields read their constant from _DB4Rec_Flds.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.tINT, ConstValue=0, KeyFieldNumber=1)]
		private DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.tSHORT, ConstValue=0, KeyFieldNumber=2)]
		private DB4RF _extraID1;
		/// <summary>
		/// recType is the one key field whose constant is not zero. Its 78 is what IsCorrectType
		/// tests for.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.tSHORT, ConstValue=78, KeyFieldNumber=3)]
		private DB4RF _recType;
		[DB4RecFldAttribute(DB4RecFldType.tINT, ConstValue=0, KeyFieldNumber=4)]
		private DB4RF _extraID2;
		[DB4RecFldAttribute(DB4RecFldType.tINT, ConstValue=0, KeyFieldNumber=5)]
		private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.tINT, ConstValue=0, KeyFieldNumber=6)]
		private DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.tINT, ConstValue=0, KeyFieldNumber=7)]
		private DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.tINT, ConstValue=0, KeyFieldNumber=8)]
		private DB4RF _extraID6;
		[DB4RecFldAttribute(DB4RecFldType.tINT, ConstValue=0, KeyFieldNumber=9)]
		private DB4RF _extraID7;
		[DB4RecFldAttribute(DB4RecFldType.tINT, ConstValue=0, KeyFieldNumber=10)]
		private DB4RF _extraID8;
		[DB4RecFldAttribute(DB4RecFldType.tINT, ConstValue=0, KeyFieldNumber=11)]
		private DB4RF _extraID9;
		[DB4RecFldAttribute(DB4RecFldType.tINT, ConstValue=0, KeyFieldNumber=12)]
		private DB4RF _extraID10;
		/// <summary>
		/// userID is declared tLONG here, but the tables give it 4 bytes at offset 44, and its
		/// property reads and writes an int.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.tLONG)]
		private DB4RF _userID;
		/// <summary>
		/// The three tDATETIME fields are 8 bytes each, at offsets 48, 56 and 64, and are exposed
		/// as raw long values with no DateTime conversion in this class.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.tDATETIME)]
		private DB4RF _machineDateTime;
		[DB4RecFldAttribute(DB4RecFldType.tDATETIME)]
		private DB4RF _ezFeedStartedDateTime;
		[DB4RecFldAttribute(DB4RecFldType.tDATETIME)]
		private DB4RF _ezLastUserAcceptDate;
		private const Int16 _DB4Rec_nCurrVer=1;
		/// <summary>
		/// 44 is the sum of the key field lengths: locID 4 + extraID1 2 + recType 2 + nine 4-byte
		/// extra IDs 36 = 44. Data fields start right after, at offset 44.
		/// </summary>
		private const Int16 _DB4Rec_nKeyLth=44;
		private const Int16 _DB4Rec_nKeyFlds=12;
		/// <summary>
		/// Must equal the number of entries in _DB4Rec_Flds and of index constants, which is
		/// sixteen.
		/// </summary>
		private const Int16 _DB4Rec_nFlds=16;
		/// <summary>
		/// Zero bit fields is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
		/// empty bodies.
		/// </summary>
		private const Int16 _DB4Rec_nBitFlds=0;
		/// <summary>
		/// Added to the computed record length when WorkBuffer allocates its buffer.
		/// </summary>
		private const Int16 _DB4Rec_nExtraBytes=50;
		/// <summary>
		/// 72 = 44-byte key + 4 (userID) + 3 × 8 (date values), which is the end of
		/// ezLastUserAcceptDate at offset 64 + 8.
		/// </summary>
		private const Int16 _DB4Rec_nDefRecLth=72;
		private const String _DB4Rec_strRecType="sDateTime";
		private const Boolean _DB4Rec_bLegacy=true;
		/// <summary>
		/// The stream, reader and writer wrap the current record bytes. They stay null until a
		/// buffer is set, and _DB4Rec_ChkNullGets tests _DB4Rec_ms to detect that state.
		/// </summary>
		private MemoryStream _DB4Rec_ms=null;
		private BinaryReader _DB4Rec_br=null;
		private BinaryWriter _DB4Rec_bw=null;
		/// <summary>
		/// Record version as set through SetByteArray and SetByteArrayNxt, which pass it by ref. It
		/// is exposed as RecVer and copied by Clone.
		/// </summary>
		private Int16 _DB4Rec_nVerN;
		/// <summary>
		/// Current record bytes, returned by ByteArray, passed to RetrieveKey and deep-copied by
		/// Clone.
		/// </summary>
		private Byte[] _DB4Rec_baDataRecord=null;
		/// <summary>
		/// Length supplied to SetByteArray, or set by SetEmpty and Initialize through ref.
		/// GetByteArray hands it back, unlike RecordLth, which always returns 72.
		/// </summary>
		private Int16 _DB4Rec_nRecLth;
		/// <summary>
		/// Reusable buffer and its own stream, reader and writer, all created together on the first
		/// read of WorkBuffer. Until then all four are null, and SetByteArrayNxt passes those nulls
		/// on.
		/// </summary>
		private Byte[] _DB4Rec_baWorkBuffer=null;
		private MemoryStream _DB4Rec_ms_prealloc=null;
		private BinaryReader _DB4Rec_br_prealloc=null;
		private BinaryWriter _DB4Rec_bw_prealloc=null;
		/// <summary>
		/// Each index is both the row in _DB4Rec_Flds and the position in ItemArray. Reordering the
		/// table without renumbering these breaks every property.
		/// </summary>
		private const Int16 _DB4Rec_locID_Index=0;
		private const Int16 _DB4Rec_extraID1_Index=1;
		private const Int16 _DB4Rec_recType_Index=2;
		private const Int16 _DB4Rec_extraID2_Index=3;
		private const Int16 _DB4Rec_extraID3_Index=4;
		private const Int16 _DB4Rec_extraID4_Index=5;
		private const Int16 _DB4Rec_extraID5_Index=6;
		private const Int16 _DB4Rec_extraID6_Index=7;
		private const Int16 _DB4Rec_extraID7_Index=8;
		private const Int16 _DB4Rec_extraID8_Index=9;
		private const Int16 _DB4Rec_extraID9_Index=10;
		private const Int16 _DB4Rec_extraID10_Index=11;
		private const Int16 _DB4Rec_userID_Index=12;
		private const Int16 _DB4Rec_machineDateTime_Index=13;
		private const Int16 _DB4Rec_ezFeedStartedDateTime_Index=14;
		private const Int16 _DB4Rec_ezLastUserAcceptDate_Index=15;
		/// <summary>
		/// These attributes repeat the layout already in _DB4Rec_Flds and in the per-field
		/// __Length, __RecordOffset and __Type properties. A change to any field's offset, size or
		/// constant must be made in all three places.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth,_DB4Rec_nCurrVer,_DB4Rec_nKeyFlds,_DB4Rec_nExtraBytes,_DB4Rec_strRecType,_DB4Rec_nFlds,_DB4Rec_bLegacy)]
		[DB4RecordPersistFldInfoAttribute(0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.tINT,0,"locID","locID","System.Int32","locID",false,1,false,false,0,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(4,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.tSHORT,0,"extraID1","extraID1","System.Int16","extraID1",false,2,false,false,1,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(6,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.tSHORT,78,"recType","recType","System.Int16","recType",false,3,false,false,2,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(8,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.tINT,0,"extraID2","extraID2","System.Int32","extraID2",false,4,false,false,3,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(12,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.tINT,0,"extraID3","extraID3","System.Int32","extraID3",false,5,false,false,4,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(16,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.tINT,0,"extraID4","extraID4","System.Int32","extraID4",false,6,false,false,5,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(20,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.tINT,0,"extraID5","extraID5","System.Int32","extraID5",false,7,false,false,6,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(24,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.tINT,0,"extraID6","extraID6","System.Int32","extraID6",false,8,false,false,7,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(28,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.tINT,0,"extraID7","extraID7","System.Int32","extraID7",false,9,false,false,8,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(32,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.tINT,0,"extraID8","extraID8","System.Int32","extraID8",false,10,false,false,9,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(36,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.tINT,0,"extraID9","extraID9","System.Int32","extraID9",false,11,false,false,10,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(40,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.tINT,0,"extraID10","extraID10","System.Int32","extraID10",false,12,false,false,11,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(44,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.tLONG,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,0,false,false,12,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(48,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.tDATETIME,typeof(DB4RecordNullPlaceHolder),"machineDateTime","machineDateTime","System.Int64","machineDateTime",false,0,false,false,13,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(56,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.tDATETIME,typeof(DB4RecordNullPlaceHolder),"ezFeedStartedDateTime","ezFeedStartedDateTime","System.Int64","ezFeedStartedDateTime",false,0,false,false,14,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(64,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.tDATETIME,typeof(DB4RecordNullPlaceHolder),"ezLastUserAcceptDate","ezLastUserAcceptDate","System.Int64","ezLastUserAcceptDate",false,0,false,false,15,"","","","","","",1)]
		private static DB4Fld[] _DB4Rec_Flds=new DB4Fld[]
		{   new DB4Fld(0,4,0,new Init(DB4.InitConstInt32BE),0,"locID","locID",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(4,2,0,new Init(DB4.InitConstInt16BE),(Int16)0,"extraID1","extraID1",Type.GetType("System.Int16"),0,1,2),
		new DB4Fld(6,2,0,new Init(DB4.InitConstInt16BE),(Int16)78,"recType","recType",Type.GetType("System.Int16"),0,1,2),
		new DB4Fld(8,4,0,new Init(DB4.InitConstInt32BE),0,"extraID2","extraID2",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(12,4,0,new Init(DB4.InitConstInt32BE),0,"extraID3","extraID3",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(16,4,0,new Init(DB4.InitConstInt32BE),0,"extraID4","extraID4",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(20,4,0,new Init(DB4.InitConstInt32BE),0,"extraID5","extraID5",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(24,4,0,new Init(DB4.InitConstInt32BE),0,"extraID6","extraID6",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(28,4,0,new Init(DB4.InitConstInt32BE),0,"extraID7","extraID7",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(32,4,0,new Init(DB4.InitConstInt32BE),0,"extraID8","extraID8",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(36,4,0,new Init(DB4.InitConstInt32BE),0,"extraID9","extraID9",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(40,4,0,new Init(DB4.InitConstInt32BE),0,"extraID10","extraID10",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(44,4,0,new Init(DB4.InitZero),null,"userID","userID",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(48,8,0,new Init(DB4.InitZero),null,"machineDateTime","machineDateTime",Type.GetType("System.Int64"),0,1,8),
		new DB4Fld(56,8,0,new Init(DB4.InitZero),null,"ezFeedStartedDateTime","ezFeedStartedDateTime",Type.GetType("System.Int64"),0,1,8),
		new DB4Fld(64,8,0,new Init(DB4.InitZero),null,"ezLastUserAcceptDate","ezLastUserAcceptDate",Type.GetType("System.Int64"),0,1,8)};
		/// <summary>
		/// Recognises a raw record by one byte. recType fills offsets 6 and 7, and its value 78 is
		/// compared at index 7, the second of its two bytes. An array shorter than 8 bytes throws
		/// IndexOutOfRangeException, and a null one throws NullReferenceException.
		/// </summary>
		public Boolean IsCorrectType(Byte[] aRec)
		{
			if(aRec[7]==78) return true;return false;
		}
		/// <summary>
		/// Empty: this record does no work after a read.
		/// </summary>
		public void PostRead()
		{
		}
		/// <summary>
		/// Each field has fixed __Length, __Reps, __RecordOffset, __IsConstant and __Type
		/// properties. Their literals must match the field's row in _DB4Rec_Flds.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int locID__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int locID__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset{get{return 0;}}
		[DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type locID__Type{get{return Type.GetType("System.Int32");}}
		/// <summary>
		/// Key properties never touch the buffer. They unbox the constant stored in the table, so
		/// they work even before any record is loaded.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int locID
		{get{return(int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Length{get{return 2;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID1__RecordOffset{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID1__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID1__Type{get{return Type.GetType("System.Int16");}}
		/// <summary>
		/// The unbox works only because the table entry is (Int16)0. A plain int 0 there would make
		/// this (short) cast throw InvalidCastException.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short extraID1
		{get{return(short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int recType__Length{get{return 2;}}
		[DB4RecordToolGendPropAttribute]
		public int recType__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset{get{return 6;}}
		[DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type recType__Type{get{return Type.GetType("System.Int16");}}
		/// <summary>
		/// Always 78, taken from the table row at index 2, whatever bytes the buffer holds at
		/// offsets 6–7.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short recType
		{get{return(short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID2__RecordOffset{get{return 8;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID2__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID2__Type{get{return Type.GetType("System.Int32");}}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID2
		{get{return(int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID3__RecordOffset{get{return 12;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID3__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID3__Type{get{return Type.GetType("System.Int32");}}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID3
		{get{return(int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID4__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID4__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID4__RecordOffset{get{return 16;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID4__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID4__Type{get{return Type.GetType("System.Int32");}}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID4
		{get{return(int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID5__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID5__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID5__RecordOffset{get{return 20;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID5__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID5__Type{get{return Type.GetType("System.Int32");}}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID5
		{get{return(int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID6__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID6__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID6__RecordOffset{get{return 24;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID6__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID6__Type{get{return Type.GetType("System.Int32");}}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID6
		{get{return(int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID7__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID7__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID7__RecordOffset{get{return 28;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID7__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID7__Type{get{return Type.GetType("System.Int32");}}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID7
		{get{return(int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID8__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID8__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID8__RecordOffset{get{return 32;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID8__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID8__Type{get{return Type.GetType("System.Int32");}}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID8
		{get{return(int)_DB4Rec_Flds[_DB4Rec_extraID8_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID9__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID9__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID9__RecordOffset{get{return 36;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID9__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID9__Type{get{return Type.GetType("System.Int32");}}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID9
		{get{return(int)_DB4Rec_Flds[_DB4Rec_extraID9_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID10__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID10__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID10__RecordOffset{get{return 40;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID10__IsConstant{get{return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID10__Type{get{return Type.GetType("System.Int32");}}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID10
		{get{return(int)_DB4Rec_Flds[_DB4Rec_extraID10_Index].oConstData;}}
		[DB4RecordToolGendPropAttribute]
		public int userID__Length{get{return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int userID__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int userID__RecordOffset{get{return 44;}}
		[DB4RecordToolGendPropAttribute]
		public bool userID__IsConstant{get{return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type userID__Type{get{return Type.GetType("System.Int32");}}
		/// <summary>
		/// The first data field, read and written at the offset held in its table row, 44.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int userID
		{
			get
			{
				// Checks that a buffer exists first, so reading from a record with no buffer
				// raises DB4Exception rather than a null-stream error.
				_DB4Rec_ChkNullGets();return(int)DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				// _DB4Rec_ChkEmpty throws if the field's nDeletedVerN is non-zero, and creates an
				// empty buffer if none exists. Only then is the value written at offset 44.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int machineDateTime__Length{get{return 8;}}
		[DB4RecordToolGendPropAttribute]
		public int machineDateTime__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int machineDateTime__RecordOffset{get{return 48;}}
		[DB4RecordToolGendPropAttribute]
		public bool machineDateTime__IsConstant{get{return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type machineDateTime__Type{get{return Type.GetType("System.Int64");}}
		/// <summary>
		/// Stored as 8 bytes at offset 48 and returned as a raw long.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public long machineDateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_machineDateTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				// As with userID, the first write to a fresh instance creates an empty record
				// before putting the value.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_machineDateTime_Index].nDeletedVerN);DB4.PutLong(_DB4Rec_Flds[_DB4Rec_machineDateTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int ezFeedStartedDateTime__Length{get{return 8;}}
		[DB4RecordToolGendPropAttribute]
		public int ezFeedStartedDateTime__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int ezFeedStartedDateTime__RecordOffset{get{return 56;}}
		[DB4RecordToolGendPropAttribute]
		public bool ezFeedStartedDateTime__IsConstant{get{return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type ezFeedStartedDateTime__Type{get{return Type.GetType("System.Int64");}}
		/// <summary>
		/// Same get and set path as machineDateTime, at offset 56.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public long ezFeedStartedDateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_ezFeedStartedDateTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ezFeedStartedDateTime_Index].nDeletedVerN);DB4.PutLong(_DB4Rec_Flds[_DB4Rec_ezFeedStartedDateTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int ezLastUserAcceptDate__Length{get{return 8;}}
		[DB4RecordToolGendPropAttribute]
		public int ezLastUserAcceptDate__Reps{get{return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int ezLastUserAcceptDate__RecordOffset{get{return 64;}}
		[DB4RecordToolGendPropAttribute]
		public bool ezLastUserAcceptDate__IsConstant{get{return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type ezLastUserAcceptDate__Type{get{return Type.GetType("System.Int64");}}
		/// <summary>
		/// The last field, at offset 64, ending at byte 72.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public long ezLastUserAcceptDate
		{
			get
			{
				_DB4Rec_ChkNullGets();return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_ezLastUserAcceptDate_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ezLastUserAcceptDate_Index].nDeletedVerN);DB4.PutLong(_DB4Rec_Flds[_DB4Rec_ezLastUserAcceptDate_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// Assigns to each of the sixteen layout-marker fields so that each one is referenced at
		/// least once in code.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy=0;
			_extraID1.dummy=0;
			_recType.dummy=0;
			_extraID2.dummy=0;
			_extraID3.dummy=0;
			_extraID4.dummy=0;
			_extraID5.dummy=0;
			_extraID6.dummy=0;
			_extraID7.dummy=0;
			_extraID8.dummy=0;
			_extraID9.dummy=0;
			_extraID10.dummy=0;
			_userID.dummy=0;
			_machineDateTime.dummy=0;
			_ezFeedStartedDateTime.dummy=0;
			_ezLastUserAcceptDate.dummy=0;
		}
		/// <summary>
		/// Stores the caller's length first, because DB4.SetByteArray receives it by ref together
		/// with the stream, reader, writer, version and data-record references. Any of these may be
		/// replaced for the new bytes.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(Byte[] aRec, Int16 nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
		}
		/// <summary>
		/// Same as SetByteArray, but also passes the preallocated stream, reader and writer that
		/// WorkBuffer creates. Reading WorkBuffer first gives it non-null objects.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(Byte[] aRec, Int16 nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
		}
		/// <summary>
		/// RecVer is the version of the loaded record. RecDefVer is the fixed layout version 1 this
		/// class defines.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer{get{return _DB4Rec_nVerN;}}
		[DB4RecordToolGendAttribute]
		public short RecDefVer{get{return _DB4Rec_nCurrVer;}}
		[DB4RecordToolGendAttribute]
		public short KeyLth{get{return _DB4Rec_nKeyLth;}}
		[DB4RecordToolGendAttribute]
		public Boolean Legacy{get{return _DB4Rec_bLegacy;}}
		/// <summary>
		/// Lazily allocates the buffer as DB4.RecordLth of the table plus 50 extra bytes, then
		/// wraps it in its own stream, reader and writer. If RecordLth yields the 72 in
		/// _DB4Rec_nDefRecLth, the buffer is 122 bytes. Later reads return the same array.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				if(_DB4Rec_baWorkBuffer==null)
				{
					_DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];_DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);_DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);_DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// The out length is the stored _DB4Rec_nRecLth. The array itself is built by
		/// DB4.GetByteArray from this record with version 1 and key length 44.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out Int16 nRecLth)
		{
			nRecLth=_DB4Rec_nRecLth;return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		/// <summary>
		/// Passes the current data record and the 44-byte key length. The key is the first 44 bytes
		/// of the layout, from locID through extraID10.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey((byte[])_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}
		/// <summary>
		/// Replaces the data record with the one DB4.SetEmpty returns. The stream, reader, writer
		/// and length are passed by ref so they can be rebuilt to match.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord=DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// Like SetEmpty, but also passes this instance to DB4.Initialize. The streams and length
		/// again come back by ref.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			_DB4Rec_baDataRecord=DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}
		/// <summary>
		/// Makes sure a buffer exists before DB4.InitKey writes the twelve key fields. Without the
		/// SetEmpty call the null stream would be passed on.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			if(_DB4Rec_ms==null) SetEmpty();DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray{get{return _DB4Rec_Flds;}}
		[DB4RecordToolGendAttribute]
		public short ExtraBytes{get{return _DB4Rec_nExtraBytes;}}
		/// <summary>
		/// Returns the fixed defined length 72, not the length of the loaded record. GetByteArray
		/// reports that length.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth{get{return _DB4Rec_nDefRecLth;}}
		[DB4RecordToolGendAttribute]
		public String RecordType{get{return _DB4Rec_strRecType;}}
		/// <summary>
		/// Exposes the live stream, reader and writer. Code holding these sees them replaced
		/// whenever SetByteArray, SetEmpty or Initialize runs.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream{get{return _DB4Rec_ms;}}
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader{get{return _DB4Rec_br;}}
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter{get{return _DB4Rec_bw;}}
		[DB4RecordToolGendAttribute]
		public Byte[] ByteArray{get{return _DB4Rec_baDataRecord;}}
		[DB4RecordToolGendAttribute]
		public short CountKeyFields{get{return _DB4Rec_nKeyFlds;}}
		/// <summary>
		/// Sixteen values in table order: twelve key constants read from the table, then the four
		/// data properties. Reading it with no buffer loaded throws through those getters.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Object[] ItemArray
		{
			get
			{
				return new object[]{_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData,_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData,_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData,_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData,_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData,_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData,_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData,_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData,_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData,_DB4Rec_Flds[_DB4Rec_extraID8_Index].oConstData,_DB4Rec_Flds[_DB4Rec_extraID9_Index].oConstData,_DB4Rec_Flds[_DB4Rec_extraID10_Index].oConstData,userID,machineDateTime,ezFeedStartedDateTime,ezLastUserAcceptDate};
			}
			set
			{
				// Only indexes 12–15 are written, and the key constants in the array are ignored.
				// Each element must be boxed exactly as int or long, so a boxed long at index 12
				// throws InvalidCastException. An array shorter than 16 throws
				// IndexOutOfRangeException.
				userID=(int)value[_DB4Rec_userID_Index];machineDateTime=(long)value[_DB4Rec_machineDateTime_Index];ezFeedStartedDateTime=(long)value[_DB4Rec_ezFeedStartedDateTime_Index];ezLastUserAcceptDate=(long)value[_DB4Rec_ezLastUserAcceptDate_Index];
			}
		}
		/// <summary>
		/// The copy shares the static field table. It copies the version and length and gets its
		/// own copy of the data bytes, with a fresh stream, reader and writer over it. Writes to
		/// the clone therefore do not reach the original.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			sDateTime rec=new sDateTime();rec._DB4Rec_nVerN=_DB4Rec_nVerN;rec._DB4Rec_nRecLth=_DB4Rec_nRecLth;
			if(_DB4Rec_baDataRecord!=null)
			{
				// The work buffer and its preallocated streams are not copied, so the clone builds
				// its own when WorkBuffer is first read. The new stream starts at position 0.
				rec._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();rec._DB4Rec_ms=new MemoryStream(rec._DB4Rec_baDataRecord);rec._DB4Rec_br=new BinaryReader(rec._DB4Rec_ms);rec._DB4Rec_bw=new BinaryWriter(rec._DB4Rec_ms);
				};return rec;
		}
		/// <summary>
		/// The guard every data getter calls: no stream means no record loaded, and it throws a
		/// DB4Exception whose message comes from DB4.LookUpExpString.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if(_DB4Rec_ms==null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		/// <summary>
		/// The deleted-field test runs before the buffer check. A field with a non-zero
		/// nDeletedVerN is rejected even when no buffer exists yet, so SetEmpty is never reached in
		/// that case.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if(nDeleted!=0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));if(_DB4Rec_ms==null) SetEmpty();
		}
	}	
}

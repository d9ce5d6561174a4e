/*
 * Maps one fixed-layout binary record of 109 bytes onto typed properties for the DB4 record
 * framework, through IDB4Record. The static field table and the matching persist attributes give
 * each field's offset, width and initializer. Each variable property passes its table entry's
 * offset to a DB4 helper, which reads or writes the MemoryStream, BinaryReader and BinaryWriter
 * held on the instance. The first 44 bytes form the key, made of eleven fields, six of which are
 * constants served from the table rather than from the buffer. A getter needs a buffer attached
 * first by SetByteArray, SetByteArrayNxt, SetEmpty or Initialize, while a setter creates an empty
 * buffer on demand.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs {

/// <summary>
/// Unloading target table
///
/// *Finds completed provider for each target fed at an event
///
/// *Keeps loaded penID and load time in case provider emptied but pen not unloaded correctly
/// </summary>

	[DB4RecordAttribute(Legacy=true)]
	public class sUnldingTgt: IDB4Record, ICloneable 
	{
		// this portion is for the Record Framework

		#region Record Framework Implementation
		//*********************initialize*************************

		[DB4RecordPersistRecInfo(44,1,11,50,"sUnldingTgt",19,true)]
		[DB4RecordPersistFldInfo(0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"locID","locID","System.Int32","locID",false,1,false,false,0,"","","","","","",1)]
		[DB4RecordPersistFldInfo(4,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.INT16BE,0,"extraID1","extraID1","System.Int16","extraID1",false,2,false,false,1,"","","","","","",1)]
		[DB4RecordPersistFldInfo(6,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.INT16BE,17,"recType","recType","System.Int16","recType",false,3,false,false,2,"","","","","","",1)]
		[DB4RecordPersistFldInfo(8,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32BE,typeof(DB4RecordNullPlaceHolder),"loadID","loadID","System.Int32","loadID",false,4,false,false,3,"","","","","","",1)]
		[DB4RecordPersistFldInfo(12,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32BE,typeof(DB4RecordNullPlaceHolder),"penID","penID","System.Int32","penID",false,5,false,false,4,"","","","","","",1)]
		[DB4RecordPersistFldInfo(16,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32BE,typeof(DB4RecordNullPlaceHolder),"fdngID","fdngID","System.Int32","fdngID",false,6,false,false,5,"","","","","","",1)]
		[DB4RecordPersistFldInfo(20,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32BE,typeof(DB4RecordNullPlaceHolder),"subFdngID","subFdngID","System.Int32","subFdngID",false,7,false,false,6,"","","","","","",1)]
		[DB4RecordPersistFldInfo(24,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT64BE,typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,8,false,false,7,"","","","","","",1)]
		[DB4RecordPersistFldInfo(32,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"extraID2","extraID2","System.Int32","extraID2",false,9,false,false,8,"","","","","","",1)]
		[DB4RecordPersistFldInfo(36,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"extraID3","extraID3","System.Int32","extraID3",false,10,false,false,9,"","","","","","",1)]
		[DB4RecordPersistFldInfo(40,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"extraID4","extraID4","System.Int32","extraID4",false,11,false,false,10,"","","","","","",1)]
		[DB4RecordPersistFldInfo(44,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,0,false,false,11,"","","","","","",1)]
		[DB4RecordPersistFldInfo(48,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false,0,false,false,12,"","","","","","",1)]
		[DB4RecordPersistFldInfo(52,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,0,false,false,13,"","","","","","",1)]
		[DB4RecordPersistFldInfo(54,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,0,false,false,14,"","","","","","",1)]
		[DB4RecordPersistFldInfo(56,50,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.STRING,typeof(DB4RecordNullPlaceHolder),"skipUnloadPenFdngTgtID","skipUnloadPenFdngTgtID","System.String","skipUnloadPenFdngTgtID",false,0,false,false,15,"","","","","","",1)]
		[DB4RecordPersistFldInfo(106,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT8,typeof(DB4RecordNullPlaceHolder),"skipped","skipped","System.Byte","skipped",false,0,false,false,16,"","","","","","",1)]
		[DB4RecordPersistFldInfo(107,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT8,typeof(DB4RecordNullPlaceHolder),"devExempt","devExempt","System.Byte","devExempt",false,0,false,false,17,"","","","","","",1)]
		[DB4RecordPersistFldInfo(108,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT8,typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,0,false,false,18,"","","","","","",1)]
		private static DB4Fld[] _DB4Rec_Flds = 
			new DB4Fld[]{
				//locID is const dummy
				new DB4Fld(0,4,0,new Init(DB4.InitConstInt32BE),0,"locID","locID",Type.GetType("System.Int32"),0, 1, 4),
				//extraID1 is const dummy
				new DB4Fld(4,2,0,new Init(DB4.InitConstInt16BE),(short)0,"extraID1","extraID1",Type.GetType("System.Int16"),0, 1, 2),
				//recType is const dummy
				new DB4Fld(6,2,0,new Init(DB4.InitConstInt16BE),(short)17,"recType","recType",Type.GetType("System.Int16"),0, 1, 2),
				new DB4Fld(8,4,0,new Init(DB4.InitZero),null,"loadID","loadID",Type.GetType("System.Int32"),0, 1, 4),
				new DB4Fld(12,4,0,new Init(DB4.InitZero),null,"penID","penID",Type.GetType("System.Int32"),0, 1, 4),
				new DB4Fld(16,4,0,new Init(DB4.InitZero),null,"fdngID","fdngID",Type.GetType("System.Int32"),0, 1, 4),
				new DB4Fld(20,4,0,new Init(DB4.InitZero),null,"subFdngID","subFdngID",Type.GetType("System.Int32"),0, 1, 4),
				new DB4Fld(24,8,0,new Init(DB4.InitZero),null,"dateTime","dateTime",Type.GetType("System.Int64"),0, 1, 8),
				//extraID2 is const dummy
				new DB4Fld(32,4,0,new Init(DB4.InitConstInt32BE),0,"extraID2","extraID2",Type.GetType("System.Int32"),0, 1, 4),
				//extraID3 is const dummy
				new DB4Fld(36,4,0,new Init(DB4.InitConstInt32BE),0,"extraID3","extraID3",Type.GetType("System.Int32"),0, 1, 4),
				//extraID4 is const dummy
				new DB4Fld(40,4,0,new Init(DB4.InitConstInt32BE),0,"extraID4","extraID4",Type.GetType("System.Int32"),0, 1, 4),
				new DB4Fld(44,4,0,new Init(DB4.InitZero),null,"userID","userID",Type.GetType("System.Int32"),0, 1, 4),
				new DB4Fld(48,4,0,new Init(DB4.InitZero),null,"dispOrder","dispOrder",Type.GetType("System.Int32"),0, 1, 4),
				new DB4Fld(52,2,0,new Init(DB4.InitZero),null,"version","version",Type.GetType("System.Int16"),0, 1, 2),
				new DB4Fld(54,2,0,new Init(DB4.InitZero),null,"devicID","devicID",Type.GetType("System.Int16"),0, 1, 2),
				new DB4Fld(56,50,0,new Init(DB4.InitZero),null,"skipUnloadPenFdngTgtID","skipUnloadPenFdngTgtID",Type.GetType("System.String"),0, 1, 50),
				new DB4Fld(106,1,0,new Init(DB4.InitZero),null,"skipped","skipped",Type.GetType("System.Byte"),0, 1, 1),
				new DB4Fld(107,1,0,new Init(DB4.InitZero),null,"devExempt","devExempt",Type.GetType("System.Byte"),0, 1, 1),
				new DB4Fld(108,1,0,new Init(DB4.InitZero),null,"deletedFlag","deletedFlag",Type.GetType("System.Byte"),0, 1, 1)}
			/// <summary>
			/// Table order is load-bearing: each property indexes this array by literal position
			/// (loadID uses entry 3, deletedFlag entry 18), and offsets run contiguously from 0 to
			/// 108. Inserting a field therefore means shifting every later index and offset, and
			/// updating the persist attributes and the generated metadata properties to match.
			/// </summary>
			;

		/// <summary>
		/// Recognises a raw record of this type by its type code. recType is the constant 17 stored
		/// as a 16-bit big-endian value at offset 6, so byte 6 holds 0x00 and byte 7 holds 0x11,
		/// and this test reads only byte 7. An array shorter than 8 bytes makes the index throw
		/// IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(Byte[] aRec) 
		{  
			if (aRec[7] == 17) {return true;}; 
			return false;
		}

		/// <summary>
		/// Empty body: every property reads straight from the buffer or the table, so there is no
		/// derived state to rebuild after a read.
		/// </summary>
		public void PostRead() {}
		#endregion

		#region Record Framework Implementation

		//***********persistent Record fields & props*************
		
		// these fields no longer used but need to remain for legacy reasons

		// key fields

		[DB4RecFldAttribute(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=1)]

		DB4RF _locID; 
		/// <summary>
		/// These metadata properties restate table entry 0 as literals (4 bytes, one repetition,
		/// offset 0, constant) rather than reading _DB4Rec_Flds, so any layout change has to edit
		/// them by hand as well; the same holds for every field's group below.
		/// </summary>
		[DB4RecordToolGendProp] 
		public Int32 locID__Length { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Int32 locID__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 locID__RecordOffset { get {return 0;} }
		[DB4RecordToolGendProp] 
		public Boolean locID__IsConstant { get {return true;} }
		[DB4RecordToolGendProp] 
		public Type locID__Type { get {return Type.GetType("System.Int32");} }
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int32 locID {
			// Constant key fields have no setter and never touch the buffer: the value is the
			// table's oConstData, here 0, so this works even before any record is attached.
			get {return (Int32) (_DB4Rec_Flds[0].oConstData);}
		}
		[DB4RecFldAttribute(DB4RecFldType.INT16BE, ConstValue=0, KeyFieldNumber=2)]

		DB4RF _extraID1; 
		[DB4RecordToolGendProp] 
		public Int32 extraID1__Length { get {return 2;} }
		[DB4RecordToolGendProp] 
		public Int32 extraID1__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 extraID1__RecordOffset { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Boolean extraID1__IsConstant { get {return true;} }
		[DB4RecordToolGendProp] 
		public Type extraID1__Type { get {return Type.GetType("System.Int16");} }
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int16 extraID1 {
			// The cast is an unboxing, so it only succeeds because table entry 1 stores (short)0;
			// boxing a plain int there would make this throw InvalidCastException.
			get {return (Int16) (_DB4Rec_Flds[1].oConstData);}
		}
		/// <summary>
		/// recType is the third key field and carries the constant 17 that IsCorrectType checks
		/// for.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT16BE, ConstValue=17, KeyFieldNumber=3)]

		DB4RF _recType; 
		[DB4RecordToolGendProp] 
		public Int32 recType__Length { get {return 2;} }
		[DB4RecordToolGendProp] 
		public Int32 recType__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 recType__RecordOffset { get {return 6;} }
		[DB4RecordToolGendProp] 
		public Boolean recType__IsConstant { get {return true;} }
		[DB4RecordToolGendProp] 
		public Type recType__Type { get {return Type.GetType("System.Int16");} }
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int16 recType {
			// Returns 17 from the table's boxed (short)17, not from the buffer, so a record whose
			// bytes hold another type code still reports 17 here.
			get {return (Int16) (_DB4Rec_Flds[2].oConstData);}
		}

		// key fields

		[DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber=4)]

		DB4RF _loadID; 
		[DB4RecordToolGendProp] 
		public Int32 loadID__Length { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Int32 loadID__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 loadID__RecordOffset { get {return 8;} }
		[DB4RecordToolGendProp] 
		public Boolean loadID__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type loadID__Type { get {return Type.GetType("System.Int32");} }
		/// <summary>
		///  DB4 field. Type: Int32
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int32 loadID { 
			// Throws DB4Exception through _DB4Rec_ChkNullGets when no stream is attached, then
			// reads the four bytes at offset 8 as a big-endian Int32; for example, bytes 00 00 01
			// 02 give 258.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			// Order matters: _DB4Rec_ChkEmpty first rejects a field whose nDeletedVerN is nonzero,
			// then builds an empty buffer if none exists, so PutIntBE always has a stream to write
			// into.
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// key fields

		[DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber=5)]

		DB4RF _penID; 
		[DB4RecordToolGendProp] 
		public Int32 penID__Length { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Int32 penID__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 penID__RecordOffset { get {return 12;} }
		[DB4RecordToolGendProp] 
		public Boolean penID__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type penID__Type { get {return Type.GetType("System.Int32");} }
		/// <summary>
		///  DB4 field. Type: Int32
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int32 penID { 
			// Same pattern at offset 12. penID lies inside the first 44 bytes, the key length that
			// RetrieveKey is given, so changing it changes the key bytes handed over.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// key fields

		[DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber=6)]

		DB4RF _fdngID; 
		[DB4RecordToolGendProp] 
		public Int32 fdngID__Length { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Int32 fdngID__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 fdngID__RecordOffset { get {return 16;} }
		[DB4RecordToolGendProp] 
		public Boolean fdngID__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type fdngID__Type { get {return Type.GetType("System.Int32");} }
		/// <summary>
		///  DB4 field. Type: Int32
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int32 fdngID { 
			// Offset 16, table entry 5: each key field's array index is one less than its
			// KeyFieldNumber, here 6.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// key fields

		[DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber=7)]

		DB4RF _subFdngID; 
		[DB4RecordToolGendProp] 
		public Int32 subFdngID__Length { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Int32 subFdngID__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 subFdngID__RecordOffset { get {return 20;} }
		[DB4RecordToolGendProp] 
		public Boolean subFdngID__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type subFdngID__Type { get {return Type.GetType("System.Int32");} }
		/// <summary>
		///  DB4 field. Type: Int32
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int32 subFdngID { 
			// Occupies bytes 20 to 23; dateTime starts at 24, so widening this field would overlap
			// it.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// key fields

		[DB4RecFldAttribute(DB4RecFldType.INT64BE, KeyFieldNumber=8)]

		DB4RF _dateTime; 
		[DB4RecordToolGendProp] 
		public Int32 dateTime__Length { get {return 8;} }
		[DB4RecordToolGendProp] 
		public Int32 dateTime__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 dateTime__RecordOffset { get {return 24;} }
		[DB4RecordToolGendProp] 
		public Boolean dateTime__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type dateTime__Type { get {return Type.GetType("System.Int64");} }
		/// <summary>
		///  DB4 field. Type: Int64
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int64 dateTime { 
			// Eight bytes at offset 24, read through GetLongBE as an Int64. The number passes
			// through unchanged, with no conversion to or from DateTime in this class.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetLongBE(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// key fields

		[DB4RecFldAttribute(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=9)]

		DB4RF _extraID2; 
		[DB4RecordToolGendProp] 
		public Int32 extraID2__Length { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Int32 extraID2__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 extraID2__RecordOffset { get {return 32;} }
		[DB4RecordToolGendProp] 
		public Boolean extraID2__IsConstant { get {return true;} }
		[DB4RecordToolGendProp] 
		public Type extraID2__Type { get {return Type.GetType("System.Int32");} }
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int32 extraID2 {
			// Served from table entry 8 like the other constants, which is why the ItemArray
			// setter skips indices 0, 1, 2, 8, 9 and 10.
			get {return (Int32) (_DB4Rec_Flds[8].oConstData);}
		}

		// key fields

		[DB4RecFldAttribute(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=10)]

		DB4RF _extraID3; 
		[DB4RecordToolGendProp] 
		public Int32 extraID3__Length { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Int32 extraID3__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 extraID3__RecordOffset { get {return 36;} }
		[DB4RecordToolGendProp] 
		public Boolean extraID3__IsConstant { get {return true;} }
		[DB4RecordToolGendProp] 
		public Type extraID3__Type { get {return Type.GetType("System.Int32");} }
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int32 extraID3 {
			get {return (Int32) (_DB4Rec_Flds[9].oConstData);}
		}

		// key fields

		[DB4RecFldAttribute(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=11)]

		DB4RF _extraID4; 
		[DB4RecordToolGendProp] 
		public Int32 extraID4__Length { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Int32 extraID4__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 extraID4__RecordOffset { get {return 40;} }
		[DB4RecordToolGendProp] 
		public Boolean extraID4__IsConstant { get {return true;} }
		[DB4RecordToolGendProp] 
		public Type extraID4__Type { get {return Type.GetType("System.Int32");} }
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int32 extraID4 {
			// Last of the eleven key fields, ending at byte 43, which gives _DB4Rec_nKeyLth as 44
			// = 4+2+2+4+4+4+4+8+4+4+4.
			get {return (Int32) (_DB4Rec_Flds[10].oConstData);}
		}

		// non-key fields

		[DB4RecFldAttribute(DB4RecFldType.INT32)]

		DB4RF _userID; 
		[DB4RecordToolGendProp] 
		public Int32 userID__Length { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Int32 userID__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 userID__RecordOffset { get {return 44;} }
		[DB4RecordToolGendProp] 
		public Boolean userID__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type userID__Type { get {return Type.GetType("System.Int32");} }
		/// <summary>
		///  DB4 field. Type: Int32
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int32 userID { 
			// Non-key fields use GetInt and PutInt instead of the BE helpers, matching their INT32
			// type in the table, so their byte order is whatever those helpers use rather than the
			// key fields' big-endian order.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// non-key fields

		[DB4RecFldAttribute(DB4RecFldType.INT32)]

		DB4RF _dispOrder; 
		[DB4RecordToolGendProp] 
		public Int32 dispOrder__Length { get {return 4;} }
		[DB4RecordToolGendProp] 
		public Int32 dispOrder__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 dispOrder__RecordOffset { get {return 48;} }
		[DB4RecordToolGendProp] 
		public Boolean dispOrder__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type dispOrder__Type { get {return Type.GetType("System.Int32");} }
		/// <summary>
		///  DB4 field. Type: Int32
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int32 dispOrder { 
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// non-key fields

		[DB4RecFldAttribute(DB4RecFldType.INT16)]

		DB4RF _version; 
		[DB4RecordToolGendProp] 
		public Int32 version__Length { get {return 2;} }
		[DB4RecordToolGendProp] 
		public Int32 version__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 version__RecordOffset { get {return 52;} }
		[DB4RecordToolGendProp] 
		public Boolean version__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type version__Type { get {return Type.GetType("System.Int16");} }
		/// <summary>
		///  DB4 field. Type: Int16
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int16 version { 
			get {
				_DB4Rec_ChkNullGets();
				// This stored field is separate from RecVer, which returns _DB4Rec_nVerN as set by
				// DB4.SetByteArray.
				return DB4.GetShort(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// non-key fields

		[DB4RecFldAttribute(DB4RecFldType.INT16)]

		DB4RF _devicID; 
		[DB4RecordToolGendProp] 
		public Int32 devicID__Length { get {return 2;} }
		[DB4RecordToolGendProp] 
		public Int32 devicID__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 devicID__RecordOffset { get {return 54;} }
		[DB4RecordToolGendProp] 
		public Boolean devicID__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type devicID__Type { get {return Type.GetType("System.Int16");} }
		/// <summary>
		///  DB4 field. Type: Int16
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Int16 devicID { 
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// non-key fields

		[DB4RecFldAttribute(DB4RecFldType.STRING, Length=50)]

		DB4RF _skipUnloadPenFdngTgtID; 
		[DB4RecordToolGendProp] 
		public Int32 skipUnloadPenFdngTgtID__Length { get {return 50;} }
		[DB4RecordToolGendProp] 
		public Int32 skipUnloadPenFdngTgtID__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 skipUnloadPenFdngTgtID__RecordOffset { get {return 56;} }
		[DB4RecordToolGendProp] 
		public Boolean skipUnloadPenFdngTgtID__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type skipUnloadPenFdngTgtID__Type { get {return Type.GetType("System.String");} }
		/// <summary>
		///  DB4 field. Type: STRING[50]
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public String skipUnloadPenFdngTgtID { 
			get {
				_DB4Rec_ChkNullGets();
				// Reads an ASCIIZ string from bytes 56 to 105, passing the table's nLth of 50 as
				// the bound on what is read.
				return DB4.GetASCIIZString(_DB4Rec_Flds[15].nOffset,_DB4Rec_Flds[15].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				// Writes with the same 50-byte bound; the next field begins at 106, so the string
				// can never spill into skipped.
				DB4.PutASCIIZString(_DB4Rec_Flds[15].nOffset,_DB4Rec_Flds[15].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// non-key fields

		[DB4RecFldAttribute(DB4RecFldType.INT8)]

		DB4RF _skipped; 
		[DB4RecordToolGendProp] 
		public Int32 skipped__Length { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 skipped__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 skipped__RecordOffset { get {return 106;} }
		[DB4RecordToolGendProp] 
		public Boolean skipped__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type skipped__Type { get {return Type.GetType("System.Byte");} }
		/// <summary>
		///  DB4 field. Type: Byte
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Byte skipped { 
			get {
				_DB4Rec_ChkNullGets();
				// skipped, devExempt and deletedFlag are single bytes at 106, 107 and 108. Any
				// value from 0 to 255 is stored as given; nothing here restricts them to 0 or 1.
				return DB4.GetByte(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// non-key fields

		[DB4RecFldAttribute(DB4RecFldType.INT8)]

		DB4RF _devExempt; 
		[DB4RecordToolGendProp] 
		public Int32 devExempt__Length { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 devExempt__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 devExempt__RecordOffset { get {return 107;} }
		[DB4RecordToolGendProp] 
		public Boolean devExempt__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type devExempt__Type { get {return Type.GetType("System.Byte");} }
		/// <summary>
		///  DB4 field. Type: Byte
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Byte devExempt { 
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[17].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[17].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		// non-key fields

		[DB4RecFldAttribute(DB4RecFldType.INT8)]

		DB4RF _deletedFlag; 
		[DB4RecordToolGendProp] 
		public Int32 deletedFlag__Length { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 deletedFlag__Reps { get {return 1;} }
		[DB4RecordToolGendProp] 
		public Int32 deletedFlag__RecordOffset { get {return 108;} }
		[DB4RecordToolGendProp] 
		public Boolean deletedFlag__IsConstant { get {return false;} }
		[DB4RecordToolGendProp] 
		public Type deletedFlag__Type { get {return Type.GetType("System.Byte");} }
		/// <summary>
		///  DB4 field. Type: Byte
		/// </summary>
		[DB4RecordToolGendProp, DB4RecordField] 
		public Byte deletedFlag { 
			get {
				_DB4Rec_ChkNullGets();
				// deletedFlag is an ordinary data byte. It is not the nDeletedVerN value that
				// _DB4Rec_ChkEmpty tests, and setting it does not block later writes.
				return DB4.GetByte(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		//prevent compiler from optimizing away properties.
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			// Touches all 19 DB4RF marker fields, one per table entry and each carrying its
			// DB4RecFldAttribute; a new field needs a line here too.
			this._locID.dummy = 0;
			this._extraID1.dummy = 0;
			this._recType.dummy = 0;
			this._loadID.dummy = 0;
			this._penID.dummy = 0;
			this._fdngID.dummy = 0;
			this._subFdngID.dummy = 0;
			this._dateTime.dummy = 0;
			this._extraID2.dummy = 0;
			this._extraID3.dummy = 0;
			this._extraID4.dummy = 0;
			this._userID.dummy = 0;
			this._dispOrder.dummy = 0;
			this._version.dummy = 0;
			this._devicID.dummy = 0;
			this._skipUnloadPenFdngTgtID.dummy = 0;
			this._skipped.dummy = 0;
			this._devExempt.dummy = 0;
			this._deletedFlag.dummy = 0;

		}
		//***********methods****************

		[DB4RecordToolGendAttribute] 
		public void SetByteArray(Byte[] aRec,Int16 nRecLth) {
			// Stores the caller's length, then passes it by ref to DB4.SetByteArray along with the
			// stream, reader, writer, version and data-array fields, so all of these are bound by
			// that call rather than here.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,
				ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord,(IDB4Record) this,_DB4Rec_Flds);
		}

		[DB4RecordToolGendAttribute] 
		public void SetByteArrayNxt(Byte[] aRec,Int16 nRecLth) {
			// Same as SetByteArray but also hands over the preallocated stream, reader and writer.
			// Those are only created when WorkBuffer is first read, so before that this passes
			// nulls for them.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,
				ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord,(IDB4Record) this,_DB4Rec_Flds,
				_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
		}

		/// <summary>
		/// RecVer is the version bound by the last SetByteArray call, while RecDefVer is this
		/// class's fixed layout version 1.
		/// </summary>
		[DB4RecordToolGendAttribute] 
		public Int16 RecVer { get {return _DB4Rec_nVerN;} }

		[DB4RecordToolGendAttribute] 
		public Int16 RecDefVer { get {return _DB4Rec_nCurrVer;} }

		[DB4RecordToolGendAttribute] 
		public Int16 KeyLth { get {return _DB4Rec_nKeyLth;} }

		/// <summary>
		/// Hard-coded true, in step with Legacy=true on the class attribute and _DB4Rec_bLegacy.
		/// </summary>
		[DB4RecordToolGendAttribute] 
		public Boolean Legacy { get {return true;} }

		[DB4RecordToolGendAttribute] 
		public Byte[] WorkBuffer { 
			get { 
				// Allocated once on first read: DB4.RecordLth over the table plus the 50 extra
				// bytes. The preallocated stream, reader and writer all wrap this same array, and
				// later reads return that same array, so callers share it.
				if (_DB4Rec_baWorkBuffer == null) {
					_DB4Rec_baWorkBuffer = 
						new Byte[(DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes)];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			} 
		}

		[DB4RecordToolGendAttribute] 
		public Byte[] GetByteArray(out Int16 nRecLth) {
			// Reports the length last stored by a set, SetEmpty or Initialize call, not
			// necessarily the length of the array returned.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray((IDB4Record) this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}

		[DB4RecordToolGendAttribute] 
		public void InitConstants() {
			DB4.InitConstants((IDB4Record) this);
		}

		[DB4RecordToolGendAttribute] 
		public Byte[] RetrieveKey() {
			// Passes the current data array, key length 44 and this instance; the key fields fill
			// offsets 0 to 43.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,(IDB4Record) this);
		}

		[DB4RecordToolGendAttribute] 
		public void SetEmpty() {
			// Replaces the data array and rebinds stream, reader, writer and length through refs.
			// Setters fall back on this whenever no buffer exists.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds,
				ref _DB4Rec_ms, ref _DB4Rec_br, 
				ref _DB4Rec_bw, ref _DB4Rec_nRecLth);

		}


		[DB4RecordToolGendAttribute] 
		public void Initialize() {
			// Like SetEmpty but also passes this instance, so DB4.Initialize can work from the
			// record as well as from the table.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, 
				ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				(IDB4Record) this, ref _DB4Rec_nRecLth);

		}

		/// <summary>
		/// There are no bit fields (_DB4Rec_nBitFlds is 0), so InitBitFldState, ResetBitFldState
		/// and InitUnusedBitFlds have empty bodies.
		/// </summary>
		[DB4RecordToolGendAttribute] 
		public void InitBitFldState(Int16 nIndex) {
		}
		[DB4RecordToolGendAttribute] 
		public void ResetBitFldState(Int16 nIndex) {
		}
		[DB4RecordToolGendAttribute] 
		public void InitKey() {
			// Creates a buffer if none exists before DB4.InitKey writes through the stream, so a
			// fresh instance can have its 11 key fields set without a prior load.
			if (_DB4Rec_ms == null) {SetEmpty();}
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,
				_DB4Rec_ms,
				_DB4Rec_br,_DB4Rec_bw,(IDB4Record) this);

		}

		[DB4RecordToolGendAttribute] 
		public void InitUnusedBitFlds() {
		}

		[DB4RecordToolGendAttribute] 
		public DB4Fld[] RecordFieldArray {
			// Returns the shared static table itself, so any change to an entry affects every
			// instance.
			get {return _DB4Rec_Flds;}
		}

		[DB4RecordToolGendAttribute] 
		public Int16 ExtraBytes { get {return _DB4Rec_nExtraBytes;} }

		/// <summary>
		/// Always the constant 109, whatever array is currently attached.
		/// </summary>
		[DB4RecordToolGendAttribute] 
		public Int16 RecordLth { get {return _DB4Rec_nDefRecLth;} }

		[DB4RecordToolGendAttribute] 
		public String RecordType { get {return _DB4Rec_strRecType;} }

		[DB4RecordToolGendAttribute] 
		public MemoryStream MemStream { get {return _DB4Rec_ms;}}

		[DB4RecordToolGendAttribute] 
		public BinaryReader BReader { get {return _DB4Rec_br;}}

		[DB4RecordToolGendAttribute] 
		public BinaryWriter BWriter { get {return _DB4Rec_bw;}}

		[DB4RecordToolGendAttribute] 
		public Byte[] ByteArray { get {return _DB4Rec_baDataRecord;}}

		[DB4RecordToolGendAttribute] 
		public Int16 CountKeyFields { get {return _DB4Rec_nKeyFlds;}}

		[DB4RecordToolGendAttribute] 
		public Object[] ItemArray {
			get {
				// Builds the values in table order, so index n here is table entry n. Reading any
				// variable field throws when no buffer is attached, even though the constant ones
				// alone would not.
				Object[] oa = {
								locID, extraID1, recType, loadID, penID, fdngID, subFdngID, dateTime, extraID2, extraID3, extraID4, userID, dispOrder, version, devicID, skipUnloadPenFdngTgtID, skipped, devExempt, deletedFlag}
				;
				return oa;
			} 
			set {
				 // Writes only the 13 variable fields and ignores indices 0 to 2 and 8 to 10. Each
				 // cast is an unboxing, so the array must hold exactly Int32, Int64, Int16, String
				 // or Byte at the matching positions or InvalidCastException is thrown. Writes run
				 // in order, so a failure at index 12 leaves indices 3 to 11 already written.
				 loadID = (Int32) value[3];
				 penID = (Int32) value[4];
				 fdngID = (Int32) value[5];
				 subFdngID = (Int32) value[6];
				 dateTime = (Int64) value[7];
				 userID = (Int32) value[11];
				 dispOrder = (Int32) value[12];
				 version = (Int16) value[13];
				 devicID = (Int16) value[14];
				 skipUnloadPenFdngTgtID = (String) value[15];
				 skipped = (Byte) value[16];
				 devExempt = (Byte) value[17];
				 deletedFlag = (Byte) value[18];
			} 
		}

		[DB4RecordToolGendAttribute] 
		public Object Clone() {
			// Copies the version, the length and a separate copy of the data bytes, with a fresh
			// stream, reader and writer, so edits to the clone do not reach this record. The work
			// buffer and its preallocated objects start out null on the clone. If this record has
			// no data array, the clone has none either, and its getters throw until a buffer is
			// set.
			sUnldingTgt rec = new sUnldingTgt();
			rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null) {
				rec._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
				rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
			}
			return rec;
		}

		internal void _DB4Rec_ChkNullGets() {
			// Guard for every variable getter: a null stream means no record is attached, and the
			// exception message is looked up under the key GetNullRec.
			if (_DB4Rec_ms == null) {
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));};
		}

		internal void _DB4Rec_ChkEmpty(Int16 nDeleted) {
			// Called by setters with the field's nDeletedVerN. Any nonzero value throws before the
			// buffer is touched; otherwise a missing buffer is created by SetEmpty so the write
			// has a target.
			if (nDeleted!=0) {throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));};
			if (_DB4Rec_ms==null) {SetEmpty();};
		}
		#endregion

		#region Protected lookup information (record framework)
		//*************more initialize info and constants*************
		
		const Int16 _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// These must agree with the DB4RecordPersistRecInfo values on the table (44, 1, 11, 50,
		/// 19). 109 is deletedFlag's offset 108 plus its one byte.
		/// </summary>
		const Int16 _DB4Rec_nKeyLth = 44;
		const Int16 _DB4Rec_nKeyFlds = 11;
		const Int16 _DB4Rec_nFlds = 19;
		const Int16 _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// The 50 extra bytes are only added when WorkBuffer allocates its array; they are not part
		/// of RecordLth.
		/// </summary>
		const Int16 _DB4Rec_nExtraBytes = 50;
		const Int16 _DB4Rec_nDefRecLth =109 ;
		const String _DB4Rec_strRecType = "sUnldingTgt";
		const Boolean _DB4Rec_bLegacy = true;

		//constants----------------------------------------
		const Int16 _DB4Rec_locID_Index = 0;
		/// <summary>
		/// These mirror array positions, but the properties use literal indices, so changing a
		/// constant here moves no property.
		/// </summary>
		const Int16 _DB4Rec_extraID1_Index = 1;
		const Int16 _DB4Rec_recType_Index = 2;
		const Int16 _DB4Rec_loadID_Index = 3;
		const Int16 _DB4Rec_penID_Index = 4;
		const Int16 _DB4Rec_fdngID_Index = 5;
		const Int16 _DB4Rec_subFdngID_Index = 6;
		const Int16 _DB4Rec_dateTime_Index = 7;
		const Int16 _DB4Rec_extraID2_Index = 8;
		const Int16 _DB4Rec_extraID3_Index = 9;
		const Int16 _DB4Rec_extraID4_Index = 10;
		const Int16 _DB4Rec_userID_Index = 11;
		const Int16 _DB4Rec_dispOrder_Index = 12;
		const Int16 _DB4Rec_version_Index = 13;
		const Int16 _DB4Rec_devicID_Index = 14;
		const Int16 _DB4Rec_skipUnloadPenFdngTgtID_Index = 15;
		const Int16 _DB4Rec_skipped_Index = 16;
		const Int16 _DB4Rec_devExempt_Index = 17;
		const Int16 _DB4Rec_deletedFlag_Index = 18;
		//--------------------------------------------------
		//work variables------------------------------------
		private MemoryStream _DB4Rec_ms;
		/// <summary>
		/// Rebound as a set with _DB4Rec_ms by SetEmpty, Initialize and Clone, and passed by ref to
		/// DB4.SetByteArray; a null _DB4Rec_ms is the no-record signal that both guard methods
		/// test.
		/// </summary>
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;

		Int16 _DB4Rec_nVerN;
		Byte[] _DB4Rec_baDataRecord;
		Int16 _DB4Rec_nRecLth;
		// for prealloc of memory
		Byte[] _DB4Rec_baWorkBuffer;
		/// <summary>
		/// Created only in the WorkBuffer getter, over _DB4Rec_baWorkBuffer, and passed on only by
		/// SetByteArrayNxt.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc;
		BinaryReader _DB4Rec_br_prealloc;
		BinaryWriter _DB4Rec_bw_prealloc;
		//end of lookup----------------------------------
		#endregion
	}
}

/*
 * Maps a fixed 107-byte binary record onto typed properties: an 11-field, 44-byte key, then user,
 * order, version and device values, two 25-byte name slots and a one-byte flag. A static table of
 * field descriptors supplies each offset and length. Getters and setters pass those offsets to DB4
 * helpers, which read or write through a MemoryStream, BinaryReader and BinaryWriter over the
 * record bytes. Nine key fields are constants whose getters return the descriptor's stored value
 * and never touch the buffer. Reading a variable field throws DB4Exception until SetByteArray,
 * SetByteArrayNxt, SetEmpty, Initialize or a setter has supplied a stream.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
namespace RENREVIO.EzFeed.EzRecs {
	/// <summary>
	/// Legacy=true agrees with _DB4Rec_bLegacy, which the Legacy property reports.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	
	public class sLocation : IDB4Record, ICloneable {
		#region static record fields and consts used in .net code
		/// <summary>
		/// Key fields carry KeyFieldNumber 1 to 11 in offset order. The ones with ConstValue hold a
		/// fixed value, so only locationID and dateTime vary between records of this type.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.t_long_int,ConstValue=0,KeyFieldNumber=1)]
		private DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.t_integer,ConstValue=0,KeyFieldNumber=2)]
		private DB4RF _extraID1;
		/// <summary>
		/// The fixed 38 in recType is the value IsCorrectType looks for when recognising a record
		/// of this kind.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.t_integer,ConstValue=38,KeyFieldNumber=3)]
		private DB4RF _recType;
		/// <summary>
		/// locationID has no ConstValue, so unlike the constant key fields around it, it gets a
		/// writable property.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.t_long_int,KeyFieldNumber=4)]
		private DB4RF _locationID;
		[DB4RecFldAttribute(DB4RecFldType.t_long_int,ConstValue=0,KeyFieldNumber=5)]
		private DB4RF _extraID2;
		/// <summary>
		/// An 8-byte slot at offset 16; the dateTime property reads and writes these bytes as one
		/// big-endian long.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.t_double,KeyFieldNumber=6)]
		private DB4RF _dateTime;
		[DB4RecFldAttribute(DB4RecFldType.t_long_int,ConstValue=0,KeyFieldNumber=7)]
		private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.t_long_int,ConstValue=0,KeyFieldNumber=8)]
		private DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.t_long_int,ConstValue=0,KeyFieldNumber=9)]
		private DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.t_long_int,ConstValue=0,KeyFieldNumber=10)]
		private DB4RF _extraID6;
		[DB4RecFldAttribute(DB4RecFldType.t_long_int,ConstValue=0,KeyFieldNumber=11)]
		private DB4RF _extraID7;
		/// <summary>
		/// Fields from here on have no KeyFieldNumber, so they sit after the 44-byte key. Their
		/// properties use the helpers without the BE suffix.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.t_long_uint)]
		private DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.t_long_uint)]
		private DB4RF _dispOrder;
		[DB4RecFldAttribute(DB4RecFldType.t_binary)]
		private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.t_binary)]
		private DB4RF _devicID;
		/// <summary>
		/// Both name slots are 25 bytes, so name starts at 56 and name2 at 81, which leaves
		/// deletedFlag at 106 as the last byte.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.t_string,Length=25)]
		private DB4RF _name;
		[DB4RecFldAttribute(DB4RecFldType.t_string,Length=25)]
		private DB4RF _name2;
		[DB4RecFldAttribute(DB4RecFldType.t_logical_word)]
		private DB4RF _deletedFlag;
		
		/// <summary>
		/// Definition version, passed to the DB4 helpers as the current version and returned by
		/// RecDefVer.
		/// </summary>
		private const short _DB4Rec_nCurrVer=1;
		/// <summary>
		/// 44 = 4+2+2+4+4+8 bytes for the first six key fields plus 5 x 4 for extraID3 to extraID7.
		/// RetrieveKey and GetByteArray receive it.
		/// </summary>
		private const short _DB4Rec_nKeyLth=44;
		/// <summary>
		/// Counts KeyFieldNumber 1 to 11; InitKey passes it to DB4.InitKey along with the
		/// descriptor table.
		/// </summary>
		private const short _DB4Rec_nKeyFlds=11;
		/// <summary>
		/// Matches the 18 entries of _DB4Rec_Flds and the 18 values returned by ItemArray.
		/// </summary>
		private const short _DB4Rec_nFlds=18;
		/// <summary>
		/// There are no bit fields; InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
		/// empty bodies.
		/// </summary>
		private const short _DB4Rec_nBitFlds=0;
		/// <summary>
		/// Added to the record length when WorkBuffer sizes its buffer, and reported by ExtraBytes.
		/// </summary>
		private const short _DB4Rec_nExtraBytes=50;
		/// <summary>
		/// 107 = deletedFlag's offset 106 plus its 1-byte length. RecordLth returns this fixed
		/// value, not the length of the record currently loaded.
		/// </summary>
		private const short _DB4Rec_nDefRecLth=107;
		private const string _DB4Rec_strRecType="sLocation";
		private const bool _DB4Rec_bLegacy=true;
		
		/// <summary>
		/// Stream, reader and writer over the current record. They start null, and the loading and
		/// creating methods pass them by ref so the DB4 helpers can set them. A null _DB4Rec_ms is
		/// what _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test.
		/// </summary>
		private MemoryStream _DB4Rec_ms=null;
		private BinaryReader _DB4Rec_br=null;
		private BinaryWriter _DB4Rec_bw=null;
		/// <summary>
		/// Version of the loaded record, set by ref through SetByteArray and exposed as RecVer.
		/// </summary>
		private short _DB4Rec_nVerN;
		/// <summary>
		/// Current record bytes. RetrieveKey reads the key from this array and Clone deep-copies
		/// it.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord=null;
		/// <summary>
		/// Length supplied with the record; GetByteArray hands it back through its out parameter.
		/// </summary>
		private short _DB4Rec_nRecLth;
		
		/// <summary>
		/// Reusable buffer with its own stream, reader and writer. All four are created together on
		/// the first WorkBuffer read and stay null before it. SetByteArrayNxt passes the three
		/// stream objects to DB4.SetByteArray.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer=null;
		private MemoryStream _DB4Rec_ms_prealloc=null;
		private BinaryReader _DB4Rec_br_prealloc=null;
		private BinaryWriter _DB4Rec_bw_prealloc=null;
		
		/// <summary>
		/// Positions in _DB4Rec_Flds and in the ItemArray value array. Both must keep the same
		/// order, because the ItemArray setter indexes its input with these constants.
		/// </summary>
		private const short _DB4Rec_locID_Index=0;
		private const short _DB4Rec_extraID1_Index=1;
		private const short _DB4Rec_recType_Index=2;
		private const short _DB4Rec_locationID_Index=3;
		private const short _DB4Rec_extraID2_Index=4;
		private const short _DB4Rec_dateTime_Index=5;
		private const short _DB4Rec_extraID3_Index=6;
		private const short _DB4Rec_extraID4_Index=7;
		private const short _DB4Rec_extraID5_Index=8;
		private const short _DB4Rec_extraID6_Index=9;
		private const short _DB4Rec_extraID7_Index=10;
		private const short _DB4Rec_userID_Index=11;
		private const short _DB4Rec_dispOrder_Index=12;
		private const short _DB4Rec_version_Index=13;
		private const short _DB4Rec_devicID_Index=14;
		private const short _DB4Rec_name_Index=15;
		private const short _DB4Rec_name2_Index=16;
		private const short _DB4Rec_deletedFlag_Index=17;
		#endregion static record fields and consts used in .net code
		
		/// <summary>
		/// Static descriptor table shared by every instance, with one entry per field: offset,
		/// length, initializer, boxed constant, names, CLR type and byte size. Constant entries use
		/// an InitConst*BE initializer with a boxed value; the rest use InitZero with null. The
		/// attributes repeat the constants above (key length 44, version 1, 11 key fields, 50 extra
		/// bytes, type name, 18 fields, legacy), and each field attribute repeats an offset, length
		/// and index from this table.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute((short)44,(short)1,(short)11,(short)50,"sLocation",(short)18,true)]
		[DB4RecordPersistFldInfoAttribute((short)0,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.t_long_int,(object)0,"locID","locID","System.Int32","locID",false,(short) 1,false,false,(short)0,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)4,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.t_integer,(object)0,"extraID1","extraID1","System.Int16","extraID1",false,(short) 2,false,false,(short)1,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)6,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.t_integer,(object)38,"recType","recType","System.Int16","recType",false,(short) 3,false,false,(short)2,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)8,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.t_long_int,typeof(DB4RecordNullPlaceHolder),"locationID","locationID","System.Int32","locationID",false,(short) 4,false,false,(short)3,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)12,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.t_long_int,(object)0,"extraID2","extraID2","System.Int32","extraID2",false,(short) 5,false,false,(short)4,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)16,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.t_double,typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,(short) 6,false,false,(short)5,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)24,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.t_long_int,(object)0,"extraID3","extraID3","System.Int32","extraID3",false,(short) 7,false,false,(short)6,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)28,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.t_long_int,(object)0,"extraID4","extraID4","System.Int32","extraID4",false,(short) 8,false,false,(short)7,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)32,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.t_long_int,(object)0,"extraID5","extraID5","System.Int32","extraID5",false,(short) 9,false,false,(short)8,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)36,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.t_long_int,(object)0,"extraID6","extraID6","System.Int32","extraID6",false,(short)10,false,false,(short)9,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)40,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.t_long_int,(object)0,"extraID7","extraID7","System.Int32","extraID7",false,(short)11,false,false,(short)10,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)44,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.t_long_uint,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,(short)0,false,false,(short)11,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)48,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.t_long_uint,typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false,(short)0,false,false,(short)12,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)52,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.t_binary,typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,(short)0,false,false,(short)13,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)54,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.t_binary,typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,(short)0,false,false,(short)14,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)56,(short)25,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.t_string,typeof(DB4RecordNullPlaceHolder),"name","name","System.String","name",false,(short)0,false,false,(short)15,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)81,(short)25,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.t_string,typeof(DB4RecordNullPlaceHolder),"name2","name2","System.String","name2",false,(short)0,false,false,(short)16,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfoAttribute((short)106,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.t_logical_word,typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,(short)0,false,false,(short)17,"","","","","","",(short)1)]
		private static DB4Fld[] _DB4Rec_Flds=new DB4Fld[] {
			new DB4Fld((short)0,4,(short)0,DB4.InitConstInt32BE,(object)(Int32)0,"locID","locID",System.Type.GetType("System.Int32"),(short)0,(short)1,(Int16)(sizeof(Int32))),
			new DB4Fld((short)4,2,(short)0,DB4.InitConstInt16BE,(object)(Int16)0,"extraID1","extraID1",System.Type.GetType("System.Int16"),(short)0,(short)1,(Int16)(sizeof(Int16))),
			new DB4Fld((short)6,2,(short)0,DB4.InitConstInt16BE,(object)(Int16)38,"recType","recType",System.Type.GetType("System.Int16"),(short)0,(short)1,(Int16)(sizeof(Int16))),
			new DB4Fld((short)8,4,(short)0,DB4.InitZero,(object)null,"locationID","locationID",System.Type.GetType("System.Int32"),(short)0,(short)1,(Int16)(sizeof(Int32))),
			new DB4Fld((short)12,4,(short)0,DB4.InitConstInt32BE,(object)(Int32)0,"extraID2","extraID2",System.Type.GetType("System.Int32"),(short)0,(short)1,(Int16)(sizeof(Int32))),
			new DB4Fld((short)16,8,(short)0,DB4.InitZero,(object)null,"dateTime","dateTime",System.Type.GetType("System.Int64"),(short)0,(short)1,(Int16)(sizeof(double))),
			new DB4Fld((short)24,4,(short)0,DB4.InitConstInt32BE,(object)(Int32)0,"extraID3","extraID3",System.Type.GetType("System.Int32"),(short)0,(short)1,(Int16)(sizeof(Int32))),
			new DB4Fld((short)28,4,(short)0,DB4.InitConstInt32BE,(object)(Int32)0,"extraID4","extraID4",System.Type.GetType("System.Int32"),(short)0,(short)1,(Int16)(sizeof(Int32))),
			new DB4Fld((short)32,4,(short)0,DB4.InitConstInt32BE,(object)(Int32)0,"extraID5","extraID5",System.Type.GetType("System.Int32"),(short)0,(short)1,(Int16)(sizeof(Int32))),
			new DB4Fld((short)36,4,(short)0,DB4.InitConstInt32BE,(object)(Int32)0,"extraID6","extraID6",System.Type.GetType("System.Int32"),(short)0,(short)1,(Int16)(sizeof(Int32))),
			new DB4Fld((short)40,4,(short)0,DB4.InitConstInt32BE,(object)(Int32)0,"extraID7","extraID7",System.Type.GetType("System.Int32"),(short)0,(short)1,(Int16)(sizeof(Int32))),
			new DB4Fld((short)44,4,(short)0,DB4.InitZero,(object)null,"userID","userID",System.Type.GetType("System.Int32"),(short)0,(short)1,(Int16)(sizeof(Int32))),
			new DB4Fld((short)48,4,(short)0,DB4.InitZero,(object)null,"dispOrder","dispOrder",System.Type.GetType("System.Int32"),(short)0,(short)1,(Int16)(sizeof(Int32))),
			new DB4Fld((short)52,2,(short)0,DB4.InitZero,(object)null,"version","version",System.Type.GetType("System.Int16"),(short)0,(short)1,(Int16)(sizeof(Int16))),
			new DB4Fld((short)54,2,(short)0,DB4.InitZero,(object)null,"devicID","devicID",System.Type.GetType("System.Int16"),(short)0,(short)1,(Int16)(sizeof(Int16))),
			new DB4Fld((short)56,25,(short)0,DB4.InitZero,(object)null,"name","name",System.Type.GetType("System.String"),(short)0,(short)1,(Int16)((25)*sizeof(byte))),
			new DB4Fld((short)81,25,(short)0,DB4.InitZero,(object)null,"name2","name2",System.Type.GetType("System.String"),(short)0,(short)1,(Int16)((25)*sizeof(byte))),
			new DB4Fld((short)106,1,(short)0,DB4.InitZero,(object)null,"deletedFlag","deletedFlag",System.Type.GetType("System.Byte"),(short)0,(short)1,(Int16)(sizeof(byte)))};
		
		#region IDB4Record Members for VB compatible record interface
		
		/// <summary>
		/// Tests byte 7, the low byte of the big-endian recType at offset 6. 38 is stored as 00 26,
		/// so aRec[7] is 38. Only that one byte is compared. An array shorter than 8 bytes throws
		/// IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec){
			if (aRec[7] == 38)
				return true;
			return false;
		}
		
		/// <summary>
		/// Has no body, so calling it changes nothing on this type.
		/// </summary>
		public void PostRead() {
		}
		#region Get methods for VB record interface reflection
		/// <summary>
		/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type getters return literals
		/// copied from the descriptor table instead of reading it. A layout change has to be made
		/// in both places.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int locID__Length {
			get {
				
				// 4 matches locID's entry at index 0, a 4-byte Int32 at offset 0.
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int locID__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset {
			get {
				
				return 0;
			}
		}
		
		/// <summary>
		/// True because locID's descriptor carries a constant and the property has no setter.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant {
			get {
				
				return true;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type locID__Type {
			get {
				
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int locID {
			get {
				
				// Reads the boxed constant from the static descriptor, not from the record bytes,
				// so this works before any buffer exists. The unboxing cast succeeds only because
				// the entry was built as (object)(Int32)0.
				return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Length {
			get {
				
				return 2;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID1__RecordOffset {
			get {
				
				// Offset 4 follows locID's 4 bytes.
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool extraID1__IsConstant {
			get {
				
				return true;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID1__Type {
			get {
				
				return System.Type.GetType("System.Int16");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short extraID1 {
			get {
				
				// Unboxes to short, matching the (Int16) used for this entry. Unboxing straight to
				// int would throw InvalidCastException.
				return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int recType__Length {
			get {
				
				return 2;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int recType__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset {
			get {
				
				// recType's 2 bytes occupy offsets 6 and 7; IsCorrectType reads the second of
				// them.
				return 6;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant {
			get {
				
				return true;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type recType__Type {
			get {
				
				return System.Type.GetType("System.Int16");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short recType {
			get {
				
				// Returns 38 from the descriptor, whatever byte 7 of the loaded record holds.
				return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int locationID__Length {
			get {
				
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int locationID__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int locationID__RecordOffset {
			get {
				
				return 8;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool locationID__IsConstant {
			get {
				
				// False: locationID's descriptor has a null constant, and the property below has a
				// setter.
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type locationID__Type {
			get {
				
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int locationID {
			get {
				// Throws DB4Exception if no record stream exists yet.
				_DB4Rec_ChkNullGets();
				// Key fields are read big-endian, here with GetIntBE at offset 8, like the BE
				// initializers used for the constant key fields.
				return(int)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_locationID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br));
			}
			set {
				// Throws if the field's deleted version is non-zero. Otherwise, if no record is
				// loaded, it builds a blank one first, so a new instance can be written without
				// calling SetEmpty.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_locationID_Index].nDeletedVerN);
				// Writes big-endian to offset 8, inside the 44-byte key.
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_locationID_Index].nOffset,_DB4Rec_ms, _DB4Rec_bw,(int)value);
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Length {
			get {
				
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID2__RecordOffset {
			get {
				
				return 12;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool extraID2__IsConstant {
			get {
				
				return true;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID2__Type {
			get {
				
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int extraID2 {
			get {
				
				return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Length {
			get {
				
				return 8;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int dateTime__RecordOffset {
			get {
				
				return 16;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool dateTime__IsConstant {
			get {
				
				// False, so dateTime is one of the two key fields a caller can change.
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type dateTime__Type {
			get {
				
				return System.Type.GetType("System.Int64");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public long dateTime {
			get {
				_DB4Rec_ChkNullGets();
				// Reads the 8 bytes at offset 16 as one big-endian long, matching the Int64 that
				// dateTime__Type reports.
				return(long)(DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_br));
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				// Writes all 8 bytes at offset 16; the value is passed through with no range
				// check.
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Length {
			get {
				
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID3__RecordOffset {
			get {
				
				// Offset 24 comes right after dateTime's 8 bytes, which start at 16.
				return 24;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool extraID3__IsConstant {
			get {
				
				return true;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID3__Type {
			get {
				
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int extraID3 {
			get {
				
				return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int extraID4__Length {
			get {
				
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID4__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID4__RecordOffset {
			get {
				
				return 28;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool extraID4__IsConstant {
			get {
				
				return true;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID4__Type {
			get {
				
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int extraID4 {
			get {
				
				return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int extraID5__Length {
			get {
				
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID5__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID5__RecordOffset {
			get {
				
				return 32;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool extraID5__IsConstant {
			get {
				
				return true;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID5__Type {
			get {
				
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int extraID5 {
			get {
				
				return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int extraID6__Length {
			get {
				
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID6__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID6__RecordOffset {
			get {
				
				return 36;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool extraID6__IsConstant {
			get {
				
				return true;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID6__Type {
			get {
				
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int extraID6 {
			get {
				
				return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int extraID7__Length {
			get {
				
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID7__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int extraID7__RecordOffset {
			get {
				
				return 40;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool extraID7__IsConstant {
			get {
				
				return true;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID7__Type {
			get {
				
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int extraID7 {
			get {
				
				// extraID7 is the last key field: offset 40 plus 4 bytes ends the key at byte 44.
				return (int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int userID__Length {
			get {
				
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int userID__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int userID__RecordOffset {
			get {
				
				// 44 is the first byte after the key, equal to _DB4Rec_nKeyLth.
				return 44;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool userID__IsConstant {
			get {
				
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type userID__Type {
			get {
				
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int userID {
			get {
				_DB4Rec_ChkNullGets();
				// Non-key fields use GetInt without the BE suffix, unlike locationID and dateTime.
				return(int)(DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br));
			}
			set {
				// The same deleted-version check and lazy blank record as every other setter.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,_DB4Rec_ms, _DB4Rec_bw,(int)value);
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__Length {
			get {
				
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__RecordOffset {
			get {
				
				return 48;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool dispOrder__IsConstant {
			get {
				
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type dispOrder__Type {
			get {
				
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int dispOrder {
			get {
				_DB4Rec_ChkNullGets();
				// Offset 48 follows userID's 4 bytes.
				return(int)(DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset,_DB4Rec_ms,_DB4Rec_br));
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset,_DB4Rec_ms, _DB4Rec_bw,(int)value);
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int version__Length {
			get {
				
				return 2;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int version__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int version__RecordOffset {
			get {
				
				return 52;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool version__IsConstant {
			get {
				
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type version__Type {
			get {
				
				return System.Type.GetType("System.Int16");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short version {
			get {
				_DB4Rec_ChkNullGets();
				// Reads the 2-byte slot at offset 52 with GetShort.
				return(short)(DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset,_DB4Rec_ms,_DB4Rec_br));
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset,_DB4Rec_ms, _DB4Rec_bw,(short)value);
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int devicID__Length {
			get {
				
				return 2;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int devicID__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int devicID__RecordOffset {
			get {
				
				return 54;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool devicID__IsConstant {
			get {
				
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type devicID__Type {
			get {
				
				return System.Type.GetType("System.Int16");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short devicID {
			get {
				_DB4Rec_ChkNullGets();
				// Offset 54, the 2 bytes right after version.
				return(short)(DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br));
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset,_DB4Rec_ms, _DB4Rec_bw,(short)value);
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int name__Length {
			get {
				
				return 25;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int name__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int name__RecordOffset {
			get {
				
				return 56;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool name__IsConstant {
			get {
				
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type name__Type {
			get {
				
				return System.Type.GetType("System.String");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public string name {
			get {
				_DB4Rec_ChkNullGets();
				// Reads from the 25-byte slot at offset 56, passing nLth from the descriptor as
				// the length.
				return(string)(DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth,_DB4Rec_ms,_DB4Rec_br));
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN);
				// Uses the same offset and 25-byte length as the getter.
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth,_DB4Rec_ms, _DB4Rec_bw,(string)value);
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int name2__Length {
			get {
				
				return 25;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int name2__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int name2__RecordOffset {
			get {
				
				// 81 = 56 + 25, so name2 ends at byte 105, just before deletedFlag.
				return 81;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool name2__IsConstant {
			get {
				
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type name2__Type {
			get {
				
				return System.Type.GetType("System.String");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public string name2 {
			get {
				_DB4Rec_ChkNullGets();
				// Same call as name, but at offset 81.
				return(string)(DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth,_DB4Rec_ms,_DB4Rec_br));
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name2_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth,_DB4Rec_ms, _DB4Rec_bw,(string)value);
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		#region Get methods for VB record interface reflection
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Length {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Reps {
			get {
				
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__RecordOffset {
			get {
				
				// 106 is the last byte of the 107-byte definition.
				return 106;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool deletedFlag__IsConstant {
			get {
				
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type deletedFlag__Type {
			get {
				
				return System.Type.GetType("System.Byte");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public byte deletedFlag {
			get {
				_DB4Rec_ChkNullGets();
				// Reads the single byte at 106 with GetByte.
				return(byte)(DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset,_DB4Rec_ms,_DB4Rec_br));
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				// The value is stored as one raw byte.
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset,_DB4Rec_ms, _DB4Rec_bw,(byte)value);
			}
		}
		
		#endregion  Get methods for VB record interface reflection
		private void _DB4Rec_DummyToPreventUnreferencedSymbols(){
			_locID.dummy=0;
			_extraID1.dummy=0;
			_recType.dummy=0;
			_locationID.dummy=0;
			_extraID2.dummy=0;
			_dateTime.dummy=0;
			_extraID3.dummy=0;
			_extraID4.dummy=0;
			_extraID5.dummy=0;
			_extraID6.dummy=0;
			_extraID7.dummy=0;
			_userID.dummy=0;
			_dispOrder.dummy=0;
			_version.dummy=0;
			_devicID.dummy=0;
			_name.dummy=0;
			_name2.dummy=0;
			_deletedFlag.dummy=0;
		}
		#region VB Compatible record Interface
		// IDB4Record
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec,short nRecLth) {
			// The length is stored first because DB4.SetByteArray takes it by ref. The value left
			// after the call is what GetByteArray reports.
			_DB4Rec_nRecLth=nRecLth;
			// Passes the streams, version and data array by ref so the helper can set them for
			// this record, along with this instance and the descriptor table.
			DB4.SetByteArray(
				aRec,
				ref _DB4Rec_nRecLth,
				ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord,
				this,
				_DB4Rec_Flds);
		}
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec,short nRecLth) {
			_DB4Rec_nRecLth=nRecLth;
			// Same as SetByteArray but also passes the prealloc stream, reader and writer. These
			// stay null until WorkBuffer has been read, so read WorkBuffer before this call to
			// hand over real objects.
			DB4.SetByteArray(
				aRec,
				ref _DB4Rec_nRecLth,
				ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord,
				this,
				_DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc	
				); // Uses preexisting MemStream to save realloc
		}
		[DB4RecordToolGendAttribute]
		public short RecVer{
			// Version of the record last loaded, not the definition version returned by RecDefVer.
			get {return _DB4Rec_nVerN;}
		}
		[DB4RecordToolGendAttribute]
		public short RecDefVer {
			get {return _DB4Rec_nCurrVer;}
		}
		[DB4RecordToolGendAttribute]
		public short KeyLth {
			// Always 44, whatever record is loaded.
			get {return _DB4Rec_nKeyLth;}
		}
		[DB4RecordToolGendAttribute]
		public bool Legacy {
			get {return _DB4Rec_bLegacy;}
		}
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer {
			get{
				// Built only once. The size is DB4.RecordLth over the descriptor table plus 50
				// extra bytes, and the reader and writer share one stream over that buffer. Later
				// reads return the same array.
				if(_DB4Rec_baWorkBuffer==null){
					_DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) {
			// Returns the stored length, not the length of the array built on the next line.
			nRecLth=_DB4Rec_nRecLth;
			// Builds the bytes from this instance with definition version 1 and key length 44.
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants(){
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() {
			// Reads the key from the current data array using the 44-byte key length. Before any
			// record is set, that array is null.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}
		[DB4RecordToolGendAttribute]
		public void SetEmpty() {
			// Replaces the data array with the result from DB4.SetEmpty; the streams and length
			// are passed by ref for the helper to set.
			_DB4Rec_baDataRecord=DB4.SetEmpty(_DB4Rec_Flds,
				ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void Initialize() {
			// Like SetEmpty, but also passes this instance to the helper.
			_DB4Rec_baDataRecord=DB4.Initialize(_DB4Rec_Flds,
				ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				this,ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) {}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) {}
		[DB4RecordToolGendAttribute]
		public void InitKey() {
			// Calls SetEmpty when no stream exists, before the key fields are initialised.
			if(_DB4Rec_ms==null){ SetEmpty();}
			// Passes the key field count of 11 along with the descriptors and the current streams.
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() {}
		[DB4RecordToolGendAttribute]
		public DB4Fld [] RecordFieldArray {
			// Returns the shared static array itself, so writes to its elements are seen by every
			// sLocation instance.
			get{return _DB4Rec_Flds;}
		}
		[DB4RecordToolGendAttribute]
		public short ExtraBytes {
			get{return _DB4Rec_nExtraBytes;}
		}
		[DB4RecordToolGendAttribute]
		public short RecordLth {
			// The fixed definition length of 107, not _DB4Rec_nRecLth.
			get{return _DB4Rec_nDefRecLth;}
		}
		[DB4RecordToolGendAttribute]
		public string RecordType {
			get{return _DB4Rec_strRecType;}
		}
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream {
			// Null until a record has been set or created.
			get{return _DB4Rec_ms;}
		}
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader {
			get{return _DB4Rec_br;}
		}
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter {
			get{return _DB4Rec_bw;}
		}
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray {
			// Returns the live array, not a copy.
			get{return _DB4Rec_baDataRecord;}
		}
		[DB4RecordToolGendAttribute]
		public short CountKeyFields {
			get{return _DB4Rec_nKeyFlds;}
		}
		[DB4RecordToolGendAttribute]
		public object[] ItemArray{
			get{
				// Values come out in descriptor order, so ItemArray[i] lines up with the _Index
				// constants. With no record loaded, this throws at locationID, the first
				// non-constant entry.
				return new object[]{locID,
  extraID1,
  recType,
  locationID,
  extraID2,
  dateTime,
  extraID3,
  extraID4,
  extraID5,
  extraID6,
  extraID7,
  userID,
  dispOrder,
  version,
  devicID,
  name,
  name2,
  deletedFlag
};
			}
			set {
				// Writes only the nine non-constant fields and ignores entries at the constant
				// indexes. Each cast unboxes, so an entry of another type throws
				// InvalidCastException, and fields set before the failing entry keep their new
				// values. The array needs at least 18 entries, since index 17 is read.
				locationID=(Int32)value[_DB4Rec_locationID_Index];
				dateTime=(long)value[_DB4Rec_dateTime_Index];
				userID=(Int32)value[_DB4Rec_userID_Index];
				dispOrder=(Int32)value[_DB4Rec_dispOrder_Index];
				version=(short)value[_DB4Rec_version_Index];
				devicID=(short)value[_DB4Rec_devicID_Index];
				name=(string)value[_DB4Rec_name_Index];
				name2=(string)value[_DB4Rec_name2_Index];
				deletedFlag=(byte)value[_DB4Rec_deletedFlag_Index];
			}
		}
		[DB4RecordToolGendAttribute]
		public System.Object Clone() {
			// Copies version and length, then deep-copies the data array and builds fresh streams
			// over the copy. Writing to the clone leaves the original bytes unchanged. The work
			// buffer is not copied; the clone creates its own on its first WorkBuffer read.
			sLocation clone=new sLocation();
			clone._DB4Rec_nVerN=_DB4Rec_nVerN;
			clone._DB4Rec_nRecLth=_DB4Rec_nRecLth;
			// With no data array, the clone also has no streams, so its variable-field getters
			// throw just as on a new instance.
			if(_DB4Rec_baDataRecord!=null){
				clone._DB4Rec_baDataRecord=(byte [])_DB4Rec_baDataRecord.Clone();
				clone._DB4Rec_ms=new MemoryStream(clone._DB4Rec_baDataRecord);
				clone._DB4Rec_br=new BinaryReader(clone._DB4Rec_ms);
				clone._DB4Rec_bw=new BinaryWriter(clone._DB4Rec_ms);
			}
			return clone;
		}
		#region Private Methods in .net code for implementation of VB Compatible record interface
		internal void _DB4Rec_ChkNullGets() {
			// The message text comes from DB4.LookUpExpString with the GetNullRec key.
			if(_DB4Rec_ms==null){ 	// Not yet initialised
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
			// nDeleted is the field's nDeletedVerN. A non-zero value blocks the write before any
			// blank record is created.
			if (nDeleted!=0){
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			// Lets a setter run on a new instance: the first write calls SetEmpty, and later
			// writes find a stream already present.
			if(_DB4Rec_ms==null){ SetEmpty();}	// Create a blank record to set into
		}
		#endregion Private Members in .net code for implementation of VB Compatible record interface
		#endregion VB Compatible record Interface
		#endregion IDB4Record Members for VB compatible record interface
	}
}

/*
 * Maps one fixed-layout binary record onto typed C# properties through the DB4CLR record
 * framework: an eleven-field, 44-byte key, then three 4-byte values and one 1-byte value, 57 bytes
 * in all. The static _DB4Rec_Flds table gives each field its offset, length, init delegate and
 * constant value, the index constants pick entries from it, and the attributes repeat the same
 * layout. Data enters through SetByteArray, SetByteArrayNxt, SetEmpty or Initialize, which hand
 * the instance's MemoryStream, BinaryReader and BinaryWriter to the DB4 helpers by ref; the
 * properties then read and write at the table's offsets through those objects. Nine key fields are
 * constants served from the table, so only six fields can be set. Getters throw until a buffer
 * exists, while setters create an empty one on demand.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.IO;

using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs {
// sBulkTankImport definition

	[DB4Record(Legacy=true)] 
	public class sBulkTankImport : IDB4Record, ICloneable {

		/// <summary>
		/// KeyFieldNumber 1 to 11 gives each key part its place in the key. ConstValue marks the
		/// parts that are fixed for this record type. penGroupID and brokerID have no ConstValue,
		/// so they are the only key parts that vary from one record to the next.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4I4,ConstValue=0,KeyFieldNumber=(short)1)] private DB4RF _locID; 
		[DB4RecFldAttribute(DB4RecFldType.DB4I2,ConstValue=0,KeyFieldNumber=(short)2)] private DB4RF _extraID1; 
		/// <summary>
		/// The ConstValue 91 here must stay equal to the oConstData in the recType entry of
		/// _DB4Rec_Flds and to the byte value that IsCorrectType tests.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4I2,ConstValue=91,KeyFieldNumber=(short)3)] private DB4RF _recType; 
		[DB4RecFldAttribute(DB4RecFldType.DB4I8,ConstValue=0,KeyFieldNumber=(short)4)] private DB4RF _extraID2; 
		[DB4RecFldAttribute(DB4RecFldType.DB4I4,KeyFieldNumber=(short)5)] private DB4RF _penGroupID; 
		[DB4RecFldAttribute(DB4RecFldType.DB4I4,KeyFieldNumber=(short)6)] private DB4RF _brokerID; 
		[DB4RecFldAttribute(DB4RecFldType.DB4I4,ConstValue=0,KeyFieldNumber=(short)7)] private DB4RF _extraID3; 
		[DB4RecFldAttribute(DB4RecFldType.DB4I4,ConstValue=0,KeyFieldNumber=(short)8)] private DB4RF _extraID4; 
		[DB4RecFldAttribute(DB4RecFldType.DB4I4,ConstValue=0,KeyFieldNumber=(short)9)] private DB4RF _extraID5; 
		[DB4RecFldAttribute(DB4RecFldType.DB4I4,ConstValue=0,KeyFieldNumber=(short)10)] private DB4RF _extraID6; 
		[DB4RecFldAttribute(DB4RecFldType.DB4I4,ConstValue=0,KeyFieldNumber=(short)11)] private DB4RF _extraID7; 
		/// <summary>
		/// These four fields have no KeyFieldNumber. They lie after the 44-byte key, at offsets 44,
		/// 48, 52 and 56.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4Index)] private DB4RF _userID; 
		[DB4RecFldAttribute(DB4RecFldType.DB4Index)] private DB4RF _entityID; 
		[DB4RecFldAttribute(DB4RecFldType.DB4Index)] private DB4RF _importType; 
		[DB4RecFldAttribute(DB4RecFldType.DB4B)] private DB4RF _matchTank; 


        /// <summary>
        /// recType occupies bytes 6 and 7 of the record, and this method tests only byte 7. For
        /// example, a buffer with aRec[7] == 91 passes whatever aRec[6] holds. The method indexes
        /// the array directly, so a null array throws NullReferenceException and an array shorter
        /// than 8 bytes throws IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if (aRec[7] == 91)
                return true;
            else
                return false;
        }

        public void PostRead()
        { }

		private const short _DB4Rec_nCurrVer = (short)1;
		/// <summary>
		/// The key length is the sum of the key field lengths: 4 + 2 + 2 + 8 + 4 + 4 + 4×5 = 44.
		/// This equals the offset of userID, the first non-key field.
		/// </summary>
		private const short _DB4Rec_nKeyLth = (short)44;
		private const short _DB4Rec_nKeyFlds = (short)11;
		private const short _DB4Rec_nFlds = (short)15;
		private const short _DB4Rec_nBitFlds = (short)0;
		/// <summary>
		/// WorkBuffer adds these bytes on top of the computed record length when it sizes its
		/// buffer.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = (short)50;
		/// <summary>
		/// The default length is the last field's offset plus its length: matchTank at 56 plus 1
		/// byte gives 57. RecordLth returns this value.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = (short)57; 
		private const string _DB4Rec_strRecType = "sBulkTankImport";
		private const bool   _DB4Rec_bLegacy = true;

		/// <summary>
		/// All three are null until SetByteArray, SetEmpty, Initialize or Clone assigns them.
		/// _DB4Rec_ChkNullGets uses a null _DB4Rec_ms to refuse reads.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private short _DB4Rec_nVerN;
		/// <summary>
		/// Holds the array returned by DB4.SetEmpty or DB4.Initialize, or assigned by ref in
		/// DB4.SetByteArray. RetrieveKey and Clone work from this array rather than from the
		/// stream.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Set from the caller's length before each DB4.SetByteArray call and passed by ref, so the
		/// helper can change it. GetByteArray reports whatever value it holds at that point.
		/// </summary>
		private short _DB4Rec_nRecLth;
		private byte[] _DB4Rec_baWorkBuffer;
		/// <summary>
		/// These stay null until WorkBuffer is first read. SetByteArrayNxt passes them to
		/// DB4.SetByteArray exactly as they stand.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// Each value is the position of its field in _DB4Rec_Flds. Reordering that array without
		/// updating these constants would make the properties read the wrong descriptor.
		/// </summary>
		private const short _DB4Rec_locID_Index = (short)0;
		private const short _DB4Rec_extraID1_Index = (short)1;
		private const short _DB4Rec_recType_Index = (short)2;
		private const short _DB4Rec_extraID2_Index = (short)3;
		private const short _DB4Rec_penGroupID_Index = (short)4;
		private const short _DB4Rec_brokerID_Index = (short)5;
		private const short _DB4Rec_extraID3_Index = (short)6;
		private const short _DB4Rec_extraID4_Index = (short)7;
		private const short _DB4Rec_extraID5_Index = (short)8;
		private const short _DB4Rec_extraID6_Index = (short)9;
		private const short _DB4Rec_extraID7_Index = (short)10;
		private const short _DB4Rec_userID_Index = (short)11;
		private const short _DB4Rec_entityID_Index = (short)12;
		private const short _DB4Rec_importType_Index = (short)13;
		private const short _DB4Rec_matchTank_Index = (short)14;

		/// <summary>
		/// These persist attributes repeat the constants above (key length 44, version 1, 11 key
		/// fields, 50 extra bytes, 15 fields, legacy) and every entry of _DB4Rec_Flds. A layout
		/// change has to be made in all three places. The table itself is static, so every instance
		/// shares it.
		/// </summary>
		[DB4RecordPersistRecInfo((short)44,(short)1,(short)11,(short)50,"sBulkTankImport",(short)15,true)]
		[DB4RecordPersistFldInfo((short)0,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.DB4I4,0,"locID","locID","System.Int32","locID",false,(short)1,false,false,(short)0,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)4,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.DB4I2,0,"extraID1","extraID1","System.Int16","extraID1",false,(short)2,false,false,(short)1,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)6,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.DB4I2,91,"recType","recType","System.Int16","recType",false,(short)3,false,false,(short)2,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)8,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt64BE",DB4RecFldType.DB4I8,0,"extraID2","extraID2","System.Int64","extraID2",false,(short)4,false,false,(short)3,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)16,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.DB4I4,typeof(DB4RecordNullPlaceHolder),"penGroupID","penGroupID","System.Int32","penGroupID",false,(short)5,false,false,(short)4,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)20,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.DB4I4,typeof(DB4RecordNullPlaceHolder),"brokerID","brokerID","System.Int32","brokerID",false,(short)6,false,false,(short)5,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)24,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.DB4I4,0,"extraID3","extraID3","System.Int32","extraID3",false,(short)7,false,false,(short)6,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)28,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.DB4I4,0,"extraID4","extraID4","System.Int32","extraID4",false,(short)8,false,false,(short)7,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)32,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.DB4I4,0,"extraID5","extraID5","System.Int32","extraID5",false,(short)9,false,false,(short)8,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)36,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.DB4I4,0,"extraID6","extraID6","System.Int32","extraID6",false,(short)10,false,false,(short)9,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)40,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.DB4I4,0,"extraID7","extraID7","System.Int32","extraID7",false,(short)11,false,false,(short)10,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)44,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.DB4Index,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,(short)0,false,false,(short)11,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)48,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.DB4Index,typeof(DB4RecordNullPlaceHolder),"entityID","entityID","System.Int32","entityID",false,(short)0,false,false,(short)12,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)52,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.DB4Index,typeof(DB4RecordNullPlaceHolder),"importType","importType","System.Int32","importType",false,(short)0,false,false,(short)13,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)56,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.DB4B,typeof(DB4RecordNullPlaceHolder),"matchTank","matchTank","System.Byte","matchTank",false,(short)0,false,false,(short)14,"","","","","","",(short)1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[15]
		{
			new DB4Fld((short)0,(short)4,(short)0,new Init(DB4.InitConstInt32BE),(object)0,"locID","locID",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)4,(short)2,(short)0,new Init(DB4.InitConstInt16BE),(object)(short)0,"extraID1","extraID1",System.Type.GetType("System.Int16"),(short)0,(short)1,2),
			new DB4Fld((short)6,(short)2,(short)0,new Init(DB4.InitConstInt16BE),(object)(short)91,"recType","recType",System.Type.GetType("System.Int16"),(short)0,(short)1,2),
			new DB4Fld((short)8,(short)8,(short)0,new Init(DB4.InitConstInt64BE),(object)0L,"extraID2","extraID2",System.Type.GetType("System.Int64"),(short)0,(short)1,8),
			new DB4Fld((short)16,(short)4,(short)0,new Init(DB4.InitZero),(object)null,"penGroupID","penGroupID",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)20,(short)4,(short)0,new Init(DB4.InitZero),(object)null,"brokerID","brokerID",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)24,(short)4,(short)0,new Init(DB4.InitConstInt32BE),(object)0,"extraID3","extraID3",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)28,(short)4,(short)0,new Init(DB4.InitConstInt32BE),(object)0,"extraID4","extraID4",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)32,(short)4,(short)0,new Init(DB4.InitConstInt32BE),(object)0,"extraID5","extraID5",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)36,(short)4,(short)0,new Init(DB4.InitConstInt32BE),(object)0,"extraID6","extraID6",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)40,(short)4,(short)0,new Init(DB4.InitConstInt32BE),(object)0,"extraID7","extraID7",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)44,(short)4,(short)0,new Init(DB4.InitZero),(object)null,"userID","userID",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)48,(short)4,(short)0,new Init(DB4.InitZero),(object)null,"entityID","entityID",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)52,(short)4,(short)0,new Init(DB4.InitZero),(object)null,"importType","importType",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
			new DB4Fld((short)56,(short)1,(short)0,new Init(DB4.InitZero),(object)null,"matchTank","matchTank",System.Type.GetType("System.Byte"),(short)0,(short)1,1)
		};

		/// <summary>
		/// Each field gets five of these metadata properties. They return hard-coded copies of the
		/// length, repetition count, offset, constancy and type in _DB4Rec_Flds and do not read the
		/// table, so they must be edited along with it.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int locID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int locID__RecordOffset
		{
			get { return 0; }
		}

		[DB4RecordToolGendProp]
		public bool locID__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type locID__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int locID
		{
			// Constant key fields return oConstData from the shared table, not bytes from the
			// buffer. They therefore work before any record is loaded and ignore whatever a loaded
			// record holds at offset 0.
			get { return (int) _DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
		}

		[DB4RecordToolGendProp]
		public int extraID1__Length
		{
			get { return 2; }
		}

		[DB4RecordToolGendProp]
		public int extraID1__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type extraID1__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public short extraID1
		{
			get { return (short) _DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
		}

		[DB4RecordToolGendProp]
		public int recType__Length
		{
			get { return 2; }
		}

		[DB4RecordToolGendProp]
		public int recType__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int recType__RecordOffset
		{
			get { return 6; }
		}

		[DB4RecordToolGendProp]
		public bool recType__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type recType__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public short recType
		{
			// This always returns 91 from the table, even for a buffer whose bytes 6 and 7 hold
			// something else. Use IsCorrectType to check raw data.
			get { return (short) _DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; }
		}

		[DB4RecordToolGendProp]
		public int extraID2__Length
		{
			get { return 8; }
		}

		[DB4RecordToolGendProp]
		public int extraID2__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset
		{
			get { return 8; }
		}

		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type extraID2__Type
		{
			get { return System.Type.GetType("System.Int64"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public long extraID2
		{
			// Unboxing requires the exact boxed type. The table stores 0L, so the (long) cast
			// succeeds. A plain 0 stored there would box an int, and this getter would throw
			// InvalidCastException.
			get { return (long) _DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; }
		}

		[DB4RecordToolGendProp]
		public int penGroupID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int penGroupID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int penGroupID__RecordOffset
		{
			get { return 16; }
		}

		[DB4RecordToolGendProp]
		public bool penGroupID__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type penGroupID__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int penGroupID
		{
			get 
			{ 
				// Reading before any buffer exists throws DB4Exception here instead of failing
				// inside DB4.GetIntBE on a null stream.
				_DB4Rec_ChkNullGets();  
				// penGroupID and brokerID are key fields and go through GetIntBE/PutIntBE. The
				// non-key fields use GetInt/PutInt, so each field must stay on the helper that
				// matches how its bytes were stored.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_penGroupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{  
				// _DB4Rec_ChkEmpty first rejects a field whose nDeletedVerN is non-zero. It then
				// creates an empty buffer if none exists, so the value can be written on a fresh
				// instance.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_penGroupID_Index].nDeletedVerN);  
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_penGroupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int brokerID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int brokerID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int brokerID__RecordOffset
		{
			get { return 20; }
		}

		[DB4RecordToolGendProp]
		public bool brokerID__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type brokerID__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int brokerID
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();  
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_brokerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{  
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_brokerID_Index].nDeletedVerN);  
				// This has the same order as penGroupID: the check, and possibly the buffer
				// creation, must run before PutIntBE, which writes through _DB4Rec_ms and
				// _DB4Rec_bw.
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_brokerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int extraID3__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID3__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset
		{
			get { return 24; }
		}

		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type extraID3__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int extraID3
		{
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; }
		}

		[DB4RecordToolGendProp]
		public int extraID4__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID4__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset
		{
			get { return 28; }
		}

		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type extraID4__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int extraID4
		{
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; }
		}

		[DB4RecordToolGendProp]
		public int extraID5__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID5__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset
		{
			get { return 32; }
		}

		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type extraID5__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int extraID5
		{
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; }
		}

		[DB4RecordToolGendProp]
		public int extraID6__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID6__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset
		{
			get { return 36; }
		}

		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type extraID6__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int extraID6
		{
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData; }
		}

		[DB4RecordToolGendProp]
		public int extraID7__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID7__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID7__RecordOffset
		{
			get { return 40; }
		}

		[DB4RecordToolGendProp]
		public bool extraID7__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type extraID7__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int extraID7
		{
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData; }
		}

		[DB4RecordToolGendProp]
		public int userID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int userID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int userID__RecordOffset
		{
			get { return 44; }
		}

		[DB4RecordToolGendProp]
		public bool userID__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type userID__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int userID
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();  
				// This reads 4 bytes at offset 44, the first byte after the key. Unlike penGroupID
				// and brokerID, it uses the plain GetInt/PutInt helpers.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{  
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);  
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int entityID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int entityID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int entityID__RecordOffset
		{
			get { return 48; }
		}

		[DB4RecordToolGendProp]
		public bool entityID__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type entityID__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int entityID
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();  
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_entityID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{  
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_entityID_Index].nDeletedVerN);  
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_entityID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int importType__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int importType__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int importType__RecordOffset
		{
			get { return 52; }
		}

		[DB4RecordToolGendProp]
		public bool importType__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type importType__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int importType
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();  
				// importType sits at offset 52. Together with userID and entityID it fills bytes
				// 44 to 55, which leaves only matchTank after it.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_importType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{  
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_importType_Index].nDeletedVerN);  
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_importType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int matchTank__Length
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int matchTank__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int matchTank__RecordOffset
		{
			get { return 56; }
		}

		[DB4RecordToolGendProp]
		public bool matchTank__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type matchTank__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte matchTank
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();  
				// This is a single byte at offset 56, the last of the 57 default bytes. It is read
				// and written with GetByte/PutByte, not as an int.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_matchTank_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{  
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_matchTank_Index].nDeletedVerN);  
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_matchTank_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Each of the 15 DB4RF fields exists to carry its DB4RecFldAttribute. Assigning dummy on
		/// each one gives every field a reference in code.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_extraID2.dummy = 0;
			_penGroupID.dummy = 0;
			_brokerID.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_extraID7.dummy = 0;
			_userID.dummy = 0;
			_entityID.dummy = 0;
			_importType.dummy = 0;
			_matchTank.dummy = 0;
		}

		[DB4RecordToolGendAttribute()]
		public void SetByteArray (byte[] aRec, short nRecLth) 
		{
			// The caller's length is stored first because DB4.SetByteArray takes it by ref
			// together with the stream, reader, writer, version and data record fields, and it may
			// replace any of them.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, 
				ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds );
		}

		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt (byte[] aRec, short nRecLth) 
		{
			_DB4Rec_nRecLth = nRecLth;
			// This is the same as SetByteArray, but it also passes the preallocated stream, reader
			// and writer. Those are null unless WorkBuffer has been read before this call.
			DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, 
				ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc );
		}

		[DB4RecordToolGendAttribute()]
		public short RecVer 
		{
			// This is the version that DB4.SetByteArray left in _DB4Rec_nVerN, or that Clone
			// copied. It is 0 on a fresh instance. Compare it with RecDefVer, the fixed definition
			// version 1.
			get { return _DB4Rec_nVerN; }
		}

		[DB4RecordToolGendAttribute()]
		public short RecDefVer 
		{
			get { return _DB4Rec_nCurrVer; }
		}

		[DB4RecordToolGendAttribute()]
		public short KeyLth 
		{
			get { return _DB4Rec_nKeyLth; }
		}

		[DB4RecordToolGendAttribute()]
		public bool Legacy 
		{
			get {return _DB4Rec_bLegacy;}
		}

		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer 
		{
			get 
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					// The buffer is allocated once, with the length computed from the shared field
					// table plus the 50 extra bytes. A stream, reader and writer are built over
					// that same array, and SetByteArrayNxt later passes them on. Later reads
					// return the same array.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}

				return _DB4Rec_baWorkBuffer; 
			}
		}

		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray (out short nRecLth) 
		{
			// nRecLth comes from the stored field, not from the array that DB4.GetByteArray
			// builds. It therefore reflects the last SetByteArray, SetEmpty or Initialize, or the
			// value Clone copied.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}

		[DB4RecordToolGendAttribute()]
		public void InitConstants () 
		{
			// DB4.InitConstants receives the whole instance, so it has access to the field table
			// and buffers through this object's members.
			DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey() 
		{
			// This works from _DB4Rec_baDataRecord and the 44-byte key length. That array is null
			// until a record has been set, emptied, initialized or cloned.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		[DB4RecordToolGendAttribute()]
		public void SetEmpty() 
		{
			// The returned array replaces _DB4Rec_baDataRecord, and the stream, reader, writer and
			// length are updated by ref. Any record data held before is no longer referenced by
			// this instance.
			_DB4Rec_baDataRecord = DB4.SetEmpty( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute()]
		public void Initialize() 
		{
			// Like SetEmpty, this replaces the data record and stream objects. It also passes this
			// instance to DB4.Initialize, which SetEmpty does not receive.
			_DB4Rec_baDataRecord = DB4.Initialize( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// The record declares zero bit fields, so this method and the other bit-field hooks have
		/// nothing to do.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute()]
		public void InitKey() 
		{
			// This guarantees that DB4.InitKey receives non-null stream objects. An existing
			// buffer is kept, and only the 11 key fields are passed for initialization.
			if(_DB4Rec_ms == null)
				SetEmpty();
			DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		
		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds() 
		{
		}
		
		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray
		{
			// This returns the shared static array itself. Changing an entry through it changes
			// the layout seen by every instance of this class.
			get { return _DB4Rec_Flds; }
		}

		[DB4RecordToolGendAttribute()]
		public short ExtraBytes
		{
			get { return _DB4Rec_nExtraBytes; }
		}

		[DB4RecordToolGendAttribute()]
		public short RecordLth
		{
			// This is the fixed default of 57, not the length of the currently loaded record. That
			// length is reported through GetByteArray's out parameter.
			get { return _DB4Rec_nDefRecLth; }
		}

		[DB4RecordToolGendAttribute()]
		public string RecordType
		{
			get {return _DB4Rec_strRecType;}
		}

		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream
		{
			// This is null until a buffer exists. Callers that use it directly bypass the checks
			// the property getters make.
			get {return _DB4Rec_ms;}
		}

		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader
		{
			get {return _DB4Rec_br;}
		}

		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter
		{
			get {return _DB4Rec_bw;}
		}

		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray
		{
			get {return _DB4Rec_baDataRecord;}
		}

		[DB4RecordToolGendAttribute()]
		public short CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}

		[DB4RecordToolGendAttribute()]
		public object[] ItemArray
		{
			// The values follow table order, indexes 0 to 14. Building the array calls every
			// getter, so it throws DB4Exception while no buffer exists.
			get {return 
					new object[15] 
					{ 
						(object) locID, 
						(object) extraID1, 
						(object) recType, 
						(object) extraID2, 
						(object) penGroupID, 
						(object) brokerID, 
						(object) extraID3, 
						(object) extraID4, 
						(object) extraID5, 
						(object) extraID6, 
						(object) extraID7, 
						(object) userID, 
						(object) entityID, 
						(object) importType, 
						(object) matchTank
					};
			}
			set { 
				// Only the six settable fields are written, taken from indexes 4, 5, 11, 12, 13
				// and 14; the constant entries are ignored. They are written in order, so a bad
				// entry leaves the earlier ones already written.
				penGroupID = (int) value[4]; 
				brokerID = (int) value[5]; 
				userID = (int) value[11]; 
				entityID = (int) value[12]; 
				importType = (int) value[13]; 
				// Unboxing needs an exact byte here. A boxed int in value[14] throws
				// InvalidCastException after the five earlier fields have already been written.
				matchTank = (byte) value[14]; 
			}
		}

		[DB4RecordToolGendAttribute()]
		public object Clone () 
		{
			// The copy gets the version, the length and its own duplicate of the data record. The
			// work buffer and its preallocated streams are not carried over; the copy builds them
			// on its first WorkBuffer read.
			sBulkTankImport x = new sBulkTankImport();
			x._DB4Rec_nVerN = _DB4Rec_nVerN;
			x._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if( _DB4Rec_baDataRecord != null)
			{
				// Array.Clone gives the copy its own array, and new stream objects are built over
				// it. Writes through either instance therefore do not reach the other. If the
				// source has no data record, the copy's streams stay null and its getters throw.
				x._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				x._DB4Rec_ms = new MemoryStream( x._DB4Rec_baDataRecord );
				x._DB4Rec_br = new BinaryReader( x._DB4Rec_ms );
				x._DB4Rec_bw = new BinaryWriter( x._DB4Rec_ms );
			}
			return x; 
		}

		internal void _DB4Rec_ChkNullGets()
		{
			// A null stream means no buffer has been created or loaded. Every settable getter
			// calls this first, so the failure is a DB4Exception with a looked-up message.
			if(_DB4Rec_ms == null)
				throw new DB4Exception ( DB4.LookUpExpString("GetNullRec") );
		}
		
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted-field check comes before buffer creation. A rejected write therefore
			// throws without leaving a new empty buffer behind.
			if(nDeleted != (short)0)
				throw new DB4Exception ( DB4.LookUpExpString("SetDelFld") );

			// Creating the buffer here is what lets a setter work on a fresh instance. The getters
			// only check for the buffer and never create it.
			if(_DB4Rec_ms == null)
				SetEmpty();
		}
	} // End of sBulkTankImport
} // End of namespace RENREVIO.EzFeed.EzRecs

// End of automatically generated C# code file.

/*
 * Maps one fixed-layout binary record of 13 fields onto typed properties, reading and writing
 * through a MemoryStream, BinaryReader and BinaryWriter that wrap a byte array. The shared static
 * field table gives each field an offset and a length. Each getter first checks that a stream
 * exists and then calls a DB4 helper at the field's offset. Each setter rejects a field whose
 * deleted-version value is nonzero and calls SetEmpty before writing if no stream exists yet. The
 * first nine fields, 46 bytes, form the key used by InitKey, RetrieveKey and GetByteArray, and
 * Clone gives each copy its own array and stream.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	[DB4RecordAttribute(Legacy = true)]
	public partial class DrugCmp : System.ICloneable, IDB4Record
	{
		/// <summary>
		/// Version number of this instance, returned by RecVer and copied by Clone; it starts at 0,
		/// while the definition's current version constant is 1.
		/// </summary>
		short _DB4Rec_nVerN = 0;
		/// <summary>
		/// The record-level numbers in these attributes (key length 46, 9 key fields, 50 extra
		/// bytes, type name, 13 fields) match the constants below, so keep both consistent when the
		/// layout changes.
		/// </summary>
		[DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistRecInfo(46, 1, 9, 50, "DrugCmp", 13, true)]
		static DB4Fld[] _DB4Rec_Flds;
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Sum of the lengths of the first nine fields: 1+4+1+1+32+1+1+4+1 = 46, which is also the
		/// offset where DrugComp starts.
		/// </summary>
		const short  _DB4Rec_nKeyLth = 46;
		const short  _DB4Rec_nKeyFlds = 9;
		const short  _DB4Rec_nFlds = 13;
		const short  _DB4Rec_nBitFlds = 0;
		const short  _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// EACode starts at offset 67 and is 32 bytes long, so the layout ends at 67 + 32 = 99.
		/// </summary>
		const short  _DB4Rec_nDefRecLth = 99;
		const string _DB4Rec_strRecType = "DrugCmp";
		const bool   _DB4Rec_bLegacy = true;

		/// <summary>
		/// Stays null until a record exists; getters throw while it is null, and setters and
		/// InitKey call SetEmpty to get one first.
		/// </summary>
		MemoryStream _DB4Rec_ms;
		BinaryReader _DB4Rec_br;
		BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Backing bytes of the record; Clone copies this array and builds the clone's stream over
		/// the copy, and ByteArray and RetrieveKey hand it out as is.
		/// </summary>
		byte [] _DB4Rec_baDataRecord;
		short _DB4Rec_nRecLth;
		/// <summary>
		/// This stream and the reader and writer below are created only by WorkBuffer, over the
		/// work buffer; the properties never use them.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc;
		BinaryReader _DB4Rec_br_prealloc;
		BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// Runs once before first use of the type, so every instance sees the same field
		/// definitions.
		/// </summary>
		static DrugCmp()
		{
			// Each entry's offset is the previous offset plus its length (Name at 7, length 32,
			// puts Tank at 39). Recno uses DB4.InitConstByte with the byte 7 as its constant,
			// string fields use DB4.InitBlankASCIIString, and the rest use DB4.InitZero.
			_DB4Rec_Flds = new DB4Fld[]
			{
				new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)7, "Recno", "Recno", Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(5, 1, 0, new Init(DB4.InitZero), null, "Group", "Group", Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(6, 1, 0, new Init(DB4.InitZero), null, "RecType", "RecType", Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(7, 32, 0, new Init(DB4.InitZero), null, "Name", "Name", Type.GetType("System.Array"), 0, 1, 32),
				new DB4Fld(39, 1, 0, new Init(DB4.InitZero), null, "Tank", "Tank", Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(40, 1, 0, new Init(DB4.InitZero), null, "Canister", "Canister", Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(41, 4, 0, new Init(DB4.InitZero), null, "TransDate", "TransDate", Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(45, 1, 0, new Init(DB4.InitZero), null, "Seq", "Seq", Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(46, 10, 0, new Init(DB4.InitBlankASCIIString), null, "DrugComp", "DrugComp", Type.GetType("System.String"), 0, 1, 10),
				new DB4Fld(56, 10, 0, new Init(DB4.InitBlankASCIIString), null, "DrugCompOld", "DrugCompOld", Type.GetType("System.String"), 0, 1, 10),
				new DB4Fld(66, 1, 0, new Init(DB4.InitZero), null, "Ver", "Ver", Type.GetType("System.Byte"), 0, 1, 1),
				new DB4Fld(67, 32, 0, new Init(DB4.InitBlankASCIIString), null, "EACode", "EACode", Type.GetType("System.String"), 0, 1, 32)
			};
		}
							
		#region Fields tool generated



		const short _DB4Rec_Recno_Index = 0;
		[DB4RecordField]
		[DB4RecordToolGendProp]public
		byte Recno
		{
			get
			{
				// Reads the constant from the shared field table rather than the record bytes, so
				// it returns 7 with no record loaded and never hits the null-stream check; it has
				// no setter.
				return (byte)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Recno__Length
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Recno__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Recno__RecordOffset
		{
			get
			{
				return 0;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool Recno__IsConstant
		{
			get
			{
				return true;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type Recno__Type
		{
			get
			{
				return Type.GetType ("System.Byte");
			}
		}




		/// <summary>
		/// Accepts a raw record only when the byte at index 5 is 7; any other value returns false,
		/// and an array shorter than six bytes makes the index throw.
		/// </summary>
		public bool IsCorrectType (byte [] aRec) 
		{
			if (aRec[5] != 7) return false;
			return true;
		}
 
		const short _DB4Rec_Herd_Index = 1;
		[DB4RecordField]
		[DB4RecordToolGendProp]public
		int Herd
		{
			get
			{
				// Throws DB4Exception if no stream exists yet, so a read on a fresh object fails
				// instead of returning zeros.
				_DB4Rec_ChkNullGets();
				// Herd occupies bytes 1 to 4 of the record and is read through DB4.GetIntBE.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// A nonzero deleted-version value for the field throws before anything is written;
				// otherwise the record is created on demand if needed.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Herd__Length
		{
			get
			{
				return 4;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Herd__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Herd__RecordOffset
		{
			get
			{
				// Literal copy of the offset in the field table; both must agree if the layout
				// moves.
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool Herd__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type Herd__Type
		{
			get
			{
				return Type.GetType ("System.Int32");
			}
		}




		public void PostRead()
		{

		}

 
		const short _DB4Rec_Group_Index = 2;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		byte Group
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Group_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Group_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Group_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Group__Length
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Group__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Group__RecordOffset
		{
			get
			{
				return 5;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool Group__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type Group__Type
		{
			get
			{
				return Type.GetType ("System.Byte");
			}
		}


		const short _DB4Rec_RecType_Index = 3;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		byte RecType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RecType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RecType_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RecType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int RecType__Length
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int RecType__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int RecType__RecordOffset
		{
			get
			{
				return 6;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool RecType__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type RecType__Type
		{
			get
			{
				return Type.GetType ("System.Byte");
			}
		}


		const short _DB4Rec_Name_Index = 4;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		byte[] Name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Name is kept as 32 raw bytes (typed System.Array in the table) and is not
				// converted to a string.
				return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Name_Index].nDeletedVerN);
				DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Name__Length
		{
			get
			{
				return 32;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Name__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Name__RecordOffset
		{
			get
			{
				return 7;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool Name__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type Name__Type
		{
			get
			{
				return Type.GetType ("System.Array");
			}
		}


		const short _DB4Rec_Tank_Index = 5;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		byte Tank
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Tank_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Tank_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Tank_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Tank__Length
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Tank__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Tank__RecordOffset
		{
			get
			{
				return 39;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool Tank__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type Tank__Type
		{
			get
			{
				return Type.GetType ("System.Byte");
			}
		}


		const short _DB4Rec_Canister_Index = 6;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		byte Canister
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Canister_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Canister_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Canister_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Canister__Length
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Canister__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Canister__RecordOffset
		{
			get
			{
				return 40;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool Canister__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type Canister__Type
		{
			get
			{
				return Type.GetType ("System.Byte");
			}
		}


		const short _DB4Rec_TransDate_Index = 7;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		int TransDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int TransDate__Length
		{
			get
			{
				return 4;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int TransDate__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int TransDate__RecordOffset
		{
			get
			{
				return 41;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool TransDate__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type TransDate__Type
		{
			get
			{
				return Type.GetType ("System.Int32");
			}
		}


		const short _DB4Rec_Seq_Index = 8;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		byte Seq
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Seq_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Seq__Length
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Seq__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Seq__RecordOffset
		{
			get
			{
				return 45;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool Seq__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type Seq__Type
		{
			get
			{
				return Type.GetType ("System.Byte");
			}
		}


		const short _DB4Rec_DrugComp_Index = 9;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		string DrugComp
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// DrugComp is a fixed 10-byte ASCII field at offset 46, the first byte after the
				// 46-byte key, so it is not part of the key.
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugComp_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugComp_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugComp_Index].nDeletedVerN);
				// The field length from the table, 10, is passed to DB4.PutASCIIString so the
				// write stays within bytes 46 to 55.
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugComp_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugComp_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int DrugComp__Length
		{
			get
			{
				return 10;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int DrugComp__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int DrugComp__RecordOffset
		{
			get
			{
				return 46;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool DrugComp__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type DrugComp__Type
		{
			get
			{
				return Type.GetType ("System.String");
			}
		}


		const short _DB4Rec_DrugCompOld_Index = 10;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		string DrugCompOld
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugCompOld_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugCompOld_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugCompOld_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugCompOld_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugCompOld_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int DrugCompOld__Length
		{
			get
			{
				return 10;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int DrugCompOld__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int DrugCompOld__RecordOffset
		{
			get
			{
				return 56;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool DrugCompOld__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type DrugCompOld__Type
		{
			get
			{
				return Type.GetType ("System.String");
			}
		}


		const short _DB4Rec_Ver_Index = 11;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		byte Ver
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Ver_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Ver_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Ver_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Ver__Length
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Ver__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int Ver__RecordOffset
		{
			get
			{
				return 66;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool Ver__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type Ver__Type
		{
			get
			{
				return Type.GetType ("System.Byte");
			}
		}


		const short _DB4Rec_EACode_Index = 12;
		[DB4RecordToolGendProp]
		[DB4RecordField]public
		string EACode
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// EACode is the last field, 32 ASCII bytes from offset 67 up to the 99-byte record
				// length.
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_EACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_EACode_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_EACode_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_EACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_EACode_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int EACode__Length
		{
			get
			{
				return 32;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int EACode__Reps
		{
			get
			{
				return 1;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		int EACode__RecordOffset
		{
			get
			{
				return 67;
			}
		}
		
		
		[DB4RecordToolGendProp] public
		bool EACode__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		

		
		[DB4RecordToolGendProp] public
		Type EACode__Type
		{
			get
			{
				return Type.GetType ("System.String");
			}
		}

		DB4RF _Recno = new DB4RF();


		/// <summary>
		/// Each KeyFieldNumber here is the field's table index plus one: Herd is index 1 and key
		/// field 2, Canister index 6 and key field 7, TransDate index 7 and key field 8.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT, KeyFieldNumber=2) ]
		DB4RF _Herd = new DB4RF();


		[DB4RecFldAttribute(DB4RecFldType.BYTE, KeyFieldNumber=3) ]
		DB4RF _Group = new DB4RF();


		DB4RF _RecType = new DB4RF();


		DB4RF _Name = new DB4RF();


		DB4RF _Tank = new DB4RF();


		[DB4RecFldAttribute(DB4RecFldType.BYTE, KeyFieldNumber=7) ]
		DB4RF _Canister = new DB4RF();


		[DB4RecFldAttribute(DB4RecFldType.INT, KeyFieldNumber=8) ]
		DB4RF _TransDate = new DB4RF();


		DB4RF _Seq = new DB4RF();


		DB4RF _DrugComp = new DB4RF();


		DB4RF _DrugCompOld = new DB4RF();


		/// <summary>
		/// Ver carries a field-type attribute with no key number, and Ver lies outside the 46-byte
		/// key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.BYTE) ]
		DB4RF _Ver = new DB4RF();


		DB4RF _EACode = new DB4RF();


		/// <summary>
		/// Writes to each DB4RF field so that every one of them is used in code; it has no effect
		/// on the record bytes.
		/// </summary>
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_Recno.dummy = 0;
			_Herd.dummy = 0;
			_Group.dummy = 0;
			_RecType.dummy = 0;
			_Name.dummy = 0;
			_Tank.dummy = 0;
			_Canister.dummy = 0;
			_TransDate.dummy = 0;
			_Seq.dummy = 0;
			_DrugComp.dummy = 0;
			_DrugCompOld.dummy = 0;
			_Ver.dummy = 0;
			_EACode.dummy = 0;
		}

		#endregion

		#region Tool generated



		[DB4RecordToolGendAttribute]
		public
		short RecVer { get { return _DB4Rec_nVerN; } }
		
		/// <summary>
		/// Returns the definition's version constant (1), while RecVer returns the instance value,
		/// which starts at 0.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public
		short RecDefVer { get { return _DB4Rec_nCurrVer; } }
		
		
		
		[DB4RecordToolGendAttribute]
		public
		short KeyLth { get { return _DB4Rec_nKeyLth; } }

		[DB4RecordToolGendAttribute]
		public
		bool Legacy { get { return _DB4Rec_bLegacy; } }

		byte [] _DB4Rec_baWorkBuffer = null;

		#region IDB4Record methods
		
		[DB4RecordToolGendAttribute]
		public 
		byte [] WorkBuffer
		{
			get
			{
				// The buffer and its stream trio are built on first access only; later calls
				// return the same array.
				if (_DB4Rec_baWorkBuffer == null)
				{	
					// Sized as the field table's record length plus the 50 extra bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}


		[DB4RecordToolGendAttribute]
		public
		byte [] GetByteArray(out short nRecLth)
		{
			// Reports the stored record length, which Clone copies across to the new instance.
			nRecLth = _DB4Rec_nRecLth;
			// Passes the 46-byte key length to DB4.GetByteArray together with this record.
			return DB4.GetByteArray(this, 1, _DB4Rec_nKeyLth);
		}
		
		[DB4RecordToolGendAttribute]
		public
		void InitConstants () 
		{
			DB4.InitConstants(this);
		}

		
		[DB4RecordToolGendAttribute]
		public
		byte [] RetrieveKey ()
		{
			// Extracts the key from the current data record using the 46-byte key length.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}	

		/// <summary>
		/// The record declares zero bit fields, so this and the other bit-field methods have
		/// nothing to do.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public
		void InitBitFldState(short nIndex){}

		[DB4RecordToolGendAttribute]
		public
		void ResetBitFldState(short nIndex){}


		[DB4RecordToolGendAttribute]
		public
		void InitKey() 
		{
			// Calls SetEmpty first when no stream exists, so DB4.InitKey always gets a live
			// stream, reader and writer for the nine key fields.
			if (_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		
		[DB4RecordToolGendAttribute]
		public
		void InitUnusedBitFlds() {}

		#endregion

		#region IDB4Record properties

		[DB4RecordToolGendAttribute]
		public
		DB4Fld [] RecordFieldArray { get { return _DB4Rec_Flds; } }

		[DB4RecordToolGendAttribute]
		public
		short ExtraBytes	{ get { return _DB4Rec_nExtraBytes; } }

		/// <summary>
		/// Returns the fixed 99-byte constant rather than a length computed from the field table.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public
		short RecordLth { get { return _DB4Rec_nDefRecLth; } }
		

		[DB4RecordToolGendAttribute]
		public
		string RecordType	{ get { return _DB4Rec_strRecType; } }
		

		[DB4RecordToolGendAttribute]
		public
		MemoryStream MemStream	{ get { return _DB4Rec_ms; } }

		[DB4RecordToolGendAttribute]
		public
		BinaryReader BReader { get { return _DB4Rec_br; } }

		[DB4RecordToolGendAttribute]
		public
		BinaryWriter BWriter { get { return _DB4Rec_bw; } }
		

		[DB4RecordToolGendAttribute]
		public
		byte [] ByteArray	{ get { return _DB4Rec_baDataRecord; } }

		[DB4RecordToolGendAttribute]
		public
		short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

		#endregion

		#region Miscellaneous


		[DB4RecordToolGendAttribute]
		public
		object [] ItemArray
		{
			get
			{
				// Items follow table order, so each item's position equals its field index; apart
				// from Recno, every getter throws if no stream exists yet.
				return new object [] { Recno, Herd, Group, RecType, Name, Tank, Canister, TransDate, Seq, DrugComp, DrugCompOld, Ver, EACode };
			}

			set
			{
				// Index 0 is skipped because Recno is constant and has no setter. Each cast
				// unboxes exactly, so value[2] must be a boxed byte: a boxed int 3 throws
				// InvalidCastException. An array shorter than 13 items throws partway through,
				// after earlier fields are already written.
				Herd = (int)value[1];
				Group = (byte)value[2];
				RecType = (byte)value[3];
				Name = (byte[])value[4];
				Tank = (byte)value[5];
				Canister = (byte)value[6];
				TransDate = (int)value[7];
				Seq = (byte)value[8];
				DrugComp = (string)value[9];
				DrugCompOld = (string)value[10];
				Ver = (byte)value[11];
				EACode = (string)value[12];

			}
		}



		[DB4RecordToolGendAttribute]
		public
		object Clone ()
		{
			// The new instance gets only the version, the length and, when present, a copied data
			// array; its work buffer is rebuilt on its own first WorkBuffer access.
			DrugCmp c = new DrugCmp();
			c._DB4Rec_nVerN = _DB4Rec_nVerN;
			c._DB4Rec_nRecLth = _DB4Rec_nRecLth;

			// With no data array the clone has no stream either, so its getters throw just as the
			// source's would.
			if (_DB4Rec_baDataRecord != null)
			{
				// Array.Clone makes a separate byte array, and the new stream, reader and writer
				// wrap that copy, so writes to the clone never change the source.
				c._DB4Rec_baDataRecord = (byte []) _DB4Rec_baDataRecord.Clone();
				c._DB4Rec_ms = new MemoryStream(c._DB4Rec_baDataRecord);
				c._DB4Rec_br = new BinaryReader(c._DB4Rec_ms);
				c._DB4Rec_bw = new BinaryWriter(c._DB4Rec_ms);
			}
				
			return c;	
		}

		internal
		void _DB4Rec_ChkNullGets()
		{
			// The message text is looked up by the key GetNullRec through DB4.LookUpExpString.
			if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));

		}
		internal
		void _DB4Rec_ChkEmpty(short nDeleted)
		{

			// The deleted-field check runs before SetEmpty, so a rejected write leaves an unset
			// stream still null.
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null) SetEmpty();

		}


		#endregion

		#endregion
	}
}

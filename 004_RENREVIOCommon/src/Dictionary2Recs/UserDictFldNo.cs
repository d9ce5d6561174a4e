/*
 * Maps a fixed 264-byte record onto typed properties. Each field property looks up its offset and
 * width in the static _DB4Rec_Flds table by a constant index. It then reads or writes through the
 * DB4 helpers on the shared MemoryStream, BinaryReader and BinaryWriter over _DB4Rec_baDataRecord.
 * Getters throw until that stream exists, while setters create an empty record through SetEmpty on
 * first write. The key is 35 bytes over 5 key fields, matching the first five table entries at
 * offsets 0 through 34. The per-field __Length, __RecordOffset and __Type properties, the table,
 * the persist attribute and the size constants all describe one layout and must be changed
 * together.
 */
namespace RENREVIO.Common.Dictionary2Recs
{
	using System;
	using System.IO;
	using LANNOLOR.DB4CLR;
	
	[DB4RecordAttribute]
	public partial class UserDictFldNo : IDB4Record, ICloneable
	{
		// Implementation of IDB4Record
		public bool IsCorrectType(byte[] aRec)
		{
			// Accepts every buffer as this record type; none of its bytes are inspected.
			return true;
		}
		
		/// <summary>
		/// This layout needs no step after a read, so the hook is empty.
		/// </summary>
		public void PostRead()
		{
		}
		
		/// <summary>
		/// Metadata for rid: one byte at offset 0 typed as System.Byte, matching table entry 0.
		/// </summary>
		[DB4RecordToolGendProp]
		public int rid__Length
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendProp]
		public int rid__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendProp]
		public int rid__RecordOffset
		{
			get
			{
				return 0;
			}
		}
		
		[DB4RecordToolGendProp]
		public bool rid__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendProp]
		public System.Type rid__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte rid
		{
			get
			{
				// Reading before any record buffer exists throws a DB4Exception rather than
				// returning a default value.
				_DB4Rec_ChkNullGets();
				
				// The offset comes from the shared table, so moving a field means editing its
				// table entry, not this getter.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_rid_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set
			{
				// Writing a field whose table entry has a non-zero deleted version throws.
				// Otherwise the first write on a fresh instance creates the empty record that the
				// put then writes into.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_rid_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_rid_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		/// <summary>
		/// NameSpace occupies bytes 1 and 2, directly after the one-byte rid.
		/// </summary>
		[DB4RecordToolGendProp]
		public int NameSpace__Length
		{
			get
			{
				return 2;
			}
		}
		
		[DB4RecordToolGendProp]
		public int NameSpace__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendProp]
		public int NameSpace__RecordOffset
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendProp]
		public bool NameSpace__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendProp]
		public System.Type NameSpace__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short NameSpace
		{
			get
			{
				_DB4Rec_ChkNullGets();
				
				// Uses the BE short helpers, and the setter uses the matching PutShortBE, so a
				// written value reads back unchanged.
				return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_NameSpace_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NameSpace_Index].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_NameSpace_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp]
		public int SubNameSpace__Length
		{
			get
			{
				return 2;
			}
		}
		
		[DB4RecordToolGendProp]
		public int SubNameSpace__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Offset 3 is 1 + 2, directly after NameSpace.
		/// </summary>
		[DB4RecordToolGendProp]
		public int SubNameSpace__RecordOffset
		{
			get
			{
				return 3;
			}
		}
		
		[DB4RecordToolGendProp]
		public bool SubNameSpace__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendProp]
		public System.Type SubNameSpace__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short SubNameSpace
		{
			get
			{
				_DB4Rec_ChkNullGets();
				
				return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_SubNameSpace_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SubNameSpace_Index].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_SubNameSpace_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp]
		public int sFieldNo__Length
		{
			get
			{
				return 4;
			}
		}
		
		[DB4RecordToolGendProp]
		public int sFieldNo__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// sFieldNo starts at 5, which is 3 + 2, and its four bytes run through offset 8.
		/// </summary>
		[DB4RecordToolGendProp]
		public int sFieldNo__RecordOffset
		{
			get
			{
				return 5;
			}
		}
		
		[DB4RecordToolGendProp]
		public bool sFieldNo__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendProp]
		public System.Type sFieldNo__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int sFieldNo
		{
			get
			{
				_DB4Rec_ChkNullGets();
				
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_sFieldNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_sFieldNo_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_sFieldNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		/// <summary>
		/// Filler covers bytes 9 to 34, so 9 + 26 = 35 ends the key region at _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Filler__Length
		{
			get
			{
				return 26;
			}
		}
		
		[DB4RecordToolGendProp]
		public int Filler__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendProp]
		public int Filler__RecordOffset
		{
			get
			{
				return 9;
			}
		}
		
		[DB4RecordToolGendProp]
		public bool Filler__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendProp]
		public System.Type Filler__Type
		{
			get
			{
				return System.Type.GetType("System.Array");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte[] Filler
		{
			get
			{
				_DB4Rec_ChkNullGets();
				
				// The helper receives table entry 4's nLth of 26 as the number of bytes to read
				// from offset 9.
				return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_Filler_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Filler_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Filler_Index].nDeletedVerN);
				// The incoming array is written with the same 26-byte width; how a shorter or
				// longer array is handled is up to PutByteArray.
				DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_Filler_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Filler_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp]
		public int vers__Length
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendProp]
		public int vers__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// vers sits at 37, after the key region ends at 35, so bytes 35 and 36 belong to no field
		/// in the table.
		/// </summary>
		[DB4RecordToolGendProp]
		public int vers__RecordOffset
		{
			get
			{
				return 37;
			}
		}
		
		[DB4RecordToolGendProp]
		public bool vers__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendProp]
		public System.Type vers__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte vers
		{
			get
			{
				_DB4Rec_ChkNullGets();
				
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_vers_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		/// <summary>
		/// Mne__Length reports 60, but table entry 6 declares 62 bytes, and the getter and setter
		/// use the table's 62; 38 + 62 = 100 is where AliasMne starts.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Mne__Length
		{
			get
			{
				return 60;
			}
		}
		
		[DB4RecordToolGendProp]
		public int Mne__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendProp]
		public int Mne__RecordOffset
		{
			get
			{
				return 38;
			}
		}
		
		[DB4RecordToolGendProp]
		public bool Mne__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendProp]
		public System.Type Mne__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public String Mne
		{
			get
			{
				_DB4Rec_ChkNullGets();
				
				// The string width comes from nLth in table entry 6, so 62 bytes are read starting
				// at offset 38.
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_Mne_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Mne_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Mne_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_Mne_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Mne_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp]
		public int AliasMne__Length
		{
			get
			{
				return 60;
			}
		}
		
		[DB4RecordToolGendProp]
		public int AliasMne__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Offset 100 is 38 + 62; the table entry for AliasMne also declares 62 bytes, ending at
		/// 162.
		/// </summary>
		[DB4RecordToolGendProp]
		public int AliasMne__RecordOffset
		{
			get
			{
				return 100;
			}
		}
		
		[DB4RecordToolGendProp]
		public bool AliasMne__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendProp]
		public System.Type AliasMne__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public String AliasMne
		{
			get
			{
				_DB4Rec_ChkNullGets();
				
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_AliasMne_Index].nOffset, _DB4Rec_Flds[_DB4Rec_AliasMne_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_AliasMne_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_AliasMne_Index].nOffset, _DB4Rec_Flds[_DB4Rec_AliasMne_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp]
		public int Desc__Length
		{
			get
			{
				return 100;
			}
		}
		
		[DB4RecordToolGendProp]
		public int Desc__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Desc starts at 162 with 102 bytes in the table, so 162 + 102 = 264 = _DB4Rec_nDefRecLth,
		/// the end of the record.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Desc__RecordOffset
		{
			get
			{
				return 162;
			}
		}
		
		[DB4RecordToolGendProp]
		public bool Desc__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendProp]
		public System.Type Desc__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public String Desc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_Desc_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Desc_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Desc_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_Desc_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Desc_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		// Probably never called, but needed to prevent compiler warnings
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_rid.dummy = 0;
			_NameSpace.dummy = 0;
			_SubNameSpace.dummy = 0;
			_sFieldNo.dummy = 0;
			_Filler.dummy = 0;
			_vers.dummy = 0;
			_Mne.dummy = 0;
			_AliasMne.dummy = 0;
			_Desc.dummy = 0;
		}
		
		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				// Returns the instance's own version, which starts at 0 and is carried over by
				// Clone.
				return _DB4Rec_nVerN;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get
			{
				// Returns the constant definition version 1, independent of the instance version
				// above.
				return _DB4Rec_nCurrVer;
			}
		}
		
		/// <summary>
		/// Instance record version; it stays 0 until other code in the class sets it.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		
		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get
			{
				return _DB4Rec_nKeyLth;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get
			{
				return _DB4Rec_bLegacy;
			}
		}
		
		/// <summary>
		/// Scratch buffer, null until WorkBuffer is first read.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				// Allocate space to hold largest possible record
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Sized to the table's record length plus 50 extra bytes; if RecordLth reports
					// 264, the buffer is 314 bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// The work buffer gets its own stream, reader and writer in the _prealloc
					// fields, separate from the ones the field accessors use.
					_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				
				return _DB4Rec_baWorkBuffer;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Reports the stored record length, 0 on a new instance, alongside bytes built for
			// definition version 1 and the 35-byte key.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		
		[DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
			// Passes the raw data record and key length 35; the result for a record not yet
			// created depends on DB4.RetrieveKey.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
			// _DB4Rec_nBitFlds is 0, so this hook and the other bit-field hooks do nothing.
			return;
		}
		
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
			return;
		}
		
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// A record stream must exist before the key is initialised, because DB4.InitKey is
			// handed that stream, reader and writer.
			if (_DB4Rec_ms == null)
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
			return;
		}
		
		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				return _DB4Rec_Flds;
			}
		}
		
		/// <summary>
		/// The attribute restates the constants below: key length 35, version 1, 5 key fields, 50
		/// extra bytes, the type name, 9 fields and non-legacy. Each entry starts with its offset
		/// and length, and entry order must match the _Index constants used to index this array.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(35, 1, 5, 50, "UserDictFldNo", 9, false)]
		private static DB4Fld[] _DB4Rec_Flds = {
		new DB4Fld((short) 0, (short) 1, (short) 0, new Init(DB4.InitZero),
				   null, "rid", "rid", System.Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld((short) 1, (short) 2, (short) 0, new Init(DB4.InitZero),
				   null, "NameSpace", "NameSpace", System.Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld((short) 3, (short) 2, (short) 0, new Init(DB4.InitZero),
				   null, "SubNameSpace", "SubNameSpace", System.Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld((short) 5, (short) 4, (short) 0, new Init(DB4.InitZero),
				   null, "sFieldNo", "sFieldNo", System.Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld((short) 9, (short) 26, (short) 0, new Init(DB4.InitZero),
				   null, "Filler", "Filler", System.Type.GetType("System.Array"), 0, 1, 26),
		new DB4Fld((short) 37, (short) 1, (short) 0, new Init(DB4.InitZero),
				   null, "vers", "vers", System.Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld((short) 38, (short) 62, (short) 0, new Init(DB4.InitString),
				   null, "Mne", "Mne", System.Type.GetType("System.String"), 0, 1, 62),
		new DB4Fld((short) 100, (short) 62, (short) 0, new Init(DB4.InitString),
				   null, "AliasMne", "AliasMne", System.Type.GetType("System.String"), 0, 1, 62),
		new DB4Fld((short) 162, (short) 102, (short) 0, new Init(DB4.InitString),
				   null, "Desc", "Desc", System.Type.GetType("System.String"), 0, 1, 102)};
		
		[DB4RecordToolGend]
		public short ExtraBytes
		{
			get
			{
				return _DB4Rec_nExtraBytes;
			}
		}
		
		[DB4RecordToolGend]
		public short RecordLth
		{
			get
			{
				return _DB4Rec_nDefRecLth;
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
		
		[DB4RecordToolGend]
		public System.IO.MemoryStream MemStream
		{
			get
			{
				return _DB4Rec_ms;
			}
		}
		
		[DB4RecordToolGend]
		public System.IO.BinaryReader BReader
		{
			get
			{
				return _DB4Rec_br;
			}
		}
		
		[DB4RecordToolGend]
		public System.IO.BinaryWriter BWriter
		{
			get
			{
				return _DB4Rec_bw;
			}
		}
		
		[DB4RecordToolGend]
		public byte[] ByteArray
		{
			get
			{
				return _DB4Rec_baDataRecord;
			}
		}
		
		[DB4RecordToolGend]
		public short CountKeyFields
		{
			get
			{
				return _DB4Rec_nKeyFlds;
			}
		}
		
		[DB4RecordToolGend]
		public object[] ItemArray
		{
			get
			{
				// The array length is _DB4Rec_nFlds, 9, and slots follow the field index order.
				object[] aVals = new object[_DB4Rec_nFlds];
				
				aVals[0] = rid;
				aVals[1] = NameSpace;
				aVals[2] = SubNameSpace;
				aVals[3] = sFieldNo;
				aVals[4] = Filler;
				aVals[5] = vers;
				aVals[6] = Mne;
				aVals[7] = AliasMne;
				aVals[8] = Desc;
				
				return aVals;
			}
			
			set
			{
				// Each slot is unboxed with a direct cast, so the boxed type must match exactly; a
				// boxed int in slot 1 throws InvalidCastException instead of converting to short.
				// Fields are assigned in index order, so a failure partway leaves the earlier
				// fields already written.
				rid = (byte) value[0];
				NameSpace = (short) value[1];
				SubNameSpace = (short) value[2];
				sFieldNo = (int) value[3];
				Filler = (byte[]) value[4];
				vers = (byte) value[5];
				Mne = (String) value[6];
				AliasMne = (String) value[7];
				Desc = (String) value[8];
			}
		}

		// Implements ICloneable
		[DB4RecordToolGend]
		public object Clone()
		{
			UserDictFldNo other = new UserDictFldNo();
			other._DB4Rec_nVerN = this._DB4Rec_nVerN;
			other._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// Without a record, the clone has none either, and its getters throw until a field is
			// set.
			if (this._DB4Rec_baDataRecord != null)
			{
				// The byte array is copied and the clone gets its own stream, reader and writer,
				// so writes to one record do not appear in the other. The work buffer is not
				// copied; the clone allocates its own on first use.
				other._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
				other._DB4Rec_ms = new System.IO.MemoryStream(other._DB4Rec_baDataRecord);
				other._DB4Rec_br = new System.IO.BinaryReader(other._DB4Rec_ms);
				other._DB4Rec_bw = new System.IO.BinaryWriter(other._DB4Rec_ms);
			}

			return other;
		}
		
		// Instance fields
		[DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 1)]
		private DB4RF _rid;
		
		/// <summary>
		/// Of these fields only _rid, _sFieldNo and _vers carry DB4RecFld attributes. Within this
		/// class they are referenced only by the dummy method above.
		/// </summary>
		private DB4RF _NameSpace;
		private DB4RF _SubNameSpace;
		[DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 4)]
		private DB4RF _sFieldNo;
		private DB4RF _Filler;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _vers;
		private DB4RF _Mne;
		private DB4RF _AliasMne;
		private DB4RF _Desc;
		
		/// <summary>
		/// The stream, reader and writer wrap _DB4Rec_baDataRecord; the stream stays null until the
		/// record is created, which is the state _DB4Rec_ChkNullGets tests.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms;
		private System.IO.BinaryReader _DB4Rec_br;
		private System.IO.BinaryWriter _DB4Rec_bw;
		private byte[] _DB4Rec_baDataRecord = null;
		private short _DB4Rec_nRecLth = 0;

		private System.IO.MemoryStream _DB4Rec_ms_prealloc;
		private System.IO.BinaryReader _DB4Rec_br_prealloc;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
		
		public UserDictFldNo()
		{
		}
		
		/// <summary>
		/// _DB4Rec_nDefRecLth 264 equals the end of Desc (162 + 102), and _DB4Rec_nKeyLth 35 equals
		/// the end of Filler (9 + 26).
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1, _DB4Rec_nKeyLth = 35, _DB4Rec_nKeyFlds = 5,
			_DB4Rec_nFlds = 9, _DB4Rec_nBitFlds = 0, _DB4Rec_nExtraBytes = 50, _DB4Rec_nDefRecLth = 264;
		private const string _DB4Rec_strRecType = "UserDictFldNo";
		private const bool _DB4Rec_bLegacy = false;
		
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
				throw(new DB4Exception(DB4.LookUpExpString("GetNullRec")));
		}
		
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted-version check runs first, so a rejected write never creates a record.
			if (nDeleted != 0)
				throw(new DB4Exception(DB4.LookUpExpString("SetDelFld")));
			// Creating the record here lets a setter work on a new instance without a separate
			// SetEmpty call.
			if (_DB4Rec_ms == null)
				SetEmpty();
		}

		// Field indexes
		private const short _DB4Rec_rid_Index = 0;
		/// <summary>
		/// Each index must equal the position of its field's entry in _DB4Rec_Flds and its slot in
		/// ItemArray.
		/// </summary>
		private const short _DB4Rec_NameSpace_Index = 1;
		private const short _DB4Rec_SubNameSpace_Index = 2;
		private const short _DB4Rec_sFieldNo_Index = 3;
		private const short _DB4Rec_Filler_Index = 4;
		private const short _DB4Rec_vers_Index = 5;
		private const short _DB4Rec_Mne_Index = 6;
		private const short _DB4Rec_AliasMne_Index = 7;
		private const short _DB4Rec_Desc_Index = 8;
	}
}

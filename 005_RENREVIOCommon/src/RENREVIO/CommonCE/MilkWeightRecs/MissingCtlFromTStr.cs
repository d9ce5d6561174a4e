/*
 * Maps one fixed-layout binary record of 2532 bytes onto typed properties. The layout is a 32-byte
 * key made of eleven fields at offsets 0 through 31, followed by a 2500-byte ASCIIZ string at
 * offset 32. The static table _DB4Rec_Flds holds each field's offset, length and constant, and
 * every data accessor finds its slot there and goes through the DB4 helpers with the instance's
 * MemoryStream, reader and writer. Constant fields return the table's value and never touch the
 * stream. Variable fields need a stream: gets throw until one exists, and sets call SetEmpty first
 * when there is none. The other members expose the layout and buffers, pass them to DB4 for key
 * and constant handling, and clone the record bytes.
 */
using LANNOLOR.DB4CLR;
using System;
using System.IO;
using System.Security;

namespace RENREVIO.CommonCE.MilkWeightRecs
{
	[DB4RecordAttribute( Legacy=true )]
	public partial class MissingCtlFromTStr : IDB4Record, ICloneable
	{
		public MissingCtlFromTStr()
		{
		}

		/// <summary>
		/// Recognises this record kind by its first byte alone. A value of 2 matches the constant
		/// recno at offset 0, so a buffer starting with any other byte, for example 3, is rejected.
		/// Only index 0 is read, so the array must hold at least one byte.
		/// </summary>
		public bool IsCorrectType( byte[] aRec )
		{
			if( aRec[0] == 2 )
				return true;
			else
				return false;
		}

		public void PostRead()
		{
		}


		/// <summary>
		/// Each data field has five descriptive properties (Length, Reps, RecordOffset, IsConstant,
		/// Type) whose values repeat its entry in _DB4Rec_Flds. recno is one byte at offset 0, so
		/// the next field starts at offset 1.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int recno__Length
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int recno__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int recno__RecordOffset
		{
			get
			{
				return 0;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool recno__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type recno__Type
		{
			get
			{
				return Type.GetType( "System.Byte" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte recno
		{
			get
			{
				// Constant fields are served from the boxed value in the static table rather than
				// from the record bytes, so this get works even when no buffer exists. The cast
				// unboxes the (byte)2 stored in entry 0.
				return (byte)_DB4Rec_Flds[ 0 ].oConstData;
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int spare1__Length
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int spare1__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int spare1__RecordOffset
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool spare1__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type spare1__Type
		{
			get
			{
				return Type.GetType( "System.Byte" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte spare1
		{
			get
			{
				// Returns entry 1's stored (byte)0. There is no setter, so a constant field has
				// the same value in every instance.
				return (byte)_DB4Rec_Flds[ 1 ].oConstData;
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int spare2__Length
		{
			get
			{
				return 2;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int spare2__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int spare2__RecordOffset
		{
			get
			{
				// spare2 starts at 2 because recno and spare1 each take one byte before it.
				return 2;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool spare2__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type spare2__Type
		{
			get
			{
				return Type.GetType( "System.Int16" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short spare2
		{
			get
			{
				// Unboxes the (short)0 in entry 2; a value boxed as any other type would make this
				// cast throw.
				return (short)_DB4Rec_Flds[ 2 ].oConstData;
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Herd__Length
		{
			get
			{
				return 4;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int Herd__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int Herd__RecordOffset
		{
			get
			{
				// Herd starts at 4 because offsets 0..3 are taken by recno (1 byte), spare1 (1
				// byte) and spare2 (2 bytes).
				return 4;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool Herd__IsConstant
		{
			get
			{
				return false;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type Herd__Type
		{
			get
			{
				return Type.GetType( "System.Int32" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int Herd
		{
			get
			{
				// Reading needs an existing stream; with none, _DB4Rec_ChkNullGets throws a
				// DB4Exception instead of returning a default.
				_DB4Rec_ChkNullGets();
				// The offset comes from table entry 3, which is 4, so the value is read from
				// record bytes 4..7 through the instance's reader.
				return DB4.GetIntBE( _DB4Rec_Flds[ 3 ].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set
			{
				// Entry 3's deleted-version number goes to the guard, which refuses the write when
				// it is non-zero and otherwise runs SetEmpty if no stream exists yet.
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[ 3 ].nDeletedVerN );
				// Writes four bytes at offset 4 through the instance's writer, into the same
				// buffer every other field accessor uses.
				DB4.PutIntBE( _DB4Rec_Flds[ 3 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int MW_Started__Length
		{
			get
			{
				return 8;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int MW_Started__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int MW_Started__RecordOffset
		{
			get
			{
				// MW_Started follows Herd (4 + 4 = 8), and its eight bytes fill offsets 8..15.
				return 8;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool MW_Started__IsConstant
		{
			get
			{
				return false;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type MW_Started__Type
		{
			get
			{
				return Type.GetType( "System.Int64" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public long MW_Started
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Uses entry 4's offset of 8, read through the same reader as the other variable
				// fields.
				return DB4.GetLongBE( _DB4Rec_Flds[ 4 ].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[ 4 ].nDeletedVerN );
				DB4.PutLongBE( _DB4Rec_Flds[ 4 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int spare3__Length
		{
			get
			{
				return 2;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int spare3__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int spare3__RecordOffset
		{
			get
			{
				// spare3 sits at 16, directly after MW_Started ends at byte 15.
				return 16;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool spare3__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type spare3__Type
		{
			get
			{
				return Type.GetType( "System.Int16" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short spare3
		{
			get
			{
				return (short)_DB4Rec_Flds[ 5 ].oConstData;
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int TStr__Length
		{
			get
			{
				return 2;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int TStr__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int TStr__RecordOffset
		{
			get
			{
				// TStr takes offsets 18..19, after spare3's two bytes at 16..17.
				return 18;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool TStr__IsConstant
		{
			get
			{
				return false;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type TStr__Type
		{
			get
			{
				return Type.GetType( "System.Int16" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short TStr
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShortBE( _DB4Rec_Flds[ 6 ].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[ 6 ].nDeletedVerN );
				DB4.PutShortBE( _DB4Rec_Flds[ 6 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Milking__Length
		{
			get
			{
				return 4;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int Milking__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int Milking__RecordOffset
		{
			get
			{
				// Milking takes offsets 20..23.
				return 20;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool Milking__IsConstant
		{
			get
			{
				return false;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type Milking__Type
		{
			get
			{
				return Type.GetType( "System.Int32" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int Milking
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE( _DB4Rec_Flds[ 7 ].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[ 7 ].nDeletedVerN );
				DB4.PutIntBE( _DB4Rec_Flds[ 7 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int subKey__Length
		{
			get
			{
				return 2;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int subKey__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int subKey__RecordOffset
		{
			get
			{
				// subKey takes offsets 24..25, the last variable field inside the key.
				return 24;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool subKey__IsConstant
		{
			get
			{
				return false;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type subKey__Type
		{
			get
			{
				return Type.GetType( "System.Int16" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short subKey
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShortBE( _DB4Rec_Flds[ 8 ].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[ 8 ].nDeletedVerN );
				DB4.PutShortBE( _DB4Rec_Flds[ 8 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int spare4__Length
		{
			get
			{
				return 2;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int spare4__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int spare4__RecordOffset
		{
			get
			{
				// spare4 takes offsets 26..27.
				return 26;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool spare4__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type spare4__Type
		{
			get
			{
				return Type.GetType( "System.Int16" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short spare4
		{
			get
			{
				return (short)_DB4Rec_Flds[ 9 ].oConstData;
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int spare5__Length
		{
			get
			{
				return 4;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int spare5__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int spare5__RecordOffset
		{
			get
			{
				// spare5 fills 28..31 and completes the key: 1+1+2+4+8+2+2+4+2+2+4 = 32, the value
				// KeyLth reports.
				return 28;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool spare5__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type spare5__Type
		{
			get
			{
				return Type.GetType( "System.Int32" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int spare5
		{
			get
			{
				// Entry 10's constant is the literal 0, boxed as an int, so this (int) cast
				// matches it; if it were stored as a short, the unboxing cast would throw.
				return (int)_DB4Rec_Flds[ 10 ].oConstData;
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int MissingCtls__Length
		{
			get
			{
				// The string field takes 2500 bytes, so 32 key bytes + 2500 gives the 2532
				// reported by RecordLth.
				return 2500;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int MissingCtls__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int MissingCtls__RecordOffset
		{
			get
			{
				// Starts right after the key, so it is not part of the bytes RetrieveKey or
				// InitKey deal with.
				return 32;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool MissingCtls__IsConstant
		{
			get
			{
				return false;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type MissingCtls__Type
		{
			get
			{
				return Type.GetType( "System.String" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string MissingCtls
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Passes both the offset (32) and the byte length (2500) from entry 11, giving the
				// helper this field's span of bytes 32..2531.
				return DB4.GetASCIIZString( _DB4Rec_Flds[ 11 ].nOffset, _DB4Rec_Flds[ 11 ].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[ 11 ].nDeletedVerN );
				// Writes into the same 2500-byte span the getter reads.
				DB4.PutASCIIZString( _DB4Rec_Flds[ 11 ].nOffset, _DB4Rec_Flds[ 11 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}

		// The following function is to prevent the compiler from generating unreferenced symbol warnings
		// for the automatically declared fields
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_recno.dummy = 0;
			_spare1.dummy = 0;
			_spare2.dummy = 0;
			_Herd.dummy = 0;
			_MW_Started.dummy = 0;
			_spare3.dummy = 0;
			_TStr.dummy = 0;
			_Milking.dummy = 0;
			_subKey.dummy = 0;
			_spare4.dummy = 0;
			_spare5.dummy = 0;
			_MissingCtls.dummy = 0;
		}

		// Field declarations for generated properties
		[DB4RecFldAttribute( DB4RecFldType.Byte, ConstValue=2, KeyFieldNumber=1 )]
		private DB4RF _recno;
		[DB4RecFldAttribute( DB4RecFldType.Byte, ConstValue=0, KeyFieldNumber=2 )]
		private DB4RF _spare1;
		[DB4RecFldAttribute( DB4RecFldType.ShortBE, ConstValue=0, KeyFieldNumber=3 )]
		private DB4RF _spare2;
		/// <summary>
		/// Fields without ConstValue (Herd, MW_Started, TStr, Milking, subKey and MissingCtls) are
		/// exactly the ones whose properties have setters.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.IntBE, KeyFieldNumber=4 )]
		private DB4RF _Herd;
		[DB4RecFldAttribute( DB4RecFldType.LongBE, KeyFieldNumber=5 )]
		private DB4RF _MW_Started;
		[DB4RecFldAttribute( DB4RecFldType.ShortBE, ConstValue=0, KeyFieldNumber=6 )]
		private DB4RF _spare3;
		[DB4RecFldAttribute( DB4RecFldType.ShortBE, KeyFieldNumber=7 )]
		private DB4RF _TStr;
		[DB4RecFldAttribute( DB4RecFldType.IntBE, KeyFieldNumber=8 )]
		private DB4RF _Milking;
		[DB4RecFldAttribute( DB4RecFldType.ShortBE, KeyFieldNumber=9 )]
		private DB4RF _subKey;
		[DB4RecFldAttribute( DB4RecFldType.ShortBE, ConstValue=0, KeyFieldNumber=10 )]
		private DB4RF _spare4;
		[DB4RecFldAttribute( DB4RecFldType.IntBE, ConstValue=0, KeyFieldNumber=11 )]
		private DB4RF _spare5;
		/// <summary>
		/// MissingCtls has no KeyFieldNumber, so it lies outside the numbered key fields 1..11.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.ASCIIZString, Length=2500 )]
		private DB4RF _MissingCtls;

		/// <summary>
		/// The active stream, reader and writer over _DB4Rec_baDataRecord. They stay null until a
		/// buffer is created, and that null is the state _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty
		/// test.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private byte[] _DB4Rec_baDataRecord;
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// A second stream trio over the lazily built WorkBuffer, kept apart from the active trio
		/// above.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;


		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The 32 key bytes equal the summed lengths of the eleven key fields.
		/// </summary>
		const short _DB4Rec_nKeyLth = 32;
		const short _DB4Rec_nKeyFlds = 11;
		const short _DB4Rec_nFlds = 12;
		const short _DB4Rec_nBitFlds = 0;
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 2532 = 32 key bytes + 2500 string bytes; the 50 extra bytes are not included in this
		/// count.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 2532;
		const string _DB4Rec_strRecType = "MissingCtlFromTStr";
		const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// Positions in _DB4Rec_Flds; the accessors index the table with the same literal numbers,
		/// so both must change together.
		/// </summary>
		const short _DB4Rec_recno_Index = 0;
		const short _DB4Rec_spare1_Index = 1;
		const short _DB4Rec_spare2_Index = 2;
		const short _DB4Rec_Herd_Index = 3;
		const short _DB4Rec_MW_Started_Index = 4;
		const short _DB4Rec_spare3_Index = 5;
		const short _DB4Rec_TStr_Index = 6;
		const short _DB4Rec_Milking_Index = 7;
		const short _DB4Rec_subKey_Index = 8;
		const short _DB4Rec_spare4_Index = 9;
		const short _DB4Rec_spare5_Index = 10;
		const short _DB4Rec_MissingCtls_Index = 11;

		/// <summary>
		/// Starts at 0 and is exposed through RecVer; Clone carries it over to the copy.
		/// </summary>
		short _DB4Rec_nVerN = 0;

		/// <summary>
		/// The first attribute repeats the record-level constants: key length 32, version 1, 11 key
		/// fields, 50 extra bytes, the type name, 12 fields and the legacy flag. Each field
		/// attribute repeats one table entry. The same offsets and lengths therefore appear here,
		/// in the table and in the per-field properties, so a layout change touches all three.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute( 32, 1, 11, 50, "MissingCtlFromTStr", 12, true )]
		[DB4RecordPersistFldInfoAttribute( 0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 2, "recno", "recno", "System.Byte", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 1, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 0, "spare1", "spare1", "System.Byte", "spare1", false, 2, false, false, 1, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 2, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ShortBE, 0, "spare2", "spare2", "System.Int16", "spare2", false, 3, false, false, 2, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 4, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof( DB4RecordNullPlaceHolder ), "Herd", "Herd", "System.Int32", "Herd", false, 4, false, false, 3, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof( DB4RecordNullPlaceHolder ), "MW_Started", "MW_Started", "System.Int64", "MW_Started", false, 5, false, false, 4, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 16, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ShortBE, 0, "spare3", "spare3", "System.Int16", "spare3", false, 6, false, false, 5, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 18, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof( DB4RecordNullPlaceHolder ), "TStr", "TStr", "System.Int16", "TStr", false, 7, false, false, 6, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof( DB4RecordNullPlaceHolder ), "Milking", "Milking", "System.Int32", "Milking", false, 8, false, false, 7, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 24, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof( DB4RecordNullPlaceHolder ), "subKey", "subKey", "System.Int16", "subKey", false, 9, false, false, 8, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 26, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ShortBE, 0, "spare4", "spare4", "System.Int16", "spare4", false, 10, false, false, 9, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE, 0, "spare5", "spare5", "System.Int32", "spare5", false, 11, false, false, 10, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 32, 2500, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZString, typeof( DB4RecordNullPlaceHolder ), "MissingCtls", "MissingCtls", "System.String", "MissingCtls", false, 0, false, false, 11, "", "", "", "", "", "", 1 )]
		static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld( 0, 1, 0, new Init( DB4.InitConstByte ), (byte)2, "recno", "recno", Type.GetType( "System.Byte" ), 0, 1, 1 ), 
            new DB4Fld( 1, 1, 0, new Init( DB4.InitConstByte ), (byte)0, "spare1", "spare1", Type.GetType( "System.Byte" ), 0, 1, 1 ), 
            new DB4Fld( 2, 2, 0, new Init( DB4.InitConstInt16BE ), (short)0, "spare2", "spare2", Type.GetType( "System.Int16" ), 0, 1, 2 ), 
            new DB4Fld( 4, 4, 0, new Init( DB4.InitZero ), null , "Herd", "Herd", Type.GetType( "System.Int32" ), 0, 1, 4 ), 
            new DB4Fld( 8, 8, 0, new Init( DB4.InitZero ), null , "MW_Started", "MW_Started", Type.GetType( "System.Int64" ), 0, 1, 8 ), 
            new DB4Fld( 16, 2, 0, new Init( DB4.InitConstInt16BE ), (short)0, "spare3", "spare3", Type.GetType( "System.Int16" ), 0, 1, 2 ), 
            new DB4Fld( 18, 2, 0, new Init( DB4.InitZero ), null , "TStr", "TStr", Type.GetType( "System.Int16" ), 0, 1, 2 ), 
            new DB4Fld( 20, 4, 0, new Init( DB4.InitZero ), null , "Milking", "Milking", Type.GetType( "System.Int32" ), 0, 1, 4 ), 
            new DB4Fld( 24, 2, 0, new Init( DB4.InitZero ), null , "subKey", "subKey", Type.GetType( "System.Int16" ), 0, 1, 2 ), 
            new DB4Fld( 26, 2, 0, new Init( DB4.InitConstInt16BE ), (short)0, "spare4", "spare4", Type.GetType( "System.Int16" ), 0, 1, 2 ), 
            new DB4Fld( 28, 4, 0, new Init( DB4.InitConstInt32BE ), 0, "spare5", "spare5", Type.GetType( "System.Int32" ), 0, 1, 4 ), 
            new DB4Fld( 32, 2500, 0, new Init( DB4.InitZero ), null , "MissingCtls", "MissingCtls", Type.GetType( "System.String" ), 0, 1, 2500 )
		};

		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			// Returns the instance's version, while RecDefVer returns the fixed layout version 1.
			get { return _DB4Rec_nVerN; }
		}

		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get { return 1; }
		}

		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get { return 32; }
		}

		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get { return true; }
		}

		/// <summary>
		/// Stays null until WorkBuffer is first read.
		/// </summary>
		byte[] _DB4Rec_baWorkBuffer = null;

		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer 
		{
			get 
			{
				// Allocation happens only once; later reads return the same array, so every caller
				// shares it.
				if( _DB4Rec_baWorkBuffer == null )
				{
					// Sized from the field table plus 50 spare bytes. For example, a table
					// measuring 2532 bytes gives a 2582-byte buffer.
					_DB4Rec_baWorkBuffer = new byte[ DB4.RecordLth( _DB4Rec_Flds ) + 50 ];
					_DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
					_DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
					_DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray( out short nRecLth )
		{
			// The out length is the stored _DB4Rec_nRecLth, not recomputed. The array comes from
			// DB4, given this record, version 1 and key length 32.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray( this, 1, 32 );
		}

		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants( this );
		}

		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Passes the current data array, which is null while no buffer has been created.
			return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
		}

		[DB4RecordToolGendAttribute]
		public void InitBitFldState( short nIndex )
		{
			// No bit fields in this record
		}

		[DB4RecordToolGendAttribute]
		public void ResetBitFldState( short nIndex )
		{
			// No bit fields in this record
		}

		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// SetEmpty runs first when no stream exists, ahead of passing the stream trio to
			// DB4.InitKey.
			if( _DB4Rec_ms == null )
				SetEmpty();
			// Passes the count 11, so only the key fields are initialised and MissingCtls is left
			// alone.
			DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
		}

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
			// No bit fields in this record
		}

		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get { return _DB4Rec_Flds; }
		}

		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get { return 50; }
		}

		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			// Fixed at 2532, the same as _DB4Rec_nDefRecLth.
			get { return 2532; }
		}

		[DB4RecordToolGendAttribute]
		public String RecordType
		{
			get { return _DB4Rec_strRecType; }
		}

		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			get { return _DB4Rec_ms; }
		}

		[DB4RecordToolGendAttribute]
		public BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}

		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}

		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			get { return _DB4Rec_baDataRecord; }
		}

		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}

		[DB4RecordToolGendAttribute]
		public Object[] ItemArray
		{
			get
			{
				// Twelve slots in table order. Reading any variable field throws when no buffer
				// exists, so this array cannot be built for an empty record.
				Object[] oaReturn = new Object[ 12 ];
				oaReturn[ 0 ] = recno;
				oaReturn[ 1 ] = spare1;
				oaReturn[ 2 ] = spare2;
				oaReturn[ 3 ] = Herd;
				oaReturn[ 4 ] = MW_Started;
				oaReturn[ 5 ] = spare3;
				oaReturn[ 6 ] = TStr;
				oaReturn[ 7 ] = Milking;
				oaReturn[ 8 ] = subKey;
				oaReturn[ 9 ] = spare4;
				oaReturn[ 10 ] = spare5;
				oaReturn[ 11 ] = MissingCtls;
				return oaReturn;
			}
			set
			{
				// Only the six variable fields are written, and slots 0, 1, 2, 5, 9 and 10 are
				// ignored because constants have no setters. Each cast unboxes, so value[3] must
				// be a boxed int; a boxed long there would throw. Writes happen in order, so a
				// failure leaves the earlier fields already changed.
				Herd = (int)value[ 3 ];
				MW_Started = (long)value[ 4 ];
				TStr = (short)value[ 6 ];
				Milking = (int)value[ 7 ];
				subKey = (short)value[ 8 ];
				MissingCtls = (String)value[ 11 ];
			}
		}

		[DB4RecordToolGendAttribute]
		public Object Clone()
		{
			// Version and stored length are always copied, but the record bytes only when present;
			// a clone of an empty record stays empty, and its gets throw.
			MissingCtlFromTStr newMissingCtlFromTStr = new MissingCtlFromTStr();
			newMissingCtlFromTStr._DB4Rec_nVerN = _DB4Rec_nVerN;
			newMissingCtlFromTStr._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if( _DB4Rec_baDataRecord != null )
			{
				// The array is cloned and a fresh stream trio is built over the copy, so writes to
				// the clone leave the original unchanged. WorkBuffer and its streams are not
				// copied, and the clone builds its own on first use.
				newMissingCtlFromTStr._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				newMissingCtlFromTStr._DB4Rec_ms = new MemoryStream( newMissingCtlFromTStr._DB4Rec_baDataRecord );
				newMissingCtlFromTStr._DB4Rec_br = new BinaryReader( newMissingCtlFromTStr._DB4Rec_ms );
				newMissingCtlFromTStr._DB4Rec_bw = new BinaryWriter( newMissingCtlFromTStr._DB4Rec_ms );
			}
			return newMissingCtlFromTStr;
		}

		internal void _DB4Rec_ChkNullGets()
		{
			// Uses the stream, not the byte array, as the sign that a record exists.
			if( _DB4Rec_ms == null )
				throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) );
		}

		internal void _DB4Rec_ChkEmpty( short nDeleted )
		{
			// Checked before the empty test, so a write to a deleted field throws without creating
			// a buffer.
			if( nDeleted != 0 )
				throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) );
			if( _DB4Rec_ms == null )
				SetEmpty();
		}
	}
}

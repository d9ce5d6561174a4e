/*
 * Maps one fixed 61-byte binary record onto typed properties through the DB4 helper library. The
 * static _DB4Rec_Flds table gives each of the 26 fields an offset, a length and an initializer.
 * Each value property reads or writes the bytes at its table offset through the MemoryStream,
 * BinaryReader and BinaryWriter held in _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw. Reads need those
 * streams to exist already, while the first write creates them through SetEmpty. The first four
 * fields, 13 bytes in all, form the key used by RetrieveKey and InitKey. The IDB4Record members
 * expose the layout constants, the buffers and an object array of all field values to the DB4
 * library.
 */
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd
{
	/// <summary>
	/// Record layout for: UPlact
	/// </summary>
	[DB4Record(Legacy=true)]
	public partial class UPlact : IDB4Record,System.ICloneable
	{
		#region Fields
		/// <summary>
		/// Layout version passed to DB4.GetByteArray when the record is serialized; RecDefVer
		/// returns the same value, 1.
		/// </summary>
		const		   short	_DB4Rec_nCurrVer	=		1;
		/// <summary>
		/// Key length in bytes: RecId 1 + lHerd 4 + lDate 4 + lTime 4 = 13, which covers the first
		/// four entries of _DB4Rec_Flds.
		/// </summary>
		const		   short	_DB4Rec_nKeyLth     =       13;
		/// <summary>
		/// Number of leading field-table entries that make up the key; InitKey and CountKeyFields
		/// both use it.
		/// </summary>
		const		   short	_DB4Rec_nKeyFlds    =       4;
		/// <summary>
		/// Field count, matching the 26 entries of _DB4Rec_Flds and the 26 slots that ItemArray
		/// builds.
		/// </summary>
		const	     	short	_DB4Rec_nFlds		=		26;
		const      	short	_DB4Rec_nBitFlds	=		0;
		/// <summary>
		/// Slack bytes added on top of the field layout when WorkBuffer allocates its array;
		/// ExtraBytes returns the same 50.
		/// </summary>
		const	     	short	_DB4Rec_nExtraBytes	=		50;
		/// <summary>
		/// Bytes covered by the field table: the last field, lMlkME, starts at 57 and is 4 bytes
		/// long, so 57 + 4 = 61.
		/// </summary>
		const	     	short	_DB4Rec_nDefRecLth	=		61;
		const	     	string	_DB4Rec_strRecType	=		"UPlact";
		const		   bool		_DB4Rec_bLegacy		=		true;
		/// <summary>
		/// Instance version; it starts at 0, RecVer returns it and Clone copies it.
		/// </summary>
		short			_DB4Rec_nVerN			=		0;
		/// <summary>
		/// Allocated lazily by the WorkBuffer getter and null until that getter first runs.
		/// </summary>
		byte[]			_DB4Rec_baWorkBuffer	=		null;
		/// <summary>
		/// Positions in _DB4Rec_Flds, one per field in declaration order; the property accessors
		/// index the table with the same literal numbers, so the two must stay in step.
		/// </summary>
		const		   short	_DB4Rec_RecId_Index	=		0;
		const		   short	_DB4Rec_lHerd_Index	=		1;
		const		   short	_DB4Rec_lDate_Index	=		2;
		const		   short	_DB4Rec_lTime_Index	=		3;
		const		   short	_DB4Rec_bVers_Index	=		4;
		const		   short	_DB4Rec_cHfr_Index	=		5;
		const		   short	_DB4Rec_lCtl_Index	=		6;
		const		   short	_DB4Rec_bSeq_Index	=		7;
		const		   short	_DB4Rec_bTlr_Index	=		8;
		const		   short	_DB4Rec_Emp_Index	=		9;
		const		   short	_DB4Rec_bExt_Index	=		10;
		const		   short	_DB4Rec_bType_Index	=		11;
		const		   short	_DB4Rec_lno_Index	=		12;
		const		   short	_DB4Rec_date_Index	=		13;
		const		   short	_DB4Rec_lMcmp_Index	=		14;
		const		   short	_DB4Rec_iFcmp_Index	=		15;
		const		   short	_DB4Rec_iPcmp_Index	=		16;
		const		   short	_DB4Rec_lMilk305_Index	=		17;
		const		   short	_DB4Rec_iFat305_Index	=		18;
		const		   short	_DB4Rec_iPro305_Index	=		19;
		const		   short	_DB4Rec_lMilk365_Index	=		20;
		const		   short	_DB4Rec_iFat365_Index	=		21;
		const		   short	_DB4Rec_iPro365_Index	=		22;
		const		   short	_DB4Rec_rvpct_Index	=		23;
		const		   short	_DB4Rec_iPrevdry_Index	=		24;
		const		   short	_DB4Rec_lMlkME_Index	=		25;
		/// <summary>
		/// Attribute-described field list: RecId carries the constant 11, and key numbers 1 to 4
		/// mark the key fields in key order.
		/// </summary>
		[DB4RecFld(DB4RecFldType.INT8, 
			ConstValue		= 11,
			KeyFieldNumber	= 1)]
		DB4RF			_RecId;
		[DB4RecFld(DB4RecFldType.BIG_INT, 
			KeyFieldNumber	= 2)]
		DB4RF			_lHerd;
		[DB4RecFld(DB4RecFldType.BIG_INT, 
			KeyFieldNumber	= 3)]
		DB4RF			_lDate;
		[DB4RecFld(DB4RecFldType.BIG_INT, 
			KeyFieldNumber	= 4)]
		DB4RF			_lTime;
		[DB4RecFld(DB4RecFldType.INT8)]
		DB4RF			_bVers;
		/// <summary>
		/// cHfr is the only text field in the record, and it is one byte wide.
		/// </summary>
		[DB4RecFld(DB4RecFldType.TXT, 
			Length			=(short)1)]
		DB4RF			_cHfr;
		[DB4RecFld(DB4RecFldType.INT32)]
		DB4RF			_lCtl;
		[DB4RecFld(DB4RecFldType.INT8)]
		DB4RF			_bSeq;
		[DB4RecFld(DB4RecFldType.INT8)]
		DB4RF			_bTlr;
		[DB4RecFld(DB4RecFldType.INT16)]
		DB4RF			_Emp;
		[DB4RecFld(DB4RecFldType.INT8)]
		DB4RF			_bExt;
		[DB4RecFld(DB4RecFldType.INT8)]
		DB4RF			_bType;
		[DB4RecFld(DB4RecFldType.INT8)]
		DB4RF			_lno;
		[DB4RecFld(DB4RecFldType.INT32)]
		DB4RF			_date;
		[DB4RecFld(DB4RecFldType.INT32)]
		DB4RF			_lMcmp;
		[DB4RecFld(DB4RecFldType.INT16)]
		DB4RF			_iFcmp;
		[DB4RecFld(DB4RecFldType.INT16)]
		DB4RF			_iPcmp;
		[DB4RecFld(DB4RecFldType.INT32)]
		DB4RF			_lMilk305;
		[DB4RecFld(DB4RecFldType.INT16)]
		DB4RF			_iFat305;
		[DB4RecFld(DB4RecFldType.INT16)]
		DB4RF			_iPro305;
		[DB4RecFld(DB4RecFldType.INT32)]
		DB4RF			_lMilk365;
		[DB4RecFld(DB4RecFldType.INT16)]
		DB4RF			_iFat365;
		[DB4RecFld(DB4RecFldType.INT16)]
		DB4RF			_iPro365;
		[DB4RecFld(DB4RecFldType.INT8)]
		DB4RF			_rvpct;
		[DB4RecFld(DB4RecFldType.INT16)]
		DB4RF			_iPrevdry;
		[DB4RecFld(DB4RecFldType.INT32)]
		DB4RF			_lMlkME;
		#endregion // Fields

		#region DB4-Methods

		/// <summary>
		/// Streams that every field accessor reads and writes through; a null _DB4Rec_ms is what
		/// the getters treat as a record with no data.
		/// </summary>
		System.IO.MemoryStream		_DB4Rec_ms;
		System.IO.BinaryReader		_DB4Rec_br;
		System.IO.BinaryWriter		_DB4Rec_bw;
		/// <summary>
		/// Raw record bytes; RetrieveKey passes them to the library and Clone duplicates them.
		/// </summary>
		byte []						_DB4Rec_baDataRecord;
		/// <summary>
		/// Length handed back through GetByteArray's out parameter and copied by Clone.
		/// </summary>
		short						_DB4Rec_nRecLth;

		/// <summary>
		/// Stream, reader and writer over the WorkBuffer array; all three are created together with
		/// that array on first access.
		/// </summary>
		System.IO.MemoryStream		_DB4Rec_ms_prealloc;
		System.IO.BinaryReader		_DB4Rec_br_prealloc;
		System.IO.BinaryWriter		_DB4Rec_bw_prealloc;

		/// <summary>
		/// Determines if the input data record is the correct type of record for this class.
		/// </summary>
		/// <param name="aRec">A byte array containing the record data.</param>
		/// <returns>True if the input record is correct type.</returns>
		public bool IsCorrectType( byte [] aRec )
		{
			// Offset 24 is the bType byte in the field table, so a record is accepted only when
			// its bType is 15. aRec must hold at least 25 bytes, or the indexing throws
			// IndexOutOfRangeException.
			if ( aRec[24] == 15 )
				return true;
			else
				return false;
		}

		/// <summary>
		/// If the record needs to do some operation after being read (like calculating fields)
		/// do it by implementing this method.
		/// </summary>
		public void PostRead()
		{
		}

		#endregion // DB4-Methods

		#region DB4-Field-Properties

		/// <summary>
		/// RecId metadata: 1 byte at offset 0, one repetition, constant. Every field below has the
		/// same five metadata getters, and their values repeat its _DB4Rec_Flds entry, so they must
		/// change together with it.
		/// </summary>
		[DB4RecordToolGendProp]
		public int RecId__Length
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int RecId__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int RecId__RecordOffset
		{
			get
			{
				return 0 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool RecId__IsConstant
		{
			get
			{
				return true ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type RecId__Type
		{
			get
			{
				return System.Type.GetType("System.Byte") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte RecId
		{
			get
			{
				// Returns the constant 11 stored as oConstData in the RecId table entry. Unlike
				// the other getters, it needs no record streams and does not call
				// _DB4Rec_ChkNullGets.
				return (byte)_DB4Rec_Flds[0].oConstData;
			}
		}
		/// <summary>
		/// lHerd sits at offset 1, right after the 1-byte RecId, and is 4 bytes long; it is the
		/// first of three 4-byte key integers.
		/// </summary>
		[DB4RecordToolGendProp]
		public int lHerd__Length
		{
			get
			{
				return 4 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lHerd__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lHerd__RecordOffset
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool lHerd__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type lHerd__Type
		{
			get
			{
				return System.Type.GetType("System.Int32") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lHerd
		{
			get
			{
				// Throws a DB4Exception when no record streams exist, rather than reading through
				// a null stream.
				_DB4Rec_ChkNullGets();
				// Key integers go through the BE read and write helpers, while non-key integers
				// such as lCtl use GetInt and PutInt.
				return DB4.GetIntBE( _DB4Rec_Flds[1].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				// Refuses to write a field whose nDeletedVerN is nonzero, and creates the record
				// through SetEmpty when no stream exists yet, so a setter can be the first call on
				// a new object.
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[1].nDeletedVerN );
				DB4.PutIntBE( _DB4Rec_Flds[1].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// lDate metadata: offset 5 = 1 (RecId) + 4 (lHerd), and 4 bytes long.
		/// </summary>
		[DB4RecordToolGendProp]
		public int lDate__Length
		{
			get
			{
				return 4 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lDate__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lDate__RecordOffset
		{
			get
			{
				return 5 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool lDate__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type lDate__Type
		{
			get
			{
				return System.Type.GetType("System.Int32") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE( _DB4Rec_Flds[2].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[2].nDeletedVerN );
				DB4.PutIntBE( _DB4Rec_Flds[2].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// lTime metadata: offset 9 = 5 + 4; its 4 bytes end the 13-byte key at offset 13.
		/// </summary>
		[DB4RecordToolGendProp]
		public int lTime__Length
		{
			get
			{
				return 4 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lTime__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lTime__RecordOffset
		{
			get
			{
				return 9 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool lTime__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type lTime__Type
		{
			get
			{
				return System.Type.GetType("System.Int32") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE( _DB4Rec_Flds[3].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[3].nDeletedVerN );
				DB4.PutIntBE( _DB4Rec_Flds[3].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// bVers metadata: the first non-key field, one byte at offset 13.
		/// </summary>
		[DB4RecordToolGendProp]
		public int bVers__Length
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int bVers__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int bVers__RecordOffset
		{
			get
			{
				return 13 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool bVers__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type bVers__Type
		{
			get
			{
				return System.Type.GetType("System.Byte") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte bVers
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Single-byte fields use GetByte and PutByte with no length argument; their table
				// length of 1 is implied.
				return DB4.GetByte( _DB4Rec_Flds[4].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[4].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[4].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// cHfr metadata: a one-character ASCII string at offset 14. The table initializes it with
		/// InitBlankASCIIString rather than InitZero.
		/// </summary>
		[DB4RecordToolGendProp]
		public int cHfr__Length
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int cHfr__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int cHfr__RecordOffset
		{
			get
			{
				return 14 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool cHfr__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type cHfr__Type
		{
			get
			{
				return System.Type.GetType("System.String") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cHfr
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// The length passed to the helper is the table entry's nLth, 1, so the getter
				// reads exactly one byte of text.
				return DB4.GetASCIIString( _DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[5].nDeletedVerN );
				// PutASCIIString gets the same fixed length of 1; the DB4 helper decides how a
				// longer or shorter string is fitted into it.
				DB4.PutASCIIString( _DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// lCtl metadata: 4 bytes at offset 15 = 14 + 1.
		/// </summary>
		[DB4RecordToolGendProp]
		public int lCtl__Length
		{
			get
			{
				return 4 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lCtl__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lCtl__RecordOffset
		{
			get
			{
				return 15 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool lCtl__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type lCtl__Type
		{
			get
			{
				return System.Type.GetType("System.Int32") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lCtl
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Non-key integer, read with GetInt rather than the BE variant that the key fields
				// use.
				return DB4.GetInt( _DB4Rec_Flds[6].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[6].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[6].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// bSeq metadata: 1 byte at offset 19 = 15 + 4.
		/// </summary>
		[DB4RecordToolGendProp]
		public int bSeq__Length
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int bSeq__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int bSeq__RecordOffset
		{
			get
			{
				return 19 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool bSeq__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type bSeq__Type
		{
			get
			{
				return System.Type.GetType("System.Byte") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte bSeq
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[7].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[7].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[7].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// bTlr metadata: 1 byte at offset 20 = 19 + 1.
		/// </summary>
		[DB4RecordToolGendProp]
		public int bTlr__Length
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int bTlr__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int bTlr__RecordOffset
		{
			get
			{
				return 20 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool bTlr__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type bTlr__Type
		{
			get
			{
				return System.Type.GetType("System.Byte") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte bTlr
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[8].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[8].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[8].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// Emp metadata: a 2-byte short at offset 21 = 20 + 1.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Emp__Length
		{
			get
			{
				return 2 ;
			}
		}
		[DB4RecordToolGendProp]
		public int Emp__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int Emp__RecordOffset
		{
			get
			{
				return 21 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool Emp__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type Emp__Type
		{
			get
			{
				return System.Type.GetType("System.Int16") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Emp
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Two-byte fields go through GetShort and PutShort and span offsets 21 and 22.
				return DB4.GetShort( _DB4Rec_Flds[9].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[9].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[9].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// bExt metadata: 1 byte at offset 23 = 21 + 2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int bExt__Length
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int bExt__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int bExt__RecordOffset
		{
			get
			{
				return 23 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool bExt__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type bExt__Type
		{
			get
			{
				return System.Type.GetType("System.Byte") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bExt
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[10].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[10].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[10].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// bType metadata: 1 byte at offset 24, the same byte that IsCorrectType compares with 15.
		/// </summary>
		[DB4RecordToolGendProp]
		public int bType__Length
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int bType__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int bType__RecordOffset
		{
			get
			{
				return 24 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool bType__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type bType__Type
		{
			get
			{
				return System.Type.GetType("System.Byte") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[11].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[11].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[11].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// lno metadata: 1 byte at offset 25, exposed as a byte.
		/// </summary>
		[DB4RecordToolGendProp]
		public int lno__Length
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lno__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lno__RecordOffset
		{
			get
			{
				return 25 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool lno__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type lno__Type
		{
			get
			{
				return System.Type.GetType("System.Byte") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte lno
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[12].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[12].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[12].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// date metadata: 4 bytes at offset 26. It is a separate non-key field from the key field
		/// lDate and is read with GetInt, not the BE helper.
		/// </summary>
		[DB4RecordToolGendProp]
		public int date__Length
		{
			get
			{
				return 4 ;
			}
		}
		[DB4RecordToolGendProp]
		public int date__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int date__RecordOffset
		{
			get
			{
				return 26 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool date__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type date__Type
		{
			get
			{
				return System.Type.GetType("System.Int32") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int date
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[13].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[13].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[13].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// lMcmp metadata: 4 bytes at offset 30 = 26 + 4.
		/// </summary>
		[DB4RecordToolGendProp]
		public int lMcmp__Length
		{
			get
			{
				return 4 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lMcmp__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lMcmp__RecordOffset
		{
			get
			{
				return 30 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool lMcmp__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type lMcmp__Type
		{
			get
			{
				return System.Type.GetType("System.Int32") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lMcmp
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[14].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[14].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[14].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// iFcmp metadata: 2 bytes at offset 34 = 30 + 4.
		/// </summary>
		[DB4RecordToolGendProp]
		public int iFcmp__Length
		{
			get
			{
				return 2 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iFcmp__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iFcmp__RecordOffset
		{
			get
			{
				return 34 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool iFcmp__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type iFcmp__Type
		{
			get
			{
				return System.Type.GetType("System.Int16") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iFcmp
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[15].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[15].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[15].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// iPcmp metadata: 2 bytes at offset 36 = 34 + 2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int iPcmp__Length
		{
			get
			{
				return 2 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iPcmp__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iPcmp__RecordOffset
		{
			get
			{
				return 36 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool iPcmp__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type iPcmp__Type
		{
			get
			{
				return System.Type.GetType("System.Int16") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short iPcmp
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[16].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[16].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[16].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// lMilk305 metadata: 4 bytes at offset 38 = 36 + 2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int lMilk305__Length
		{
			get
			{
				return 4 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lMilk305__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lMilk305__RecordOffset
		{
			get
			{
				return 38 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool lMilk305__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type lMilk305__Type
		{
			get
			{
				return System.Type.GetType("System.Int32") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lMilk305
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[17].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[17].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[17].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// iFat305 metadata: 2 bytes at offset 42 = 38 + 4.
		/// </summary>
		[DB4RecordToolGendProp]
		public int iFat305__Length
		{
			get
			{
				return 2 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iFat305__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iFat305__RecordOffset
		{
			get
			{
				return 42 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool iFat305__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type iFat305__Type
		{
			get
			{
				return System.Type.GetType("System.Int16") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iFat305
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[18].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[18].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[18].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// iPro305 metadata: 2 bytes at offset 44 = 42 + 2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int iPro305__Length
		{
			get
			{
				return 2 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iPro305__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iPro305__RecordOffset
		{
			get
			{
				return 44 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool iPro305__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type iPro305__Type
		{
			get
			{
				return System.Type.GetType("System.Int16") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short iPro305
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[19].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[19].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[19].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// lMilk365 metadata: 4 bytes at offset 46 = 44 + 2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int lMilk365__Length
		{
			get
			{
				return 4 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lMilk365__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lMilk365__RecordOffset
		{
			get
			{
				return 46 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool lMilk365__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type lMilk365__Type
		{
			get
			{
				return System.Type.GetType("System.Int32") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lMilk365
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[20].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[20].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[20].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// iFat365 metadata: 2 bytes at offset 50 = 46 + 4.
		/// </summary>
		[DB4RecordToolGendProp]
		public int iFat365__Length
		{
			get
			{
				return 2 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iFat365__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iFat365__RecordOffset
		{
			get
			{
				return 50 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool iFat365__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type iFat365__Type
		{
			get
			{
				return System.Type.GetType("System.Int16") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iFat365
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[21].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[21].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[21].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// iPro365 metadata: 2 bytes at offset 52 = 50 + 2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int iPro365__Length
		{
			get
			{
				return 2 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iPro365__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iPro365__RecordOffset
		{
			get
			{
				return 52 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool iPro365__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type iPro365__Type
		{
			get
			{
				return System.Type.GetType("System.Int16") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short iPro365
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[22].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[22].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[22].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// rvpct metadata: 1 byte at offset 54 = 52 + 2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int rvpct__Length
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int rvpct__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int rvpct__RecordOffset
		{
			get
			{
				return 54 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool rvpct__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type rvpct__Type
		{
			get
			{
				return System.Type.GetType("System.Byte") ;
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte rvpct
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[23].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[23].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[23].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// iPrevdry metadata: 2 bytes at offset 55 = 54 + 1. Fields are packed with no alignment
		/// padding, so multi-byte values can start at odd offsets.
		/// </summary>
		[DB4RecordToolGendProp]
		public int iPrevdry__Length
		{
			get
			{
				return 2 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iPrevdry__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int iPrevdry__RecordOffset
		{
			get
			{
				return 55 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool iPrevdry__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type iPrevdry__Type
		{
			get
			{
				return System.Type.GetType("System.Int16") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short iPrevdry
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[24].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[24].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[24].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		/// <summary>
		/// lMlkME metadata: the last field, 4 bytes at offset 57, which ends the layout at 61, the
		/// value of _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecordToolGendProp]
		public int lMlkME__Length
		{
			get
			{
				return 4 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lMlkME__Reps
		{
			get
			{
				return 1 ;
			}
		}
		[DB4RecordToolGendProp]
		public int lMlkME__RecordOffset
		{
			get
			{
				return 57 ;
			}
		}
		[DB4RecordToolGendProp]
		public bool lMlkME__IsConstant
		{
			get
			{
				return false ;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type lMlkME__Type
		{
			get
			{
				return System.Type.GetType("System.Int32") ;
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lMlkME
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[25].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br );
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[25].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[25].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value );
			}
		}
		#endregion // DB4-Field-Properties     
		 
		/// <summary>
		/// Static field table shared by all instances. Each entry gives offset, length,
		/// initializer, constant data, names, type, and repetition count and element length.
		/// Offsets are packed back to back (0, 1, 5, 9, 13, 14, 15, 19 … 57), so changing one
		/// length shifts every later offset, and each of those must then be updated here, in the
		/// persist attributes and in the __RecordOffset getters. The record attribute repeats key
		/// length 13, version 1, four key fields, 50 extra bytes, the type name and 26 fields. The
		/// field attributes list the same entries in a different order, each tagged with its table
		/// index.
		/// </summary>
		[DB4RecordPersistRecInfo(13,1,4,50,"UPlact",26,
				true)]
		[DB4RecordPersistFldInfo(15,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"lCtl","lCtl","System.Int32","lCtl",false,0,false,false,
				6,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(19,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT8,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"bSeq","bSeq","System.Byte","bSeq",false,0,false,false,
				7,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(54,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT8,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"rvpct","rvpct","System.Byte","rvpct",false,0,false,false,
				23,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(55,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"iPrevdry","iPrevdry","System.Int16","iPrevdry",false,0,false,false,
				24,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(20,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT8,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"bTlr","bTlr","System.Byte","bTlr",false,0,false,false,
				8,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(52,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"iPro365","iPro365","System.Int16","iPro365",false,0,false,false,
				22,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(0,1,0,"LANNOLOR.DB4CLR.DB4.InitConstByte",DB4RecFldType.INT8,11,
				"RecId","RecId","System.Byte","RecId",false,1,false,false,
				0,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(1,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.BIG_INT,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"lHerd","lHerd","System.Int32","lHerd",false,2,false,false,
				1,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(5,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.BIG_INT,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"lDate","lDate","System.Int32","lDate",false,3,false,false,
				2,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(9,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.BIG_INT,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"lTime","lTime","System.Int32","lTime",false,4,false,false,
				3,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(13,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT8,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"bVers","bVers","System.Byte","bVers",false,0,false,false,
				4,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(14,1,0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.TXT,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"cHfr","cHfr","System.String","cHfr",false,0,false,false,
				5,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(57,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"lMlkME","lMlkME","System.Int32","lMlkME",false,0,false,false,
				25,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(21,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"Emp","Emp","System.Int16","Emp",false,0,false,false,
				9,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(23,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT8,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"bExt","bExt","System.Byte","bExt",false,0,false,false,
				10,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(24,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT8,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"bType","bType","System.Byte","bType",false,0,false,false,
				11,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(25,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT8,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"lno","lno","System.Byte","lno",false,0,false,false,
				12,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(26,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"date","date","System.Int32","date",false,0,false,false,
				13,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(30,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"lMcmp","lMcmp","System.Int32","lMcmp",false,0,false,false,
				14,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(34,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"iFcmp","iFcmp","System.Int16","iFcmp",false,0,false,false,
				15,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(36,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"iPcmp","iPcmp","System.Int16","iPcmp",false,0,false,false,
				16,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(38,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"lMilk305","lMilk305","System.Int32","lMilk305",false,0,false,false,
				17,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(42,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"iFat305","iFat305","System.Int16","iFat305",false,0,false,false,
				18,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(44,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"iPro305","iPro305","System.Int16","iPro305",false,0,false,false,
				19,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(46,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"lMilk365","lMilk365","System.Int32","lMilk365",false,0,false,false,
				20,"","","","",
				"","",1)]
		[DB4RecordPersistFldInfo(50,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
				"iFat365","iFat365","System.Int16","iFat365",false,0,false,false,
				21,"","","","",
				"","",1)]
		private	static	DB4Fld []			_DB4Rec_Flds						=
		{
			new DB4Fld (0,1,0,	new Init(DB4.InitConstByte),(byte)11,
					"RecId","RecId",typeof(System.Byte),0,
					1,1),
			new DB4Fld (1,4,0,	new Init(DB4.InitZero),null,
					"lHerd","lHerd",typeof(System.Int32),0,
					1,4),
			new DB4Fld (5,4,0,	new Init(DB4.InitZero),null,
					"lDate","lDate",typeof(System.Int32),0,
					1,4),
			new DB4Fld (9,4,0,	new Init(DB4.InitZero),null,
					"lTime","lTime",typeof(System.Int32),0,
					1,4),
			new DB4Fld (13,1,0,	new Init(DB4.InitZero),null,
					"bVers","bVers",typeof(System.Byte),0,
					1,1),
			new DB4Fld (14,1,0,	new Init(DB4.InitBlankASCIIString),null,
					"cHfr","cHfr",typeof(System.String),0,
					1,1),
			new DB4Fld (15,4,0,	new Init(DB4.InitZero),null,
					"lCtl","lCtl",typeof(System.Int32),0,
					1,4),
			new DB4Fld (19,1,0,	new Init(DB4.InitZero),null,
					"bSeq","bSeq",typeof(System.Byte),0,
					1,1),
			new DB4Fld (20,1,0,	new Init(DB4.InitZero),null,
					"bTlr","bTlr",typeof(System.Byte),0,
					1,1),
			new DB4Fld (21,2,0,	new Init(DB4.InitZero),null,
					"Emp","Emp",typeof(System.Int16),0,
					1,2),
			new DB4Fld (23,1,0,	new Init(DB4.InitZero),null,
					"bExt","bExt",typeof(System.Byte),0,
					1,1),
			new DB4Fld (24,1,0,	new Init(DB4.InitZero),null,
					"bType","bType",typeof(System.Byte),0,
					1,1),
			new DB4Fld (25,1,0,	new Init(DB4.InitZero),null,
					"lno","lno",typeof(System.Byte),0,
					1,1),
			new DB4Fld (26,4,0,	new Init(DB4.InitZero),null,
					"date","date",typeof(System.Int32),0,
					1,4),
			new DB4Fld (30,4,0,	new Init(DB4.InitZero),null,
					"lMcmp","lMcmp",typeof(System.Int32),0,
					1,4),
			new DB4Fld (34,2,0,	new Init(DB4.InitZero),null,
					"iFcmp","iFcmp",typeof(System.Int16),0,
					1,2),
			new DB4Fld (36,2,0,	new Init(DB4.InitZero),null,
					"iPcmp","iPcmp",typeof(System.Int16),0,
					1,2),
			new DB4Fld (38,4,0,	new Init(DB4.InitZero),null,
					"lMilk305","lMilk305",typeof(System.Int32),0,
					1,4),
			new DB4Fld (42,2,0,	new Init(DB4.InitZero),null,
					"iFat305","iFat305",typeof(System.Int16),0,
					1,2),
			new DB4Fld (44,2,0,	new Init(DB4.InitZero),null,
					"iPro305","iPro305",typeof(System.Int16),0,
					1,2),
			new DB4Fld (46,4,0,	new Init(DB4.InitZero),null,
					"lMilk365","lMilk365",typeof(System.Int32),0,
					1,4),
			new DB4Fld (50,2,0,	new Init(DB4.InitZero),null,
					"iFat365","iFat365",typeof(System.Int16),0,
					1,2),
			new DB4Fld (52,2,0,	new Init(DB4.InitZero),null,
					"iPro365","iPro365",typeof(System.Int16),0,
					1,2),
			new DB4Fld (54,1,0,	new Init(DB4.InitZero),null,
					"rvpct","rvpct",typeof(System.Byte),0,
					1,1),
			new DB4Fld (55,2,0,	new Init(DB4.InitZero),null,
					"iPrevdry","iPrevdry",typeof(System.Int16),0,
					1,2),
			new DB4Fld (57,4,0,	new Init(DB4.InitZero),null,
					"lMlkME","lMlkME",typeof(System.Int32),0,
					1,4)
		};
                       
		/// <summary>
		/// Assigns the dummy member of every DB4RF field so that each declared field is referenced;
		/// it reads and writes no record data.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_RecId.dummy		= 0;
			_lHerd.dummy		= 0;
			_lDate.dummy		= 0;
			_lTime.dummy		= 0;
			_bVers.dummy		= 0;
			_cHfr.dummy		= 0;
			_lCtl.dummy		= 0;
			_bSeq.dummy		= 0;
			_bTlr.dummy		= 0;
			_Emp.dummy		= 0;
			_bExt.dummy		= 0;
			_bType.dummy		= 0;
			_lno.dummy		= 0;
			_date.dummy		= 0;
			_lMcmp.dummy		= 0;
			_iFcmp.dummy		= 0;
			_iPcmp.dummy		= 0;
			_lMilk305.dummy		= 0;
			_iFat305.dummy		= 0;
			_iPro305.dummy		= 0;
			_lMilk365.dummy		= 0;
			_iFat365.dummy		= 0;
			_iPro365.dummy		= 0;
			_rvpct.dummy		= 0;
			_iPrevdry.dummy		= 0;
			_lMlkME.dummy		= 0;
		}
                       
		#region IDB4Record-Implementation
		[DB4RecordToolGend]
		public short RecVer
		{
			get
			{
				// Returns the per-instance version, which starts at 0; RecDefVer below is the
				// fixed layout version, 1.
				return _DB4Rec_nVerN;
			} 
		}
		[DB4RecordToolGend]
		public short RecDefVer
		{
			get
			{
				return 1;
			} 
		}
		/// <summary>
		/// Same 13 as _DB4Rec_nKeyLth, the byte count of RecId, lHerd, lDate and lTime.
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
		[DB4RecordToolGend]
		public byte[] WorkBuffer
		{
			get
			{
				// Allocates on first access only: the field layout length plus the 50 extra bytes.
				// Later calls return the same array.
				if ( _DB4Rec_baWorkBuffer == null )
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
					// This stream, reader and writer wrap the work array, not the record streams
					// that the field accessors use.
					_DB4Rec_ms_prealloc	= new System.IO.MemoryStream( _DB4Rec_baWorkBuffer );
					_DB4Rec_br_prealloc	= new System.IO.BinaryReader( _DB4Rec_ms_prealloc );
					_DB4Rec_bw_prealloc	= new System.IO.BinaryWriter( _DB4Rec_ms_prealloc );
				}

				return _DB4Rec_baWorkBuffer;
			} 
		}
		[DB4RecordToolGend]
		public byte[] GetByteArray( out short nRecLth )
		{
			// The out length is the stored _DB4Rec_nRecLth, taken before DB4.GetByteArray builds
			// the bytes from this record with version 1 and key length 13.
			nRecLth = _DB4Rec_nRecLth;

			return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );
		}
		[DB4RecordToolGend]
		public void InitConstants()
		{
			// Delegates constant setup to the DB4 library; RecId, with constant 11, is the only
			// table entry that carries constant data.
			DB4.InitConstants(this);
		}
		[DB4RecordToolGend]
		public byte[] RetrieveKey()
		{
			// Passes the raw record array, which may still be null, together with the 13-byte key
			// length and this record to DB4.RetrieveKey.
			return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
		}
		/// <summary>
		/// _DB4Rec_nBitFlds is 0 and no field is a bit field, so the bit-field hooks here have
		/// nothing to do.
		/// </summary>
		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGend]
		public void InitKey()
		{
			// Calls SetEmpty first when no stream exists, then lets DB4.InitKey set up the four
			// key fields through the record streams.
			if ( _DB4Rec_ms == null )
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGend]
		public void InitUnusedBitFlds()
		{
		}
		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray
		{ 
			get
			{
				// Returns the shared static array itself, not a copy, so any change made through
				// it affects every UPlact instance.
				return _DB4Rec_Flds;
			}
		}
		[DB4RecordToolGend]
		public  short ExtraBytes
		{
			get
			{
				// The same 50 slack bytes that WorkBuffer adds to the layout length.
				return 50;
			}
		}
		[DB4RecordToolGend]
		public  short RecordLth
		{
			get
			{
				// Returns the fixed layout length 61, regardless of the size of any loaded byte
				// array.
				return 61;
			}
		}
		[DB4RecordToolGend]
		public  string RecordType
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
				// The stream accessors return the current record streams, which are null until a
				// setter, InitKey or Clone creates them.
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
		public  byte[] ByteArray
		{
			get
			{
				// Returns the raw record array by reference, not a copy.
				return _DB4Rec_baDataRecord;
			}
		}
		[DB4RecordToolGend]
		public  short CountKeyFields
		{
			get
			{
				// The key spans the first 4 table entries, 13 bytes.
				return _DB4Rec_nKeyFlds;
			}
		}

		[DB4RecordToolGend]
		public object[] ItemArray
		{ 
			get
			{
				// Builds a new array of all 26 values in table order by calling each getter. When
				// the record has no streams, the lHerd getter throws DB4Exception after RecId, the
				// constant, is read without a check.
				object [] oa = new object[26];
							oa[0] = RecId;
							oa[1] = lHerd;
							oa[2] = lDate;
							oa[3] = lTime;
							oa[4] = bVers;
							oa[5] = cHfr;
							oa[6] = lCtl;
							oa[7] = bSeq;
							oa[8] = bTlr;
							oa[9] = Emp;
							oa[10] = bExt;
							oa[11] = bType;
							oa[12] = lno;
							oa[13] = date;
							oa[14] = lMcmp;
							oa[15] = iFcmp;
							oa[16] = iPcmp;
							oa[17] = lMilk305;
							oa[18] = iFat305;
							oa[19] = iPro305;
							oa[20] = lMilk365;
							oa[21] = iFat365;
							oa[22] = iPro365;
							oa[23] = rvpct;
							oa[24] = iPrevdry;
							oa[25] = lMlkME;
				return oa;
			}
			set
			{
						// Slot 0 is skipped because RecId is a read-only constant. Slots 1 to 25
						// are unboxed with direct casts, so each must hold exactly the property's
						// type; for example, a boxed int in slot 9 throws InvalidCastException
						// when unboxed to short. The array needs at least 26 entries, and the
						// first setter creates the record if no streams exist.
						lHerd = (int)value[1];
						lDate = (int)value[2];
						lTime = (int)value[3];
						bVers = (byte)value[4];
						cHfr = (string)value[5];
						lCtl = (int)value[6];
						bSeq = (byte)value[7];
						bTlr = (byte)value[8];
						Emp = (short)value[9];
						bExt = (byte)value[10];
						bType = (byte)value[11];
						lno = (byte)value[12];
						date = (int)value[13];
						lMcmp = (int)value[14];
						iFcmp = (short)value[15];
						iPcmp = (short)value[16];
						lMilk305 = (int)value[17];
						iFat305 = (short)value[18];
						iPro305 = (short)value[19];
						lMilk365 = (int)value[20];
						iFat365 = (short)value[21];
						iPro365 = (short)value[22];
						rvpct = (byte)value[23];
						iPrevdry = (short)value[24];
						lMlkME = (int)value[25];
			}
		}
		[DB4RecordToolGend]
		public object Clone()
		{
			UPlact rec = new UPlact();
			// Copies the version and length, then gives the clone its own copy of the record bytes
			// with new streams, so writes to one record do not change the other; the work buffer
			// is not copied and is allocated again on demand.
			rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;

			// A source with no record bytes yields a clone with no streams, whose getters throw
			// until a setter or InitKey creates the record.
			if ( _DB4Rec_baDataRecord != null )
			{
				rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				rec._DB4Rec_ms	= new System.IO.MemoryStream( rec._DB4Rec_baDataRecord );
				rec._DB4Rec_br	= new System.IO.BinaryReader( rec._DB4Rec_ms );
				rec._DB4Rec_bw	= new System.IO.BinaryWriter( rec._DB4Rec_ms );
			}

			return rec;
		}
		#endregion		// IDB4Record-Implementation

		#region Internal-Methods                                 

		internal void _DB4Rec_ChkNullGets()
		{
			// Guard used by every field getter except RecId; the exception message comes from
			// DB4.LookUpExpString with the key GetNullRec.
			if ( _DB4Rec_ms == null )
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); 
		}

		internal void _DB4Rec_ChkEmpty( short nDeleted)
		{
			// The deleted check runs before SetEmpty, so writing a deleted field throws without
			// creating a record; any nonzero nDeletedVerN counts as deleted.
			if ( nDeleted != 0 )
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); 
			if ( _DB4Rec_ms == null )
				SetEmpty();
		}

		#endregion		// Internal-Methods
	}
}

/*
 * Maps a herd-notes record, laid out over 1996 bytes, onto typed properties, reading and writing
 * each value in place through a MemoryStream with a paired BinaryReader and BinaryWriter. A static
 * table of 13 field descriptors gives each field's offset and length. Every accessor finds its
 * slot by index in that table, so the index constants, the per-field metadata properties and the
 * table must stay in step. A record comes from SetByteArray, SetByteArrayNxt, SetEmpty or
 * Initialize, and the first property set runs SetEmpty when none exists. Reading any field except
 * the constant Recno before that throws a DB4Exception. Key numbers 1 to 6 cover bytes 0 to 16,
 * matching the 17-byte key length, and loading, saving, keying and initialising are handed to the
 * static DB4 helpers.
 */
using System;
using System.IO;

using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs 
{
	/// <summary>
	/// Implements IDB4Record so the DB4 helpers can drive it through that interface, and ICloneable
	/// through a copy of the record bytes.
	/// </summary>
	[
        DB4Record(Legacy=true)
	]
	public class HerdNotes : IDB4Record, System.ICloneable
	{
		#region Fields
		/// <summary>
		/// Marker fields only carry attributes for the record tooling; their DB4RF values are not
		/// read here. Their KeyFieldNumber order 1 to 6 matches table positions 0 to 5 and the
		/// constant _DB4Rec_nKeyFlds, and Recno's ConstValue 21 matches the table's InitConstByte
		/// entry.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ASCII_N, KeyFieldNumber=1, ConstValue=21)]
		private DB4RF _Recno;
		[DB4RecFld(DB4RecFldType.INT, KeyFieldNumber=2)]
		private DB4RF _Herd;
		[DB4RecFld(DB4RecFldType.INT8, KeyFieldNumber=3)]
		private DB4RF _Date;
		[DB4RecFld(DB4RecFldType.INT2, KeyFieldNumber=4)]
		private DB4RF _FieldNo;
		[DB4RecFld(DB4RecFldType.ASCII_N, KeyFieldNumber=5)]
		private DB4RF _FieldCode;
		[DB4RecFld(DB4RecFldType.ASCII_N, KeyFieldNumber=6)]
		private DB4RF _Seq;
		[DB4RecFld(DB4RecFldType.ASCII_N)]
		private DB4RF _vers;
		[DB4RecFld(DB4RecFldType.DATE)] // Not a key field
		private DB4RF _NoteDate;
		[DB4RecFld(DB4RecFldType.DATE)] // Not a key field
		private DB4RF _Time;
		/// <summary>
		/// Type, Person, Desc and Misc have no DB4RecFld attribute; their layout comes only from
		/// the static table.
		/// </summary>
		private DB4RF _Type;
		private DB4RF _Person;
		private DB4RF _Desc;
		private DB4RF _Misc;
		private	const	short	_DB4Rec_nCurrVer	=	1;
		/// <summary>
		/// 17 is the sum of the key field lengths: Recno 1 + Herd 4 + Date 8 + FieldNo 2 +
		/// FieldCode 1 + Seq 1 = 17, ending just before vers at offset 17.
		/// </summary>
		private	const	short   _DB4Rec_nKeyLth      =   17;
		private	const	short	_DB4Rec_nKeyFlds    =	6;
		private	const	short	_DB4Rec_nFlds	    =	13;
		private	const	short	_DB4Rec_nBitFlds    =	0;
		private	const	short	_DB4Rec_nExtraBytes =	50;
		/// <summary>
		/// 1996 is the end of the last field: Misc starts at 996 and is 1000 bytes long. RecordLth
		/// returns this value, while the length of a loaded record is kept separately in
		/// _DB4Rec_nRecLth.
		/// </summary>
		private	const	short	_DB4Rec_nDefRecLth  =	1996;
		private	const	string	_DB4Rec_strRecType  =   "HerdNotes";
		private	const	bool 	_DB4Rec_bLegacy	    =	true;
		// Working fields..
		private	short	_DB4Rec_nVerN   =   0;
		/// <summary>
		/// Stream, reader and writer over the live record bytes. All three are null until
		/// SetByteArray, SetEmpty or Initialize supplies them, and that null state is what the
		/// checks on _DB4Rec_ms test.
		/// </summary>
		private	System.IO.MemoryStream		_DB4Rec_ms         =   null;
		private	System.IO.BinaryReader		_DB4Rec_br         =   null;
		private	System.IO.BinaryWriter		_DB4Rec_bw         =   null;
		private	byte[]	        			_DB4Rec_baDataRecord=   null;
		private	short			            _DB4Rec_nRecLth    =   0;
		/// <summary>
		/// Scratch buffer and its three streams are created together on the first WorkBuffer read
		/// and are then passed on by SetByteArrayNxt; before that read they are null.
		/// </summary>
		private	byte[]		        		_DB4Rec_baWorkBuffer=   null;
		private	System.IO.MemoryStream		_DB4Rec_ms_prealloc=   null;
		private	System.IO.BinaryReader		_DB4Rec_br_prealloc=   null;
		private	System.IO.BinaryWriter		_DB4Rec_bw_prealloc=   null;
		// Field indexes..
		private	const	short	_DB4Rec_Recno_Index		=	0;
		/// <summary>
		/// Positions in _DB4Rec_Flds. Accessors index the table with literal numbers that match
		/// these, so reordering the table means updating both.
		/// </summary>
		private	const	short	_DB4Rec_Herd_Index		=	1;
		private	const	short	_DB4Rec_Date_Index		=	2;
		private	const	short	_DB4Rec_FieldNo_Index	=	3;
		private	const	short	_DB4Rec_FieldCode_Index	=	4;
		private	const	short	_DB4Rec_Seq_Index		=	5;
		private	const	short	_DB4Rec_vers_Index		=	6;
		private	const	short	_DB4Rec_NoteDate_Index	=	7;
		private	const	short	_DB4Rec_Time_Index		=	8;
		private	const	short	_DB4Rec_Type_Index		=	9;
		private	const	short	_DB4Rec_Person_Index	=	10;
		private	const	short	_DB4Rec_Desc_Index		=	11;
		private	const	short	_DB4Rec_Misc_Index		=	12;

		/// <summary>
		/// Repeats the constants above in the order key length, version, key field count, extra
		/// bytes, type name, field count and legacy flag; change both together.
		/// </summary>
		[DB4RecordPersistRecInfo(17, 1, 6, 50, "HerdNotes", 13, true)]
		[DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT8, typeof(DB4RecordNullPlaceHolder), "Date", "Date", "System.Int64", "Date", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCII_N, typeof(DB4RecordNullPlaceHolder), "Seq", "Seq", "System.Byte", "Seq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCII_N, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		private	static	DB4Fld[]                    _DB4Rec_Flds;
		// The following static constructor should 
		// guarantee that the class is initialized
		// before any instance is created..
		static HerdNotes()
		{		
			// Each entry starts with offset and length, and these chain without gaps: Herd at 1
			// for 4 bytes ends at 4, so Date starts at 5. Only Recno uses InitConstByte, with the
			// value 21; the rest use InitZero.
			_DB4Rec_Flds    =   new DB4Fld [13]	{
												 new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)21, "Recno", "Recno", System.Type.GetType("System.Byte"), 0, 1, 1),
												 new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", System.Type.GetType("System.Int32"), 0, 1, 4),
												 new DB4Fld(5, 8, 0, new Init(DB4.InitZero), null, "Date", "Date", System.Type.GetType("System.Int64"), 0, 1, 8),
												 new DB4Fld(13, 2, 0, new Init(DB4.InitZero), null, "FieldNo", "FieldNo", System.Type.GetType("System.Int16"), 0, 1, 2),
												 new DB4Fld(15, 1, 0, new Init(DB4.InitZero), null, "FieldCode", "FieldCode", System.Type.GetType("System.Byte"), 0, 1, 1),
												 new DB4Fld(16, 1, 0, new Init(DB4.InitZero), null, "Seq", "Seq", System.Type.GetType("System.Byte"), 0, 1, 1),
												 new DB4Fld(17, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", System.Type.GetType("System.Byte"), 0, 1, 1),
												 new DB4Fld(18, 4, 0, new Init(DB4.InitZero), null, "NoteDate", "NoteDate", System.Type.GetType("System.Int32"), 0, 1, 4),
												 new DB4Fld(22, 4, 0, new Init(DB4.InitZero), null, "Time", "Time", System.Type.GetType("System.Int32"), 0, 1, 4),
												 new DB4Fld(26, 10, 0, new Init(DB4.InitZero), null, "Type", "Type", System.Type.GetType("System.String"), 0, 1, 10),
												 new DB4Fld(36, 10, 0, new Init(DB4.InitZero), null, "Person", "Person", System.Type.GetType("System.String"), 0, 1, 10),
												 new DB4Fld(46, 950, 0, new Init(DB4.InitZero), null, "Desc", "Desc", System.Type.GetType("System.String"), 0, 1, 950),
												 new DB4Fld(996, 1000, 0, new Init(DB4.InitZero), null, "Misc", "Misc", System.Type.GetType("System.String"), 0, 1, 1000)
											   };
		}

		#endregion Fields

		#region Methods

		#region IDB4Record Members
		
		#region custom properties and methods

		#region Checker
        /// <summary>
        /// Checks the record number byte and the two FieldNo bytes
        /// that identify a herd notes record
        /// </summary>
        /// <param name="aRec">the raw record</param>
        /// <returns>true if correct type false otherwise</returns>
		public bool IsCorrectType(byte[] aRec)
		{
            // Byte 0 is Recno's slot, and 0x15 is 21, the constant the table gives Recno. Bytes 13
            // and 14 are FieldNo's two-byte slot. The array must hold at least 15 bytes, or the
            // indexer throws IndexOutOfRangeException.
            if (aRec[0] == (byte)'\x15' && aRec[13] == '}' && aRec[14] == '\x02')
                return true;
            else
                return false;
		}
		#endregion 
		#region PostRead
		public void PostRead()
		{

		}
		#endregion		

		#endregion
		
		#region Field Methods
		#region Recno
		/// <summary>
		/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties of every field
		/// return literals that duplicate the static table entry. They are not computed from it, so
		/// an edit to the table must be copied here by hand.
		/// </summary>
		[
		DB4RecordToolGendProp()]
		public	int		Recno__Length
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Recno__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Recno__RecordOffset
		{
			get	{	return 0;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	Recno__IsConstant
		{
			get	{	return true;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	Recno__Type
		{
			get	{	return System.Type.GetType("System.Byte");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	byte	 	Recno

	
		{
			// Reads the constant held in the table rather than the record buffer, so it works with
			// no record loaded and needs no setter. ItemArray's setter skips index 0 for this
			// reason.
			get	{	return (byte)_DB4Rec_Flds[0].oConstData;		}
		}
		#endregion
		#region Herd
		[
		DB4RecordToolGendProp()]
		public	int		Herd__Length
		{
			get	{	return 4;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Herd__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Herd__RecordOffset
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	Herd__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	Herd__Type
		{
			get	{	return System.Type.GetType("System.Int32");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	int	 	Herd

	
		{
			// A get throws DB4Exception when no stream exists. A set instead checks the field's
			// deleted version and then creates an empty record, so assigning Herd on a new
			// instance works while reading it throws.
			get	{	_DB4Rec_ChkNullGets();

				// The offset comes from table entry 1, which is 1, so the Int32 spans bytes 1 to
				// 4.
				return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);

				DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region Date
		[
		DB4RecordToolGendProp()]
		public	int		Date__Length
		{
			get	{	return 8;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Date__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Date__RecordOffset
		{
			get	{	return 5;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	Date__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	Date__Type
		{
			get	{	return System.Type.GetType("System.Int64");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	long	 	Date

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// Date is held as an Int64 over bytes 5 to 12 through the long helpers.
				return DB4.GetLongBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);

				DB4.PutLongBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region FieldNo
		[
		DB4RecordToolGendProp()]
		public	int		FieldNo__Length
		{
			get	{	return 2;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	FieldNo__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	FieldNo__RecordOffset
		{
			get	{	return 13;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	FieldNo__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	FieldNo__Type
		{
			get	{	return System.Type.GetType("System.Int16");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	short	 	FieldNo

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// Bytes 13 and 14 are the same bytes IsCorrectType inspects, so the value written
				// here decides what that check sees in the stored record.
				return DB4.GetShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);

				DB4.PutShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region FieldCode
		[
		DB4RecordToolGendProp()]
		public	int		FieldCode__Length
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	FieldCode__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	FieldCode__RecordOffset
		{
			get	{	return 15;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	FieldCode__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	FieldCode__Type
		{
			get	{	return System.Type.GetType("System.Byte");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	byte	 	FieldCode

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// A single byte at offset 15 goes through GetByte and PutByte with no conversion.
				return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);

				DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region Seq
		[
		DB4RecordToolGendProp()]
		public	int		Seq__Length
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Seq__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Seq__RecordOffset
		{
			get	{	return 16;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	Seq__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	Seq__Type
		{
			get	{	return System.Type.GetType("System.Byte");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	byte	 	Seq

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// Offset 16 is the last byte of the 17-byte key span.
				return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);

				DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region vers
		[
		DB4RecordToolGendProp()]
		public	int		vers__Length
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	vers__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	vers__RecordOffset
		{
			get	{	return 17;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	vers__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	vers__Type
		{
			get	{	return System.Type.GetType("System.Byte");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	byte	 	vers

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// Offset 17 is the first byte past the 17-byte key span, outside the key fields.
				return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);

				DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region NoteDate
		[
		DB4RecordToolGendProp()]
		public	int		NoteDate__Length
		{
			get	{	return 4;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	NoteDate__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	NoteDate__RecordOffset
		{
			get	{	return 18;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	NoteDate__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	NoteDate__Type
		{
			get	{	return System.Type.GetType("System.Int32");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	int	 	NoteDate

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// Uses GetInt and PutInt rather than the BE-suffixed pair used by Herd, so the two
				// Int32 fields go through different helpers. Keep each field's pair when editing
				// so stored bytes read back unchanged.
				return DB4.GetInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);

				DB4.PutInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region Time
		[
		DB4RecordToolGendProp()]
		public	int		Time__Length
		{
			get	{	return 4;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Time__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Time__RecordOffset
		{
			get	{	return 22;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	Time__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	Time__Type
		{
			get	{	return System.Type.GetType("System.Int32");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	int	 	Time

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// Uses the same helper pair as NoteDate, over bytes 22 to 25.
				return DB4.GetInt(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);

				DB4.PutInt(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region Type
		[
		DB4RecordToolGendProp()]
		public	int		Type__Length
		{
			get	{	return 10;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Type__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Type__RecordOffset
		{
			get	{	return 26;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	Type__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	Type__Type
		{
			get	{	return System.Type.GetType("System.String");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	string	 	Type

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// String accessors pass both offset and the table length, 10 here, which bounds
				// the helper to bytes 26 to 35. How longer values are cut or terminated is left to
				// DB4.PutASCIIZString.
				return DB4.GetASCIIZString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);

				DB4.PutASCIIZString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region Person
		[
		DB4RecordToolGendProp()]
		public	int		Person__Length
		{
			get	{	return 10;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Person__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Person__RecordOffset
		{
			get	{	return 36;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	Person__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	Person__Type
		{
			get	{	return System.Type.GetType("System.String");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	string	 	Person

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// Bounded to 10 bytes, 36 to 45.
				return DB4.GetASCIIZString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);

				DB4.PutASCIIZString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region Desc
		[
		DB4RecordToolGendProp()]
		public	int		Desc__Length
		{
			get	{	return 950;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Desc__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Desc__RecordOffset
		{
			get	{	return 46;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	Desc__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	Desc__Type
		{
			get	{	return System.Type.GetType("System.String");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	string	 	Desc

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// The largest text span after Misc: 950 bytes, from 46 to 995.
				return DB4.GetASCIIZString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);

				DB4.PutASCIIZString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion
		#region Misc
		[
		DB4RecordToolGendProp()]
		public	int		Misc__Length
		{
			get	{	return 1000;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Misc__Reps
		{
			get	{	return 1;		}
		}
		[
		DB4RecordToolGendProp()]
		public int	Misc__RecordOffset
		{
			get	{	return 996;		}
		}
		[
		DB4RecordToolGendProp()]
		public bool	Misc__IsConstant
		{
			get	{	return false;		}
		}
		[
		DB4RecordToolGendProp()]
		public System.Type	Misc__Type
		{
			get	{	return System.Type.GetType("System.String");		}
		}
		[
		DB4RecordFieldAttribute(), 
		DB4RecordToolGendProp()]
		public	string	 	Misc

	
		{
			get	{	_DB4Rec_ChkNullGets();

				// A 1000-byte span from 996 to 1995, the last byte of the 1996-byte layout.
				return DB4.GetASCIIZString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_br);				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);

				DB4.PutASCIIZString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		#endregion

		/// <summary>
		/// Refers to each field marker so none of them is left unreferenced.
		/// </summary>
		private	void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{ // the following lines are there to prevent warnings - hence the assignment of meaningless values
			_Recno.dummy=0;
			_Herd.dummy=0;
			_Date.dummy=0;
			_FieldNo.dummy=0;
			_FieldCode.dummy=0;
			_Seq.dummy=0;
			_vers.dummy=0;
			_NoteDate.dummy=0;
			_Time.dummy=0;
			_Type.dummy=0;
			_Person.dummy=0;
			_Desc.dummy=0;
			_Misc.dummy=0;
		}
		#endregion Field Methods
		
		#endregion
		#region internal properties & methods

		[DB4RecordToolGend()]
		public	void		SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth	=	nRecLth;
			// _DB4Rec_nRecLth is set first because it is passed by ref. After the call, it, the
			// stream trio, the version and the data array hold whatever DB4.SetByteArray leaves in
			// them.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, 
				ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord,	this, 
				_DB4Rec_Flds);
		}
		[DB4RecordToolGend()]
		public	void		SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth	=	nRecLth;
			// Same as SetByteArray, but also hands over the preallocated work-buffer streams,
			// which stay null until WorkBuffer has been read.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, 
				ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord,	this, 
				_DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGend()]
		public	short			RecVer
		{
			// Version as left by SetByteArray, and 0 on a new instance; RecDefVer below is the
			// fixed layout version 1.
			get	{	return _DB4Rec_nVerN;		}
		}
		[DB4RecordToolGend()]
		public	short			RecDefVer
		{
			get	{	return _DB4Rec_nCurrVer;		}
		}
		[DB4RecordToolGend()]
		public	short			KeyLth
		{
		    get	{	return _DB4Rec_nKeyLth; }
		}
		[DB4RecordToolGend()]
		public	bool			Legacy
		{
			get	{	return _DB4Rec_bLegacy;		}
		}		
		[DB4RecordToolGend()]
		public	byte[]			WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer==null)
				{
					// Sized from the table's record length plus the 50 extra bytes. It is created
					// only once, so later reads return the same array and its streams stay bound
					// to it.
					_DB4Rec_baWorkBuffer	=	new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc		=	new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc		=	new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc		=	new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;	
			}
		}
		[DB4RecordToolGend()]
		public	byte[]			GetByteArray(out short nRecLth)
		{
			// The out length is the stored _DB4Rec_nRecLth, not the 1996-byte default, while the
			// bytes themselves come from DB4.GetByteArray.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGend()]
		public	void			InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGend()]
		public	byte[]		    RetrieveKey()
		{
			// Passes the current data array, which is null before any load, SetEmpty or
			// Initialize.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		[DB4RecordToolGend()]
		public	void			SetEmpty()
		{
			// Replaces the data array and, by ref, the streams and length, discarding any values
			// set earlier.
			_DB4Rec_baDataRecord	=	DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGend()]
		public	void			Initialize()
		{
			_DB4Rec_baDataRecord	=	DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// This and ResetBitFldState have empty bodies because the layout declares no bit fields
		/// (_DB4Rec_nBitFlds is 0).
		/// </summary>
		[DB4RecordToolGend()]
		public	void			InitBitFldState(short nIndex)
		{

		}
		[DB4RecordToolGend()]
		public	void			ResetBitFldState(short nIndex)
		{

		}
		[DB4RecordToolGend()]
		public	void			InitKey()
		{
			// Makes sure a buffer exists so DB4.InitKey has streams to work on, then passes the
			// key field count of 6.
			if (_DB4Rec_ms==null) SetEmpty();

			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGend()]
		public	void			InitUnusedBitFlds()
		{
			//No bit flds..
		}
		[DB4RecordToolGend()]
		public	DB4Fld[]		RecordFieldArray
		{
			get {	return _DB4Rec_Flds;	}
		}
		[DB4RecordToolGend()]
		public	short			ExtraBytes
		{
			get { return _DB4Rec_nExtraBytes;	}
		}
		[DB4RecordToolGend()]
		public	short			RecordLth
		{
			// Returns the fixed layout length 1996, not the loaded record's length returned
			// through GetByteArray's out parameter.
			get { return _DB4Rec_nDefRecLth;	}
		}
		[DB4RecordToolGend()]
		public	string			RecordType
		{
			get { return _DB4Rec_strRecType; }
		}
		[DB4RecordToolGend()]
		public	MemoryStream	MemStream
		{
			// Exposes the live stream, reader and writer. They are null until a record exists and
			// can be swapped out by SetByteArray, SetEmpty or Initialize, so callers should fetch
			// them fresh.
			get { return _DB4Rec_ms; }
		}
		[DB4RecordToolGend()]
		public	BinaryReader	BReader
		{
			get { return _DB4Rec_br; }
		}
		[DB4RecordToolGend()]
		public	BinaryWriter	BWriter
		{
			get { return _DB4Rec_bw; }
		}
		[DB4RecordToolGend()]
		public	byte[]			ByteArray
		{
			get { return _DB4Rec_baDataRecord;	}
		}
		[DB4RecordToolGend()]
		public short			CountKeyFields
		{
		    get { return _DB4Rec_nKeyFlds; } 
		}
		[DB4RecordToolGend()]
		public	object[]		ItemArray
		{
			get 
			{ 
				// Order follows the index constants 0 to 12. With no stream, the Recno read
				// succeeds but the Herd read throws DB4Exception.
				object[] myArray	=	new object[13];

				myArray[0]	= Recno;
				myArray[1]	= Herd;
				myArray[2]	= Date;
				myArray[3]	= FieldNo;
				myArray[4]	= FieldCode;
				myArray[5]	= Seq;
				myArray[6]	= vers;
				myArray[7]	= NoteDate;
				myArray[8]	= Time;
				myArray[9]	= Type;
				myArray[10]	= Person;
				myArray[11]	= Desc;
				myArray[12]	= Misc;
	
				return myArray;	
			}
			set 
			{ 

				// Index 0 is skipped because Recno is constant. Each cast unboxes, so entries must
				// be boxed in exactly the listed type; a boxed int at index 2 throws
				// InvalidCastException. The array needs at least 13 entries, and assignments run
				// in order, so a failure leaves earlier fields already written.
				Herd = (int)value[1];
				Date = (long)value[2];
				FieldNo = (short)value[3];
				FieldCode = (byte)value[4];
				Seq = (byte)value[5];
				vers = (byte)value[6];
				NoteDate = (int)value[7];
				Time = (int)value[8];
				Type = (string)value[9];
				Person = (string)value[10];
				Desc = (string)value[11];
				Misc = (string)value[12];
 
			}
		}

		[DB4RecordToolGend()]
		public	object	Clone()
		{
			// A new instance has no buffer, so only the version, the length and a copy of the data
			// array are carried over.
			HerdNotes	oRet =	new HerdNotes();

			oRet._DB4Rec_nVerN	=	this._DB4Rec_nVerN;
			oRet._DB4Rec_nRecLth	=	this._DB4Rec_nRecLth;

			if (this._DB4Rec_baDataRecord!=null)
			{
				// Copies the bytes and builds new streams on the copy, so writes through the clone
				// do not reach the original. The work buffer is not copied and is rebuilt lazily
				// on the clone.
				oRet._DB4Rec_baDataRecord	=	(byte[])this._DB4Rec_baDataRecord.Clone();
				oRet._DB4Rec_ms				=	new System.IO.MemoryStream(oRet._DB4Rec_baDataRecord);
				oRet._DB4Rec_br				=	new System.IO.BinaryReader(oRet._DB4Rec_ms);
				oRet._DB4Rec_bw				=	new System.IO.BinaryWriter(oRet._DB4Rec_ms);
			}

			return oRet;
		}

		internal	void			_DB4Rec_ChkNullGets()
		{
			// This guard runs on every field get except Recno.
			if (_DB4Rec_ms==null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal	void			_DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted check runs first, so a deleted field throws even on an instance with no
			// record, and no empty record is created for it.
			if (nDeleted!=0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms==null) SetEmpty();
		}
		#endregion
		#endregion
	}
}

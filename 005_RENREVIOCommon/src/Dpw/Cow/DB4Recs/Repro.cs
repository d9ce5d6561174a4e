using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using System.Data.SqlTypes;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	[DB4Record(Legacy=true)]
	public partial class Repro: IDB4Record,ICloneable
	{
		/// <summary>
		/// Byte 0 of every record always holds the constant 2 and is the first key field. Together
		/// with herd, ctl, date and seq, it fills the 16-byte key that occupies offsets 0 through
		/// 15.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.CONSTBYTE,ConstValue=2,KeyFieldNumber=1)]
		DB4RF _recno;
		[DB4RecFldAttribute(DB4RecFldType.BIGENDAINT,KeyFieldNumber=2)]
		DB4RF _herd;
		/// <summary>
		/// hfr has no field attribute, but its byte at offset 5 still lies inside the 16-byte key
		/// range, between herd and ctl.
		/// </summary>
		DB4RF _hfr;
		[DB4RecFldAttribute(DB4RecFldType.BIGENDAINT,KeyFieldNumber=4)]
		DB4RF _ctl;
		[DB4RecFldAttribute(DB4RecFldType.BIGENDAINT,KeyFieldNumber=5)]
		DB4RF _date;
		/// <summary>
		/// type has no field attribute, but its byte at offset 14 still lies inside the key range,
		/// between date and seq.
		/// </summary>
		DB4RF _type;
		/// <summary>
		/// seq is the last key byte, at offset 15. It lets several events with the same herd, ctl
		/// and date have distinct keys, up to 256 since it is one byte.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.CONSTBYTE,KeyFieldNumber=7)]
		DB4RF _seq;
		[DB4RecFldAttribute(DB4RecFldType.CONSTBYTE)]
		DB4RF _ver;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _tcn;
		/// <summary>
		/// E0 through E10 are eleven one-character fields at offsets 18 to 28. The Event property
		/// reads and writes them as one text value.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E0;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E1;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E2;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E3;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E4;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E5;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E6;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E7;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E8;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E9;
		[DB4RecFldAttribute(DB4RecFldType.CONSTCHAR)]
		DB4RF _E10;
/// <summary>
/// Event is not stored by itself. It is built from and written to the eleven character fields, so
/// every access goes through their checks.
/// </summary>
public string Event
{
 get 
		{
			// A round trip can lose leading blanks. Setting " AB" stores a blank in E0, 'A' in E1
			// and 'B' in E2, and reading back gives "AB" because Trim removes blanks at both ends.
			StringBuilder S = new StringBuilder();
			S.Append(E0);
			S.Append(E1);
			S.Append(E2);
			S.Append(E3);
			S.Append(E4);
			S.Append(E5);
			S.Append(E6);
			S.Append(E7);
			S.Append(E8);
			S.Append(E9);
			S.Append(E10);
			// Trim also removes trailing blanks, so an event shorter than eleven characters comes
			// back without the padding the setter added. A record with all eleven slots blank
			// yields an empty string.
			return S.ToString().Trim();
		}
		set
		{
		  // A null value throws on value.Length before any slot is written. Each slot past the end
		  // of the value is filled with a blank. For "AB", E0 is 'A', E1 is 'B' and E2 through E10
		  // are blanks.
		  E0 =value.Length > 0 ? value[0] : ' ';
		  E1 =value.Length > 1 ? value[1] : ' ';
		  E2 =value.Length > 2 ? value[2] : ' ';
		  E3 =value.Length > 3 ? value[3] : ' ';
		  E4 =value.Length > 4 ? value[4] : ' ';
		  E5 =value.Length > 5 ? value[5] : ' ';
		  E6 =value.Length > 6 ? value[6] : ' ';
		  E7 =value.Length > 7 ? value[7] : ' ';
		  E8 =value.Length > 8 ? value[8] : ' ';
		  E9 =value.Length > 9 ? value[9] : ' ';
		  // Characters past index 10 are dropped without any error. A 13-character value keeps
		  // only its first eleven characters.
		  E10 =value.Length > 10 ? value[10] : ' ';
		}
}
		// This method allows for customized check to allow importing 
		// legacy versions of a record that might need conversion or can
		// be recognized as another type entirely
		public bool IsCorrectType(byte[] aRec) 
		{
			// Every byte array is accepted as this record type. No legacy layout is converted or
			// redirected here.
			return true;
		}

		// This method allows for customized calculations
		// done after a record is read from the database.
		// Examples of its use could be filling in of static values that
		// are dependent on other external values or deriving persistent fields
		// from the current values of other persistent fields
		public void PostRead() 
		{
		}

	//---------------------------------------------------------
	// The following block of code is system generated based on
	// the info supplied in the DB4Recds.xml file. It can be
	// regenerated at a later time to reflect an update of 
	// the XML descriptor file
	//---------------------------------------------------------

	private const short _DB4Rec_nCurrVer = 1;
	/// <summary>
	/// The version read stays 0 until something sets it. It differs from the current definition
	/// version 1, and Clone copies it as is.
	/// </summary>
	private short _DB4Rec_nVerN = 0;
	/// <summary>
	/// The key is the first 16 bytes, offsets 0 through 15, of the 29-byte record.
	/// </summary>
	private const short _DB4Rec_nKeyLth = 16;
	private const short _DB4Rec_nKeyFlds = 7;
	/// <summary>
	/// This count must equal the number of entries in _DB4Rec_Flds and the size of the ItemArray
	/// array.
	/// </summary>
	private const short _DB4Rec_nFlds = 20;
	private const short _DB4Rec_nBitFlds = 0;
	/// <summary>
	/// The same 50 extra bytes are added to the record length when WorkBuffer is allocated.
	/// </summary>
	private const short _DB4Rec_nExtraBytes = 50;
	/// <summary>
	/// 29 is the last offset, 28 for E10, plus its length of 1.
	/// </summary>
	private const short _DB4Rec_nDefRecLth = 29;
	private const string _DB4Rec_strRecType = @"Repro";
	private const bool _DB4Rec_bLegacy = true;
	/// <summary>
	/// These persistence attributes repeat the offsets and lengths of the key fields in the field
	/// table. A change to one must be matched in the other.
	/// </summary>
	[DB4RecordPersistFldInfoAttribute( 0,1 , 0, "LANNOLOR.DB4CLR.DB4.InitConstByte",DB4RecFldType.CONSTBYTE, (object)  2, @"recno", @"recno", @"System.Byte",@"recno", false, 1, false, false, 0,
			 @"", @"", @"", @"", @"", @"", 1)]
	[DB4RecordPersistFldInfoAttribute( 1,4 , 0, "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.BIGENDAINT, typeof(DB4RecordNullPlaceHolder), @"herd", @"herd", @"System.Int32",@"herd", false, 2, false, false, 1,
			 @"", @"", @"", @"", @"", @"", 1)]
	[DB4RecordPersistFldInfoAttribute( 6,4 , 0, "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.BIGENDAINT, typeof(DB4RecordNullPlaceHolder), @"ctl", @"ctl", @"System.Int32",@"ctl", false, 4, false, false, 3,
			 @"", @"", @"", @"", @"", @"", 1)]
	[DB4RecordPersistFldInfoAttribute( 10,4 , 0, "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.BIGENDAINT, typeof(DB4RecordNullPlaceHolder), @"date", @"date", @"System.Int32",@"date", false, 5, false, false, 4,
			 @"", @"", @"", @"", @"", @"", 1)]
	[DB4RecordPersistFldInfoAttribute( 15,1 , 0, "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.CONSTBYTE, typeof(DB4RecordNullPlaceHolder), @"seq", @"seq", @"System.Byte",@"seq", false, 7, false, false, 6,
			 @"", @"", @"", @"", @"", @"", 1)]
	[DB4RecordPersistRecInfoAttribute( 16, 1, 7, 50, @"Repro", 20, true)]
	private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
		new DB4Fld( 0,1 , 0, new Init(DB4.InitConstByte), (object) (byte) 2, @"recno", @"recno", System.Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld( 1,4 , 0, new Init(DB4.InitZero), (object)  null, @"herd", @"herd", System.Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld( 5,1 , 0, new Init(DB4.InitChar), (object)  null, @"hfr", @"hfr", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 6,4 , 0, new Init(DB4.InitZero), (object)  null, @"ctl", @"ctl", System.Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld( 10,4 , 0, new Init(DB4.InitZero), (object)  null, @"date", @"date", System.Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld( 14,1 , 0, new Init(DB4.InitZero), (object)  null, @"type", @"type", System.Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld( 15,1 , 0, new Init(DB4.InitZero), (object)  null, @"seq", @"seq", System.Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld( 16,1 , 0, new Init(DB4.InitZero), (object)  null, @"ver", @"ver", System.Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld( 17,1 , 0, new Init(DB4.InitChar), (object)  null, @"tcn", @"tcn", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 18,1 , 0, new Init(DB4.InitChar), (object)  null, @"E0", @"E0", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 19,1 , 0, new Init(DB4.InitChar), (object)  null, @"E1", @"E1", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 20,1 , 0, new Init(DB4.InitChar), (object)  null, @"E2", @"E2", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 21,1 , 0, new Init(DB4.InitChar), (object)  null, @"E3", @"E3", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 22,1 , 0, new Init(DB4.InitChar), (object)  null, @"E4", @"E4", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 23,1 , 0, new Init(DB4.InitChar), (object)  null, @"E5", @"E5", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 24,1 , 0, new Init(DB4.InitChar), (object)  null, @"E6", @"E6", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 25,1 , 0, new Init(DB4.InitChar), (object)  null, @"E7", @"E7", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 26,1 , 0, new Init(DB4.InitChar), (object)  null, @"E8", @"E8", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 27,1 , 0, new Init(DB4.InitChar), (object)  null, @"E9", @"E9", System.Type.GetType("System.Char"), 0, 1, 1),
		new DB4Fld( 28,1 , 0, new Init(DB4.InitChar), (object)  null, @"E10", @"E10", System.Type.GetType("System.Char"), 0, 1, 1),
	};
		/// <summary>
		/// Each index constant must match the field's position in _DB4Rec_Flds. The accessors below
		/// use the literal positions, not these constants.
		/// </summary>
		const short _DB4Rec_recno_Index = 0;
		/// <summary>
		/// Length of Persistent Field recno
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int recno__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field recno
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int recno__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field recno
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int recno__RecordOffset { get {return 0;}}
		/// <summary>
		/// XML Constant info for recno
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool recno__IsConstant { get { return true; }}
		/// <summary>
		/// XML Constant info for recno
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type recno__Type {get{return System.Type.GetType("System.Byte");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for recno
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public byte recno
		{
			// recno is read from the constant stored in the field table, not from the record
			// bytes. It works before any buffer exists and has no setter.
			get {return (byte)_DB4Rec_Flds[0].oConstData;}
		}
		const short _DB4Rec_herd_Index = 1;
		/// <summary>
		/// Length of Persistent Field herd
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int herd__Length { get {return 4;}}
		/// <summary>
		/// Number of repetitions for Persistent Field herd
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int herd__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field herd
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int herd__RecordOffset { get {return 1;}}
		/// <summary>
		/// XML Constant info for herd
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool herd__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for herd
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type herd__Type {get{return System.Type.GetType("System.Int32");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for herd
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public int herd
		{
			// herd, ctl and date are stored as four-byte big-endian integers. A getter throws
			// DB4Exception when no record buffer exists, and reading never creates one.
			get {_DB4Rec_ChkNullGets();return DB4.GetIntBE( _DB4Rec_Flds[1].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			// Every setter first refuses a field whose deleted-version marker is non-zero. It then
			// creates an empty record when none exists, so the first write to a new object
			// allocates the buffer.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN); DB4.PutIntBE( _DB4Rec_Flds[1].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_hfr_Index = 2;
		/// <summary>
		/// Length of Persistent Field hfr
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int hfr__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field hfr
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int hfr__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field hfr
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int hfr__RecordOffset { get {return 5;}}
		/// <summary>
		/// XML Constant info for hfr
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool hfr__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for hfr
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type hfr__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for hfr
		/// </summary>
		[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]public char hfr
		{
			// hfr is a one-byte character at offset 5, read and written through DB4.GetChar and
			// DB4.PutChar.
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[2].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[2].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_ctl_Index = 3;
		/// <summary>
		/// Length of Persistent Field ctl
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int ctl__Length { get {return 4;}}
		/// <summary>
		/// Number of repetitions for Persistent Field ctl
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int ctl__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field ctl
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int ctl__RecordOffset { get {return 6;}}
		/// <summary>
		/// XML Constant info for ctl
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool ctl__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for ctl
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type ctl__Type {get{return System.Type.GetType("System.Int32");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for ctl
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public int ctl
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetIntBE( _DB4Rec_Flds[3].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutIntBE( _DB4Rec_Flds[3].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_date_Index = 4;
		/// <summary>
		/// Length of Persistent Field date
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int date__Length { get {return 4;}}
		/// <summary>
		/// Number of repetitions for Persistent Field date
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int date__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field date
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int date__RecordOffset { get {return 10;}}
		/// <summary>
		/// XML Constant info for date
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool date__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for date
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type date__Type {get{return System.Type.GetType("System.Int32");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for date
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public int date
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetIntBE( _DB4Rec_Flds[4].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); DB4.PutIntBE( _DB4Rec_Flds[4].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_type_Index = 5;
		/// <summary>
		/// Length of Persistent Field type
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int type__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field type
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int type__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field type
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int type__RecordOffset { get {return 14;}}
		/// <summary>
		/// XML Constant info for type
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool type__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for type
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type type__Type {get{return System.Type.GetType("System.Byte");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for type
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public byte type
		{
			// type and seq are raw bytes, so only values from 0 to 255 fit.
			get {_DB4Rec_ChkNullGets();return DB4.GetByte( _DB4Rec_Flds[5].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); DB4.PutByte( _DB4Rec_Flds[5].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_seq_Index = 6;
		/// <summary>
		/// Length of Persistent Field seq
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int seq__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field seq
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int seq__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field seq
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int seq__RecordOffset { get {return 15;}}
		/// <summary>
		/// XML Constant info for seq
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool seq__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for seq
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type seq__Type {get{return System.Type.GetType("System.Byte");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for seq
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public byte seq
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetByte( _DB4Rec_Flds[6].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); DB4.PutByte( _DB4Rec_Flds[6].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_ver_Index = 7;
		/// <summary>
		/// Length of Persistent Field ver
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int ver__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field ver
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int ver__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field ver
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int ver__RecordOffset { get {return 16;}}
		/// <summary>
		/// XML Constant info for ver
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool ver__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for ver
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type ver__Type {get{return System.Type.GetType("System.Byte");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for ver
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public byte ver
		{
			// ver is a field stored at offset 16 of the record bytes. It is separate from RecVer
			// and RecDefVer.
			get {_DB4Rec_ChkNullGets();return DB4.GetByte( _DB4Rec_Flds[7].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutByte( _DB4Rec_Flds[7].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_tcn_Index = 8;
		/// <summary>
		/// Length of Persistent Field tcn
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int tcn__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field tcn
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int tcn__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field tcn
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int tcn__RecordOffset { get {return 17;}}
		/// <summary>
		/// XML Constant info for tcn
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool tcn__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for tcn
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type tcn__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for tcn
		/// </summary>
		[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]public char tcn
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[8].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[8].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E0_Index = 9;
		/// <summary>
		/// Length of Persistent Field E0
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E0__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E0
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E0__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E0
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E0__RecordOffset { get {return 18;}}
		/// <summary>
		/// XML Constant info for E0
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E0__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E0
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E0__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E0
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public char E0
		{
			// Field table entry 9 is E0. The entries for E0 through E10 run in order from 9 to 19,
			// matching offsets 18 to 28.
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[9].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[9].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E1_Index = 10;
		/// <summary>
		/// Length of Persistent Field E1
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E1__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E1
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E1__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E1
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E1__RecordOffset { get {return 19;}}
		/// <summary>
		/// XML Constant info for E1
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E1__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E1
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E1__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E1
		/// </summary>
		[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]public char E1
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[10].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[10].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E2_Index = 11;
		/// <summary>
		/// Length of Persistent Field E2
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E2__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E2
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E2__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E2
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E2__RecordOffset { get {return 20;}}
		/// <summary>
		/// XML Constant info for E2
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E2__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E2
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E2__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E2
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public char E2
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[11].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[11].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E3_Index = 12;
		/// <summary>
		/// Length of Persistent Field E3
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E3__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E3
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E3__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E3
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E3__RecordOffset { get {return 21;}}
		/// <summary>
		/// XML Constant info for E3
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E3__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E3
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E3__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E3
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public char E3
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[12].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[12].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E4_Index = 13;
		/// <summary>
		/// Length of Persistent Field E4
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E4__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E4
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E4__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E4
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E4__RecordOffset { get {return 22;}}
		/// <summary>
		/// XML Constant info for E4
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E4__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E4
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E4__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E4
		/// </summary>
		[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]public char E4
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[13].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[13].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E5_Index = 14;
		/// <summary>
		/// Length of Persistent Field E5
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E5__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E5
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E5__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E5
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E5__RecordOffset { get {return 23;}}
		/// <summary>
		/// XML Constant info for E5
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E5__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E5
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E5__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E5
		/// </summary>
		[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]public char E5
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[14].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[14].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E6_Index = 15;
		/// <summary>
		/// Length of Persistent Field E6
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E6__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E6
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E6__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E6
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E6__RecordOffset { get {return 24;}}
		/// <summary>
		/// XML Constant info for E6
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E6__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E6
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E6__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E6
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public char E6
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[15].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[15].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E7_Index = 16;
		/// <summary>
		/// Length of Persistent Field E7
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E7__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E7
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E7__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E7
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E7__RecordOffset { get {return 25;}}
		/// <summary>
		/// XML Constant info for E7
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E7__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E7
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E7__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E7
		/// </summary>
		[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]public char E7
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[16].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[16].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E8_Index = 17;
		/// <summary>
		/// Length of Persistent Field E8
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E8__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E8
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E8__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E8
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E8__RecordOffset { get {return 26;}}
		/// <summary>
		/// XML Constant info for E8
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E8__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E8
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E8__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E8
		/// </summary>
		[DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]public char E8
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[17].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[17].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E9_Index = 18;
		/// <summary>
		/// Length of Persistent Field E9
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E9__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E9
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E9__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E9
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E9__RecordOffset { get {return 27;}}
		/// <summary>
		/// XML Constant info for E9
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E9__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E9
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E9__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E9
		/// </summary>
		[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]public char E9
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[18].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[18].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		const short _DB4Rec_E10_Index = 19;
		/// <summary>
		/// Length of Persistent Field E10
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E10__Length { get {return 1;}}
		/// <summary>
		/// Number of repetitions for Persistent Field E10
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E10__Reps { get {return 1 ;}}
		/// <summary>
		/// Offset in record for Persistent Field E10
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int E10__RecordOffset { get {return 28;}}
		/// <summary>
		/// XML Constant info for E10
		/// </summary>
		[DB4RecordToolGendPropAttribute]public bool E10__IsConstant { get { return false; }}
		/// <summary>
		/// XML Constant info for E10
		/// </summary>
		[DB4RecordToolGendPropAttribute]public System.Type E10__Type {get{return System.Type.GetType("System.Char");}}

		/// <summary>
		/// Gets and sets Persistent Field Value for E10
		/// </summary>
		[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]public char E10
		{
			get {_DB4Rec_ChkNullGets();return DB4.GetChar( _DB4Rec_Flds[19].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN); DB4.PutChar( _DB4Rec_Flds[19].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw,value);}
		}
		/// <summary>
		/// The stream, reader and writer all wrap _DB4Rec_baDataRecord. They stay null until
		/// SetEmpty or a read supplies a buffer, and a null stream is what the getter and setter
		/// checks test.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;
		private BinaryReader _DB4Rec_br = null;
		private BinaryWriter _DB4Rec_bw = null;

		private byte[] _DB4Rec_baDataRecord = null;

		/// <summary>
		/// This starts at the full definition length of 29 and is what GetByteArray reports,
		/// whatever the length of the array it returns.
		/// </summary>
		private short _DB4Rec_nRecLth = 29;

		/// <summary>
		/// Not used internally - for future growth
		/// </summary>
		[DB4RecordToolGendAttribute] public short RecVer {get{return _DB4Rec_nVerN;}}

		/// <summary>
		/// Not used internally - for future growth
		/// </summary>
		[DB4RecordToolGendAttribute] public short RecDefVer {get{return _DB4Rec_nCurrVer;}}

		/// <summary>
		/// Not used internally - may be referenced by user
		/// </summary>
		[DB4RecordToolGendAttribute] public short KeyLth {get{return 16;}}

		/// <summary>
		/// Not used internally - may be referenced by user
		/// </summary>
		[DB4RecordToolGendAttribute] public bool Legacy {get{return true;}}

		/// <summary>
		/// The work buffer and its prealloc streams are separate from the data record. They are
		/// created on first use of WorkBuffer and are not copied by Clone.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		MemoryStream _DB4Rec_ms_prealloc = null;
		BinaryReader _DB4Rec_br_prealloc = null;
		BinaryWriter _DB4Rec_bw_prealloc = null;

		/// <summary>
		/// Arraay used internally
		/// </summary>
		[DB4RecordToolGendAttribute] public byte[] WorkBuffer
		{
			get
			{
				if ( _DB4Rec_baWorkBuffer == null)
				{
					// The buffer holds the record length plus 50 extra bytes. If DB4.RecordLth
					// gives 29 here, the array has 79 bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
					_DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// Assigning to each marker field makes every field-attribute holder count as used, so the
		/// compiler does not warn about fields that are only read by attribute.
		/// </summary>
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_recno.dummy = 0;
			_herd.dummy = 0;
			_hfr.dummy = 0;
			_ctl.dummy = 0;
			_date.dummy = 0;
			_type.dummy = 0;
			_seq.dummy = 0;
			_ver.dummy = 0;
			_tcn.dummy = 0;
			_E0.dummy = 0;
			_E1.dummy = 0;
			_E2.dummy = 0;
			_E3.dummy = 0;
			_E4.dummy = 0;
			_E5.dummy = 0;
			_E6.dummy = 0;
			_E7.dummy = 0;
			_E8.dummy = 0;
			_E9.dummy = 0;
			_E10.dummy = 0;
		}

		/// <summary>
		/// Gets the Record Buffer
		/// </summary>
		/// <param name="nRecLth">
		/// Reference parameter to receieve length used
		/// </param>
		/// <returns>
		/// Record Buffer
		/// </returns>
		/// <remarks>
		/// if a record was not read first then a virgin record is
		/// returned.Notice the real meat of this method is really handled
		/// by DB4.GetByteArray, which handles non-byte oriented persisient fields.
		/// The information about Persistent Fields and, in this case, the number of extra
		/// bytes to be allocated is given as parameters. 
		/// </remarks>
		/// <seealso cref="DB4.GetByteArray"/>
		[DB4RecordToolGendAttribute] public byte[] GetByteArray( out short nRecLth)
		{
			// The out length is the stored record length. The returned array is built by
			// DB4.GetByteArray, using the current version and the 16-byte key length.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray( this , _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		/// <summary>
		/// Initializes record before use 
		/// </summary>
		/// <remarks>
		/// This method must be called before 1) referencing persistent fields
		/// 2) or setting field values for later writing
		/// The information about Persistent Fields is given as parameters
		/// The real work is done in DB4.InitConstants
		/// </remarks>
		/// <seealso cref="DB4.InitConstants"/>
		[DB4RecordToolGendAttribute] public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		/// <summary>
		/// Gets key from last record read
		/// </summary>
		/// <returns>
		/// <byte</byte[] - the key
		/// </returns>
		/// <remarks>
		/// The real work is done in DB4.RetrieveKey
		/// </remarks>
		/// <seealso cref="DB4.RetrieveKey"/>
		[DB4RecordToolGendAttribute] public byte[] RetrieveKey()
		{
			// The key is taken from the last record buffer. It depends on _DB4Rec_baDataRecord
			// having been set by a read.
			return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		/// <summary>
		/// placeholder for bit fld 
		/// </summary>
		/// <remarks>
		// This method exists on all DB4Records, whether or not they have bit flds
		/// </remarks>
		[DB4RecordToolGendAttribute] public void InitBitFldState( short nIndex)
		{
		}

		/// <summary>
		/// placeholder for bit fld
		/// </summary>
		/// <remarks>
		/// This method exists on all DB4Records, whether or not they have bit flds
		/// </remarks>
		[DB4RecordToolGendAttribute] public void ResetBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// Initializes key fields in record before use 
		/// </summary>
		/// <remarks>
		/// This method must be called before 1) referencing key
		/// 2) or setting key field values for later reading
		/// The information about Persistent Fields is given as parameters
		/// The real work is done in DB4.InitKey
		/// </remarks>
		/// <seealso cref="DB4.InitKey"/>
		[DB4RecordToolGendAttribute] public void InitKey()
		{
			// DB4.InitKey is given the stream, reader and writer, so an empty record must exist
			// before key fields can be written.
			if ( _DB4Rec_ms == null)
				SetEmpty();
			DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		/// <summary>
		/// no bitflds used
		/// </summary>
		[DB4RecordToolGendAttribute] public void InitUnusedBitFlds()
		{
		}

		/// <summary>
		/// Gets Persistent Fields info for the record 
		/// </summary>
		[DB4RecordToolGendAttribute] public DB4Fld[] RecordFieldArray {get {return _DB4Rec_Flds;}}
		[DB4RecordToolGendAttribute] public short ExtraBytes {get {return _DB4Rec_nExtraBytes;}}
		[DB4RecordToolGendAttribute] public short RecordLth {get {return _DB4Rec_nDefRecLth;}}
		[DB4RecordToolGendAttribute] public string RecordType {get {return _DB4Rec_strRecType;}}
		[DB4RecordToolGendAttribute] public MemoryStream MemStream {get {return _DB4Rec_ms;}}
		[DB4RecordToolGendAttribute] public BinaryReader BReader {get {return _DB4Rec_br;}}
		[DB4RecordToolGendAttribute] public BinaryWriter BWriter {get {return _DB4Rec_bw;}}
		[DB4RecordToolGendAttribute] public byte[] ByteArray {get {return _DB4Rec_baDataRecord;}}
		[DB4RecordToolGendAttribute] public short CountKeyFields {get {return _DB4Rec_nKeyFlds;}}
		[DB4RecordToolGendAttribute] public object[] ItemArray
		{
			get
			{
				// Every slot but the first goes through a field getter, so this throws
				// DB4Exception when no record buffer exists.
				object[] obj = new object[20];
				obj[0] = (object)recno;
				obj[1] = (object)herd;
				obj[2] = (object)hfr;
				obj[3] = (object)ctl;
				obj[4] = (object)date;
				obj[5] = (object)type;
				obj[6] = (object)seq;
				obj[7] = (object)ver;
				obj[8] = (object)tcn;
				obj[9] = (object)E0;
				obj[10] = (object)E1;
				obj[11] = (object)E2;
				obj[12] = (object)E3;
				obj[13] = (object)E4;
				obj[14] = (object)E5;
				obj[15] = (object)E6;
				obj[16] = (object)E7;
				obj[17] = (object)E8;
				obj[18] = (object)E9;
				obj[19] = (object)E10;
				return obj;
			}
			set
			{
				// Slot 0 is skipped because recno is constant and has no setter. The array needs
				// at least 20 entries, and each entry must be boxed as exactly the field's type. A
				// boxed int in slot 5 throws InvalidCastException instead of converting to byte.
				herd = (int)value[1];
				hfr = (char)value[2];
				ctl = (int)value[3];
				date = (int)value[4];
				type = (byte)value[5];
				seq = (byte)value[6];
				ver = (byte)value[7];
				tcn = (char)value[8];
				// Slots 9 to 19 are assigned one by one. A failed cast part way through leaves the
				// earlier fields already written.
				E0 = (char)value[9];
				E1 = (char)value[10];
				E2 = (char)value[11];
				E3 = (char)value[12];
				E4 = (char)value[13];
				E5 = (char)value[14];
				E6 = (char)value[15];
				E7 = (char)value[16];
				E8 = (char)value[17];
				E9 = (char)value[18];
				E10 = (char)value[19];
			}
		}
		[DB4RecordToolGendAttribute] 
		public object Clone()
		{
			// The clone gets its own copy of the record bytes and new streams over that copy, so
			// writes to either record do not reach the other.
			Repro clonedRec = new Repro();
			clonedRec._DB4Rec_nVerN = this._DB4Rec_nVerN;
			clonedRec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// A record with no buffer clones to one with no buffer. Its getters throw until a
			// setter or InitKey creates an empty record.
			if ( this._DB4Rec_baDataRecord != null)
			{
				clonedRec._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				clonedRec._DB4Rec_ms = new MemoryStream( clonedRec._DB4Rec_baDataRecord);
				clonedRec._DB4Rec_br = new BinaryReader( clonedRec._DB4Rec_ms);
				clonedRec._DB4Rec_bw = new BinaryWriter(clonedRec._DB4Rec_ms);
			}
			return clonedRec;
		}

		internal  void _DB4Rec_ChkNullGets()
		{
			if ( _DB4Rec_ms == null)
			{
				// Reads never allocate a record. Reading a field before a read, SetEmpty or any
				// field write raises this error.
				throw new DB4Exception( DB4.LookUpExpString("GetNullRec"));
			}
		}

		internal void  _DB4Rec_ChkEmpty( short nDeleted)
		{
			// A field marked deleted in some version may never be written. The check comes before
			// allocation, so a refused write leaves a null record untouched.
			if ( nDeleted !=0)
			{
				throw new DB4Exception( DB4.LookUpExpString("SetDelFld"));
			}
			
			// The buffer is created on the first write, so setters may be called on a fresh object
			// without calling SetEmpty first.
			if ( _DB4Rec_ms == null)
				SetEmpty();
		}
	}
}

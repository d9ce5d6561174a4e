/*
 * Maps one fixed-layout 129-byte binary record onto seventeen typed properties; each property
 * reads or writes its bytes at an offset taken from the static field table _DB4Rec_Flds, through
 * the DB4 helper methods. The record bytes sit in _DB4Rec_baDataRecord and are reached through
 * _DB4Rec_ms with its reader and writer. Every getter throws while that stream is null, and every
 * setter first calls _DB4Rec_ChkEmpty, which calls SetEmpty when no stream exists yet. Key
 * handling, serialization and constant setup are passed to static DB4 methods that receive this
 * instance or the field table. The first three fields, seventeen bytes, form the key, and Clone
 * gives a copy with its own bytes.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using System.Data;

namespace RENREVIO.Common.Dictionary1Recs
{
	[DB4Record(Legacy=true)]
	public partial class Alias1: IDB4Record, ICloneable
	{
		#region Constant Definitions
		/// <summary>
		/// Record-wide layout constants, returned by the generated properties further down. The key
		/// length of 17 is the byte span of the first three fields (_DB4Rec_nKeyFlds): RecType 1 +
		/// NameSpace 1 + MixedCaseMne 15.
		/// </summary>
		const Int16 _DB4Rec_nCurrVer = 1;
		const Int16 _DB4Rec_nKeyLth = 17;
		const Int16 _DB4Rec_nKeyFlds = 3;
		const Int16 _DB4Rec_nFlds = 17;
		const Int16 _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the computed record length when WorkBuffer allocates its array, so that buffer
		/// is 50 bytes longer than the field layout needs.
		/// </summary>
		const Int16 _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Equals the end of the last field: EntryField starts at offset 127 and is 2 bytes long,
		/// so 127 + 2 = 129. RecordLth returns this constant as it stands, so it must be edited by
		/// hand whenever the field table changes.
		/// </summary>
		const Int16 _DB4Rec_nDefRecLth = 129;
		const String _DB4Rec_strRecType = "Alias1";
		const Boolean _DB4Rec_bLegacy = true;
		#endregion
		/// <summary>
		/// Positions of each field in _DB4Rec_Flds and in the ItemArray array; accessors look up
		/// offset, length and deleted-version through these, so the order here must match the table
		/// entries exactly.
		/// </summary>
		const Int16 _DB4Rec_RecType_Index = 0;
		const Int16 _DB4Rec_NameSpace_Index = 1;
		const Int16 _DB4Rec_MixedCaseMne_Index = 2;
		const Int16 _DB4Rec_vers_Index = 3;
		const Int16 _DB4Rec_Mne_Index = 4;
		const Int16 _DB4Rec_File_Index = 5;
		const Int16 _DB4Rec_Desc_Index = 6;
		const Int16 _DB4Rec_dHelpID_Index = 7;
		const Int16 _DB4Rec_Hdng1_Index = 8;
		const Int16 _DB4Rec_Hdng2_Index = 9;
		const Int16 _DB4Rec_Label_Index = 10;
		const Int16 _DB4Rec_BriefLabel_Index = 11;
		const Int16 _DB4Rec_wCvFormatNo_Index = 12;
		const Int16 _DB4Rec_wCvDispl_Index = 13;
		const Int16 _DB4Rec_wCvLength_Index = 14;
		const Int16 _DB4Rec_EntryFct_Index = 15;
		const Int16 _DB4Rec_EntryField_Index = 16;
		#region Static Variables
		/// <summary>
		/// The attribute arguments repeat values of the constants above (17, 1, 3, 50, "Alias1",
		/// 17, true) and must be changed with them. Each entry gives offset then length, and every
		/// offset is the previous offset plus the previous length: 0+1=1, 1+1=2, 2+15=17, 17+1=18,
		/// 18+15=33, 33+1=34, 34+25=59, 59+4=63, 63+8=71, 71+8=79, 79+20=99, 99+20=119, then steps
		/// of 2 up to 127. Numeric fields start as zero and strings as blank ASCII, through the
		/// Init delegates.
		/// </summary>
		[DB4RecordPersistRecInfo(17, 1, 3, 50, "Alias1", 17, true)]
		static DB4Fld[] _DB4Rec_Flds = {
			new DB4Fld((Int16)000, (Int16)0001, (Int16)0, new Init(DB4.InitZero), null, "RecType", "RecType", Type.GetType("System.Byte"), (short)0, 1, 1),
			new DB4Fld((Int16)001, (Int16)0001, (Int16)0, new Init(DB4.InitZero), null, "NameSpace", "NameSpace", Type.GetType("System.Byte"), (short)0, 1, 1),
			new DB4Fld((Int16)002, (Int16)0015, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "MixedCaseMne", "MixedCaseMne", Type.GetType("System.String"), (short)0, 1, 15),
			new DB4Fld((Int16)017, (Int16)0001, (Int16)0, new Init(DB4.InitZero), null, "vers", "vers", Type.GetType("System.Byte"), (short)0, 1, 1),
			new DB4Fld((Int16)018, (Int16)0015, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "Mne", "Mne", Type.GetType("System.String"), (short)0, 1, 15),
			new DB4Fld((Int16)033, (Int16)0001, (Int16)0, new Init(DB4.InitZero), null, "File", "File", Type.GetType("System.Byte"), (short)0, 1, 1),
			new DB4Fld((Int16)034, (Int16)0025, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "Desc", "Desc", Type.GetType("System.String"), (short)0, 1, 25),
			new DB4Fld((Int16)059, (Int16)0004, (Int16)0, new Init(DB4.InitZero), null, "dHelpID", "dHelpID", Type.GetType("System.Int32"), (short)0, 1, 4),
			new DB4Fld((Int16)063, (Int16)0008, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "Hdng1", "Hdng1", Type.GetType("System.String"), (short)0, 1, 8),
			new DB4Fld((Int16)071, (Int16)0008, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "Hdng2", "Hdng2", Type.GetType("System.String"), (short)0, 1, 8),
			new DB4Fld((Int16)079, (Int16)0020, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "Label", "Label", Type.GetType("System.String"), (short)0, 1, 20),
			new DB4Fld((Int16)099, (Int16)0020, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "BriefLabel", "BriefLabel", Type.GetType("System.String"), (short)0, 1, 20),
			new DB4Fld((Int16)119, (Int16)0002, (Int16)0, new Init(DB4.InitZero), null, "wCvFormatNo", "wCvFormatNo", Type.GetType("System.Int16"), (short)0, 1, 2),
			new DB4Fld((Int16)121, (Int16)0002, (Int16)0, new Init(DB4.InitZero), null, "wCvDispl", "wCvDispl", Type.GetType("System.Int16"), (short)0, 1, 2),
			new DB4Fld((Int16)123, (Int16)0002, (Int16)0, new Init(DB4.InitZero), null, "wCvLength", "wCvLength", Type.GetType("System.Int16"), (short)0, 1, 2),
			new DB4Fld((Int16)125, (Int16)0002, (Int16)0, new Init(DB4.InitZero), null, "EntryFct", "EntryFct", Type.GetType("System.Int16"), (short)0, 1, 2),
			new DB4Fld((Int16)127, (Int16)0002, (Int16)0, new Init(DB4.InitZero), null, "EntryField", "EntryField", Type.GetType("System.Int16"), (short)0, 1, 2)
		}
		;
		#endregion
		/// <summary>
		/// Version number of this instance; RecVer returns it and Clone copies it. It starts at 0,
		/// while the layout version in _DB4Rec_nCurrVer is 1.
		/// </summary>
		short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Allocated lazily by the WorkBuffer getter and left null until that getter is first read.
		/// </summary>
		byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// Stream, reader and writer over the record bytes used by every field accessor. A null
		/// _DB4Rec_ms marks an instance with no record: getters throw, and setters and InitKey call
		/// SetEmpty first.
		/// </summary>
		MemoryStream _DB4Rec_ms = null;
		BinaryReader _DB4Rec_br = null;
		BinaryWriter _DB4Rec_bw = null;
		/// <summary>
		/// Raw record bytes. RetrieveKey reads the key from here, and Clone copies this array and
		/// wraps new streams around the copy.
		/// </summary>
		byte[] _DB4Rec_baDataRecord = null;
		/// <summary>
		/// Reported through the out parameter of GetByteArray and copied by Clone.
		/// </summary>
		Int16 _DB4Rec_nRecLth;
		/// <summary>
		/// Stream, reader and writer created by WorkBuffer over the work array; the field accessors
		/// use _DB4Rec_ms instead.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc = null;
		BinaryReader _DB4Rec_br_prealloc = null;
		BinaryWriter _DB4Rec_bw_prealloc = null;
		/// <summary>
		/// Marker fields, one per record field, whose attributes describe the stored type and, for
		/// strings, the byte length. The lengths repeat the table: Mne 15, Desc 25, Hdng1 and Hdng2
		/// 8, Label and BriefLabel 20.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = 1)]
		DB4RF _RecType;
		DB4RF _NameSpace;
		DB4RF _MixedCaseMne;
		[DB4RecFldAttribute(DB4RecFldType.Int)]
		DB4RF _vers;
		[DB4RecFldAttribute(DB4RecFldType.CharString, Length = 15)]
		DB4RF _Mne;
		[DB4RecFldAttribute(DB4RecFldType.Int)]
		DB4RF _File;
		[DB4RecFldAttribute(DB4RecFldType.CharString, Length = 25)]
		DB4RF _Desc;
		[DB4RecFldAttribute(DB4RecFldType.SignedLongInt)]
		DB4RF _dHelpID;
		[DB4RecFldAttribute(DB4RecFldType.CharString, Length = 8)]
		DB4RF _Hdng1;
		[DB4RecFldAttribute(DB4RecFldType.CharString, Length = 8)]
		DB4RF _Hdng2;
		[DB4RecFldAttribute(DB4RecFldType.CharString, Length = 20)]
		DB4RF _Label;
		[DB4RecFldAttribute(DB4RecFldType.CharString, Length = 20)]
		DB4RF _BriefLabel;
		[DB4RecFldAttribute(DB4RecFldType.SignedInt)]
		DB4RF _wCvFormatNo;
		[DB4RecFldAttribute(DB4RecFldType.SignedInt)]
		DB4RF _wCvDispl;
		[DB4RecFldAttribute(DB4RecFldType.SignedInt)]
		DB4RF _wCvLength;
		[DB4RecFldAttribute(DB4RecFldType.SignedInt)]
		DB4RF _EntryFct;
		[DB4RecFldAttribute(DB4RecFldType.SignedInt)]
		DB4RF _EntryField;
		/// <summary>
		/// Accepts any byte array as this record type, without looking at its contents.
		/// </summary>
		public Boolean IsCorrectType( byte[] aRec)
		{return true;}
		/// <summary>
		/// Hook called after a read; for this record it does nothing.
		/// </summary>
		public void PostRead() {}
		/// <summary>
		/// The generated __Length, __Reps, __RecordOffset, __IsConstant and __Type properties
		/// return literals that repeat the _DB4Rec_Flds entry of the same field. For RecType these
		/// are 1 byte, 1 repetition, offset 0, not constant, System.Byte. They are not read from
		/// the table, so a layout change must update both places.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Int32 RecType__Length { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 RecType__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 RecType__RecordOffset { get {return 0;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean RecType__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type RecType__Type { get {return Type.GetType("System.Byte");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public Byte RecType
		{
			// Read path shared by every field getter: check that a record stream exists, then let
			// DB4 read the value at the field's table offset through _DB4Rec_ms and _DB4Rec_br.
			get
			{
				// Throws DB4Exception with the "GetNullRec" message when the instance holds no
				// record, instead of reading through a null stream.
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RecType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			// Write path shared by every field setter: _DB4Rec_ChkEmpty refuses the write when the
			// field's nDeletedVerN is non-zero, and creates an empty record when none exists; only
			// then does DB4 write the value at the table offset.
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RecType_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RecType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 NameSpace__Length { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 NameSpace__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 NameSpace__RecordOffset { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean NameSpace__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type NameSpace__Type { get {return Type.GetType("System.Byte");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public Byte NameSpace
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_NameSpace_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NameSpace_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_NameSpace_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 MixedCaseMne__Length { get {return 15;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 MixedCaseMne__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 MixedCaseMne__RecordOffset { get {return 2;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean MixedCaseMne__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type MixedCaseMne__Type { get {return Type.GetType("System.String");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public String MixedCaseMne
		{
			// String fields pass both offset and length to DB4, so MixedCaseMne is read as a fixed
			// 15-byte ASCII span starting at offset 2. As the third key field it ends at byte 17,
			// the key length.
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_MixedCaseMne_Index].nOffset, _DB4Rec_Flds[_DB4Rec_MixedCaseMne_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			// The 15-byte field length is passed along with the value, so DB4.PutASCIIString gets
			// the width it must fit the string into.
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_MixedCaseMne_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_MixedCaseMne_Index].nOffset, _DB4Rec_Flds[_DB4Rec_MixedCaseMne_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 vers__Length { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 vers__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 vers__RecordOffset { get {return 17;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean vers__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type vers__Type { get {return Type.GetType("System.Byte");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public Byte vers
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
		[DB4RecordToolGendPropAttribute()]
		public Int32 Mne__Length { get {return 15;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 Mne__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 Mne__RecordOffset { get {return 18;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean Mne__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type Mne__Type { get {return Type.GetType("System.String");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public String Mne
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Mne_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Mne_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Mne_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Mne_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Mne_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 File__Length { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 File__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 File__RecordOffset { get {return 33;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean File__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type File__Type { get {return Type.GetType("System.Byte");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public Byte File
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_File_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_File_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_File_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 Desc__Length { get {return 25;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 Desc__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 Desc__RecordOffset { get {return 34;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean Desc__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type Desc__Type { get {return Type.GetType("System.String");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public String Desc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Desc_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Desc_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Desc_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Desc_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Desc_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 dHelpID__Length { get {return 4;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 dHelpID__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 dHelpID__RecordOffset { get {return 59;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean dHelpID__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type dHelpID__Type { get {return Type.GetType("System.Int32");} }
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 dHelpID
		{
			// The only 4-byte field, read and written through DB4.GetInt and DB4.PutInt at offset
			// 59, between Desc (ending at 59) and Hdng1 (starting at 63).
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dHelpID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dHelpID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dHelpID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 Hdng1__Length { get {return 8;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 Hdng1__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 Hdng1__RecordOffset { get {return 63;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean Hdng1__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type Hdng1__Type { get {return Type.GetType("System.String");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public String Hdng1
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Hdng1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Hdng1_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Hdng1_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Hdng1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Hdng1_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 Hdng2__Length { get {return 8;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 Hdng2__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 Hdng2__RecordOffset { get {return 71;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean Hdng2__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type Hdng2__Type { get {return Type.GetType("System.String");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public String Hdng2
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Hdng2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Hdng2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Hdng2_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Hdng2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Hdng2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 Label__Length { get {return 20;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 Label__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 Label__RecordOffset { get {return 79;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean Label__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type Label__Type { get {return Type.GetType("System.String");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public String Label
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Label_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Label_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Label_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Label_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Label_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 BriefLabel__Length { get {return 20;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 BriefLabel__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 BriefLabel__RecordOffset { get {return 99;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean BriefLabel__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type BriefLabel__Type { get {return Type.GetType("System.String");} }
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public String BriefLabel
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_BriefLabel_Index].nOffset, _DB4Rec_Flds[_DB4Rec_BriefLabel_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_BriefLabel_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_BriefLabel_Index].nOffset, _DB4Rec_Flds[_DB4Rec_BriefLabel_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 wCvFormatNo__Length { get {return 2;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 wCvFormatNo__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 wCvFormatNo__RecordOffset { get {return 119;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean wCvFormatNo__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type wCvFormatNo__Type { get {return Type.GetType("System.Int16");} }
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int16 wCvFormatNo
		{
			// The five Int16 fields from offset 119 use GetShort and PutShort and take two bytes
			// each: 119, 121, 123, 125 and 127.
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_wCvFormatNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_wCvFormatNo_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_wCvFormatNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 wCvDispl__Length { get {return 2;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 wCvDispl__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 wCvDispl__RecordOffset { get {return 121;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean wCvDispl__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type wCvDispl__Type { get {return Type.GetType("System.Int16");} }
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int16 wCvDispl
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_wCvDispl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_wCvDispl_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_wCvDispl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 wCvLength__Length { get {return 2;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 wCvLength__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 wCvLength__RecordOffset { get {return 123;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean wCvLength__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type wCvLength__Type { get {return Type.GetType("System.Int16");} }
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int16 wCvLength
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_wCvLength_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_wCvLength_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_wCvLength_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 EntryFct__Length { get {return 2;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 EntryFct__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 EntryFct__RecordOffset { get {return 125;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean EntryFct__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type EntryFct__Type { get {return Type.GetType("System.Int16");} }
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int16 EntryFct
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_EntryFct_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_EntryFct_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_EntryFct_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public Int32 EntryField__Length { get {return 2;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 EntryField__Reps { get {return 1;} }
		[DB4RecordToolGendPropAttribute()]
		public Int32 EntryField__RecordOffset { get {return 127;} }
		[DB4RecordToolGendPropAttribute()]
		public Boolean EntryField__IsConstant { get {return false;} }
		[DB4RecordToolGendPropAttribute()]
		public Type EntryField__Type { get {return Type.GetType("System.Int16");} }
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int16 EntryField
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_EntryField_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_EntryField_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_EntryField_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Assigns the dummy member of every DB4RF marker field, so each one is referenced
		/// somewhere in the class. Nothing in the shown code calls this method, and the assignments
		/// do not touch the record bytes.
		/// </summary>
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_RecType.dummy = 0;
			_NameSpace.dummy = 0;
			_MixedCaseMne.dummy = 0;
			_vers.dummy = 0;
			_Mne.dummy = 0;
			_File.dummy = 0;
			_Desc.dummy = 0;
			_dHelpID.dummy = 0;
			_Hdng1.dummy = 0;
			_Hdng2.dummy = 0;
			_Label.dummy = 0;
			_BriefLabel.dummy = 0;
			_wCvFormatNo.dummy = 0;
			_wCvDispl.dummy = 0;
			_wCvLength.dummy = 0;
			_EntryFct.dummy = 0;
			_EntryField.dummy = 0;
		}
		//	AUTOGENERATED VIRTUAL METHODS
		[DB4RecordToolGendAttribute()] public Int16 RecVer { get { return _DB4Rec_nVerN; } }
		/// <summary>
		/// RecDefVer is the layout version this class defines (1); RecVer above is the instance's
		/// own _DB4Rec_nVerN, which can differ.
		/// </summary>
		[DB4RecordToolGendAttribute()] public Int16 RecDefVer { get { return _DB4Rec_nCurrVer; } }
		/// <summary>
		/// Seventeen bytes: the combined width of RecType, NameSpace and MixedCaseMne.
		/// </summary>
		[DB4RecordToolGendAttribute()] public Int16 KeyLth { get {return _DB4Rec_nKeyLth;} } 
		[DB4RecordToolGendAttribute()] public Boolean Legacy { get {return _DB4Rec_bLegacy;} }
		/// <summary>
		/// Lazily creates a scratch array sized by DB4.RecordLth over the field table plus 50 extra
		/// bytes, and builds a second stream, reader and writer over it. Later reads return the
		/// same array.
		/// </summary>
		[DB4RecordToolGendAttribute()] public byte[] WorkBuffer
		{ 
			get 
			{
				// The null test makes allocation happen once per instance; a Clone starts with a
				// null work buffer and so allocates its own on first use.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// If DB4.RecordLth returns the 129-byte span of the table, the array is 129 +
					// 50 = 179 bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			} 
		}
		/// <summary>
		/// Sets the out length from _DB4Rec_nRecLth, then has DB4 build the byte array from this
		/// instance, the layout version 1 and the key length 17.
		/// </summary>
		[DB4RecordToolGendAttribute()] public byte[] GetByteArray(out Int16 nRecLth) { nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);}
		/// <summary>
		/// Delegates setup of constant fields to DB4; every __IsConstant property here returns
		/// false.
		/// </summary>
		[DB4RecordToolGendAttribute()] public void InitConstants() {DB4.InitConstants(this);}
		/// <summary>
		/// Has DB4 take the key, 17 bytes, from the current data record array.
		/// </summary>
		[DB4RecordToolGendAttribute()] public byte[] RetrieveKey() {return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);}
		/// <summary>
		/// The record declares no bit fields (_DB4Rec_nBitFlds is 0), so the bit-field hooks here
		/// and below have empty bodies.
		/// </summary>
		[DB4RecordToolGendAttribute()] public void InitBitFldState(Int16 nIndex) {}
		[DB4RecordToolGendAttribute()] public void ResetBitFldState(Int16 nIndex) {}
		/// <summary>
		/// Ensures a record stream exists by calling SetEmpty when needed, then has DB4 initialise
		/// the first three fields, the key fields, through the record's stream, reader and writer.
		/// </summary>
		[DB4RecordToolGendAttribute()] public void InitKey() {if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);}
		[DB4RecordToolGendAttribute()] public void InitUnusedBitFlds() { }
		[DB4RecordToolGendAttribute()] public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
		[DB4RecordToolGendAttribute()] public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		/// <summary>
		/// Returns the fixed constant 129, not a length computed from the field table as WorkBuffer
		/// does.
		/// </summary>
		[DB4RecordToolGendAttribute()] public Int16 RecordLth { get { return _DB4Rec_nDefRecLth; } }
		[DB4RecordToolGendAttribute()] public String RecordType { get { return _DB4Rec_strRecType; } }
		/// <summary>
		/// These three return null until a record stream has been created, by SetEmpty or by Clone
		/// of an instance that held data.
		/// </summary>
		[DB4RecordToolGendAttribute()] public MemoryStream MemStream { get { return _DB4Rec_ms; } }
		[DB4RecordToolGendAttribute()] public BinaryReader BReader { get { return _DB4Rec_br; } }
		[DB4RecordToolGendAttribute()] public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
		[DB4RecordToolGendAttribute()] public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
		[DB4RecordToolGendAttribute()] public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		/// <summary>
		/// Exposes all seventeen field values as an object array in table order, index 0 RecType
		/// through 16 EntryField, matching the _Index constants.
		/// </summary>
		[DB4RecordToolGendAttribute()] public Object [] ItemArray 
		{ 
			get 
			{ 
				// Each slot is filled through the public getter, so reading ItemArray on an
				// instance with no record throws DB4Exception at the first field.
				Object [] Values = new Object[_DB4Rec_nFlds];
				Values[ 0] = RecType;
				Values[ 1] = NameSpace;
				Values[ 2] = MixedCaseMne;
				Values[ 3] = vers;
				Values[ 4] = Mne;
				Values[ 5] = File;
				Values[ 6] = Desc;
				Values[ 7] = dHelpID;
				Values[ 8] = Hdng1;
				Values[ 9] = Hdng2;
				Values[10] = Label;
				Values[11] = BriefLabel;
				Values[12] = wCvFormatNo;
				Values[13] = wCvDispl;
				Values[14] = wCvLength;
				Values[15] = EntryFct;
				Values[16] = EntryField;
				return Values; 
			} 
			// Each slot is unboxed to the field's exact type, so a boxed Int32 in slot 0 (a Byte
			// field) throws InvalidCastException, and null in any numeric slot throws. Fields
			// assigned before the failure keep their new values.
			set 
			{ 
				// Assignments run in index order through the normal setters, so the first one
				// creates an empty record when none exists, and a field with a non-zero
				// deleted-version aborts the rest.
				RecType = (Byte) value[ 0];
				NameSpace = (Byte) value[ 1];
				MixedCaseMne = (String) value[ 2];
				vers = (Byte) value[ 3];
				Mne = (String) value[ 4];
				File = (Byte) value[ 5];
				Desc = (String) value[ 6];
				dHelpID = (Int32) value[ 7];
				Hdng1 = (String) value[ 8];
				Hdng2 = (String) value[ 9];
				Label = (String) value[10];
				BriefLabel = (String) value[11];
				wCvFormatNo = (Int16) value[12];
				wCvDispl = (Int16) value[13];
				wCvLength = (Int16) value[14];
				EntryFct = (Int16) value[15];
				EntryField = (Int16) value[16];
			} 
		}
		/// <summary>
		/// Copies the version, the record length and, when present, the record bytes, so changes to
		/// the clone's fields do not reach this instance's array.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Object Clone()
		{
			// A new instance starts with null streams and a null work buffer; only the state
			// copied below is carried over.
			Alias1 tmpAlias1 = new Alias1();
			tmpAlias1._DB4Rec_nVerN = _DB4Rec_nVerN;
			tmpAlias1._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// An instance holding no record yields a clone with no record, whose getters throw
			// just as this one's would.
			if (_DB4Rec_baDataRecord != null)
			{
				// Array.Clone gives a separate byte array, so the two instances do not share
				// record bytes.
				tmpAlias1._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				// New stream, reader and writer are built over the copied array; reusing this
				// instance's stream would send the clone's reads and writes into the original
				// bytes.
				tmpAlias1._DB4Rec_ms = new MemoryStream(tmpAlias1._DB4Rec_baDataRecord); 
				tmpAlias1._DB4Rec_br = new BinaryReader(tmpAlias1._DB4Rec_ms); 
				tmpAlias1._DB4Rec_bw = new BinaryWriter(tmpAlias1._DB4Rec_ms); 
			}
			return tmpAlias1;
		}
		//	AUTOGENERATED CHECKING METHODS
		internal void _DB4Rec_ChkNullGets() 
			{ if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
		/// <summary>
		/// Guard run by every setter, taking the field's nDeletedVerN. A non-zero value throws
		/// DB4Exception with the "SetDelFld" message before any bytes change.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(Int16 nDeleted) 
		{ 
			// Checked before the empty test, so writing a field with a non-zero deleted-version
			// throws even when no record exists yet, and SetEmpty is not called.
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); 
			// Creates an empty record on the first write, so a new instance can be filled through
			// setters without a separate setup call.
			if (_DB4Rec_ms == null) SetEmpty(); 
		}
	}
}

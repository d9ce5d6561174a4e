/*
 * Maps a fixed-layout binary record of 36 fields, 2233 bytes long, onto typed C# properties. A
 * static DB4Fld table gives each field's offset, width, initializer and CLR type. Each property
 * passes its table entry, with the instance's MemoryStream and BinaryReader or BinaryWriter, to a
 * DB4 helper, so field values are held only in the record bytes. Getters throw while no stream
 * exists. Setters first refuse fields with a non-zero deleted version and call SetEmpty when
 * needed, so a set may come before any get. The first four fields, 65 bytes, form the key handled
 * by RetrieveKey and InitKey, and ItemArray, Clone and the metadata properties expose the same
 * layout generically.
 */
using System;
using System.IO;
using System.Text;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dictionary2Recs
{
	/// <summary> 
	/// Master database containing all properties of a field.
	/// The structure is 2233 in 36 fields.
	/// </summary>
	[DB4Record]
	public partial class Master : IDB4Record, ICloneable {
		/// <summary>
		/// Version of the record held by this instance, reported by RecVer. It starts at 0, and in
		/// this class only Clone assigns it, copying the source's value.
		/// </summary>
		short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Spare buffer built on the first read of WorkBuffer and null until then. Clone does not
		/// copy it, so a clone builds its own.
		/// </summary>
		byte[] _DB4Rec_baWorkBuffer = null;

/// <summary>
/// Definition version 1, returned by RecDefVer and passed to DB4.GetByteArray. RecVer reports the
/// instance's own version, which can differ from this.
/// </summary>
const short _DB4Rec_nCurrVer = 1;
/// <summary>
/// Key width: RecType 1 + NameSpace 2 + Mne 60 + SubNameSpace 2 = 65 bytes, the first four table
/// entries at offsets 0, 1, 3 and 63. KeyLth returns the literal 65 rather than this constant, so
/// the two must be changed together.
/// </summary>
const short _DB4Rec_nKeyLth = 65;
/// <summary>
/// Four leading fields form the key, matching KeyFieldNumber 1 on _RecType and 4 on _SubNameSpace.
/// InitKey passes this count to DB4.InitKey and CountKeyFields reports it.
/// </summary>
const short _DB4Rec_nKeyFlds = 4;
/// <summary>
/// Field count 36 equals the number of entries in _DB4Rec_Flds, the index constants 0 to 35, and
/// the elements that ItemArray reads and writes.
/// </summary>
const short _DB4Rec_nFlds = 36;
/// <summary>
/// No bit fields exist, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds return
/// without doing anything.
/// </summary>
const short _DB4Rec_nBitFlds = 0;
/// <summary>
/// Extra bytes added after the table's record length when WorkBuffer allocates. ExtraBytes also
/// reports this value.
/// </summary>
const short _DB4Rec_nExtraBytes = 50;
/// <summary>
/// Record length 2233: the last entry, Properties, starts at 731 and takes 1502 bytes, and 731 +
/// 1502 = 2233. RecordLth returns this constant rather than a sum over the table, so any change to
/// a width or offset must be carried here by hand.
/// </summary>
const short _DB4Rec_nDefRecLth = 2233;
/// <summary>
/// Record type name, passed to the DB4RecordPersistRecInfo attribute and returned by RecordType.
/// </summary>
const string _DB4Rec_strRecType = "Master";
/// <summary>
/// Legacy flag, passed to the attribute. The Legacy property returns its own literal false rather
/// than this constant.
/// </summary>
const bool _DB4Rec_bLegacy = false;

/// <summary>
/// Position of each field in _DB4Rec_Flds and in ItemArray. The property accessors index the table
/// with the literal numbers 0 to 35, and ItemArray uses literal element positions. Reordering the
/// table therefore means editing these constants, the accessors and ItemArray together.
/// </summary>
const short _DB4Rec_RecType_Index = 0;
const short _DB4Rec_NameSpace_Index = 1;
const short _DB4Rec_Mne_Index = 2;
const short _DB4Rec_SubNameSpace_Index = 3;
const short _DB4Rec_vers_Index = 4;
const short _DB4Rec_File_Index = 5;
const short _DB4Rec_MixedCaseMne_Index = 6;
const short _DB4Rec_SubNameSpaceID_Index = 7;
const short _DB4Rec_Attributes_Index = 8;
const short _DB4Rec_FieldNo_Index = 9;
const short _DB4Rec_Displ_Index = 10;
const short _DB4Rec_dType_Index = 11;
const short _DB4Rec_Fct_Index = 12;
const short _DB4Rec_Lth_Index = 13;
const short _DB4Rec_Dedit_Index = 14;
const short _DB4Rec_FLen_Index = 15;
const short _DB4Rec_Desc_Index = 16;
const short _DB4Rec_Hdng1_Index = 17;
const short _DB4Rec_Hdng2_Index = 18;
const short _DB4Rec_Label_Index = 19;
const short _DB4Rec_BriefLabel_Index = 20;
const short _DB4Rec_Fmt_Index = 21;
const short _DB4Rec_nDec_Index = 22;
const short _DB4Rec_EntryFct_Index = 23;
const short _DB4Rec_EntryFieldNo_Index = 24;
const short _DB4Rec_dHelpID_Index = 25;
const short _DB4Rec_NumberOfAliases_Index = 26;
const short _DB4Rec_ridAlias1_Index = 27;
const short _DB4Rec_mneAlias1_Index = 28;
const short _DB4Rec_ridAlias2_Index = 29;
const short _DB4Rec_mneAlias2_Index = 30;
const short _DB4Rec_ridAlias3_Index = 31;
const short _DB4Rec_mneAlias3_Index = 32;
const short _DB4Rec_ridAlias4_Index = 33;
const short _DB4Rec_mneAlias4_Index = 34;
const short _DB4Rec_Properties_Index = 35;

		#region ===== Record field declarations ==============
		/// <summary>
		/// RecType is key field 1 and sits at offset 0, the first byte of the 65-byte key span.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 1)]
		DB4RF _RecType;
		DB4RF _NameSpace;
		DB4RF _Mne;
		/// <summary>
		/// SubNameSpace is key field 4 and is declared ShortBE. Both it and NameSpace go through
		/// GetShortBE and PutShortBE, while Fct, Lth, FLen, Fmt, EntryFct and EntryFieldNo use
		/// GetShort and PutShort. A field moved from one pair to the other would read its existing
		/// bytes through a different helper.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ShortBE, KeyFieldNumber = 4)]
		DB4RF _SubNameSpace;
		/// <summary>
		/// vers and File are single bytes at 67 and 68. SubNameSpace ends at 65, so bytes 65 and 66
		/// belong to no entry in the table.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _vers;
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _File;
		DB4RF _MixedCaseMne;
		/// <summary>
		/// The attribute length 20 matches SubNameSpaceID__Length, but the table entry reserves 22
		/// bytes at offset 131. Every string field follows this pattern: its table width is two
		/// more than its __Length value (20 to 22, 60 to 62, 100 to 102, 40 to 42, 1500 to 1502).
		/// The accessors pass the table width.
		/// </summary>
		[DB4RecFld(DB4RecFldType.String, Length = 20)]
		DB4RF _SubNameSpaceID;
		DB4RF _Attributes;
		/// <summary>
		/// FieldNo and Displ are four-byte Int fields at 161 and 165; 161 + 4 = 165, so they sit
		/// back to back.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int)]
		DB4RF _FieldNo;
		[DB4RecFld(DB4RecFldType.Int)]
		DB4RF _Displ;
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _dType;
		/// <summary>
		/// Fct is declared Short, not ShortBE, and is accessed through GetShort and PutShort.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Short)]
		DB4RF _Fct;
		[DB4RecFld(DB4RecFldType.Short)]
		DB4RF _Lth;
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _Dedit;
		[DB4RecFld(DB4RecFldType.Short)]
		DB4RF _FLen;
		/// <summary>
		/// _Desc has no attribute. Its table entry reserves 102 bytes from 177, the same width as
		/// Label.
		/// </summary>
		DB4RF _Desc;
		[DB4RecFld(DB4RecFldType.String, Length = 20)]
		DB4RF _Hdng1;
		[DB4RecFld(DB4RecFldType.String, Length = 20)]
		DB4RF _Hdng2;
		DB4RF _Label;
		DB4RF _BriefLabel;
		[DB4RecFld(DB4RecFldType.Short)]
		DB4RF _Fmt;
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _nDec;
		[DB4RecFld(DB4RecFldType.Short)]
		DB4RF _EntryFct;
		[DB4RecFld(DB4RecFldType.Short)]
		DB4RF _EntryFieldNo;
		/// <summary>
		/// dHelpID is a four-byte Int at 474, directly before NumberOfAliases at 478.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int)]
		DB4RF _dHelpID;
		/// <summary>
		/// NumberOfAliases is a single byte at 478, directly before the four fixed alias slots.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _NumberOfAliases;
		/// <summary>
		/// Each alias is a one-byte rid plus a 62-byte mne string, 63 bytes per pair. The slots
		/// start at 479, 542, 605 and 668, since 479 + 63 = 542.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _ridAlias1;
		DB4RF _mneAlias1;
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _ridAlias2;
		DB4RF _mneAlias2;
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _ridAlias3;
		DB4RF _mneAlias3;
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _ridAlias4;
		DB4RF _mneAlias4;
		/// <summary>
		/// _Properties has no attribute. Its table entry is the largest in the record, 1502 bytes
		/// from offset 731.
		/// </summary>
		DB4RF _Properties;
		#endregion

		#region "Class Members"
		/// <summary>
		/// The attribute carries key length, version, key-field count, extra bytes, type name,
		/// field count and legacy flag, in that order. In each table entry the first number is the
		/// field's offset, equal to its __RecordOffset, and the second is its width. From vers on,
		/// each offset is the previous offset plus the previous width, e.g. Displ at 165 + 4 gives
		/// dType at 169. Numeric fields and Attributes use InitZero, text fields use InitString,
		/// and Mne alone uses InitCharArray.
		/// </summary>
		[DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
		private static DB4Fld[] _DB4Rec_Flds = {

			// ===========================================================
			//  Declare fields (public) and establish mapping to members.
			// ===========================================================

			new DB4Fld(0, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "RecType", "RecType", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(1, 2, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "NameSpace", "NameSpace", 
			  typeof(Int16),
			  0, 1, 2),
			new DB4Fld(3, 60, 0, 
			  new Init(DB4.InitCharArray),
			  null,
			  "Mne", "Mne", 
			  typeof(Array),
			  0, 1, 60),
			new DB4Fld(63, 2, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "SubNameSpace", "SubNameSpace", 
			  typeof(Int16),
			  0, 1, 2),
			new DB4Fld(67, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "vers", "vers", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(68, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "File", "File", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(69, 62, 0, 
			  new Init(DB4.InitString),
			  null,
			  "MixedCaseMne", "MixedCaseMne", 
			  typeof(string),
			  0, 1, 62),
			new DB4Fld(131, 22, 0, 
			  new Init(DB4.InitString),
			  null,
			  "SubNameSpaceID", "SubNameSpaceID", 
			  typeof(string),
			  0, 1, 22),
			new DB4Fld(153, 8, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "Attributes", "Attributes", 
			  typeof(Array),
			  0, 1, 8),
			new DB4Fld(161, 4, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "FieldNo", "FieldNo", 
			  typeof(Int32),
			  0, 1, 4),
			new DB4Fld(165, 4, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "Displ", "Displ", 
			  typeof(Int32),
			  0, 1, 4),
			new DB4Fld(169, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "dType", "dType", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(170, 2, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "Fct", "Fct", 
			  typeof(Int16),
			  0, 1, 2),
			new DB4Fld(172, 2, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "Lth", "Lth", 
			  typeof(Int16),
			  0, 1, 2),
			new DB4Fld(174, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "Dedit", "Dedit", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(175, 2, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "FLen", "FLen", 
			  typeof(Int16),
			  0, 1, 2),
			new DB4Fld(177, 102, 0, 
			  new Init(DB4.InitString),
			  null,
			  "Desc", "Desc", 
			  typeof(string),
			  0, 1, 102),
			new DB4Fld(279, 22, 0, 
			  new Init(DB4.InitString),
			  null,
			  "Hdng1", "Hdng1", 
			  typeof(string),
			  0, 1, 22),
			new DB4Fld(301, 22, 0, 
			  new Init(DB4.InitString),
			  null,
			  "Hdng2", "Hdng2", 
			  typeof(string),
			  0, 1, 22),
			new DB4Fld(323, 102, 0, 
			  new Init(DB4.InitString),
			  null,
			  "Label", "Label", 
			  typeof(string),
			  0, 1, 102),
			new DB4Fld(425, 42, 0, 
			  new Init(DB4.InitString),
			  null,
			  "BriefLabel", "BriefLabel", 
			  typeof(string),
			  0, 1, 42),
			new DB4Fld(467, 2, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "Fmt", "Fmt", 
			  typeof(Int16),
			  0, 1, 2),
			new DB4Fld(469, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "nDec", "nDec", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(470, 2, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "EntryFct", "EntryFct", 
			  typeof(Int16),
			  0, 1, 2),
			new DB4Fld(472, 2, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "EntryFieldNo", "EntryFieldNo", 
			  typeof(Int16),
			  0, 1, 2),
			new DB4Fld(474, 4, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "dHelpID", "dHelpID", 
			  typeof(Int32),
			  0, 1, 4),
			new DB4Fld(478, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "NumberOfAliases", "NumberOfAliases", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(479, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "ridAlias1", "ridAlias1", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(480, 62, 0, 
			  new Init(DB4.InitString),
			  null,
			  "mneAlias1", "mneAlias1", 
			  typeof(string),
			  0, 1, 62),
			new DB4Fld(542, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "ridAlias2", "ridAlias2", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(543, 62, 0, 
			  new Init(DB4.InitString),
			  null,
			  "mneAlias2", "mneAlias2", 
			  typeof(string),
			  0, 1, 62),
			new DB4Fld(605, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "ridAlias3", "ridAlias3", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(606, 62, 0, 
			  new Init(DB4.InitString),
			  null,
			  "mneAlias3", "mneAlias3", 
			  typeof(string),
			  0, 1, 62),
			new DB4Fld(668, 1, 0, 
			  new Init(DB4.InitZero),
			  null,
			  "ridAlias4", "ridAlias4", 
			  typeof(byte),
			  0, 1, 1),
			new DB4Fld(669, 62, 0, 
			  new Init(DB4.InitString),
			  null,
			  "mneAlias4", "mneAlias4", 
			  typeof(string),
			  0, 1, 62),
			new DB4Fld(731, 1502, 0, 
			  new Init(DB4.InitString),
			  null,
			  "Properties", "Properties", 
			  typeof(string),
			  0, 1, 1502)
};
		#endregion

		#region ===== 'Fixed' members ==============
		/// <summary>
		/// Record length reported through GetByteArray's out parameter and copied by Clone.
		/// </summary>
		short _DB4Rec_nRecLth;
		/// <summary>
		/// Stream over the current record bytes; every field getter and setter passes it to a DB4
		/// helper. When it is null there is no record: getters throw through _DB4Rec_ChkNullGets,
		/// and setters call SetEmpty first.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;
		/// <summary>
		/// Reader paired with _DB4Rec_ms. When the source has a data record, Clone builds a new
		/// stream, reader and writer over the copied bytes, so the clone does not share them with
		/// its source.
		/// </summary>
		private BinaryReader _DB4Rec_br = null;
		private BinaryWriter _DB4Rec_bw = null;
		/// <summary>
		/// Current record bytes. RetrieveKey reads the key from this array, ByteArray hands it out
		/// by reference, and it is the only buffer Clone duplicates.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord = null;

		/// <summary>
		/// Stream, reader and writer over the work buffer, created together by WorkBuffer. The
		/// field accessors use _DB4Rec_ms, not these, and WorkBuffer never assigns _DB4Rec_ms.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc = null;
		BinaryReader _DB4Rec_br_prealloc = null;
		BinaryWriter _DB4Rec_bw_prealloc = null;
		#endregion

		#region ===== 'Template' members ==============
		/// <summary>
		/// Returns true for any array, including null or one of the wrong length, so this check
		/// never rejects a record.
		/// </summary>
		public bool IsCorrectType(byte[] aRec) {
  return true; 
			}
		/// <summary>
		/// Empty hook; nothing is done after a read.
		/// </summary>
		public void PostRead() {
}
		#endregion
		#region ===== 'Generated def/get/set' methods =====
/// <summary>
/// Each field has five metadata properties that return literals: width, repetitions (1 for all 36),
/// offset, constant flag and CLR type resolved by name. For string fields the width is the usable
/// length, two below the table width. For all other fields it equals the table width.
/// </summary>
[DB4RecordToolGendProp]
public int RecType__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int RecType__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int RecType__RecordOffset {
    // Offset literals must match the first number in the field's table entry; nothing in the class
    // checks that the two agree.
    get { return 0; }
}
[DB4RecordToolGendProp]
public bool RecType__IsConstant {
    // IsConstant returns false for every one of the 36 fields.
    get { return false; }
}
[DB4RecordToolGendProp]
public Type RecType__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte RecType {
    // Getter pattern shared by all 36 fields: _DB4Rec_ChkNullGets throws if no stream exists, then
    // a DB4 helper is given the table offset with the stream and reader. Reading while _DB4Rec_ms
    // is null therefore throws a DB4Exception rather than returning 0.
    get { _DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[ 0].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    // Setter pattern shared by all fields: _DB4Rec_ChkEmpty refuses a field whose nDeletedVerN is
    // non-zero and calls SetEmpty when there is no stream. A DB4 helper then writes at the table
    // offset through the writer.
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 0].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 0].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int NameSpace__Length {
    get { return 2; }
}
[DB4RecordToolGendProp]
public int NameSpace__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int NameSpace__RecordOffset {
    get { return 1; }
}
[DB4RecordToolGendProp]
public bool NameSpace__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type NameSpace__Type {
    get { return Type.GetType("System.Int16"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public short NameSpace {
    get { _DB4Rec_ChkNullGets();
			// NameSpace is read with GetShortBE, the same pair as SubNameSpace and unlike every
			// other short field.
			return DB4.GetShortBE(_DB4Rec_Flds[ 1].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 1].nDeletedVerN);
             DB4.PutShortBE(_DB4Rec_Flds[ 1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Mne__Length {
    get { return 60; }
}
[DB4RecordToolGendProp]
public int Mne__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Mne__RecordOffset {
    get { return 3; }
}
[DB4RecordToolGendProp]
public bool Mne__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Mne__Type {
    // Mne reports System.Array as its type while the property is char[]; Attributes does the same
    // for byte[].
    get { return Type.GetType("System.Array"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public char[] Mne {
    // Mne is the only char[] field and the only one that uses InitCharArray. Its table width and
    // __Length are both 60, so it lacks the two extra bytes the string fields have. Get and set
    // both pass the width 60 to the DB4 helper, which decides how shorter or longer arrays are
    // handled.
    get { _DB4Rec_ChkNullGets();
			return DB4.GetCharArray(_DB4Rec_Flds[ 2].nOffset, _DB4Rec_Flds[ 2].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 2].nDeletedVerN);
             DB4.PutCharArray(_DB4Rec_Flds[ 2].nOffset, _DB4Rec_Flds[ 2].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int SubNameSpace__Length {
    get { return 2; }
}
[DB4RecordToolGendProp]
public int SubNameSpace__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int SubNameSpace__RecordOffset {
    get { return 63; }
}
[DB4RecordToolGendProp]
public bool SubNameSpace__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type SubNameSpace__Type {
    get { return Type.GetType("System.Int16"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public short SubNameSpace {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetShortBE(_DB4Rec_Flds[ 3].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 3].nDeletedVerN);
             DB4.PutShortBE(_DB4Rec_Flds[ 3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int vers__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int vers__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int vers__RecordOffset {
    get { return 67; }
}
[DB4RecordToolGendProp]
public bool vers__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type vers__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte vers {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[ 4].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 4].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int File__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int File__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int File__RecordOffset {
    get { return 68; }
}
[DB4RecordToolGendProp]
public bool File__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type File__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte File {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[ 5].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 5].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int MixedCaseMne__Length {
    // Width 60 is the usable length. The table entry reserves 62 bytes at 69, so MixedCaseMne ends
    // at 131, where SubNameSpaceID begins.
    get { return 60; }
}
[DB4RecordToolGendProp]
public int MixedCaseMne__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int MixedCaseMne__RecordOffset {
    get { return 69; }
}
[DB4RecordToolGendProp]
public bool MixedCaseMne__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type MixedCaseMne__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string MixedCaseMne {
    get { _DB4Rec_ChkNullGets();
			// String getters and setters pass the table width (62 here), not MixedCaseMne__Length,
			// to DB4.GetString and DB4.PutString.
			return DB4.GetString(_DB4Rec_Flds[ 6].nOffset, _DB4Rec_Flds[ 6].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 6].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 6].nOffset, _DB4Rec_Flds[ 6].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int SubNameSpaceID__Length {
    get { return 20; }
}
[DB4RecordToolGendProp]
public int SubNameSpaceID__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int SubNameSpaceID__RecordOffset {
    get { return 131; }
}
[DB4RecordToolGendProp]
public bool SubNameSpaceID__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type SubNameSpaceID__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string SubNameSpaceID {
    get { _DB4Rec_ChkNullGets();
			// SubNameSpaceID reads 22 bytes from 131, ending at 153, where Attributes begins.
			return DB4.GetString(_DB4Rec_Flds[ 7].nOffset, _DB4Rec_Flds[ 7].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 7].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 7].nOffset, _DB4Rec_Flds[ 7].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Attributes__Length {
    get { return 8; }
}
[DB4RecordToolGendProp]
public int Attributes__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Attributes__RecordOffset {
    get { return 153; }
}
[DB4RecordToolGendProp]
public bool Attributes__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Attributes__Type {
    get { return Type.GetType("System.Array"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte[] Attributes {
    get { _DB4Rec_ChkNullGets();
			// Attributes is an eight-byte array at 153; get and set pass the width 8 to the
			// helper, and the field ends at 161, where FieldNo begins.
			return DB4.GetByteArray(_DB4Rec_Flds[ 8].nOffset, _DB4Rec_Flds[ 8].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 8].nDeletedVerN);
             DB4.PutByteArray(_DB4Rec_Flds[ 8].nOffset, _DB4Rec_Flds[ 8].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int FieldNo__Length {
    get { return 4; }
}
[DB4RecordToolGendProp]
public int FieldNo__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int FieldNo__RecordOffset {
    get { return 161; }
}
[DB4RecordToolGendProp]
public bool FieldNo__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type FieldNo__Type {
    get { return Type.GetType("System.Int32"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public int FieldNo {
    get { _DB4Rec_ChkNullGets();
			// FieldNo goes through GetInt and PutInt, as do Displ and dHelpID; each of the three
			// occupies four bytes.
			return DB4.GetInt(_DB4Rec_Flds[ 9].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 9].nDeletedVerN);
             DB4.PutInt(_DB4Rec_Flds[ 9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Displ__Length {
    get { return 4; }
}
[DB4RecordToolGendProp]
public int Displ__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Displ__RecordOffset {
    get { return 165; }
}
[DB4RecordToolGendProp]
public bool Displ__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Displ__Type {
    get { return Type.GetType("System.Int32"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public int Displ {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetInt(_DB4Rec_Flds[ 10].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 10].nDeletedVerN);
             DB4.PutInt(_DB4Rec_Flds[ 10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int dType__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int dType__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int dType__RecordOffset {
    get { return 169; }
}
[DB4RecordToolGendProp]
public bool dType__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type dType__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte dType {
    get { _DB4Rec_ChkNullGets();
			// dType is the byte at 169, between Displ (165 to 169) and Fct (170).
			return DB4.GetByte(_DB4Rec_Flds[ 11].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 11].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Fct__Length {
    get { return 2; }
}
[DB4RecordToolGendProp]
public int Fct__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Fct__RecordOffset {
    get { return 170; }
}
[DB4RecordToolGendProp]
public bool Fct__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Fct__Type {
    get { return Type.GetType("System.Int16"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public short Fct {
    get { _DB4Rec_ChkNullGets();
			// Fct uses GetShort and PutShort, not the BE pair that the key shorts use.
			return DB4.GetShort(_DB4Rec_Flds[ 12].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 12].nDeletedVerN);
             DB4.PutShort(_DB4Rec_Flds[ 12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Lth__Length {
    get { return 2; }
}
[DB4RecordToolGendProp]
public int Lth__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Lth__RecordOffset {
    get { return 172; }
}
[DB4RecordToolGendProp]
public bool Lth__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Lth__Type {
    get { return Type.GetType("System.Int16"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public short Lth {
    get { _DB4Rec_ChkNullGets();
			// Lth is the short at 172, straight after Fct at 170.
			return DB4.GetShort(_DB4Rec_Flds[ 13].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 13].nDeletedVerN);
             DB4.PutShort(_DB4Rec_Flds[ 13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Dedit__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Dedit__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Dedit__RecordOffset {
    get { return 174; }
}
[DB4RecordToolGendProp]
public bool Dedit__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Dedit__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte Dedit {
    get { _DB4Rec_ChkNullGets();
			// Dedit is a single byte at 174, so FLen begins at 175.
			return DB4.GetByte(_DB4Rec_Flds[ 14].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 14].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int FLen__Length {
    get { return 2; }
}
[DB4RecordToolGendProp]
public int FLen__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int FLen__RecordOffset {
    get { return 175; }
}
[DB4RecordToolGendProp]
public bool FLen__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type FLen__Type {
    get { return Type.GetType("System.Int16"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public short FLen {
    get { _DB4Rec_ChkNullGets();
			// FLen is a short at 175; 175 + 2 = 177, where Desc begins.
			return DB4.GetShort(_DB4Rec_Flds[ 15].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 15].nDeletedVerN);
             DB4.PutShort(_DB4Rec_Flds[ 15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Desc__Length {
    // Usable length 100. The table reserves 102 bytes from 177, so Desc ends at 279, where Hdng1
    // begins.
    get { return 100; }
}
[DB4RecordToolGendProp]
public int Desc__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Desc__RecordOffset {
    get { return 177; }
}
[DB4RecordToolGendProp]
public bool Desc__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Desc__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string Desc {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetString(_DB4Rec_Flds[ 16].nOffset, _DB4Rec_Flds[ 16].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 16].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 16].nOffset, _DB4Rec_Flds[ 16].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Hdng1__Length {
    get { return 20; }
}
[DB4RecordToolGendProp]
public int Hdng1__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Hdng1__RecordOffset {
    get { return 279; }
}
[DB4RecordToolGendProp]
public bool Hdng1__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Hdng1__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string Hdng1 {
    get { _DB4Rec_ChkNullGets();
			// Hdng1 reads 22 bytes from 279; 279 + 22 = 301, the offset of Hdng2.
			return DB4.GetString(_DB4Rec_Flds[ 17].nOffset, _DB4Rec_Flds[ 17].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 17].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 17].nOffset, _DB4Rec_Flds[ 17].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Hdng2__Length {
    get { return 20; }
}
[DB4RecordToolGendProp]
public int Hdng2__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Hdng2__RecordOffset {
    get { return 301; }
}
[DB4RecordToolGendProp]
public bool Hdng2__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Hdng2__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string Hdng2 {
    get { _DB4Rec_ChkNullGets();
			// Hdng2 reads 22 bytes from 301, ending at 323, where Label begins.
			return DB4.GetString(_DB4Rec_Flds[ 18].nOffset, _DB4Rec_Flds[ 18].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 18].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 18].nOffset, _DB4Rec_Flds[ 18].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Label__Length {
    get { return 100; }
}
[DB4RecordToolGendProp]
public int Label__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Label__RecordOffset {
    get { return 323; }
}
[DB4RecordToolGendProp]
public bool Label__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Label__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string Label {
    get { _DB4Rec_ChkNullGets();
			// Label reads 102 bytes from 323, ending at 425, where BriefLabel begins.
			return DB4.GetString(_DB4Rec_Flds[ 19].nOffset, _DB4Rec_Flds[ 19].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 19].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 19].nOffset, _DB4Rec_Flds[ 19].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int BriefLabel__Length {
    // BriefLabel has 40 usable bytes and 42 in the table, running from 425 to 467, where Fmt
    // starts.
    get { return 40; }
}
[DB4RecordToolGendProp]
public int BriefLabel__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int BriefLabel__RecordOffset {
    get { return 425; }
}
[DB4RecordToolGendProp]
public bool BriefLabel__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type BriefLabel__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string BriefLabel {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetString(_DB4Rec_Flds[ 20].nOffset, _DB4Rec_Flds[ 20].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 20].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 20].nOffset, _DB4Rec_Flds[ 20].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Fmt__Length {
    get { return 2; }
}
[DB4RecordToolGendProp]
public int Fmt__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Fmt__RecordOffset {
    get { return 467; }
}
[DB4RecordToolGendProp]
public bool Fmt__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Fmt__Type {
    get { return Type.GetType("System.Int16"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public short Fmt {
    get { _DB4Rec_ChkNullGets();
			// Fmt is a short read through GetShort at 467.
			return DB4.GetShort(_DB4Rec_Flds[ 21].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 21].nDeletedVerN);
             DB4.PutShort(_DB4Rec_Flds[ 21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int nDec__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int nDec__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int nDec__RecordOffset {
    get { return 469; }
}
[DB4RecordToolGendProp]
public bool nDec__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type nDec__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte nDec {
    get { _DB4Rec_ChkNullGets();
			// nDec is the single byte at 469, between Fmt and EntryFct.
			return DB4.GetByte(_DB4Rec_Flds[ 22].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 22].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int EntryFct__Length {
    get { return 2; }
}
[DB4RecordToolGendProp]
public int EntryFct__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int EntryFct__RecordOffset {
    get { return 470; }
}
[DB4RecordToolGendProp]
public bool EntryFct__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type EntryFct__Type {
    get { return Type.GetType("System.Int16"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public short EntryFct {
    get { _DB4Rec_ChkNullGets();
			// EntryFct is a short at 470 and EntryFieldNo a short at 472, both read through
			// GetShort.
			return DB4.GetShort(_DB4Rec_Flds[ 23].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 23].nDeletedVerN);
             DB4.PutShort(_DB4Rec_Flds[ 23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int EntryFieldNo__Length {
    get { return 2; }
}
[DB4RecordToolGendProp]
public int EntryFieldNo__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int EntryFieldNo__RecordOffset {
    get { return 472; }
}
[DB4RecordToolGendProp]
public bool EntryFieldNo__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type EntryFieldNo__Type {
    get { return Type.GetType("System.Int16"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public short EntryFieldNo {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetShort(_DB4Rec_Flds[ 24].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 24].nDeletedVerN);
             DB4.PutShort(_DB4Rec_Flds[ 24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int dHelpID__Length {
    get { return 4; }
}
[DB4RecordToolGendProp]
public int dHelpID__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int dHelpID__RecordOffset {
    get { return 474; }
}
[DB4RecordToolGendProp]
public bool dHelpID__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type dHelpID__Type {
    get { return Type.GetType("System.Int32"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public int dHelpID {
    get { _DB4Rec_ChkNullGets();
			// dHelpID reads four bytes from 474 and ends at 478.
			return DB4.GetInt(_DB4Rec_Flds[ 25].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 25].nDeletedVerN);
             DB4.PutInt(_DB4Rec_Flds[ 25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int NumberOfAliases__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int NumberOfAliases__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int NumberOfAliases__RecordOffset {
    get { return 478; }
}
[DB4RecordToolGendProp]
public bool NumberOfAliases__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type NumberOfAliases__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte NumberOfAliases {
    // Only this byte is stored. Setting it neither clears nor fills any alias slot, and nothing in
    // this class relates its value to the four slots.
    get { _DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[ 26].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 26].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int ridAlias1__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int ridAlias1__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int ridAlias1__RecordOffset {
    // The first alias pair starts at 479, one past NumberOfAliases at 478.
    get { return 479; }
}
[DB4RecordToolGendProp]
public bool ridAlias1__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type ridAlias1__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte ridAlias1 {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[ 27].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 27].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int mneAlias1__Length {
    get { return 60; }
}
[DB4RecordToolGendProp]
public int mneAlias1__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int mneAlias1__RecordOffset {
    get { return 480; }
}
[DB4RecordToolGendProp]
public bool mneAlias1__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type mneAlias1__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string mneAlias1 {
    get { _DB4Rec_ChkNullGets();
			// Each mneAlias string passes the table width 62 to the helper, while its __Length
			// reports 60.
			return DB4.GetString(_DB4Rec_Flds[ 28].nOffset, _DB4Rec_Flds[ 28].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 28].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 28].nOffset, _DB4Rec_Flds[ 28].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int ridAlias2__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int ridAlias2__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int ridAlias2__RecordOffset {
    // 542 = 479 + 1 + 62, the end of the first pair.
    get { return 542; }
}
[DB4RecordToolGendProp]
public bool ridAlias2__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type ridAlias2__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte ridAlias2 {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[ 29].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 29].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int mneAlias2__Length {
    get { return 60; }
}
[DB4RecordToolGendProp]
public int mneAlias2__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int mneAlias2__RecordOffset {
    get { return 543; }
}
[DB4RecordToolGendProp]
public bool mneAlias2__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type mneAlias2__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string mneAlias2 {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetString(_DB4Rec_Flds[ 30].nOffset, _DB4Rec_Flds[ 30].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 30].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 30].nOffset, _DB4Rec_Flds[ 30].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int ridAlias3__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int ridAlias3__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int ridAlias3__RecordOffset {
    // 605 = 542 + 63, the start of the third pair.
    get { return 605; }
}
[DB4RecordToolGendProp]
public bool ridAlias3__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type ridAlias3__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte ridAlias3 {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[ 31].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 31].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int mneAlias3__Length {
    get { return 60; }
}
[DB4RecordToolGendProp]
public int mneAlias3__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int mneAlias3__RecordOffset {
    get { return 606; }
}
[DB4RecordToolGendProp]
public bool mneAlias3__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type mneAlias3__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string mneAlias3 {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetString(_DB4Rec_Flds[ 32].nOffset, _DB4Rec_Flds[ 32].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 32].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 32].nOffset, _DB4Rec_Flds[ 32].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int ridAlias4__Length {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int ridAlias4__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int ridAlias4__RecordOffset {
    // 668 = 605 + 63. mneAlias4 then runs from 669 to 731, where Properties starts.
    get { return 668; }
}
[DB4RecordToolGendProp]
public bool ridAlias4__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type ridAlias4__Type {
    get { return Type.GetType("System.Byte"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public byte ridAlias4 {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[ 33].nOffset, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 33].nDeletedVerN);
             DB4.PutByte(_DB4Rec_Flds[ 33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int mneAlias4__Length {
    get { return 60; }
}
[DB4RecordToolGendProp]
public int mneAlias4__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int mneAlias4__RecordOffset {
    get { return 669; }
}
[DB4RecordToolGendProp]
public bool mneAlias4__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type mneAlias4__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string mneAlias4 {
    get { _DB4Rec_ChkNullGets();
			return DB4.GetString(_DB4Rec_Flds[ 34].nOffset, _DB4Rec_Flds[ 34].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 34].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 34].nOffset, _DB4Rec_Flds[ 34].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

[DB4RecordToolGendProp]
public int Properties__Length {
    // Usable length 1500. With the two extra bytes the table takes 1502 from 731, which ends the
    // record at 2233.
    get { return 1500; }
}
[DB4RecordToolGendProp]
public int Properties__Reps {
    get { return 1; }
}
[DB4RecordToolGendProp]
public int Properties__RecordOffset {
    get { return 731; }
}
[DB4RecordToolGendProp]
public bool Properties__IsConstant {
    get { return false; }
}
[DB4RecordToolGendProp]
public Type Properties__Type {
    get { return Type.GetType("System.String"); }
}
[DB4RecordFieldAttribute]
[DB4RecordToolGendProp]
public string Properties {
    get { _DB4Rec_ChkNullGets();
			// Largest read in the record: DB4.GetString is passed 1502 bytes from offset 731.
			return DB4.GetString(_DB4Rec_Flds[ 35].nOffset, _DB4Rec_Flds[ 35].nLth, _DB4Rec_ms, _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 35].nDeletedVerN);
             DB4.PutString(_DB4Rec_Flds[ 35].nOffset, _DB4Rec_Flds[ 35].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

/// <summary>
/// Assigns zero to the dummy member of each of the 36 DB4RF fields, so every field declaration is
/// referenced from code.
/// </summary>
void _DB4Rec_DummyToPreventUnreferencedSymbols() {
    _RecType.dummy = 0; 
    _NameSpace.dummy = 0; 
    _Mne.dummy = 0; 
    _SubNameSpace.dummy = 0; 
    _vers.dummy = 0; 
    _File.dummy = 0; 
    _MixedCaseMne.dummy = 0; 
    _SubNameSpaceID.dummy = 0; 
    _Attributes.dummy = 0; 
    _FieldNo.dummy = 0; 
    _Displ.dummy = 0; 
    _dType.dummy = 0; 
    _Fct.dummy = 0; 
    _Lth.dummy = 0; 
    _Dedit.dummy = 0; 
    _FLen.dummy = 0; 
    _Desc.dummy = 0; 
    _Hdng1.dummy = 0; 
    _Hdng2.dummy = 0; 
    _Label.dummy = 0; 
    _BriefLabel.dummy = 0; 
    _Fmt.dummy = 0; 
    _nDec.dummy = 0; 
    _EntryFct.dummy = 0; 
    _EntryFieldNo.dummy = 0; 
    _dHelpID.dummy = 0; 
    _NumberOfAliases.dummy = 0; 
    _ridAlias1.dummy = 0; 
    _mneAlias1.dummy = 0; 
    _ridAlias2.dummy = 0; 
    _mneAlias2.dummy = 0; 
    _ridAlias3.dummy = 0; 
    _mneAlias3.dummy = 0; 
    _ridAlias4.dummy = 0; 
    _mneAlias4.dummy = 0; 
    _Properties.dummy = 0; 
}
		#endregion
		#region ===== 'Generated method' methods =====
[DB4RecordToolGend]
public short RecVer {
    // Instance version, not the definition version; compare it with RecDefVer to see whether they
    // differ.
    get {  return _DB4Rec_nVerN; }
}
[DB4RecordToolGend]
public short RecDefVer {
    // Always 1, the definition version constant.
    get {  return _DB4Rec_nCurrVer; }
}
[DB4RecordToolGend]
public short KeyLth {
    // Literal 65, equal to _DB4Rec_nKeyLth but not read from it.
    get {  return 65; }
}
[DB4RecordToolGend]
public bool Legacy {
    // Literal false, equal to _DB4Rec_bLegacy but not read from it.
    get {  return false; }
}
[DB4RecordToolGend]
public byte[] WorkBuffer {
    // Allocated once on first access and reused afterwards. Later calls return the same array, so
    // bytes one caller writes are seen by the next.
    get { 
			if (_DB4Rec_baWorkBuffer == null) {
				// Size is DB4.RecordLth over the field table plus 50 extra bytes. The RecordLth
				// property, by contrast, returns 2233 without consulting the table.
				_DB4Rec_baWorkBuffer = new 
			  byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
				// A MemoryStream built on an existing byte array wraps it without copying, so this
				// stream, reader and writer see any bytes a caller writes into the returned
				// buffer.
				_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
				_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
				_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
			}
			return _DB4Rec_baWorkBuffer;
		}
}
[DB4RecordToolGend]
public byte[] GetByteArray(out short nRecLth) { 
			// The out length comes from _DB4Rec_nRecLth. DB4.GetByteArray is then given this
			// record, definition version 1 and key length 65 to build the returned bytes.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, 
			  _DB4Rec_nKeyLth);
		}
[DB4RecordToolGend]
public void InitConstants() {
			 // Forwards this record to DB4.InitConstants; every field's __IsConstant property
			 // returns false.
			 DB4.InitConstants(this); }
[DB4RecordToolGend]
public byte[] RetrieveKey() {
			// Passes the data record array, key length 65 and this record to DB4.RetrieveKey. It
			// reads _DB4Rec_baDataRecord, not _DB4Rec_ms, so the result depends on what that array
			// holds.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
[DB4RecordToolGend]
public void InitBitFldState(short nIndex) {
			// The record has no bit fields (count 0), so there is no state to set.
			return;
		}
[DB4RecordToolGend]
public void ResetBitFldState(short nIndex) {
			// No bit fields, so there is no state to reset.
			return;
		}
[DB4RecordToolGend]
public void InitKey() {
				// Calls SetEmpty first when _DB4Rec_ms is null, the same step a setter takes
				// before writing.
				if (_DB4Rec_ms == null)
				  SetEmpty();
				// DB4.InitKey receives the whole table and the count 4. The first four entries
				// cover offsets 0 to 65, the key span.
				DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
			}
[DB4RecordToolGend]
public void InitUnusedBitFlds() {
			// No bit fields, so there is nothing to initialise.
			return;
		}

// ----------------------------
//	Extra stuff in proposed DB4Record-base class.
// ----------------------------
[DB4RecordToolGend]
public DB4Fld[] RecordFieldArray {
get { 
			// Returns the static table itself, which every Master instance shares. Changing an
			// entry changes offsets or widths for all instances at once.
			return _DB4Rec_Flds;}
}
[DB4RecordToolGend]
public short ExtraBytes {
get { 
			// 50, the spare bytes that WorkBuffer adds.
			return _DB4Rec_nExtraBytes;}
}
[DB4RecordToolGend]
public short RecordLth {
get { 
			// 2233 from the constant, not computed from the table.
			return _DB4Rec_nDefRecLth;}
}
[DB4RecordToolGend]
public string RecordType {
get { 
			return _DB4Rec_strRecType;}
}
[DB4RecordToolGend]
public MemoryStream MemStream {
get { 
			// Returns the live stream the field accessors use, or null when no record exists.
			// Moving its position or writing through it touches the same bytes the properties
			// read.
			return _DB4Rec_ms;}
}
[DB4RecordToolGend]
public BinaryReader BReader {
get { 
			// Live reader that the getters use, paired with MemStream.
			return _DB4Rec_br;}
}
[DB4RecordToolGend]
public BinaryWriter BWriter {
get { 
			// Live writer that the setters use, paired with MemStream.
			return _DB4Rec_bw;}
}
[DB4RecordToolGend]
public byte[] ByteArray {
get { 
			// Returns the internal array by reference, not a copy. Edits by the caller change
			// _DB4Rec_baDataRecord itself, which RetrieveKey and Clone read.
			return _DB4Rec_baDataRecord; }
}
[DB4RecordToolGend]
public short CountKeyFields {
get { 
			// 4, the number of leading key fields.
			return _DB4Rec_nKeyFlds;}
}
[DB4RecordToolGend]
public object[] ItemArray {
// Builds a new array on each read by calling all 36 getters in table order, so it throws if no
// stream exists. Replacing an element of the returned array does not touch the record.
get { return 
    new object[] {
			RecType,
			NameSpace,
			Mne,
			SubNameSpace,
			vers,
			File,
			MixedCaseMne,
			SubNameSpaceID,
			Attributes,
			FieldNo,
			Displ,
			dType,
			Fct,
			Lth,
			Dedit,
			FLen,
			Desc,
			Hdng1,
			Hdng2,
			Label,
			BriefLabel,
			Fmt,
			nDec,
			EntryFct,
			EntryFieldNo,
			dHelpID,
			NumberOfAliases,
			ridAlias1,
			mneAlias1,
			ridAlias2,
			mneAlias2,
			ridAlias3,
			mneAlias3,
			ridAlias4,
			mneAlias4,
			Properties
};}
// Writes elements 0 to 35 back in the same order through the setters. Each element is unboxed to
// its exact field type, so a boxed int at position 0 for RecType throws InvalidCastException. An
// array shorter than 36 throws IndexOutOfRangeException after the earlier fields were already
// written, leaving a partial update.
set {
			// The first setter call creates an empty record if none exists, so the later
			// assignments write into it.
			RecType =  (byte) value[0];
			NameSpace =  (Int16) value[1];
			// Mne expects a char[], not a string; Attributes at element 8 expects a byte[].
			Mne =  (char[]) value[2];
			SubNameSpace =  (Int16) value[3];
			vers =  (byte) value[4];
			File =  (byte) value[5];
			MixedCaseMne =  (string) value[6];
			SubNameSpaceID =  (string) value[7];
			Attributes =  (byte[]) value[8];
			FieldNo =  (Int32) value[9];
			Displ =  (Int32) value[10];
			dType =  (byte) value[11];
			Fct =  (Int16) value[12];
			Lth =  (Int16) value[13];
			Dedit =  (byte) value[14];
			FLen =  (Int16) value[15];
			Desc =  (string) value[16];
			Hdng1 =  (string) value[17];
			Hdng2 =  (string) value[18];
			Label =  (string) value[19];
			BriefLabel =  (string) value[20];
			Fmt =  (Int16) value[21];
			nDec =  (byte) value[22];
			EntryFct =  (Int16) value[23];
			EntryFieldNo =  (Int16) value[24];
			dHelpID =  (Int32) value[25];
			NumberOfAliases =  (byte) value[26];
			ridAlias1 =  (byte) value[27];
			mneAlias1 =  (string) value[28];
			ridAlias2 =  (byte) value[29];
			mneAlias2 =  (string) value[30];
			ridAlias3 =  (byte) value[31];
			mneAlias3 =  (string) value[32];
			ridAlias4 =  (byte) value[33];
			mneAlias4 =  (string) value[34];
			// Properties is the last element, index 35.
			Properties =  (string) value[35];
		}
}
		#endregion
		#region ===== 'Utility' methods =====
		[DB4RecordToolGend]
		public object Clone() {
			Master _DB4Rec_newSameObj = new Master();
			_DB4Rec_newSameObj._DB4Rec_nVerN = _DB4Rec_nVerN;
			_DB4Rec_newSameObj._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// Only _DB4Rec_baDataRecord is checked. The work buffer and prealloc streams are never
			// carried over, so the clone allocates its own on its first WorkBuffer access.
			if (_DB4Rec_baDataRecord != null) {
       // Array.Clone on a byte[] copies every byte into a new array of the same length.
       _DB4Rec_newSameObj._DB4Rec_baDataRecord = 
       (byte[])_DB4Rec_baDataRecord.Clone();
       // The new stream wraps the copied array directly, so the clone's accessors read and write
       // those copied bytes.
       _DB4Rec_newSameObj._DB4Rec_ms =
       new MemoryStream(_DB4Rec_newSameObj._DB4Rec_baDataRecord);
       _DB4Rec_newSameObj._DB4Rec_br =
       new BinaryReader(_DB4Rec_newSameObj._DB4Rec_ms);
       _DB4Rec_newSameObj._DB4Rec_bw =
       new BinaryWriter(_DB4Rec_newSameObj._DB4Rec_ms);
			}
			return _DB4Rec_newSameObj;
		}
		/// <summary>
		/// Guard called first in every getter. A null stream means there is no record, and the
		/// DB4Exception message is looked up by the key GetNullRec.
		/// </summary>
		internal void _DB4Rec_ChkNullGets() {
			if (_DB4Rec_ms == null)
			  throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		/// <summary>
		/// Guard called first in every setter, given that field's nDeletedVerN from the table.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
		 // A field with a non-zero nDeletedVerN cannot be set. The write is refused with the
		 // SetDelFld message before any stream is created.
		 if (nDeleted != 0)
		   throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
		 // Then, if _DB4Rec_ms is still null, SetEmpty is called before the caller's DB4 write.
		 // That is why a set may come first, while a get on the same state throws.
		 if (_DB4Rec_ms == null)
		 SetEmpty();
		}
		#endregion
	}
}

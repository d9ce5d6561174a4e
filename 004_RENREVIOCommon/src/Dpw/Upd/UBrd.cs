using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd
{
	/// <summary>
	/// Update file breeding information.  This file contains information about records that were present on an UpIds or UpBrd file.  This includes information about breedings and vet checks.  Creation date: (10/10/2001 2:09:52 PM)
	/// </summary>
	[DB4RecordAttribute(Legacy = true)]
	public partial class UBrd : IDB4Record, ICloneable
	{
		/// <summary>
		/// Version stamp handed to DB4.GetByteArray when the record is serialised; RecVer reports
		/// the version actually held, which starts at 0.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The key is the first 13 bytes: RecId (1) + lHerd (4) + lDate (4) + lTime (4) = 13.
		/// Changing any of those four fields' lengths or order means changing this too.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 13;
		/// <summary>
		/// Key field count, matching the KeyFieldNumber values 1 to 4 on _RecId, _lHerd, _lDate and
		/// _lTime. InitKey builds the key from this many leading fields.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 4;
		/// <summary>
		/// Must equal the length of _DB4Rec_Flds and of the ItemArray getter's array (29). The
		/// *_Index constants run from 0 to 28.
		/// </summary>
		private const short _DB4Rec_nFlds = 29;
		/// <summary>
		/// No bit fields, so InitBitFldState, ResetBitFldState and InitUnusedBitFlds have nothing
		/// to do.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;

		/// <summary>
		/// Slack added to the field length when WorkBuffer is sized, so the buffer is longer than
		/// the 74-byte layout.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Sum of all field lengths: the last field, iServSireEvalDate, starts at 72 and is 2 bytes
		/// long, so 72 + 2 = 74. Keep this in step with the offsets in _DB4Rec_Flds.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 74;
		private const string _DB4Rec_strRecType = "UBrd";
		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// Each *_Index constant is a position in _DB4Rec_Flds. Accessors find a field's offset,
		/// length and deleted-version only through these, so a constant and its array entry must
		/// move together.
		/// </summary>
		private const short _DB4Rec_RecId_Index = 0;
		private const short _DB4Rec_lHerd_Index = 1;
		private const short _DB4Rec_lDate_Index = 2;
		private const short _DB4Rec_lTime_Index = 3;
		private const short _DB4Rec_bVers_Index = 4;
		private const short _DB4Rec_cHfr_Index = 5;
		private const short _DB4Rec_lCtl_Index = 6;
		private const short _DB4Rec_bSeq_Index = 7;
		private const short _DB4Rec_bTlr_Index = 8;
		private const short _DB4Rec_Emp_Index = 9;
		private const short _DB4Rec_bExt_Index = 10;
		private const short _DB4Rec_bType_Index = 11;
		private const short _DB4Rec_lOldBrdDate_Index = 12;
		private const short _DB4Rec_cOldBrdSire_Index = 13;
		private const short _DB4Rec_cOldBrdTech_Index = 14;
		private const short _DB4Rec_lOldVetCkDate_Index = 15;
		private const short _DB4Rec_cOldVetCkCode_Index = 16;
		private const short _DB4Rec_lNewBrdDate_Index = 17;
		private const short _DB4Rec_cNewBrdSire_Index = 18;
		private const short _DB4Rec_cNewBrdTech_Index = 19;
		private const short _DB4Rec_bOldTimesBred_Index = 20;
		private const short _DB4Rec_iServSirePtaMilk_Index = 21;
		private const short _DB4Rec_iServSirePtaFat_Index = 22;
		private const short _DB4Rec_iServSirePtaFatP_Index = 23;
		private const short _DB4Rec_iServSirePtaPro_Index = 24;
		private const short _DB4Rec_iServSirePtaProP_Index = 25;
		private const short _DB4Rec_iServSirePtaDlr_Index = 26;
		private const short _DB4Rec_bServSirePtaRept_Index = 27;
		private const short _DB4Rec_iServSireEvalDate_Index = 28;

		/// <summary>
		/// Constant byte 11 written by DB4.InitConstByte; RecId only has a getter and reads the
		/// constant from the field table, not from the buffer. It is also key field 1, so every key
		/// starts with this byte.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.kBytFld, ConstValue = 11, KeyFieldNumber = 1)]
#pragma warning disable 169
		private DB4RF _RecId;
#pragma warning restore 169
		/// <summary>
		/// Key fields 2 to 4 use the big-endian (BE) get/put helpers, while the non-key integers
		/// use GetInt/PutInt. Keep each field's getter and setter on the same helper, or a value
		/// read back will not match what was written.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.kLonFld, KeyFieldNumber = 2)]
#pragma warning disable 169
		private DB4RF _lHerd;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kLonFld, KeyFieldNumber = 3)]
#pragma warning disable 169
		private DB4RF _lDate;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kLonFld, KeyFieldNumber = 4)]
#pragma warning disable 169
		private DB4RF _lTime;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kBytFld)]
#pragma warning disable 169
		private DB4RF _bVers;
#pragma warning restore 169
		/// <summary>
		/// One-character text field, set blank by DB4.InitBlankASCIIString rather than zeroed. The
		/// setter passes the field's fixed length to PutASCIIString.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.kTextFld, Length = 1)]
#pragma warning disable 169
		private DB4RF _cHfr;
#pragma warning restore 169
		/// <summary>
		/// Declared kLong8Fld but occupies 4 bytes at offset 15 and is read as Int32. The same
		/// holds for the other kLong8Fld fields below. Go by the 4-byte length in _DB4Rec_Flds when
		/// changing offsets.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.kLong8Fld)]
#pragma warning disable 169
		private DB4RF _lCtl;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kBytFld)]
#pragma warning disable 169
		private DB4RF _bSeq;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kBytFld)]
#pragma warning disable 169
		private DB4RF _bTlr;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kIntFld)]
#pragma warning disable 169
		private DB4RF _Emp;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kBytFld)]
#pragma warning disable 169
		private DB4RF _bExt;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kBytFld)]
#pragma warning disable 169
		private DB4RF _bType;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kLong8Fld)]
#pragma warning disable 169
		private DB4RF _lOldBrdDate;
#pragma warning restore 169
		/// <summary>
		/// Nine-character text field at offset 29; the next field starts at 29 + 9 = 38.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.kTextFld, Length = 9)]
#pragma warning disable 169
		private DB4RF _cOldBrdSire;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kTextFld, Length = 1)] 
#pragma warning disable 169
		private DB4RF _cOldBrdTech;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kLong8Fld)]
#pragma warning disable 169
		private DB4RF _lOldVetCkDate;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kTextFld, Length = 1)]
#pragma warning disable 169
		private DB4RF _cOldVetCkCode;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kLong8Fld)]
#pragma warning disable 169
		private DB4RF _lNewBrdDate;
#pragma warning restore 169
		/// <summary>
		/// Nine-character text field at offset 48; the next field starts at 48 + 9 = 57.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.kTextFld, Length = 9)]
#pragma warning disable 169
		private DB4RF _cNewBrdSire;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kTextFld, Length = 1)]
#pragma warning disable 169
		private DB4RF _cNewBrdTech;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kBytFld)]
#pragma warning disable 169
		private DB4RF _bOldTimesBred;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kIntFld)]
#pragma warning disable 169
		private DB4RF _iServSirePtaMilk;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kIntFld)]
#pragma warning disable 169
		private DB4RF _iServSirePtaFat;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kIntFld)]
#pragma warning disable 169
		private DB4RF _iServSirePtaFatP;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kIntFld)]
#pragma warning disable 169
		private DB4RF _iServSirePtaPro;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kIntFld)]
#pragma warning disable 169
        private DB4RF _iServSirePtaProP;
#pragma warning restore 169
        [DB4RecFldAttribute(DB4RecFldType.kIntFld)]
#pragma warning disable 169
        private DB4RF _iServSirePtaDlr;
#pragma warning restore 169
		[DB4RecFldAttribute(DB4RecFldType.kBytFld)]
#pragma warning disable 169
        private DB4RF _bServSirePtaRept;
#pragma warning restore 169
        [DB4RecFldAttribute(DB4RecFldType.kIntFld)]
#pragma warning disable 169
        private DB4RF _iServSireEvalDate;
#pragma warning restore 169
		/// <summary>
		/// Active stream, reader and writer over _DB4Rec_baDataRecord. They are null until SetEmpty
		/// or a read attaches a buffer; every getter throws while _DB4Rec_ms is null, and every
		/// setter calls SetEmpty first.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private byte[] _DB4Rec_baDataRecord;
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Separate stream set over WorkBuffer, created together with that buffer on first access.
		/// Clone does not copy it.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Byte 24 is bType's offset, so this accepts a raw buffer only when its bType byte is 2.
        /// The buffer must be at least 25 bytes long, or the index throws IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec) { if (aRec[24] == 2) return true; else return false; }
		public void PostRead() {
		}
		/// <summary> Returns the Length of RecId.</summary>
		[DB4RecordToolGendProp]
		public int RecId__Length { get { return 1; } }
		/// <summary> Returns the Reps of RecId.</summary>
		[DB4RecordToolGendProp]
		public int RecId__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of RecId.</summary>
		[DB4RecordToolGendProp]
		public int RecId__RecordOffset { get { return 0; } }
		/// <summary> Returns true if RecId is constant.</summary>
		[DB4RecordToolGendProp]
		public bool RecId__IsConstant { get { return true; } }
		/// <summary> Returns the Type of RecId.</summary>
		[DB4RecordToolGendProp]
		public Type RecId__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary> Gets RecId.</summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte RecId { get { return (byte)_DB4Rec_Flds[_DB4Rec_RecId_Index].oConstData; } }
		/// <summary> Returns the Length of lHerd.</summary>
		[DB4RecordToolGendProp]
		public int lHerd__Length { get { return 4; } }
		/// <summary> Returns the Reps of lHerd.</summary>
		[DB4RecordToolGendProp]
		public int lHerd__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of lHerd.</summary>
		[DB4RecordToolGendProp]
		public int lHerd__RecordOffset { get { return 1; } }
		/// <summary> Returns true if lHerd is constant.</summary>
		[DB4RecordToolGendProp]
		public bool lHerd__IsConstant { get { return false; } }
		/// <summary> Returns the Type of lHerd.</summary>
		[DB4RecordToolGendProp]
		public Type lHerd__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary> Gets or sets lHerd.</summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lHerd {
			// Every getter first checks that a stream exists and throws DB4Exception "GetNullRec"
			// otherwise, so reading a new record before SetEmpty or a read fails.
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Every setter first rejects fields whose nDeletedVerN is non-zero ("SetDelFld"), then
			// calls SetEmpty if no stream exists yet. The first assignment on a new record
			// therefore creates the buffer, and the value lands in it.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of lDate.</summary>
		[DB4RecordToolGendProp]
		public int lDate__Length { get { return 4; } }
		/// <summary> Returns the Reps of lDate.</summary>
		[DB4RecordToolGendProp]
		public int lDate__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of lDate.</summary>
		[DB4RecordToolGendProp]
		public int lDate__RecordOffset { get { return 5; } }
		/// <summary> Returns true if lDate is constant.</summary>
		[DB4RecordToolGendProp]
		public bool lDate__IsConstant { get { return false; } }
		/// <summary> Returns the Type of lDate.</summary>
		[DB4RecordToolGendProp]
		public Type lDate__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary> Gets or sets lDate.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lDate {
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lDate_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of lTime.</summary>
		[DB4RecordToolGendProp]
		public int lTime__Length { get { return 4; } }
		/// <summary> Returns the Reps of lTime.</summary>
		[DB4RecordToolGendProp]
		public int lTime__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of lTime.</summary>
		[DB4RecordToolGendProp]
		public int lTime__RecordOffset { get { return 9; } }
		/// <summary> Returns true if lTime is constant.</summary>
		[DB4RecordToolGendProp]
		public bool lTime__IsConstant { get { return false; } }
		/// <summary> Returns the Type of lTime.</summary>
		[DB4RecordToolGendProp]
		public Type lTime__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary> Gets or sets lTime.</summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lTime {
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lTime_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of bVers.</summary>
		[DB4RecordToolGendProp]
		public int bVers__Length { get { return 1; } }
		/// <summary> Returns the Reps of bVers.</summary>
		[DB4RecordToolGendProp]
		public int bVers__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of bVers.</summary>
		[DB4RecordToolGendProp]
		public int bVers__RecordOffset { get { return 13; } }
		/// <summary> Returns true if bVers is constant.</summary>
		[DB4RecordToolGendProp]
		public bool bVers__IsConstant { get { return false; } }
		/// <summary> Returns the Type of bVers.</summary>
		[DB4RecordToolGendProp]
		public Type bVers__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary> Gets or sets bVers.</summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte bVers {
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVers_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of cHfr.</summary>
		[DB4RecordToolGendProp]
		public int cHfr__Length { get { return 1; } }
		/// <summary> Returns the Reps of cHfr.</summary>
		[DB4RecordToolGendProp]
		public int cHfr__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of cHfr.</summary>
		[DB4RecordToolGendProp]
		public int cHfr__RecordOffset { get { return 14; } }
		/// <summary> Returns true if cHfr is constant.</summary>
		[DB4RecordToolGendProp]
		public bool cHfr__IsConstant { get { return false; } }
		/// <summary> Returns the Type of cHfr.</summary>
		[DB4RecordToolGendProp]
		public Type cHfr__Type { get { return Type.GetType("System.String"); } }
		/// <summary> Gets or sets cHfr.</summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public string cHfr {
			// Text is read and written with the fixed length from the field table (nLth), not the
			// string's own length, so reads always return that many characters' worth of the
			// field.
			get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of lCtl.</summary>
		[DB4RecordToolGendProp]
		public int lCtl__Length { get { return 4; } }
		/// <summary> Returns the Reps of lCtl.</summary>
		[DB4RecordToolGendProp]
		public int lCtl__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of lCtl.</summary>
		[DB4RecordToolGendProp]
		public int lCtl__RecordOffset { get { return 15; } }
		/// <summary> Returns true if lCtl is constant.</summary>
		[DB4RecordToolGendProp]
		public bool lCtl__IsConstant { get { return false; } }
		/// <summary> Returns the Type of lCtl.</summary>
		[DB4RecordToolGendProp]
		public Type lCtl__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary> Gets or sets lCtl.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lCtl {
			// Non-key integer: uses GetInt/PutInt, unlike the BE helpers on the key fields.
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of bSeq.</summary>
		[DB4RecordToolGendProp]
		public int bSeq__Length { get { return 1; } }
		/// <summary> Returns the Reps of bSeq.</summary>
		[DB4RecordToolGendProp]
		public int bSeq__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of bSeq.</summary>
		[DB4RecordToolGendProp]
		public int bSeq__RecordOffset { get { return 19; } }
		/// <summary> Returns true if bSeq is constant.</summary>
		[DB4RecordToolGendProp]
		public bool bSeq__IsConstant { get { return false; } }
		/// <summary> Returns the Type of bSeq.</summary>
		[DB4RecordToolGendProp]
		public Type bSeq__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary> Gets or sets bSeq.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bSeq {
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of bTlr.</summary>
		[DB4RecordToolGendProp]
		public int bTlr__Length { get { return 1; } }
		/// <summary> Returns the Reps of bTlr.</summary>
		[DB4RecordToolGendProp]
		public int bTlr__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of bTlr.</summary>
		[DB4RecordToolGendProp]
		public int bTlr__RecordOffset { get { return 20; } }
		/// <summary> Returns true if bTlr is constant.</summary>
		[DB4RecordToolGendProp]
		public bool bTlr__IsConstant { get { return false; } }
		/// <summary> Returns the Type of bTlr.</summary>
		[DB4RecordToolGendProp]
		public Type bTlr__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary> Gets or sets bTlr.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bTlr {
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of Emp.</summary>
		[DB4RecordToolGendProp]
		public int Emp__Length { get { return 2; } }
		/// <summary> Returns the Reps of Emp.</summary>
		[DB4RecordToolGendProp]
		public int Emp__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of Emp.</summary>
		[DB4RecordToolGendProp]
		public int Emp__RecordOffset { get { return 21; } }
		/// <summary> Returns true if Emp is constant.</summary>
		[DB4RecordToolGendProp]
		public bool Emp__IsConstant { get { return false; } }
		/// <summary> Returns the Type of Emp.</summary>
		[DB4RecordToolGendProp]
		public Type Emp__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary> Gets or sets Emp.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Emp {
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Emp_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of bExt.</summary>
		[DB4RecordToolGendProp]
		public int bExt__Length { get { return 1; } }
		/// <summary> Returns the Reps of bExt.</summary>
		[DB4RecordToolGendProp]
		public int bExt__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of bExt.</summary>
		[DB4RecordToolGendProp]
		public int bExt__RecordOffset { get { return 23; } }
		/// <summary> Returns true if bExt is constant.</summary>
		[DB4RecordToolGendProp]
		public bool bExt__IsConstant { get { return false; } }
		/// <summary> Returns the Type of bExt.</summary>
		[DB4RecordToolGendProp]
		public Type bExt__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary> Gets or sets bExt.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bExt {
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bExt_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of bType.</summary>
		[DB4RecordToolGendProp]
		public int bType__Length { get { return 1; } }
		/// <summary> Returns the Reps of bType.</summary>
		[DB4RecordToolGendProp]
		public int bType__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of bType.</summary>
		[DB4RecordToolGendProp]
		public int bType__RecordOffset { get { return 24; } }
		/// <summary> Returns true if bType is constant.</summary>
		[DB4RecordToolGendProp]
		public bool bType__IsConstant { get { return false; } }
		/// <summary> Returns the Type of bType.</summary>
		[DB4RecordToolGendProp]
		public Type bType__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary> Gets or sets bType.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bType {
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bType_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of lOldBrdDate.</summary>
		[DB4RecordToolGendProp]
		public int lOldBrdDate__Length { get { return 4; } }
		/// <summary> Returns the Reps of lOldBrdDate.</summary>
		[DB4RecordToolGendProp]
		public int lOldBrdDate__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of lOldBrdDate.</summary>
		[DB4RecordToolGendProp]
		public int lOldBrdDate__RecordOffset { get { return 25; } }
		/// <summary> Returns true if lOldBrdDate is constant.</summary>
		[DB4RecordToolGendProp]
		public bool lOldBrdDate__IsConstant { get { return false; } }
		/// <summary> Returns the Type of lOldBrdDate.</summary>
		[DB4RecordToolGendProp]
		public Type lOldBrdDate__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary> Gets or sets lOldBrdDate.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lOldBrdDate {
			// A 4-byte Int32 at offset 25 whose descriptor says kLong8Fld; see the note at _lCtl.
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lOldBrdDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lOldBrdDate_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lOldBrdDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of cOldBrdSire.</summary>
		[DB4RecordToolGendProp]
		public int cOldBrdSire__Length { get { return 9; } }
		/// <summary> Returns the Reps of cOldBrdSire.</summary>
		[DB4RecordToolGendProp]
		public int cOldBrdSire__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of cOldBrdSire.</summary>
		[DB4RecordToolGendProp]
		public int cOldBrdSire__RecordOffset { get { return 29; } }
		/// <summary> Returns true if cOldBrdSire is constant.</summary>
		[DB4RecordToolGendProp]
		public bool cOldBrdSire__IsConstant { get { return false; } }
		/// <summary> Returns the Type of cOldBrdSire.</summary>
		[DB4RecordToolGendProp]
		public Type cOldBrdSire__Type { get { return Type.GetType("System.String"); } }
		/// <summary> Gets or sets cOldBrdSire.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cOldBrdSire {
			get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cOldBrdSire_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldBrdSire_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cOldBrdSire_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cOldBrdSire_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldBrdSire_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of cOldBrdTech.</summary>
		[DB4RecordToolGendProp]
		public int cOldBrdTech__Length { get { return 1; } }
		/// <summary> Returns the Reps of cOldBrdTech.</summary>
		[DB4RecordToolGendProp]
		public int cOldBrdTech__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of cOldBrdTech.</summary>
		[DB4RecordToolGendProp]
		public int cOldBrdTech__RecordOffset { get { return 38; } }
		/// <summary> Returns true if cOldBrdTech is constant.</summary>
		[DB4RecordToolGendProp]
		public bool cOldBrdTech__IsConstant { get { return false; } }
		/// <summary> Returns the Type of cOldBrdTech.</summary>
		[DB4RecordToolGendProp]
		public Type cOldBrdTech__Type { get { return Type.GetType("System.String"); } }
		/// <summary> Gets or sets cOldBrdTech.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cOldBrdTech {
			get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cOldBrdTech_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldBrdTech_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cOldBrdTech_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cOldBrdTech_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldBrdTech_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of lOldVetCkDate.</summary>
		[DB4RecordToolGendProp]
		public int lOldVetCkDate__Length { get { return 4; } }
		/// <summary> Returns the Reps of lOldVetCkDate.</summary>
		[DB4RecordToolGendProp]
		public int lOldVetCkDate__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of lOldVetCkDate.</summary>
		[DB4RecordToolGendProp]
		public int lOldVetCkDate__RecordOffset { get { return 39; } }
		/// <summary> Returns true if lOldVetCkDate is constant.</summary>
		[DB4RecordToolGendProp]
		public bool lOldVetCkDate__IsConstant { get { return false; } }
		/// <summary> Returns the Type of lOldVetCkDate.</summary>
		[DB4RecordToolGendProp]
		public Type lOldVetCkDate__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary> Gets or sets lOldVetCkDate.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lOldVetCkDate {
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lOldVetCkDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lOldVetCkDate_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lOldVetCkDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of cOldVetCkCode.</summary>
		[DB4RecordToolGendProp]
		public int cOldVetCkCode__Length { get { return 1; } }
		/// <summary> Returns the Reps of cOldVetCkCode.</summary>
		[DB4RecordToolGendProp]
		public int cOldVetCkCode__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of cOldVetCkCode.</summary>
		[DB4RecordToolGendProp]
		public int cOldVetCkCode__RecordOffset { get { return 43; } }
		/// <summary> Returns true if cOldVetCkCode is constant.</summary>
		[DB4RecordToolGendProp]
		public bool cOldVetCkCode__IsConstant { get { return false; } }
		/// <summary> Returns the Type of cOldVetCkCode.</summary>
		[DB4RecordToolGendProp]
		public Type cOldVetCkCode__Type { get { return Type.GetType("System.String"); } }
		/// <summary> Gets or sets cOldVetCkCode.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cOldVetCkCode {
			get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cOldVetCkCode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldVetCkCode_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cOldVetCkCode_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cOldVetCkCode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldVetCkCode_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of lNewBrdDate.</summary>
		[DB4RecordToolGendProp]
		public int lNewBrdDate__Length { get { return 4; } }
		/// <summary> Returns the Reps of lNewBrdDate.</summary>
		[DB4RecordToolGendProp]
		public int lNewBrdDate__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of lNewBrdDate.</summary>
		[DB4RecordToolGendProp]
		public int lNewBrdDate__RecordOffset { get { return 44; } }
		/// <summary> Returns true if lNewBrdDate is constant.</summary>
		[DB4RecordToolGendProp]
		public bool lNewBrdDate__IsConstant { get { return false; } }
		/// <summary> Returns the Type of lNewBrdDate.</summary>
		[DB4RecordToolGendProp]
		public Type lNewBrdDate__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary> Gets or sets lNewBrdDate.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lNewBrdDate {
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lNewBrdDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lNewBrdDate_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lNewBrdDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of cNewBrdSire.</summary>
		[DB4RecordToolGendProp]
		public int cNewBrdSire__Length { get { return 9; } }
		/// <summary> Returns the Reps of cNewBrdSire.</summary>
		[DB4RecordToolGendProp]
		public int cNewBrdSire__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of cNewBrdSire.</summary>
		[DB4RecordToolGendProp]
		public int cNewBrdSire__RecordOffset { get { return 48; } }
		/// <summary> Returns true if cNewBrdSire is constant.</summary>
		[DB4RecordToolGendProp]
		public bool cNewBrdSire__IsConstant { get { return false; } }
		/// <summary> Returns the Type of cNewBrdSire.</summary>
		[DB4RecordToolGendProp]
		public Type cNewBrdSire__Type { get { return Type.GetType("System.String"); } }
		/// <summary> Gets or sets cNewBrdSire.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cNewBrdSire {
			get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cNewBrdSire_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cNewBrdSire_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cNewBrdSire_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cNewBrdSire_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cNewBrdSire_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of cNewBrdTech.</summary>
		[DB4RecordToolGendProp]
		public int cNewBrdTech__Length { get { return 1; } }
		/// <summary> Returns the Reps of cNewBrdTech.</summary>
		[DB4RecordToolGendProp]
		public int cNewBrdTech__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of cNewBrdTech.</summary>
		[DB4RecordToolGendProp]
		public int cNewBrdTech__RecordOffset { get { return 57; } }
		/// <summary> Returns true if cNewBrdTech is constant.</summary>
		[DB4RecordToolGendProp]
		public bool cNewBrdTech__IsConstant { get { return false; } }
		/// <summary> Returns the Type of cNewBrdTech.</summary>
		[DB4RecordToolGendProp]
		public Type cNewBrdTech__Type { get { return Type.GetType("System.String"); } }
		/// <summary> Gets or sets cNewBrdTech.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cNewBrdTech {
			get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cNewBrdTech_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cNewBrdTech_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cNewBrdTech_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cNewBrdTech_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cNewBrdTech_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of bOldTimesBred.</summary>
		[DB4RecordToolGendProp]
		public int bOldTimesBred__Length { get { return 1; } }
		/// <summary> Returns the Reps of bOldTimesBred.</summary>
		[DB4RecordToolGendProp]
		public int bOldTimesBred__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of bOldTimesBred.</summary>
		[DB4RecordToolGendProp]
		public int bOldTimesBred__RecordOffset { get { return 58; } }
		/// <summary> Returns true if bOldTimesBred is constant.</summary>
		[DB4RecordToolGendProp]
		public bool bOldTimesBred__IsConstant { get { return false; } }
		/// <summary> Returns the Type of bOldTimesBred.</summary>
		[DB4RecordToolGendProp]
		public Type bOldTimesBred__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary> Gets or sets bOldTimesBred.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bOldTimesBred {
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bOldTimesBred_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bOldTimesBred_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bOldTimesBred_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of iServSirePtaMilk.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaMilk__Length { get { return 2; } }
		/// <summary> Returns the Reps of iServSirePtaMilk.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaMilk__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of iServSirePtaMilk.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaMilk__RecordOffset { get { return 59; } }
		/// <summary> Returns true if iServSirePtaMilk is constant.</summary>
		[DB4RecordToolGendProp]
		public bool iServSirePtaMilk__IsConstant { get { return false; } }
		/// <summary> Returns the Type of iServSirePtaMilk.</summary>
		[DB4RecordToolGendProp]
		public Type iServSirePtaMilk__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary> Gets or sets iServSirePtaMilk.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iServSirePtaMilk {
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaMilk_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iServSirePtaMilk_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaMilk_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of iServSirePtaFat.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaFat__Length { get { return 2; } }
		/// <summary> Returns the Reps of iServSirePtaFat.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaFat__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of iServSirePtaFat.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaFat__RecordOffset { get { return 61; } }
		/// <summary> Returns true if iServSirePtaFat is constant.</summary>
		[DB4RecordToolGendProp]
		public bool iServSirePtaFat__IsConstant { get { return false; } }
		/// <summary> Returns the Type of iServSirePtaFat.</summary>
		[DB4RecordToolGendProp]
		public Type iServSirePtaFat__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary> Gets or sets iServSirePtaFat.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iServSirePtaFat {
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaFat_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iServSirePtaFat_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaFat_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of iServSirePtaFatP.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaFatP__Length { get { return 2; } }
		/// <summary> Returns the Reps of iServSirePtaFatP.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaFatP__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of iServSirePtaFatP.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaFatP__RecordOffset { get { return 63; } }
		/// <summary> Returns true if iServSirePtaFatP is constant.</summary>
		[DB4RecordToolGendProp]
		public bool iServSirePtaFatP__IsConstant { get { return false; } }
		/// <summary> Returns the Type of iServSirePtaFatP.</summary>
		[DB4RecordToolGendProp]
		public Type iServSirePtaFatP__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary> Gets or sets iServSirePtaFatP.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iServSirePtaFatP {
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaFatP_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iServSirePtaFatP_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaFatP_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of iServSirePtaPro.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaPro__Length { get { return 2; } }
		/// <summary> Returns the Reps of iServSirePtaPro.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaPro__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of iServSirePtaPro.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaPro__RecordOffset { get { return 65; } }
		/// <summary> Returns true if iServSirePtaPro is constant.</summary>
		[DB4RecordToolGendProp]
		public bool iServSirePtaPro__IsConstant { get { return false; } }
		/// <summary> Returns the Type of iServSirePtaPro.</summary>
		[DB4RecordToolGendProp]
		public Type iServSirePtaPro__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary> Gets or sets iServSirePtaPro.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iServSirePtaPro {
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaPro_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iServSirePtaPro_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaPro_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of iServSirePtaProP.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaProP__Length { get { return 2; } }
		/// <summary> Returns the Reps of iServSirePtaProP.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaProP__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of iServSirePtaProP.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaProP__RecordOffset { get { return 67; } }
		/// <summary> Returns true if iServSirePtaProP is constant.</summary>
		[DB4RecordToolGendProp]
		public bool iServSirePtaProP__IsConstant { get { return false; } }
		/// <summary> Returns the Type of iServSirePtaProP.</summary>
		[DB4RecordToolGendProp]
		public Type iServSirePtaProP__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary> Gets or sets iServSirePtaProP.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iServSirePtaProP {
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaProP_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iServSirePtaProP_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaProP_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of iServSirePtaDlr.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaDlr__Length { get { return 2; } }
		/// <summary> Returns the Reps of iServSirePtaDlr.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaDlr__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of iServSirePtaDlr.</summary>
		[DB4RecordToolGendProp]
		public int iServSirePtaDlr__RecordOffset { get { return 69; } }
		/// <summary> Returns true if iServSirePtaDlr is constant.</summary>
		[DB4RecordToolGendProp]
		public bool iServSirePtaDlr__IsConstant { get { return false; } }
		/// <summary> Returns the Type of iServSirePtaDlr.</summary>
		[DB4RecordToolGendProp]
		public Type iServSirePtaDlr__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary> Gets or sets iServSirePtaDlr.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iServSirePtaDlr {
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaDlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iServSirePtaDlr_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iServSirePtaDlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of bServSirePtaRept.</summary>
		[DB4RecordToolGendProp]
		public int bServSirePtaRept__Length { get { return 1; } }
		/// <summary> Returns the Reps of bServSirePtaRept.</summary>
		[DB4RecordToolGendProp]
		public int bServSirePtaRept__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of bServSirePtaRept.</summary>
		[DB4RecordToolGendProp]
		public int bServSirePtaRept__RecordOffset { get { return 71; } }
		/// <summary> Returns true if bServSirePtaRept is constant.</summary>
		[DB4RecordToolGendProp]
		public bool bServSirePtaRept__IsConstant { get { return false; } }
		/// <summary> Returns the Type of bServSirePtaRept.</summary>
		[DB4RecordToolGendProp]
		public Type bServSirePtaRept__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary> Gets or sets bServSirePtaRept.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bServSirePtaRept {
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bServSirePtaRept_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bServSirePtaRept_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bServSirePtaRept_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
		/// <summary> Returns the Length of iServSireEvalDate.</summary>
		[DB4RecordToolGendProp]
		public int iServSireEvalDate__Length { get { return 2; } }
		/// <summary> Returns the Reps of iServSireEvalDate.</summary>
		[DB4RecordToolGendProp]
		public int iServSireEvalDate__Reps { get { return 1; } }
		/// <summary> Returns the offset in the data record of iServSireEvalDate.</summary>
		[DB4RecordToolGendProp]
		public int iServSireEvalDate__RecordOffset { get { return 72; } }
		/// <summary> Returns true if iServSireEvalDate is constant.</summary>
		[DB4RecordToolGendProp]
		public bool iServSireEvalDate__IsConstant { get { return false; } }
		/// <summary> Returns the Type of iServSireEvalDate.</summary>
		[DB4RecordToolGendProp]
		public Type iServSireEvalDate__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary> Gets or sets iServSireEvalDate.</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iServSireEvalDate {
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iServSireEvalDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iServSireEvalDate_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iServSireEvalDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} }
	/// <summary>
	/// Touches each DB4RF marker field so they count as used. The markers exist only to carry their
	/// attributes, and the data lives in the byte buffer.
	/// </summary>
	private void _DB4Rec_DummyToPreventUnreferencedSymbols() {_RecId.dummy  = 0;_lHerd.dummy  = 0;_lDate.dummy  = 0;_lTime.dummy  = 0;_bVers.dummy  = 0;_cHfr.dummy  = 0;_lCtl.dummy  = 0;_bSeq.dummy  = 0;_bTlr.dummy  = 0;_Emp.dummy  = 0;_bExt.dummy  = 0;_bType.dummy  = 0;_lOldBrdDate.dummy  = 0;_cOldBrdSire.dummy  = 0;_cOldBrdTech.dummy  = 0;_lOldVetCkDate.dummy  = 0;_cOldVetCkCode.dummy  = 0;_lNewBrdDate.dummy  = 0;_cNewBrdSire.dummy  = 0;_cNewBrdTech.dummy  = 0;_bOldTimesBred.dummy  = 0;_iServSirePtaMilk.dummy  = 0;_iServSirePtaFat.dummy  = 0;_iServSirePtaFatP.dummy  = 0;_iServSirePtaPro.dummy  = 0;_iServSirePtaProP.dummy  = 0;_iServSirePtaDlr.dummy  = 0;_bServSirePtaRept.dummy  = 0;_iServSireEvalDate.dummy  = 0;}
		/// <summary>
		/// Version of the data currently held, 0 until set; Clone copies it.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		/// <summary> Gets the record's version number.</summary>
		[DB4RecordToolGendAttribute]
		public short RecVer { get { return _DB4Rec_nVerN; } }
		/// <summary> Gets the default version number.</summary>
		[DB4RecordToolGendAttribute]
		public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
		/// <summary> Gets the key length.</summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth { get { return _DB4Rec_nKeyLth; } }
		/// <summary> Gets whether it is a legacy record or not.</summary>
		[DB4RecordToolGendAttribute]
		public bool Legacy { get { return _DB4Rec_bLegacy; } }
		/// <summary>
		/// Lazily created. Its size is the field length from DB4.RecordLth plus the 50 extra bytes;
		/// with the 74-byte layout here that would be 124 bytes.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary> Gets the work buffer.</summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer {
			// Created once and reused. The prealloc stream, reader and writer are built over the
			// same array, so they must be rebuilt if the array is ever replaced.
			get { if (_DB4Rec_baWorkBuffer == null) { _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
			_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer); _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc); _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);} return _DB4Rec_baWorkBuffer; } }
		/// <summary> Gets ByteArray.</summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) { nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth); }
		/// <summary> Initializes all constants fields in the record.</summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants() { DB4.InitConstants(this); }
		/// <summary> Retrieves the key from the record.</summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
		/// <summary> Init the state of the bit fld specified. </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) { }
		/// <summary> Resets the state of the bit field specifed, usually if data in the bit field has been changed by external code. </summary>
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) { }
		/// <summary> Init record key from field values. MemStream etc. will be initialized first (using SetEmpty()) in case they are not ok. </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey() { if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this); }
		/// <summary> Initializes all bit fields not used in record, bit fields hold multiple in one byte so it is not ok to initialize those not used (might be used by another rec type). </summary>
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() { }
		/// <summary>
		/// Persisted field descriptions: offset, length, initialiser, type, name and key number.
		/// They repeat what _DB4Rec_Flds holds, so an offset or length change has to be made in
		/// both, and in the matching __RecordOffset and __Length properties.
		/// </summary>
		[DB4RecordPersistFldInfoAttribute
			(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.kBytFld, 11,
			"RecId", "RecId", "System.Byte", "RecId", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kLonFld, typeof(DB4RecordNullPlaceHolder),
			"lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kLonFld, typeof(DB4RecordNullPlaceHolder),
			"lDate", "lDate", "System.Int32", "lDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kLonFld, typeof(DB4RecordNullPlaceHolder),
			"lTime", "lTime", "System.Int32", "lTime", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kBytFld, typeof(DB4RecordNullPlaceHolder),
			"bVers", "bVers", "System.Byte", "bVers", false, 0, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.kTextFld, typeof(DB4RecordNullPlaceHolder),
			"cHfr", "cHfr", "System.String", "cHfr", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kLong8Fld, typeof(DB4RecordNullPlaceHolder),
			"lCtl", "lCtl", "System.Int32", "lCtl", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kBytFld, typeof(DB4RecordNullPlaceHolder),
			"bSeq", "bSeq", "System.Byte", "bSeq", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kBytFld, typeof(DB4RecordNullPlaceHolder),
			"bTlr", "bTlr", "System.Byte", "bTlr", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kIntFld, typeof(DB4RecordNullPlaceHolder),
			"Emp", "Emp", "System.Int16", "Emp", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kBytFld, typeof(DB4RecordNullPlaceHolder),
			"bExt", "bExt", "System.Byte", "bExt", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kBytFld, typeof(DB4RecordNullPlaceHolder),
			"bType", "bType", "System.Byte", "bType", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(25, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kLong8Fld, typeof(DB4RecordNullPlaceHolder),
			"lOldBrdDate", "lOldBrdDate", "System.Int32", "lOldBrdDate", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(29, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.kTextFld, typeof(DB4RecordNullPlaceHolder),
			"cOldBrdSire", "cOldBrdSire", "System.String", "cOldBrdSire", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(38, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.kTextFld, typeof(DB4RecordNullPlaceHolder),
			"cOldBrdTech", "cOldBrdTech", "System.String", "cOldBrdTech", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(39, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kLong8Fld, typeof(DB4RecordNullPlaceHolder),
			"lOldVetCkDate", "lOldVetCkDate", "System.Int32", "lOldVetCkDate", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(43, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.kTextFld, typeof(DB4RecordNullPlaceHolder),
			"cOldVetCkCode", "cOldVetCkCode", "System.String", "cOldVetCkCode", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kLong8Fld, typeof(DB4RecordNullPlaceHolder),
			"lNewBrdDate", "lNewBrdDate", "System.Int32", "lNewBrdDate", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(48, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.kTextFld, typeof(DB4RecordNullPlaceHolder),
			"cNewBrdSire", "cNewBrdSire", "System.String", "cNewBrdSire", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(57, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.kTextFld, typeof(DB4RecordNullPlaceHolder),
			"cNewBrdTech", "cNewBrdTech", "System.String", "cNewBrdTech", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(58, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kBytFld, typeof(DB4RecordNullPlaceHolder),
			"bOldTimesBred", "bOldTimesBred", "System.Byte", "bOldTimesBred", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(59, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kIntFld, typeof(DB4RecordNullPlaceHolder),
			"iServSirePtaMilk", "iServSirePtaMilk", "System.Int16", "iServSirePtaMilk", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(61, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kIntFld, typeof(DB4RecordNullPlaceHolder),
			"iServSirePtaFat", "iServSirePtaFat", "System.Int16", "iServSirePtaFat", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(63, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kIntFld, typeof(DB4RecordNullPlaceHolder),
			"iServSirePtaFatP", "iServSirePtaFatP", "System.Int16", "iServSirePtaFatP", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(65, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kIntFld, typeof(DB4RecordNullPlaceHolder),
			"iServSirePtaPro", "iServSirePtaPro", "System.Int16", "iServSirePtaPro", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(67, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kIntFld, typeof(DB4RecordNullPlaceHolder),
			"iServSirePtaProP", "iServSirePtaProP", "System.Int16", "iServSirePtaProP", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(69, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kIntFld, typeof(DB4RecordNullPlaceHolder),
			"iServSirePtaDlr", "iServSirePtaDlr", "System.Int16", "iServSirePtaDlr", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(71, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kBytFld, typeof(DB4RecordNullPlaceHolder),
			"bServSirePtaRept", "bServSirePtaRept", "System.Byte", "bServSirePtaRept", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute
			(72, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.kIntFld, typeof(DB4RecordNullPlaceHolder),
			"iServSireEvalDate", "iServSireEvalDate", "System.Int16", "iServSireEvalDate", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
		[DB4RecordPersistRecInfoAttribute
			(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
		private static DB4Fld [] _DB4Rec_Flds = new DB4Fld [] {
			new DB4Fld(0,1,0
			,new Init ( DB4.InitConstByte ),(byte)11 ,"RecId","RecId",Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(1,4,0
			,new Init ( DB4.InitZero ),null ,"lHerd","lHerd",Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(5,4,0
			,new Init ( DB4.InitZero ),null ,"lDate","lDate",Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(9,4,0
			,new Init ( DB4.InitZero ),null ,"lTime","lTime",Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(13,1,0
			,new Init ( DB4.InitZero ),null ,"bVers","bVers",Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(14,1,0
			,new Init ( DB4.InitBlankASCIIString ),null ,"cHfr","cHfr",Type.GetType("System.String"), 0, 1, 1),
			new DB4Fld(15,4,0
			,new Init ( DB4.InitZero ),null ,"lCtl","lCtl",Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(19,1,0
			,new Init ( DB4.InitZero ),null ,"bSeq","bSeq",Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(20,1,0
			,new Init ( DB4.InitZero ),null ,"bTlr","bTlr",Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(21,2,0
			,new Init ( DB4.InitZero ),null ,"Emp","Emp",Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(23,1,0
			,new Init ( DB4.InitZero ),null ,"bExt","bExt",Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(24,1,0
			,new Init ( DB4.InitZero ),null ,"bType","bType",Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(25,4,0
			,new Init ( DB4.InitZero ),null ,"lOldBrdDate","lOldBrdDate",Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(29,9,0
			,new Init ( DB4.InitBlankASCIIString ),null ,"cOldBrdSire","cOldBrdSire",Type.GetType("System.String"), 0, 1, 9),
			new DB4Fld(38,1,0
			,new Init ( DB4.InitBlankASCIIString ),null ,"cOldBrdTech","cOldBrdTech",Type.GetType("System.String"), 0, 1, 1),
			new DB4Fld(39,4,0
			,new Init ( DB4.InitZero ),null ,"lOldVetCkDate","lOldVetCkDate",Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(43,1,0
			,new Init ( DB4.InitBlankASCIIString ),null ,"cOldVetCkCode","cOldVetCkCode",Type.GetType("System.String"), 0, 1, 1),
			new DB4Fld(44,4,0
			,new Init ( DB4.InitZero ),null ,"lNewBrdDate","lNewBrdDate",Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(48,9,0
			,new Init ( DB4.InitBlankASCIIString ),null ,"cNewBrdSire","cNewBrdSire",Type.GetType("System.String"), 0, 1, 9),
			new DB4Fld(57,1,0
			,new Init ( DB4.InitBlankASCIIString ),null ,"cNewBrdTech","cNewBrdTech",Type.GetType("System.String"), 0, 1, 1),
			new DB4Fld(58,1,0
			,new Init ( DB4.InitZero ),null ,"bOldTimesBred","bOldTimesBred",Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(59,2,0
			,new Init ( DB4.InitZero ),null ,"iServSirePtaMilk","iServSirePtaMilk",Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(61,2,0
			,new Init ( DB4.InitZero ),null ,"iServSirePtaFat","iServSirePtaFat",Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(63,2,0
			,new Init ( DB4.InitZero ),null ,"iServSirePtaFatP","iServSirePtaFatP",Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(65,2,0
			,new Init ( DB4.InitZero ),null ,"iServSirePtaPro","iServSirePtaPro",Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(67,2,0
			,new Init ( DB4.InitZero ),null ,"iServSirePtaProP","iServSirePtaProP",Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(69,2,0
			,new Init ( DB4.InitZero ),null ,"iServSirePtaDlr","iServSirePtaDlr",Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(71,1,0
			,new Init ( DB4.InitZero ),null ,"bServSirePtaRept","bServSirePtaRept",Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(72,2,0
			,new Init ( DB4.InitZero ),null ,"iServSireEvalDate","iServSireEvalDate",Type.GetType("System.Int16"), 0, 1, 2)}
		/// <summary>
		/// Order in this array defines the field indexes used throughout, and the first
		/// _DB4Rec_nKeyFlds entries form the key. Insert new fields only at the end, and update
		/// _DB4Rec_nFlds and the ItemArray mapping with them.
		/// </summary>
		; // DB4Flds
		/* Access mechanisms */
		/// <summary> Returns the record's field array. </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
		/// <summary> Returns the # of extra bytes excluding the fields defined. </summary>
		[DB4RecordToolGendAttribute]
		public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		/// <summary> Returns the length of the default record. </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
		/// <summary> Returns the record type. </summary>
		[DB4RecordToolGendAttribute]
		public string RecordType { get { return _DB4Rec_strRecType; } }
		/// <summary> Returns the MemoryStream. </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream { get { return _DB4Rec_ms; } }
		/// <summary> Returns the BinaryReader. </summary>
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader { get { return _DB4Rec_br; } }
		/// <summary> Returns the BinaryWriter. </summary>
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
		/// <summary> Returns the data record byte array. </summary>
		[DB4RecordToolGendAttribute]
		public byte [] ByteArray { get { return _DB4Rec_baDataRecord; } }
		/// <summary> Returns the number of key fields in the key. </summary>
		[DB4RecordToolGendAttribute]
		public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		/// <summary> Gets the items values. </summary>
		[DB4RecordToolGendAttribute]
		public Object [] ItemArray
		{ get { Object[]objA = new Object[29]; objA[0] = this.RecId;objA[1] = this.lHerd;objA[2] = this.lDate;objA[3] = this.lTime;objA[4] = this.bVers;objA[5] = this.cHfr;objA[6] = this.lCtl;objA[7] = this.bSeq;objA[8] = this.bTlr;objA[9] = this.Emp;objA[10] = this.bExt;objA[11] = this.bType;objA[12] = this.lOldBrdDate;objA[13] = this.cOldBrdSire;objA[14] = this.cOldBrdTech;objA[15] = this.lOldVetCkDate;objA[16] = this.cOldVetCkCode;objA[17] = this.lNewBrdDate;objA[18] = this.cNewBrdSire;objA[19] = this.cNewBrdTech;objA[20] = this.bOldTimesBred;objA[21] = this.iServSirePtaMilk;objA[22] = this.iServSirePtaFat;objA[23] = this.iServSirePtaFatP;objA[24] = this.iServSirePtaPro;objA[25] = this.iServSirePtaProP;objA[26] = this.iServSirePtaDlr;objA[27] = this.bServSirePtaRept;objA[28] = this.iServSireEvalDate;return objA;}
			// Index 0 is skipped because RecId is a constant with no setter. The array must still
			// have 29 slots in the getter's order. Each cast unboxes, so a slot must hold exactly
			// the field's type: an int in a short slot throws InvalidCastException. A null in a
			// value-type slot throws NullReferenceException.
			set { this.lHerd = (int)value[1];
			this.lDate = (int)value[2];
			this.lTime = (int)value[3];
			this.bVers = (byte)value[4];
			// Strings go through the fixed-length text put, so the value is fitted to the field's
			// length by PutASCIIString.
			this.cHfr = (string)value[5];
			this.lCtl = (int)value[6];
			this.bSeq = (byte)value[7];
			this.bTlr = (byte)value[8];
			this.Emp = (short)value[9];
			this.bExt = (byte)value[10];
			this.bType = (byte)value[11];
			this.lOldBrdDate = (int)value[12];
			this.cOldBrdSire = (string)value[13];
			this.cOldBrdTech = (string)value[14];
			this.lOldVetCkDate = (int)value[15];
			this.cOldVetCkCode = (string)value[16];
			this.lNewBrdDate = (int)value[17];
			this.cNewBrdSire = (string)value[18];
			this.cNewBrdTech = (string)value[19];
			this.bOldTimesBred = (byte)value[20];
			this.iServSirePtaMilk = (short)value[21];
			this.iServSirePtaFat = (short)value[22];
			this.iServSirePtaFatP = (short)value[23];
			this.iServSirePtaPro = (short)value[24];
			this.iServSirePtaProP = (short)value[25];
			this.iServSirePtaDlr = (short)value[26];
			this.bServSirePtaRept = (byte)value[27];
			this.iServSireEvalDate = (short)value[28];}
		}
		/// <summary> Returns a copy of this object. </summary>
		[DB4RecordToolGendAttribute]
		public Object Clone()
		{
			// The new record starts with no buffer; it only gets one below if this record has one.
			UBrd DB4Rec = new UBrd();
			DB4Rec._DB4Rec_nVerN = this._DB4Rec_nVerN;
			// The length is copied as-is so GetByteArray on the clone reports the same nRecLth.
			DB4Rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// A record that was never filled yields a clone with null streams, so its getters
			// throw until a setter or SetEmpty runs.
			if( this._DB4Rec_baDataRecord != null )
			{
				// Deep copy of the bytes, so writes through either record do not affect the other.
				// New streams are built over the copied array for the same reason.
				DB4Rec._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				DB4Rec._DB4Rec_ms = new MemoryStream( DB4Rec._DB4Rec_baDataRecord );
				DB4Rec._DB4Rec_br = new BinaryReader( (Stream)DB4Rec._DB4Rec_ms );
				DB4Rec._DB4Rec_bw = new BinaryWriter( (Stream)DB4Rec._DB4Rec_ms );
			}
			// The WorkBuffer and its prealloc streams are not carried over; the clone creates its
			// own on first access.
			return DB4Rec;
		}
		/// <summary> Checks access mechanisms. </summary>
		internal void _DB4Rec_ChkNullGets( ) { if( _DB4Rec_ms == null ) throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) ); }
		/// <summary> Checks access mechanisms. </summary>
		internal void _DB4Rec_ChkEmpty( short nDeleted ) { if( nDeleted != 0 ) throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) ); if( _DB4Rec_ms == null ) SetEmpty(); }
	}
}

/*
 * Exposes a run of fields inside a fixed-layout binary record as typed properties of UCalv. Each
 * value property uses DB4 helpers on the record stream _DB4Rec_ms. It reads through _DB4Rec_br and
 * writes through _DB4Rec_bw. The position comes from a hard-coded index into _DB4Rec_Flds, 64
 * through 82 here. Every getter first calls _DB4Rec_ChkNullGets, and every setter first calls
 * _DB4Rec_ChkEmpty with that descriptor's nDeletedVerN, so those checks run before the stream is
 * touched. Beside most value properties sit constant metadata properties giving the field's byte
 * length, repeat count, byte offset in the record, constancy flag and CLR type.
 */
namespace RENREVIO.Common.Dpw.Upd 
{
	using System;
	using System.Windows.Forms;
	using LANNOLOR.Common;
	using LANNOLOR.DB4CLR;

	public partial class UCalv : IDB4Record, ICloneable
	{
		/// <summary>
		/// Single-byte field read with DB4.GetByte and written with DB4.PutByte at descriptor 64's
		/// offset. Unlike the string fields, it passes no length, because a byte has a fixed size.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public byte bOldNoXBred { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// Metadata for the integer field below. These getters return literals and nothing ties
		/// them to _DB4Rec_Flds[65]; the value accessor takes its position from the descriptor, not
		/// from these constants.
		/// </summary>
		[DB4RecordToolGendProp]public int lOldPregChkDate__Length { get { return 4; } }
		[DB4RecordToolGendProp]public int lOldPregChkDate__Reps { get { return 1; } }
		/// <summary>
		/// Offsets are contiguous: each field starts where the previous one ends, so 135 plus this
		/// field's length of 4 gives 139 for cOldPregChkCode.
		/// </summary>
		[DB4RecordToolGendProp]public int lOldPregChkDate__RecordOffset { get { return 135; } }
		[DB4RecordToolGendProp]public bool lOldPregChkDate__IsConstant { get { return false; } }
		/// <summary>
		/// The type is looked up by name with Type.GetType on every call; for System.Int32 this
		/// yields typeof(int), matching what the accessor returns.
		/// </summary>
		[DB4RecordToolGendProp]public Type lOldPregChkDate__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary>
		/// Integer field at descriptor 65: DB4.GetInt and DB4.PutInt move one int, consistent with
		/// the declared length of 4 bytes.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public int lOldPregChkDate { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cOldPregChkCode__Length { get { return 1; } }
		[DB4RecordToolGendProp]public int cOldPregChkCode__Reps { get { return 1; } }
		/// <summary>
		/// 139 = 135 + 4, directly after lOldPregChkDate.
		/// </summary>
		[DB4RecordToolGendProp]public int cOldPregChkCode__RecordOffset { get { return 139; } }
		[DB4RecordToolGendProp]public bool cOldPregChkCode__IsConstant { get { return false; } }
		/// <summary>
		/// One-character codes are typed as System.String because the accessor returns them as
		/// ASCII strings through GetASCIIString, not as char.
		/// </summary>
		[DB4RecordToolGendProp]public Type cOldPregChkCode__Type { get { return Type.GetType("System.String"); } }
		/// <summary>
		/// Fixed-width text: GetASCIIString and PutASCIIString receive descriptor 66's nLth. The
		/// stored width therefore comes from the descriptor, not from the length of the value
		/// assigned.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cOldPregChkCode { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[66].nOffset, _DB4Rec_Flds[66].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[66].nOffset, _DB4Rec_Flds[66].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int lOldOkToBrdDate__Length { get { return 4; } }
		[DB4RecordToolGendProp]public int lOldOkToBrdDate__Reps { get { return 1; } }
		/// <summary>
		/// 140 = 139 + 1, right after the one-character cOldPregChkCode.
		/// </summary>
		[DB4RecordToolGendProp]public int lOldOkToBrdDate__RecordOffset { get { return 140; } }
		[DB4RecordToolGendProp]public bool lOldOkToBrdDate__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type lOldOkToBrdDate__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary>
		/// Descriptor indices advance by one per field in the same order as the offsets: 67 here
		/// for offset 140, 68 for offset 144 next.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public int lOldOkToBrdDate { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cOldOkToBrd__Length { get { return 1; } }
		[DB4RecordToolGendProp]public int cOldOkToBrd__Reps { get { return 1; } }
		/// <summary>
		/// 144 = 140 + 4.
		/// </summary>
		[DB4RecordToolGendProp]public int cOldOkToBrd__RecordOffset { get { return 144; } }
		[DB4RecordToolGendProp]public bool cOldOkToBrd__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cOldOkToBrd__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cOldOkToBrd { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[68].nOffset, _DB4Rec_Flds[68].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[68].nOffset, _DB4Rec_Flds[68].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// A 9-character text field; with offset 145 the next field, cOldCalfSex, begins 9 bytes
		/// later at 154.
		/// </summary>
		[DB4RecordToolGendProp]public int cOldCalfId__Length { get { return 9; } }
		[DB4RecordToolGendProp]public int cOldCalfId__Reps { get { return 1; } }
		[DB4RecordToolGendProp]public int cOldCalfId__RecordOffset { get { return 145; } }
		[DB4RecordToolGendProp]public bool cOldCalfId__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cOldCalfId__Type { get { return Type.GetType("System.String"); } }
		/// <summary>
		/// As with the other strings, the width passed is _DB4Rec_Flds[69].nLth, and it is expected
		/// to equal the 9 declared in cOldCalfId__Length.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cOldCalfId { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[69].nOffset, _DB4Rec_Flds[69].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[69].nOffset, _DB4Rec_Flds[69].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cOldCalfSex__Length { get { return 1; } }
		[DB4RecordToolGendProp]public int cOldCalfSex__Reps { get { return 1; } }
		[DB4RecordToolGendProp]public int cOldCalfSex__RecordOffset { get { return 154; } }
		[DB4RecordToolGendProp]public bool cOldCalfSex__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cOldCalfSex__Type { get { return Type.GetType("System.String"); } }
		/// <summary>
		/// The setter passes this field's own nDeletedVerN to _DB4Rec_ChkEmpty. Each field is
		/// therefore checked against its own descriptor value rather than one shared by the record.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cOldCalfSex { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[70].nOffset, _DB4Rec_Flds[70].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[70].nOffset, _DB4Rec_Flds[70].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cOldCalfSire__Length { get { return 9; } }
		[DB4RecordToolGendProp]public int cOldCalfSire__Reps { get { return 1; } }
		[DB4RecordToolGendProp]public int cOldCalfSire__RecordOffset { get { return 155; } }
		[DB4RecordToolGendProp]public bool cOldCalfSire__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cOldCalfSire__Type { get { return Type.GetType("System.String"); } }
		/// <summary>
		/// Sire fields use a 9-byte text plus a 1-byte code. cOldCalfSire at 155 is followed by
		/// cOldCalfSireBrd at 164. The same pairing appears later with cNewCalfSire at 180 and
		/// cNewCalfSireBrd at 189.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cOldCalfSire { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[71].nOffset, _DB4Rec_Flds[71].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[71].nOffset, _DB4Rec_Flds[71].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cOldCalfSireBrd__Length { get { return 1; } }
		[DB4RecordToolGendProp]public int cOldCalfSireBrd__Reps { get { return 1; } }
		/// <summary>
		/// 164 = 155 + 9.
		/// </summary>
		[DB4RecordToolGendProp]public int cOldCalfSireBrd__RecordOffset { get { return 164; } }
		[DB4RecordToolGendProp]public bool cOldCalfSireBrd__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cOldCalfSireBrd__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cOldCalfSireBrd { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[72].nOffset, _DB4Rec_Flds[72].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[72].nOffset, _DB4Rec_Flds[72].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cNewStatus__Length { get { return 1; } }
		[DB4RecordToolGendProp]public int cNewStatus__Reps { get { return 1; } }
		/// <summary>
		/// 165 = 164 + 1; cNewStatus begins the run of New fields, which mirrors the Old calf
		/// layout.
		/// </summary>
		[DB4RecordToolGendProp]public int cNewStatus__RecordOffset { get { return 165; } }
		[DB4RecordToolGendProp]public bool cNewStatus__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cNewStatus__Type { get { return Type.GetType("System.String"); } }
		/// <summary>
		/// _DB4Rec_ChkNullGets runs before DB4.GetASCIIString reads descriptor 73, so the check
		/// happens ahead of any access to _DB4Rec_ms.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cNewStatus { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[73].nOffset, _DB4Rec_Flds[73].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[73].nOffset, _DB4Rec_Flds[73].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int lNewCalvDate__Length { get { return 4; } }
		[DB4RecordToolGendProp]public int lNewCalvDate__Reps { get { return 1; } }
		/// <summary>
		/// 166 = 165 + 1; this 4-byte date then occupies bytes 166 through 169.
		/// </summary>
		[DB4RecordToolGendProp]public int lNewCalvDate__RecordOffset { get { return 166; } }
		[DB4RecordToolGendProp]public bool lNewCalvDate__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type lNewCalvDate__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary>
		/// Same integer layout and helpers as lOldPregChkDate and lOldOkToBrdDate, here at
		/// descriptor 74.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public int lNewCalvDate { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cNewCalfID__Length { get { return 9; } }
		[DB4RecordToolGendProp]public int cNewCalfID__Reps { get { return 1; } }
		/// <summary>
		/// 170 = 166 + 4.
		/// </summary>
		[DB4RecordToolGendProp]public int cNewCalfID__RecordOffset { get { return 170; } }
		[DB4RecordToolGendProp]public bool cNewCalfID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cNewCalfID__Type { get { return Type.GetType("System.String"); } }
		/// <summary>
		/// Same 9-character layout as cOldCalfId at descriptor 69, here at descriptor 75 and offset
		/// 170.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cNewCalfID { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[75].nOffset, _DB4Rec_Flds[75].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[75].nOffset, _DB4Rec_Flds[75].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cNewCalfSex__Length { get { return 1; } }
		[DB4RecordToolGendProp]public int cNewCalfSex__Reps { get { return 1; } }
		/// <summary>
		/// 179 = 170 + 9.
		/// </summary>
		[DB4RecordToolGendProp]public int cNewCalfSex__RecordOffset { get { return 179; } }
		[DB4RecordToolGendProp]public bool cNewCalfSex__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cNewCalfSex__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cNewCalfSex { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[76].nOffset, _DB4Rec_Flds[76].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[76].nOffset, _DB4Rec_Flds[76].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cNewCalfSire__Length { get { return 9; } }
		[DB4RecordToolGendProp]public int cNewCalfSire__Reps { get { return 1; } }
		/// <summary>
		/// 180 = 179 + 1.
		/// </summary>
		[DB4RecordToolGendProp]public int cNewCalfSire__RecordOffset { get { return 180; } }
		[DB4RecordToolGendProp]public bool cNewCalfSire__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cNewCalfSire__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cNewCalfSire { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[77].nOffset, _DB4Rec_Flds[77].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[77].nOffset, _DB4Rec_Flds[77].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cNewCalfSireBrd__Length { get { return 1; } }
		[DB4RecordToolGendProp]public int cNewCalfSireBrd__Reps { get { return 1; } }
		/// <summary>
		/// 189 = 180 + 9.
		/// </summary>
		[DB4RecordToolGendProp]public int cNewCalfSireBrd__RecordOffset { get { return 189; } }
		[DB4RecordToolGendProp]public bool cNewCalfSireBrd__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cNewCalfSireBrd__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cNewCalfSireBrd { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[78].nOffset, _DB4Rec_Flds[78].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[78].nOffset, _DB4Rec_Flds[78].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cOldPlSire1__Length { get { return 9; } }
		[DB4RecordToolGendProp]public int cOldPlSire1__Reps { get { return 1; } }
		/// <summary>
		/// 190 = 189 + 1. The four 9-byte sire fields that follow, cOldPlSire1, cOldPlSire2,
		/// cNewPlSire1 and cNewPlSire2, occupy bytes 190 through 225.
		/// </summary>
		[DB4RecordToolGendProp]public int cOldPlSire1__RecordOffset { get { return 190; } }
		[DB4RecordToolGendProp]public bool cOldPlSire1__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cOldPlSire1__Type { get { return Type.GetType("System.String"); } }
		/// <summary>
		/// Descriptor 79, same fixed-width ASCII pattern as the calf sire fields.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cOldPlSire1 { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[79].nOffset, _DB4Rec_Flds[79].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[79].nOffset, _DB4Rec_Flds[79].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cOldPlSire2__Length { get { return 9; } }
		[DB4RecordToolGendProp]public int cOldPlSire2__Reps { get { return 1; } }
		/// <summary>
		/// 199 = 190 + 9.
		/// </summary>
		[DB4RecordToolGendProp]public int cOldPlSire2__RecordOffset { get { return 199; } }
		[DB4RecordToolGendProp]public bool cOldPlSire2__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cOldPlSire2__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cOldPlSire2 { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[80].nOffset, _DB4Rec_Flds[80].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[80].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[80].nOffset, _DB4Rec_Flds[80].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cNewPlSire1__Length { get { return 9; } }
		[DB4RecordToolGendProp]public int cNewPlSire1__Reps { get { return 1; } }
		/// <summary>
		/// 208 = 199 + 9.
		/// </summary>
		[DB4RecordToolGendProp]public int cNewPlSire1__RecordOffset { get { return 208; } }
		[DB4RecordToolGendProp]public bool cNewPlSire1__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cNewPlSire1__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cNewPlSire1 { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[81].nOffset, _DB4Rec_Flds[81].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[81].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[81].nOffset, _DB4Rec_Flds[81].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp]public int cNewPlSire2__Length { get { return 9; } }
		[DB4RecordToolGendProp]public int cNewPlSire2__Reps { get { return 1; } }
		/// <summary>
		/// 217 = 208 + 9.
		/// </summary>
		[DB4RecordToolGendProp]public int cNewPlSire2__RecordOffset { get { return 217; } }
		[DB4RecordToolGendProp]public bool cNewPlSire2__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]public Type cNewPlSire2__Type { get { return Type.GetType("System.String"); } }
		/// <summary>
		/// Descriptor 82 is the highest index addressed here; its 9 bytes end at 225, just before
		/// the offset given for cNewTwinCalfSex.
		/// </summary>
		[DB4RecordField                 ,DB4RecordToolGendProp]public String cNewPlSire2 { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[82].nOffset, _DB4Rec_Flds[82].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[82].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[82].nOffset, _DB4Rec_Flds[82].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// Metadata for a one-character field; its declared length of 1 matches the other sex
		/// codes, cOldCalfSex and cNewCalfSex.
		/// </summary>
		[DB4RecordToolGendProp]public int cNewTwinCalfSex__Length { get { return 1; } }
		[DB4RecordToolGendProp]public int cNewTwinCalfSex__Reps { get { return 1; } }
		/// <summary>
		/// 226 = 217 + 9, directly after cNewPlSire2.
		/// </summary>
		[DB4RecordToolGendProp]public int cNewTwinCalfSex__RecordOffset { get { return 226; } }
	}
}

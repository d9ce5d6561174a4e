/*
 * Maps fields 24 through 44 of the sSettings record onto fixed byte positions in the record's
 * buffer, and also gives the layout metadata for newDelManualSetBrokerWt. Each field is described
 * by constant metadata properties: length in bytes, repeat count, record offset, constant flag and
 * CLR type. Each of fields 24 to 44 also has a value property marked DB4RecordField. That property
 * reads and writes through the static DB4 helpers. It passes the field's nOffset from the shared
 * _DB4Rec_Flds table, the shared stream _DB4Rec_ms, and either the reader _DB4Rec_br or the writer
 * _DB4Rec_bw. Getters call _DB4Rec_ChkNullGets and setters call _DB4Rec_ChkEmpty before any bytes
 * are touched. The layout is packed with no gaps: each offset is the previous offset plus the
 * previous length, from 95 to 157.
 */
using System;
using LANNOLOR.DB4CLR;

namespace
RENREVIO.EzFeed.EzRecs
{
	public partial class sSettings : IDB4Record, ICloneable
	{
		/// <summary>
		/// wirelessIdiotBoxOn is a single System.Byte with one repeat at offset 95. That is why
		/// entityId can start at 96, exactly one byte later.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 wirelessIdiotBoxOn__Reps {  get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 wirelessIdiotBoxOn__RecordOffset {  get { return 95; } }
		[DB4RecordToolGendProp]
		public bool wirelessIdiotBoxOn__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type wirelessIdiotBoxOn__Type { get { return System.Type.GetType("System.Byte"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte wirelessIdiotBoxOn { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		/// <summary>
		/// Length is the field's width in the buffer and matches the size of its CLR type: 8 bytes
		/// for System.Int64.
		/// </summary>
		[DB4RecordToolGendProp]
		public int entityId__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public Int32 entityId__Reps {  get { return 1; } }
		/// <summary>
		/// Worked example: entityId covers bytes 96 through 103 (96 + 8 = 104). That is why
		/// dispOrder's offset is 104.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 entityId__RecordOffset {  get { return 96; } }
		[DB4RecordToolGendProp]
		public bool entityId__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type entityId__Type { get { return System.Type.GetType("System.Int64"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int64 entityId { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetLong(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutLong(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int dispOrder__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 dispOrder__Reps {  get { return 1; } }
		/// <summary>
		/// A run of Int32 fields, each 4 bytes wide, starts here. dispOrder is at 104,
		/// defaultMixerLoadSize at 108, defaultPenMotion at 112, and so on up to serverRecvTimeout
		/// at 140.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 dispOrder__RecordOffset {  get { return 104; } }
		[DB4RecordToolGendProp]
		public bool dispOrder__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type dispOrder__Type { get { return System.Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 dispOrder { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int defaultMixerLoadSize__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 defaultMixerLoadSize__Reps {  get { return 1; } }
		/// <summary>
		/// 104 + 4 = 108: defaultMixerLoadSize starts right where dispOrder's four bytes end.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 defaultMixerLoadSize__RecordOffset {  get { return 108; } }
		[DB4RecordToolGendProp]
		public bool defaultMixerLoadSize__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type defaultMixerLoadSize__Type { get { return System.Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 defaultMixerLoadSize { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int defaultPenMotion__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 defaultPenMotion__Reps {  get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 defaultPenMotion__RecordOffset {  get { return 112; } }
		[DB4RecordToolGendProp]
		public bool defaultPenMotion__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type defaultPenMotion__Type { get { return System.Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 defaultPenMotion { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int defaultIngrMotion__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 defaultIngrMotion__Reps {  get { return 1; } }
		/// <summary>
		/// 112 + 4 = 116, the byte after defaultPenMotion ends.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 defaultIngrMotion__RecordOffset {  get { return 116; } }
		[DB4RecordToolGendProp]
		public bool defaultIngrMotion__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type defaultIngrMotion__Type { get { return System.Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 defaultIngrMotion { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int defaultPauseLength__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 defaultPauseLength__Reps {  get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 defaultPauseLength__RecordOffset {  get { return 120; } }
		[DB4RecordToolGendProp]
		public bool defaultPauseLength__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type defaultPauseLength__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// As with the other Int32 fields here, the setter only runs _DB4Rec_ChkEmpty before
		/// PutInt. It applies no range check of its own, so any Int32 value, including a negative
		/// one, is passed through.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 defaultPauseLength { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int actualPremixNumDaysBack__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 actualPremixNumDaysBack__Reps {  get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 actualPremixNumDaysBack__RecordOffset {  get { return 124; } }
		[DB4RecordToolGendProp]
		public bool actualPremixNumDaysBack__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type actualPremixNumDaysBack__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// actualPremixNumDaysBack is stored as a signed Int32 at slot 31. Nothing in this accessor
		/// limits it to a positive day count.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 actualPremixNumDaysBack { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int deviceNormalTimeout__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 deviceNormalTimeout__Reps {  get { return 1; } }
		/// <summary>
		/// deviceNormalTimeout sits at 128, four bytes after actualPremixNumDaysBack at 124.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 deviceNormalTimeout__RecordOffset {  get { return 128; } }
		[DB4RecordToolGendProp]
		public bool deviceNormalTimeout__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type deviceNormalTimeout__Type { get { return System.Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 deviceNormalTimeout { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int deviceDB4Timeout__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 deviceDB4Timeout__Reps {  get { return 1; } }
		/// <summary>
		/// deviceDB4Timeout follows at 132. The three timeouts after it take 132, 136 and 140 in
		/// the same 4-byte steps.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 deviceDB4Timeout__RecordOffset {  get { return 132; } }
		[DB4RecordToolGendProp]
		public bool deviceDB4Timeout__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type deviceDB4Timeout__Type { get { return System.Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 deviceDB4Timeout { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int serverSendTimeout__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 serverSendTimeout__Reps {  get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 serverSendTimeout__RecordOffset {  get { return 136; } }
		[DB4RecordToolGendProp]
		public bool serverSendTimeout__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type serverSendTimeout__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// serverSendTimeout uses slot 34 and GetInt/PutInt, the same pattern as every Int32 field
		/// above it.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 serverSendTimeout { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int serverRecvTimeout__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 serverRecvTimeout__Reps {  get { return 1; } }
		/// <summary>
		/// serverRecvTimeout is the last 4-byte field: 140 + 4 = 144, which is where the Int16
		/// fields begin.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 serverRecvTimeout__RecordOffset {  get { return 140; } }
		[DB4RecordToolGendProp]
		public bool serverRecvTimeout__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type serverRecvTimeout__Type { get { return System.Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 serverRecvTimeout { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		/// <summary>
		/// From version onward the fields are Int16 with Length 2. version covers 144–145, devicID
		/// 146–147, refusalDaysBack 148–149 and serverCommPortNum 150–151.
		/// </summary>
		[DB4RecordToolGendProp]
		public int version__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public Int32 version__Reps {  get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 version__RecordOffset {  get { return 144; } }
		[DB4RecordToolGendProp]
		public bool version__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type version__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Int16 fields go through GetShort/PutShort. Assigning a value outside -32768..32767
		/// requires an explicit cast, and that cast truncates in an unchecked context.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 version { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int devicID__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public Int32 devicID__Reps {  get { return 1; } }
		/// <summary>
		/// devicID is at 146, two bytes after version.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 devicID__RecordOffset {  get { return 146; } }
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type devicID__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 devicID { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int refusalDaysBack__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public Int32 refusalDaysBack__Reps {  get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 refusalDaysBack__RecordOffset {  get { return 148; } }
		[DB4RecordToolGendProp]
		public bool refusalDaysBack__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type refusalDaysBack__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// refusalDaysBack is a signed Int16 at slot 38. As with the other fields, the setter adds
		/// no range check beyond _DB4Rec_ChkEmpty.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 refusalDaysBack { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int serverCommPortNum__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public Int32 serverCommPortNum__Reps {  get { return 1; } }
		/// <summary>
		/// serverCommPortNum ends at byte 151, so the first single-byte field can start at 152.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 serverCommPortNum__RecordOffset {  get { return 150; } }
		[DB4RecordToolGendProp]
		public bool serverCommPortNum__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type serverCommPortNum__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Because the port number is stored as a signed Int16, only 0..32767 stays positive. A
		/// cast of a larger value becomes negative before PutShort receives it.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 serverCommPortNum { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		/// <summary>
		/// From language onward every field is one System.Byte with Length 1. They sit at
		/// consecutive offsets 152, 153, 154, 155, 156 and 157.
		/// </summary>
		[DB4RecordToolGendProp]
		public int language__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 language__Reps {  get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 language__RecordOffset {  get { return 152; } }
		[DB4RecordToolGendProp]
		public bool language__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type language__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Byte fields use GetByte/PutByte. The value range is 0..255, and the accessor applies no
		/// further limit.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte language { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int unitOfMeas__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 unitOfMeas__Reps {  get { return 1; } }
		/// <summary>
		/// unitOfMeas is at 153, directly after language at 152.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 unitOfMeas__RecordOffset {  get { return 153; } }
		[DB4RecordToolGendProp]
		public bool unitOfMeas__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type unitOfMeas__Type { get { return System.Type.GetType("System.Byte"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte unitOfMeas { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int sepScaleEff__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 sepScaleEff__Reps {  get { return 1; } }
		/// <summary>
		/// sepScaleEff is at 154.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 sepScaleEff__RecordOffset {  get { return 154; } }
		[DB4RecordToolGendProp]
		public bool sepScaleEff__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type sepScaleEff__Type { get { return System.Type.GetType("System.Byte"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte sepScaleEff { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int gridlines__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 gridlines__Reps {  get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 gridlines__RecordOffset {  get { return 155; } }
		[DB4RecordToolGendProp]
		public bool gridlines__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type gridlines__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// gridlines, slot 43, follows the same check-then-GetByte and check-then-PutByte pattern
		/// as the other byte fields.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte gridlines { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		[DB4RecordToolGendProp]
		public int exportIngrClassificationToEZweightsTag__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 exportIngrClassificationToEZweightsTag__Reps {  get { return 1; } }
		/// <summary>
		/// exportIngrClassificationToEZweightsTag is at 156. Its accessor uses slot 44, the highest
		/// _DB4Rec_Flds index used in this file.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 exportIngrClassificationToEZweightsTag__RecordOffset {  get { return 156; } }
		[DB4RecordToolGendProp]
		public bool exportIngrClassificationToEZweightsTag__IsConstant {  get { return false; } }
		[DB4RecordToolGendProp]
		public Type exportIngrClassificationToEZweightsTag__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Slot 44's nDeletedVerN is what _DB4Rec_ChkEmpty receives before PutByte writes this
		/// byte.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte exportIngrClassificationToEZweightsTag { get {_DB4Rec_ChkNullGets(); return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_br);} set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }

		/// <summary>
		/// newDelManualSetBrokerWt is described as one byte with one repeat.
		/// </summary>
		[DB4RecordToolGendProp]
		public int newDelManualSetBrokerWt__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 newDelManualSetBrokerWt__Reps {  get { return 1; } }
		/// <summary>
		/// Offset 157 is one byte after exportIngrClassificationToEZweightsTag at 156, continuing
		/// the gap-free packing.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 newDelManualSetBrokerWt__RecordOffset {  get { return 157; } }
		[DB4RecordToolGendProp]
		public bool newDelManualSetBrokerWt__IsConstant {  get { return false; } }
		/// <summary>
		/// System.Byte agrees with Length 1, so any accessor for this field would pair with the
		/// GetByte/PutByte helpers.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type newDelManualSetBrokerWt__Type { get { return System.Type.GetType("System.Byte"); } }

	}
}

using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    //--------------------------------------------------------------------------------------------------

    //<gend name: head applies_to: sSettings > 
    //<gend name: body applies_to: sSettings >
    public partial class sSettings : IDB4Record, ICloneable
    {
    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: defaultExportIngrCostToEZweights ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public byte defaultExportIngrCostToEZweights
        {
            // The getter reads through the field table entry at index 65, not through a fixed
            // number. Each property in this class uses its own slot in _DB4Rec_Flds, and the index
            // goes up by one per field in declaration order (65 to 85 here). Reusing or skipping
            // an index would make two properties share the same bytes.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // The setter passes the field's nDeletedVerN to _DB4Rec_ChkEmpty before writing. Only
            // then does PutByte write the single byte at the table offset through the shared
            // stream and writer.
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: defaultExportIngrTransferSettingsToEZweights ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public byte defaultExportIngrTransferSettingsToEZweights
        {
            // Reads go through the table entry at index 66. The offset that entry holds has to
            // agree with the __RecordOffset of 178 declared below, or the metadata and the real
            // read position will differ.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Writes one byte at the offset from table slot 66. The value is any byte from 0 to
            // 255, and nothing here limits it further.
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        /// <summary>
        /// Length, Reps and RecordOffset together fix where this field sits in the record. The next
        /// field starts at RecordOffset + Length × Reps, so 178 + 1 × 1 = 179.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int defaultExportIngrTransferSettingsToEZweights__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 defaultExportIngrTransferSettingsToEZweights__Reps { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public int defaultExportIngrTransferSettingsToEZweights__RecordOffset { get { return 178;} }
        [DB4RecordToolGendProp()] 
        public bool defaultExportIngrTransferSettingsToEZweights__IsConstant { get { return  false;} }
        /// <summary>
        /// Type.GetType takes the full framework name as a string. It has to name the same type the
        /// property returns, here System.Byte for byte.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public Type defaultExportIngrTransferSettingsToEZweights__Type { get { return Type.GetType("System.Byte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: importEZwLds_SetPreshrinkFromPrevDelivery ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public byte importEZwLds_SetPreshrinkFromPrevDelivery
        {
            // Same pattern as the other byte fields, using table slot 67 at byte 179.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int importEZwLds_SetPreshrinkFromPrevDelivery__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 importEZwLds_SetPreshrinkFromPrevDelivery__Reps { get { return   1;} }
        /// <summary>
        /// 178 + 1 = 179, which follows directly after the previous one-byte field.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int importEZwLds_SetPreshrinkFromPrevDelivery__RecordOffset { get { return 179;} }
        [DB4RecordToolGendProp()] 
        public bool importEZwLds_SetPreshrinkFromPrevDelivery__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type importEZwLds_SetPreshrinkFromPrevDelivery__Type { get { return Type.GetType("System.Byte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: convertedLoadMixingPauses ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public byte convertedLoadMixingPauses
        {
            // Table slot 68, one byte at offset 180.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int convertedLoadMixingPauses__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 convertedLoadMixingPauses__Reps { get { return   1;} }
        /// <summary>
        /// 179 + 1 = 180.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int convertedLoadMixingPauses__RecordOffset { get { return 180;} }
        [DB4RecordToolGendProp()] 
        public bool convertedLoadMixingPauses__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type convertedLoadMixingPauses__Type { get { return Type.GetType("System.Byte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: spareByte03 ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public byte spareByte03
        {
            // Spare one-byte slot at table index 69. It is read and written like any named field,
            // so it keeps its place in the layout whether or not anything uses it.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int spareByte03__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 spareByte03__Reps { get { return   1;} }
        /// <summary>
        /// 180 + 1 = 181. The spare bytes fill 181 to 183 so that the following four-byte int
        /// starts at 184.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int spareByte03__RecordOffset { get { return 181;} }
        [DB4RecordToolGendProp()] 
        public bool spareByte03__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type spareByte03__Type { get { return Type.GetType("System.Byte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: spareByte04 ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public byte spareByte04
        {
            // Spare slot at table index 70, offset 182.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int spareByte04__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 spareByte04__Reps { get { return   1;} }
        /// <summary>
        /// 181 + 1 = 182.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int spareByte04__RecordOffset { get { return 182;} }
        [DB4RecordToolGendProp()] 
        public bool spareByte04__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type spareByte04__Type { get { return Type.GetType("System.Byte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: spareByte05 ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public byte spareByte05
        {
            // Spare slot at table index 71, offset 183. It is the last single byte before the int
            // block.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int spareByte05__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 spareByte05__Reps { get { return   1;} }
        /// <summary>
        /// 182 + 1 = 183. Together with this byte, the run of six bytes from 178 ends at 183, and
        /// the next field begins at 184.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int spareByte05__RecordOffset { get { return 183;} }
        [DB4RecordToolGendProp()] 
        public bool spareByte05__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type spareByte05__Type { get { return Type.GetType("System.Byte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: weatherStationID ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public int weatherStationID
        {
            // GetInt reads four bytes at the slot-72 offset. The value can be any Int32, including
            // zero or a negative number, and nothing here checks it.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Writes all four bytes of the int. Any change to the Length of 4 below would have to
            // move every later offset.
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        /// <summary>
        /// An Int32 takes four bytes, so the next field starts at 184 + 4 = 188.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int weatherStationID__Length { get { return   4;} }
        [DB4RecordToolGendProp()] 
        public Int32 weatherStationID__Reps { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public int weatherStationID__RecordOffset { get { return 184;} }
        [DB4RecordToolGendProp()] 
        public bool weatherStationID__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type weatherStationID__Type { get { return Type.GetType("System.Int32");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: externalBatchingTcpPort ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public int externalBatchingTcpPort
        {
            // The stored value is a plain Int32. A TCP port is limited to 0 through 65535, but the
            // property accepts any int, so values outside that range pass through unchanged.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int externalBatchingTcpPort__Length { get { return   4;} }
        [DB4RecordToolGendProp()] 
        public Int32 externalBatchingTcpPort__Reps { get { return   1;} }
        /// <summary>
        /// 184 + 4 = 188.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int externalBatchingTcpPort__RecordOffset { get { return 188;} }
        [DB4RecordToolGendProp()] 
        public bool externalBatchingTcpPort__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type externalBatchingTcpPort__Type { get { return Type.GetType("System.Int32");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: spareInt03 ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public int spareInt03
        {
            // Spare int at table slot 74, offset 192.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int spareInt03__Length { get { return   4;} }
        [DB4RecordToolGendProp()] 
        public Int32 spareInt03__Reps { get { return   1;} }
        /// <summary>
        /// 188 + 4 = 192.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int spareInt03__RecordOffset { get { return 192;} }
        [DB4RecordToolGendProp()] 
        public bool spareInt03__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type spareInt03__Type { get { return Type.GetType("System.Int32");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: spareInt04 ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public int spareInt04
        {
            // Spare int at table slot 75, offset 196. It fills the space up to 200.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int spareInt04__Length { get { return   4;} }
        [DB4RecordToolGendProp()] 
        public Int32 spareInt04__Reps { get { return   1;} }
        /// <summary>
        /// 192 + 4 = 196, and 196 + 4 = 200, where the first double begins.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int spareInt04__RecordOffset { get { return 196;} }
        [DB4RecordToolGendProp()] 
        public bool spareInt04__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type spareInt04__Type { get { return Type.GetType("System.Int32");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: regionalTgtEcmBfPerc ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public double regionalTgtEcmBfPerc
        {
            // GetDouble reads eight bytes at the slot-76 offset. NaN and infinities are stored and
            // returned just like any other value.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Writes the whole eight-byte double, so a write never leaves part of the old value
            // behind.
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN); DB4.PutDouble(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        /// <summary>
        /// A double takes eight bytes, so the next field starts at 200 + 8 = 208.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int regionalTgtEcmBfPerc__Length { get { return   8;} }
        [DB4RecordToolGendProp()] 
        public Int32 regionalTgtEcmBfPerc__Reps { get { return   1;} }
        /// <summary>
        /// 196 + 4 = 200.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int regionalTgtEcmBfPerc__RecordOffset { get { return 200;} }
        [DB4RecordToolGendProp()] 
        public bool regionalTgtEcmBfPerc__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type regionalTgtEcmBfPerc__Type { get { return Type.GetType("System.Double");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: regionalTgtEcmProtPerc ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public double regionalTgtEcmProtPerc
        {
            // Second double, at table slot 77.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN); DB4.PutDouble(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int regionalTgtEcmProtPerc__Length { get { return   8;} }
        [DB4RecordToolGendProp()] 
        public Int32 regionalTgtEcmProtPerc__Reps { get { return   1;} }
        /// <summary>
        /// 200 + 8 = 208. This field ends at 216, where the signed byte block starts.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int regionalTgtEcmProtPerc__RecordOffset { get { return 208;} }
        [DB4RecordToolGendProp()] 
        public bool regionalTgtEcmProtPerc__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type regionalTgtEcmProtPerc__Type { get { return Type.GetType("System.Double");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: wthrNoteHighTempCond ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public sbyte wthrNoteHighTempCond
        {
            // GetSByte returns a signed byte, so the value lies between -128 and 127. That range
            // means values below zero can be stored.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetSByte(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // A value outside -128 to 127 cannot be passed without an explicit cast. An unchecked
            // cast wraps, so 200 becomes -56.
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN); DB4.PutSByte(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int wthrNoteHighTempCond__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 wthrNoteHighTempCond__Reps { get { return   1;} }
        /// <summary>
        /// 208 + 8 = 216.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int wthrNoteHighTempCond__RecordOffset { get { return 216;} }
        [DB4RecordToolGendProp()] 
        public bool wthrNoteHighTempCond__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type wthrNoteHighTempCond__Type { get { return Type.GetType("System.SByte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: wthrNoteHighTempValue1 ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public sbyte wthrNoteHighTempValue1
        {
            // Signed byte at table slot 79, limited to -128 to 127.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetSByte(_DB4Rec_Flds[79].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN); DB4.PutSByte(_DB4Rec_Flds[79].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int wthrNoteHighTempValue1__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 wthrNoteHighTempValue1__Reps { get { return   1;} }
        /// <summary>
        /// 216 + 1 = 217.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int wthrNoteHighTempValue1__RecordOffset { get { return 217;} }
        [DB4RecordToolGendProp()] 
        public bool wthrNoteHighTempValue1__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type wthrNoteHighTempValue1__Type { get { return Type.GetType("System.SByte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: wthrNoteHighTempValue2 ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public sbyte wthrNoteHighTempValue2
        {
            // Signed byte at table slot 80.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetSByte(_DB4Rec_Flds[80].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[80].nDeletedVerN); DB4.PutSByte(_DB4Rec_Flds[80].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int wthrNoteHighTempValue2__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 wthrNoteHighTempValue2__Reps { get { return   1;} }
        /// <summary>
        /// 217 + 1 = 218. The Cond field and its two values sit next to each other at 216, 217 and
        /// 218.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int wthrNoteHighTempValue2__RecordOffset { get { return 218;} }
        [DB4RecordToolGendProp()] 
        public bool wthrNoteHighTempValue2__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type wthrNoteHighTempValue2__Type { get { return Type.GetType("System.SByte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: wthrNoteAvgTempCond ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public sbyte wthrNoteAvgTempCond
        {
            // Signed byte at table slot 81. This starts the second group of three bytes.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetSByte(_DB4Rec_Flds[81].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[81].nDeletedVerN); DB4.PutSByte(_DB4Rec_Flds[81].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int wthrNoteAvgTempCond__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 wthrNoteAvgTempCond__Reps { get { return   1;} }
        /// <summary>
        /// 218 + 1 = 219.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int wthrNoteAvgTempCond__RecordOffset { get { return 219;} }
        [DB4RecordToolGendProp()] 
        public bool wthrNoteAvgTempCond__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type wthrNoteAvgTempCond__Type { get { return Type.GetType("System.SByte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: wthrNoteAvgTempValue1 ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public sbyte wthrNoteAvgTempValue1
        {
            // Signed byte at table slot 82.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetSByte(_DB4Rec_Flds[82].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[82].nDeletedVerN); DB4.PutSByte(_DB4Rec_Flds[82].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int wthrNoteAvgTempValue1__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 wthrNoteAvgTempValue1__Reps { get { return   1;} }
        /// <summary>
        /// 219 + 1 = 220.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int wthrNoteAvgTempValue1__RecordOffset { get { return 220;} }
        [DB4RecordToolGendProp()] 
        public bool wthrNoteAvgTempValue1__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type wthrNoteAvgTempValue1__Type { get { return Type.GetType("System.SByte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: wthrNoteAvgTempValue2 ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public sbyte wthrNoteAvgTempValue2
        {
            // Signed byte at table slot 83.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetSByte(_DB4Rec_Flds[83].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[83].nDeletedVerN); DB4.PutSByte(_DB4Rec_Flds[83].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int wthrNoteAvgTempValue2__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 wthrNoteAvgTempValue2__Reps { get { return   1;} }
        /// <summary>
        /// 220 + 1 = 221.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int wthrNoteAvgTempValue2__RecordOffset { get { return 221;} }
        [DB4RecordToolGendProp()] 
        public bool wthrNoteAvgTempValue2__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type wthrNoteAvgTempValue2__Type { get { return Type.GetType("System.SByte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: wthrNoteLowTempCond ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public sbyte wthrNoteLowTempCond
        {
            // Signed byte at table slot 84. This starts the third group of three bytes.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetSByte(_DB4Rec_Flds[84].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[84].nDeletedVerN); DB4.PutSByte(_DB4Rec_Flds[84].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int wthrNoteLowTempCond__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 wthrNoteLowTempCond__Reps { get { return   1;} }
        /// <summary>
        /// 221 + 1 = 222.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int wthrNoteLowTempCond__RecordOffset { get { return 222;} }
        [DB4RecordToolGendProp()] 
        public bool wthrNoteLowTempCond__IsConstant { get { return  false;} }
        [DB4RecordToolGendProp()] 
        public Type wthrNoteLowTempCond__Type { get { return Type.GetType("System.SByte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: wthrNoteLowTempValue1 ---------------------
        /// <summary> Properties used for read/write access. Returns default value if record is null. </summary>
        [DB4RecordField   , DB4RecordToolGendProp()] 
        public sbyte wthrNoteLowTempValue1
        {
            // Signed byte at table slot 85.
            get {  _DB4Rec_ChkNullGets(); return DB4.GetSByte(_DB4Rec_Flds[85].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[85].nDeletedVerN); DB4.PutSByte(_DB4Rec_Flds[85].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } 
        }
        [DB4RecordToolGendProp()] 
        public int wthrNoteLowTempValue1__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 wthrNoteLowTempValue1__Reps { get { return   1;} }
        /// <summary>
        /// 222 + 1 = 223.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public int wthrNoteLowTempValue1__RecordOffset { get { return 223;} }
        [DB4RecordToolGendProp()] 
        public bool wthrNoteLowTempValue1__IsConstant { get { return  false;} }
        /// <summary>
        /// System.SByte matches the sbyte return type. A name that does not resolve would make
        /// Type.GetType return null.
        /// </summary>
        [DB4RecordToolGendProp()] 
        public Type wthrNoteLowTempValue1__Type { get { return Type.GetType("System.SByte");} }
    //</gend>

    //<gend name: body applies_to: sSettings body_type: ref_get_set gend_model: touchup>
        //--- FIELD: wthrNoteLowTempValue2 ---------------------
        [DB4RecordToolGendProp()] 
        public int wthrNoteLowTempValue2__Length { get { return   1;} }
        [DB4RecordToolGendProp()] 
        public Int32 wthrNoteLowTempValue2__Reps { get { return   1;} }
    //</gend>

    //--------------------------------------------------------------------------------------------------
    }
    //<gend name: file_end applies_to: sSettings >
    //<gend name: body_end applies_to: sSettings >
    //<gend name: head_end applies_to: sSettings >
}

/*
 * Exposes one stretch of a fixed-layout binary record as typed properties of Option. Each value
 * property reads or writes bytes in the stream, reader and writer fields that all accessors share,
 * through the static DB4 helpers. The value properties look up offset and length in _DB4Rec_Flds
 * at indices 46 to 65, in region order, and do not use the companion constants. Most regions also
 * have constant-returning companions that report the field's length, repeat count, record offset,
 * constant flag and CLR type. Every getter calls _DB4Rec_ChkNullGets before reading, and every
 * setter calls _DB4Rec_ChkEmpty with its own entry's nDeletedVerN before writing.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpx.Cow.DB4Recs {
    public partial class Option : IDB4Record, ICloneable {
        #region DB4 Field Records
        #region arc_cows
        /// <summary>
        /// arc_cows reports String as its type, matching its value property, whose byte span comes
        /// from _DB4Rec_Flds[46].nLth instead of a companion constant.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Type arc_cows__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string arc_cows {
            // _DB4Rec_ChkNullGets runs before DB4.GetString, so any exception it raises ends the
            // getter before the stream is read.
            get { _DB4Rec_ChkNullGets();
                  // String fields pass both nOffset and nLth so DB4.GetString knows where the text
                  // starts and how many bytes it spans. The byte and Int32 fields below pass only
                  // the offset and leave the width to the DB4 method they call.
                  return DB4.GetString(_DB4Rec_Flds[46].nOffset, _DB4Rec_Flds[46].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            // The setter uses the same table entry 46 for offset and length as the getter, so
            // reading and writing arc_cows cover the same bytes. _DB4Rec_ChkEmpty gets that
            // entry's nDeletedVerN and runs before DB4.PutString touches the writer.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[46].nOffset, _DB4Rec_Flds[46].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion arc_cows
        #region arc_ret
        /// <summary>
        /// arc_ret is a single byte, Length 1, handled as System.Byte instead of a one-character
        /// string, so callers see the raw value in the range 0 to 255.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 arc_ret__Length { get { return 1; } }
        /// <summary>
        /// Reps returns 1 for every field in this file.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 arc_ret__Reps { get { return 1; } }
        /// <summary>
        /// Offsets rise in region order. arc_ret sits at 132 with Length 1, so arc_hfr follows
        /// directly at 133 with no gap between numeric neighbours.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 arc_ret__RecordOffset { get { return 132; } }
        /// <summary>
        /// IsConstant is false for every field in this file, and each value property here has both
        /// a getter and a setter.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Boolean arc_ret__IsConstant { get { return false; } }
        /// <summary>
        /// __Type reports the CLR type of the matching value property, Byte here. It has to stay in
        /// step with that property's declared type.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Type arc_ret__Type { get { return typeof(System.Byte); } }
        /// <summary>
        /// The value property carries DB4RecordField in addition to DB4RecordToolGendProp. That
        /// attribute sets it apart from the companion properties for code that scans attributes.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public System.Byte arc_ret {
            get { _DB4Rec_ChkNullGets();
                  // GetByte takes only the table entry's offset. No nLth is passed, so the table's
                  // length for entry 47 does not affect the read.
                  return DB4.GetByte(_DB4Rec_Flds[47].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            // The setter writes one byte at the same offset the getter reads, after
            // _DB4Rec_ChkEmpty checks entry 47's nDeletedVerN.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[47].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion arc_ret
        #region arc_hfr
        [DB4RecordToolGendProp()]
        public System.Int32 arc_hfr__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 arc_hfr__Reps { get { return 1; } }
        /// <summary>
        /// A string field advances the next offset by its Length plus 2, while numeric fields
        /// advance by Length alone. arc_hfr at 133 with Length 1 gives 133 + 1 + 2 = 136 for
        /// arc_hret.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 arc_hfr__RecordOffset { get { return 133; } }
        [DB4RecordToolGendProp()]
        public System.Boolean arc_hfr__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type arc_hfr__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string arc_hfr {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[48].nOffset, _DB4Rec_Flds[48].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[48].nOffset, _DB4Rec_Flds[48].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion arc_hfr
        #region arc_hret
        [DB4RecordToolGendProp()]
        public System.Int32 arc_hret__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 arc_hret__Reps { get { return 1; } }
        /// <summary>
        /// arc_hret is a byte field and advances by exactly its Length: 136 + 1 = 137, where batch
        /// starts.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 arc_hret__RecordOffset { get { return 136; } }
        [DB4RecordToolGendProp()]
        public System.Boolean arc_hret__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type arc_hret__Type { get { return typeof(System.Byte); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public System.Byte arc_hret {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetByte(_DB4Rec_Flds[49].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[49].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion arc_hret
        #region batch
        /// <summary>
        /// batch's Length 4 matches the size of the Int32 reported by batch__Type, so the next
        /// field starts at 137 + 4 = 141.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 batch__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public System.Int32 batch__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 batch__RecordOffset { get { return 137; } }
        [DB4RecordToolGendProp()]
        public System.Boolean batch__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type batch__Type { get { return typeof(System.Int32); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public System.Int32 batch {
            get { _DB4Rec_ChkNullGets();
                  // GetInt reads batch at entry 50's offset. The companion offset 137 is not
                  // consulted here.
                  return DB4.GetInt(_DB4Rec_Flds[50].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[50].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion batch
        #region hfrmgt
        [DB4RecordToolGendProp()]
        public System.Int32 hfrmgt__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 hfrmgt__Reps { get { return 1; } }
        /// <summary>
        /// hfrmgt is a one-character string at 141, so arc_path starts at 141 + 1 + 2 = 144.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 hfrmgt__RecordOffset { get { return 141; } }
        [DB4RecordToolGendProp()]
        public System.Boolean hfrmgt__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type hfrmgt__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string hfrmgt {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[51].nOffset, _DB4Rec_Flds[51].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[51].nOffset, _DB4Rec_Flds[51].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion hfrmgt
        #region arc_path
        /// <summary>
        /// arc_path is the widest string in this stretch, at 14 bytes. With the string spacing, 144
        /// + 14 + 2 = 160, where mwedt starts.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 arc_path__Length { get { return 14; } }
        [DB4RecordToolGendProp()]
        public System.Int32 arc_path__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 arc_path__RecordOffset { get { return 144; } }
        [DB4RecordToolGendProp()]
        public System.Boolean arc_path__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type arc_path__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string arc_path {
            get { _DB4Rec_ChkNullGets();
                  // arc_path's text span is whatever _DB4Rec_Flds[52].nLth holds, passed with that
                  // entry's offset to DB4.GetString.
                  return DB4.GetString(_DB4Rec_Flds[52].nOffset, _DB4Rec_Flds[52].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[52].nOffset, _DB4Rec_Flds[52].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion arc_path
        #region mwedt
        /// <summary>
        /// mwedt is an Int32 at 160 that takes four bytes, so herdid follows at 164.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 mwedt__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public System.Int32 mwedt__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 mwedt__RecordOffset { get { return 160; } }
        [DB4RecordToolGendProp()]
        public System.Boolean mwedt__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type mwedt__Type { get { return typeof(System.Int32); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public System.Int32 mwedt {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetInt(_DB4Rec_Flds[53].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[53].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion mwedt
        #region herdid
        [DB4RecordToolGendProp()]
        public System.Int32 herdid__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 herdid__Reps { get { return 1; } }
        /// <summary>
        /// herdid is a one-character string at 164, giving 164 + 3 = 167 for mwfr_dte.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 herdid__RecordOffset { get { return 164; } }
        [DB4RecordToolGendProp()]
        public System.Boolean herdid__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type herdid__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string herdid {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[54].nOffset, _DB4Rec_Flds[54].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[54].nOffset, _DB4Rec_Flds[54].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion herdid
        #region mwfr_dte
        /// <summary>
        /// mwfr_dte and mwto_dte are adjacent Int32 fields: 167 + 4 = 171 for mwto_dte, then 171 +
        /// 4 = 175 for bull.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 mwfr_dte__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public System.Int32 mwfr_dte__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 mwfr_dte__RecordOffset { get { return 167; } }
        [DB4RecordToolGendProp()]
        public System.Boolean mwfr_dte__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type mwfr_dte__Type { get { return typeof(System.Int32); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public System.Int32 mwfr_dte {
            get { _DB4Rec_ChkNullGets();
                  // mwfr_dte reads through entry 55 and mwto_dte through entry 56. Swapping those
                  // indices would swap the two values without any error.
                  return DB4.GetInt(_DB4Rec_Flds[55].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[55].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[55].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion mwfr_dte
        #region mwto_dte
        [DB4RecordToolGendProp()]
        public System.Int32 mwto_dte__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public System.Int32 mwto_dte__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 mwto_dte__RecordOffset { get { return 171; } }
        [DB4RecordToolGendProp()]
        public System.Boolean mwto_dte__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type mwto_dte__Type { get { return typeof(System.Int32); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public System.Int32 mwto_dte {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetInt(_DB4Rec_Flds[56].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[56].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[56].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion mwto_dte
        #region bull
        /// <summary>
        /// bull is a 9-byte string at 175, so mw_capt starts at 175 + 9 + 2 = 186.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 bull__Length { get { return 9; } }
        [DB4RecordToolGendProp()]
        public System.Int32 bull__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 bull__RecordOffset { get { return 175; } }
        [DB4RecordToolGendProp()]
        public System.Boolean bull__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type bull__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string bull {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[57].nOffset, _DB4Rec_Flds[57].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[57].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[57].nOffset, _DB4Rec_Flds[57].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion bull
        #region mw_capt
        [DB4RecordToolGendProp()]
        public System.Int32 mw_capt__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 mw_capt__Reps { get { return 1; } }
        /// <summary>
        /// mw_capt at 186 and okinput at 189 are one-character strings three bytes apart, so
        /// herdname starts at 192.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 mw_capt__RecordOffset { get { return 186; } }
        [DB4RecordToolGendProp()]
        public System.Boolean mw_capt__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type mw_capt__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string mw_capt {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[58].nOffset, _DB4Rec_Flds[58].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[58].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[58].nOffset, _DB4Rec_Flds[58].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion mw_capt
        #region okinput
        [DB4RecordToolGendProp()]
        public System.Int32 okinput__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 okinput__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 okinput__RecordOffset { get { return 189; } }
        [DB4RecordToolGendProp()]
        public System.Boolean okinput__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type okinput__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string okinput {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[59].nOffset, _DB4Rec_Flds[59].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[59].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[59].nOffset, _DB4Rec_Flds[59].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion okinput
        #region herdname
        /// <summary>
        /// herdname is 21 bytes long at 192, so with the string spacing ltdcalc starts at 192 + 21
        /// + 2 = 215.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 herdname__Length { get { return 21; } }
        [DB4RecordToolGendProp()]
        public System.Int32 herdname__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 herdname__RecordOffset { get { return 192; } }
        [DB4RecordToolGendProp()]
        public System.Boolean herdname__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type herdname__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string herdname {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[60].nOffset, _DB4Rec_Flds[60].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[60].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[60].nOffset, _DB4Rec_Flds[60].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion herdname
        #region ltdcalc
        [DB4RecordToolGendProp()]
        public System.Int32 ltdcalc__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 ltdcalc__Reps { get { return 1; } }
        /// <summary>
        /// ltdcalc, ltddspl, prdsort, udfsort and rposort are one-character strings at 215, 218,
        /// 221, 224 and 227, each three bytes after the one before.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 ltdcalc__RecordOffset { get { return 215; } }
        [DB4RecordToolGendProp()]
        public System.Boolean ltdcalc__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type ltdcalc__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string ltdcalc {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[61].nOffset, _DB4Rec_Flds[61].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[61].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[61].nOffset, _DB4Rec_Flds[61].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion ltdcalc
        #region ltddspl
        [DB4RecordToolGendProp()]
        public System.Int32 ltddspl__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 ltddspl__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 ltddspl__RecordOffset { get { return 218; } }
        [DB4RecordToolGendProp()]
        public System.Boolean ltddspl__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type ltddspl__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string ltddspl {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[62].nOffset, _DB4Rec_Flds[62].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            // Like every setter here, this one calls _DB4Rec_ChkEmpty with its own entry's
            // nDeletedVerN, 62, and not a shared value.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[62].nOffset, _DB4Rec_Flds[62].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion ltddspl
        #region prdsort
        [DB4RecordToolGendProp()]
        public System.Int32 prdsort__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 prdsort__Reps { get { return 1; } }
        /// <summary>
        /// prdsort at 221 is read through table entry 63. Which bytes the getter touches depends on
        /// that entry, not on this constant.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 prdsort__RecordOffset { get { return 221; } }
        [DB4RecordToolGendProp()]
        public System.Boolean prdsort__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type prdsort__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string prdsort {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[63].nOffset, _DB4Rec_Flds[63].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[63].nOffset, _DB4Rec_Flds[63].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion prdsort
        #region udfsort
        [DB4RecordToolGendProp()]
        public System.Int32 udfsort__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 udfsort__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 udfsort__RecordOffset { get { return 224; } }
        [DB4RecordToolGendProp()]
        public System.Boolean udfsort__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type udfsort__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string udfsort {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[64].nOffset, _DB4Rec_Flds[64].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            // udfsort writes through entry 64 using both nOffset and nLth, the same pair its
            // getter reads.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[64].nOffset, _DB4Rec_Flds[64].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion udfsort
        #region rposort
        [DB4RecordToolGendProp()]
        public System.Int32 rposort__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 rposort__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public System.Int32 rposort__RecordOffset { get { return 227; } }
        [DB4RecordToolGendProp()]
        public System.Boolean rposort__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type rposort__Type { get { return typeof(System.String); } }
        [DB4RecordToolGendProp()]
        [DB4RecordField()] public string rposort {
            get { _DB4Rec_ChkNullGets();
                  return DB4.GetString(_DB4Rec_Flds[65].nOffset, _DB4Rec_Flds[65].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
            // rposort, entry 65, is the last field in this file with a value property.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[65].nOffset, _DB4Rec_Flds[65].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
        }
        #endregion rposort
        #region saceprd
        /// <summary>
        /// The saceprd region holds only this length property, which returns 1.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 saceprd__Length { get { return 1; } }
        #endregion saceprd
        #endregion DB4 Field Records
    }
}

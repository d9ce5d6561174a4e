/*
 * Exposes one run of fields of the sDeviceSettings binary record as typed C# properties. Every
 * field gets a group of constant metadata properties (byte length, repetition count, byte offset
 * in the record, constant flag and .NET type), and each field except genChangesBtn also gets a
 * value property. Each value getter first calls _DB4Rec_ChkNullGets and then asks DB4 to read from
 * _DB4Rec_ms through _DB4Rec_br at the offset held in the field-table entry _DB4Rec_Flds[n]. Each
 * setter first calls _DB4Rec_ChkEmpty with that entry's nDeletedVerN and then writes through
 * _DB4Rec_bw. No property keeps a backing field of its own: all of them share the same buffer,
 * reader, writer and field table. Field-table indices rise by one per value property in
 * declaration order, from 23 for genSeparateFeederLogins to 43 for genFlexBtn.
 */
using System;
using LANNOLOR.DB4CLR;
#pragma warning disable 649
#pragma warning disable 612

namespace RENREVIO.EzFeed.EzRecs
{
    public partial class sDeviceSettings : IDB4Record, ICloneable
    {

        #region genSeparateFeederLogins

        /// <summary>
        /// Single-byte value read from and written to the offset stored in field-table entry 23. No
        /// per-property cache exists, so each get goes back to the shared buffer and each set
        /// changes it in place.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte genSeparateFeederLogins
        {
            // The null-gets check runs before the read, so any exception it raises stops the call
            // before DB4.GetByte is reached. The offset comes from _DB4Rec_Flds[23] at run time
            // rather than from a compiled-in number.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Any byte from 0 to 255 is accepted without a range check. _DB4Rec_ChkEmpty runs
            // before DB4.PutByte, so if that check throws, the buffer is left untouched for this
            // field.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region spareByte01

        /// <summary>
        /// Width of the stored value in bytes. The value 1 matches the single byte that DB4.GetByte
        /// and DB4.PutByte move in the value property of this region.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int spareByte01__Length
        {
            get { return 1; }
        }

        /// <summary>
        /// Repetition count of the field. At 1 the field is one value, in line with the scalar byte
        /// property below rather than an array.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int spareByte01__Reps
        {
            get { return 1; }
        }

        /// <summary>
        /// Fixed byte position of the field inside the record. In this file each offset equals the
        /// previous field's offset plus that field's __Length, for example 104 + 1 = 105 for
        /// spareByte02.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int spareByte01__RecordOffset
        {
            get { return 104; }
        }

        /// <summary>
        /// Reports the field as not constant. This is in line with the value property below, which
        /// has both a getter and a setter.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool spareByte01__IsConstant
        {
            get { return false; }
        }

        /// <summary>
        /// Looks the type up by its full name on every call. Type.GetType("System.Byte") gives the
        /// same Type object as typeof(byte), which matches the byte value property.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type spareByte01__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        /// <summary>
        /// Of the members in each region, only the value property carries DB4RecordFieldAttribute.
        /// The metadata properties carry only DB4RecordToolGendPropAttribute.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte spareByte01
        {
            // Uses entry 24 of _DB4Rec_Flds, one above genSeparateFeederLogins. The getter and
            // setter of each region must name the same index, or a write would land at a different
            // offset than the one the read uses.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Same check-then-write order as the other setters. The nDeletedVerN of entry 24 is
            // passed to the check, not an offset.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region spareByte02

        [DB4RecordToolGendPropAttribute]
        public int spareByte02__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int spareByte02__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int spareByte02__RecordOffset
        {
            // Offset 105 is 104 + 1, directly after spareByte01.
            get { return 105; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool spareByte02__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type spareByte02__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte spareByte02
        {
            // Reads entry 25. This byte is adjacent to the spare bytes on either side of it, so a
            // wrong index here would silently read a neighbour's byte.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region spareByte03

        [DB4RecordToolGendPropAttribute]
        public int spareByte03__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int spareByte03__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int spareByte03__RecordOffset
        {
            // Offset 106 is 105 + 1, the last of the three spare bytes.
            get { return 106; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool spareByte03__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type spareByte03__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte spareByte03
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region allowTransferOnStopLoad

        [DB4RecordToolGendPropAttribute]
        public int allowTransferOnStopLoad__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int allowTransferOnStopLoad__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int allowTransferOnStopLoad__RecordOffset
        {
            // Offset 107 is the last single-byte slot before the run of 4-byte integers that
            // starts at 108.
            get { return 107; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool allowTransferOnStopLoad__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type allowTransferOnStopLoad__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte allowTransferOnStopLoad
        {
            // Entry 27. Any byte value is returned exactly as stored; no conversion to bool takes
            // place here.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region flexLdUnldUndefinedAutoEndAmt

        [DB4RecordToolGendPropAttribute]
        public int flexLdUnldUndefinedAutoEndAmt__Length
        {
            // Four bytes, matching the int read by DB4.GetInt. The next field therefore starts at
            // 108 + 4 = 112.
            get { return 4; }
        }

        [DB4RecordToolGendPropAttribute]
        public int flexLdUnldUndefinedAutoEndAmt__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int flexLdUnldUndefinedAutoEndAmt__RecordOffset
        {
            // Offset 108 is 107 + 1, right after allowTransferOnStopLoad.
            get { return 108; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool flexLdUnldUndefinedAutoEndAmt__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type flexLdUnldUndefinedAutoEndAmt__Type
        {
            // "System.Int32" resolves to the same Type as typeof(int), which matches the int value
            // property below.
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int flexLdUnldUndefinedAutoEndAmt
        {
            // Uses the GetInt/PutInt pair instead of GetByte/PutByte, in line with the 4-byte
            // __Length and Int32 __Type above. Entry 28 is read here.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Any int is written, negative values and zero included, with no range check before
            // the shared check and the write.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region flexLdUnldDefinedAutoEndAmt

        [DB4RecordToolGendPropAttribute]
        public int flexLdUnldDefinedAutoEndAmt__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendPropAttribute]
        public int flexLdUnldDefinedAutoEndAmt__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int flexLdUnldDefinedAutoEndAmt__RecordOffset
        {
            // Offset 112 is 108 + 4, the width of flexLdUnldUndefinedAutoEndAmt.
            get { return 112; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool flexLdUnldDefinedAutoEndAmt__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type flexLdUnldDefinedAutoEndAmt__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int flexLdUnldDefinedAutoEndAmt
        {
            // Entry 29, read and written as a 4-byte int in the same way as the field before it.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region highDeviationAmt

        [DB4RecordToolGendPropAttribute]
        public int highDeviationAmt__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendPropAttribute]
        public int highDeviationAmt__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int highDeviationAmt__RecordOffset
        {
            // Offset 116 is 112 + 4, directly after flexLdUnldDefinedAutoEndAmt.
            get { return 116; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool highDeviationAmt__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type highDeviationAmt__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int highDeviationAmt
        {
            // Entry 30. The value is a plain int with no link in this code to midDeviationAmt
            // below; any ordering between the two is not enforced here.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region midDeviationAmt

        [DB4RecordToolGendPropAttribute]
        public int midDeviationAmt__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendPropAttribute]
        public int midDeviationAmt__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int midDeviationAmt__RecordOffset
        {
            // Offset 120 is 116 + 4. As the last 4-byte field it ends at 124, where
            // ezSyncAfterLoadAndChanges begins and single-byte fields resume.
            get { return 120; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool midDeviationAmt__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type midDeviationAmt__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int midDeviationAmt
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region ezSyncAfterLoadAndChanges

        [DB4RecordToolGendPropAttribute]
        public int ezSyncAfterLoadAndChanges__Length
        {
            // Back to one byte after the integer run. Each following field up to genChangesBtn
            // takes exactly one byte.
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int ezSyncAfterLoadAndChanges__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int ezSyncAfterLoadAndChanges__RecordOffset
        {
            // Offset 124 is 120 + 4, directly after midDeviationAmt.
            get { return 124; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool ezSyncAfterLoadAndChanges__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type ezSyncAfterLoadAndChanges__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte ezSyncAfterLoadAndChanges
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region ezSyncShowManualSyncBtn

        [DB4RecordToolGendPropAttribute]
        public int ezSyncShowManualSyncBtn__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int ezSyncShowManualSyncBtn__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int ezSyncShowManualSyncBtn__RecordOffset
        {
            // Offset 125 is 124 + 1.
            get { return 125; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool ezSyncShowManualSyncBtn__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type ezSyncShowManualSyncBtn__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte ezSyncShowManualSyncBtn
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region ezSyncKeepLogOpenAfterError

        [DB4RecordToolGendPropAttribute]
        public int ezSyncKeepLogOpenAfterError__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int ezSyncKeepLogOpenAfterError__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int ezSyncKeepLogOpenAfterError__RecordOffset
        {
            // Offset 126 is 125 + 1.
            get { return 126; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool ezSyncKeepLogOpenAfterError__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type ezSyncKeepLogOpenAfterError__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte ezSyncKeepLogOpenAfterError
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region ezSyncBeforeSelLoadFlexRtnEnterChanges

        [DB4RecordToolGendPropAttribute]
        public int ezSyncBeforeSelLoadFlexRtnEnterChanges__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int ezSyncBeforeSelLoadFlexRtnEnterChanges__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int ezSyncBeforeSelLoadFlexRtnEnterChanges__RecordOffset
        {
            // Offset 127 is 126 + 1.
            get { return 127; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool ezSyncBeforeSelLoadFlexRtnEnterChanges__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type ezSyncBeforeSelLoadFlexRtnEnterChanges__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte ezSyncBeforeSelLoadFlexRtnEnterChanges
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region ezSyncRetryAttempts

        [DB4RecordToolGendPropAttribute]
        public int ezSyncRetryAttempts__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int ezSyncRetryAttempts__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int ezSyncRetryAttempts__RecordOffset
        {
            // Offset 128 is 127 + 1.
            get { return 128; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool ezSyncRetryAttempts__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type ezSyncRetryAttempts__Type
        {
            // Stored as a byte, so the property type alone limits this count to the range 0
            // through 255.
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte ezSyncRetryAttempts
        {
            // Entry 36. The getter returns the raw byte, so a stored 0 comes back as 0 with no
            // default substituted.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region motion

        [DB4RecordToolGendPropAttribute]
        public int motion__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int motion__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int motion__RecordOffset
        {
            // Offset 129 is 128 + 1.
            get { return 129; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool motion__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type motion__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte motion
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region allowEZSyncDisable

        [DB4RecordToolGendPropAttribute]
        public int allowEZSyncDisable__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int allowEZSyncDisable__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int allowEZSyncDisable__RecordOffset
        {
            // Offset 130 is 129 + 1.
            get { return 130; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool allowEZSyncDisable__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type allowEZSyncDisable__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte allowEZSyncDisable
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region changesHideAllPens

        [DB4RecordToolGendPropAttribute]
        public int changesHideAllPens__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int changesHideAllPens__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int changesHideAllPens__RecordOffset
        {
            // Offset 131 is 130 + 1.
            get { return 131; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool changesHideAllPens__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type changesHideAllPens__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte changesHideAllPens
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region premixAllowLdSizeChange

        [DB4RecordToolGendPropAttribute]
        public int premixAllowLdSizeChange__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int premixAllowLdSizeChange__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int premixAllowLdSizeChange__RecordOffset
        {
            // Offset 132 is 131 + 1.
            get { return 132; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool premixAllowLdSizeChange__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type premixAllowLdSizeChange__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte premixAllowLdSizeChange
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region freezeScreenWhenLoadIsCompleted

        [DB4RecordToolGendPropAttribute]
        public int freezeScreenWhenLoadIsCompleted__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int freezeScreenWhenLoadIsCompleted__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int freezeScreenWhenLoadIsCompleted__RecordOffset
        {
            // Offset 133 is 132 + 1.
            get { return 133; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool freezeScreenWhenLoadIsCompleted__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type freezeScreenWhenLoadIsCompleted__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte freezeScreenWhenLoadIsCompleted
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region genFeedBtn

        [DB4RecordToolGendPropAttribute]
        public int genFeedBtn__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int genFeedBtn__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int genFeedBtn__RecordOffset
        {
            // Offset 134 is 133 + 1.
            get { return 134; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool genFeedBtn__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type genFeedBtn__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte genFeedBtn
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region genFlexBtn

        [DB4RecordToolGendPropAttribute]
        public int genFlexBtn__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int genFlexBtn__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int genFlexBtn__RecordOffset
        {
            // Offset 135 is 134 + 1.
            get { return 135; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool genFlexBtn__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public Type genFlexBtn__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte genFlexBtn
        {
            // Entry 43 is the highest field-table index used in this file.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }




        #endregion

        #region genChangesBtn

        /// <summary>
        /// Metadata for a one-byte field that follows genFlexBtn. Only these three constants are
        /// declared for it in this region.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int genChangesBtn__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int genChangesBtn__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int genChangesBtn__RecordOffset
        {
            // Offset 136 is 135 + 1. Together with the fields above, this leaves the bytes from
            // 104 through 136 covered in order, with no gaps or overlaps between consecutive
            // fields.
            get { return 136; }
        }


        #endregion

    }

}

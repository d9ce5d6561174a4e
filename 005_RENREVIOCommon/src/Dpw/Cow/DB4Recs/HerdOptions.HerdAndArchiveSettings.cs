/*
 * Exposes a run of fields in a HerdOptions record as typed properties that read and write bytes at
 * fixed positions in the record's shared buffer. Each value accessor looks up its slot in
 * _DB4Rec_Flds by a hard-coded index, 27 through 46 in order, and passes that slot's offset to a
 * DB4 Get or Put helper together with the shared _DB4Rec_ms stream and its _DB4Rec_br reader or
 * _DB4Rec_bw writer. String accessors also pass the slot's width. Getters first call
 * _DB4Rec_ChkNullGets, and setters first call _DB4Rec_ChkEmpty with the slot's nDeletedVerN, so
 * those checks run before any byte is touched. Most fields also have constant metadata properties
 * giving length, repetition count, byte offset, constancy and CLR type.
 */
using System;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    public partial class HerdOptions : IDB4Record, System.ICloneable
    {
        #region Non-generated
        #endregion
        #region Generated
        #region Generated DYSLFD_H

        /// <summary>
        /// Byte field read and written at the offset held in slot 27 of _DB4Rec_Flds. That slot,
        /// not a constant in this file, fixes where the byte lives in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte dyslfd_h
        {
            get
            {
                // This runs before the read, so whatever condition _DB4Rec_ChkNullGets enforces is
                // applied before the stream is positioned or read.
                _DB4Rec_ChkNullGets();
                // Reads one byte at the slot's nOffset from _DB4Rec_ms through _DB4Rec_br. Every
                // accessor in this file uses the same stream, reader and writer, so all properties
                // of one record act on one buffer.
                return DB4.GetByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The check is given the slot's nDeletedVerN rather than the new value, so it
                // depends on per-field metadata. If it throws, PutByte is never reached and the
                // stored byte is left as it was.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
                // Writes through _DB4Rec_bw into the same stream and at the same offset that the
                // getter reads.
                DB4.PutByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated DYSOPN_H

        /// <summary>
        /// Length is counted in bytes. The value 1 matches the single byte that GetByte reads for
        /// this field.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dysopn_h__Length
        {
            get { return 1; }
        }

        /// <summary>
        /// With Reps at 1, the field takes one slot of Length bytes, so the next field's offset is
        /// exactly this offset plus Length.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dysopn_h__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int dysopn_h__RecordOffset
        {
            // Offset 47 is where this byte begins. crherd's offset 48 is 47 plus this field's
            // Length of 1, and the constants continue to pack fields back to back with no gaps.
            get { return 47; }
        }

        /// <summary>
        /// Reported as false, and the dysopn_h property below does have a setter that writes
        /// through to the buffer.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool dysopn_h__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type dysopn_h__Type
        {
            // Resolved by name with Type.GetType on each call. For a core type such as System.Byte
            // this gives the same Type as typeof(byte).
            get { return System.Type.GetType("System.Byte"); }
        }

        /// <summary>
        /// Only the value property carries DB4RecordField. The metadata properties carry just
        /// DB4RecordToolGendProp, so a scan for DB4RecordField picks out the value properties and
        /// skips the metadata.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte dysopn_h
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Slot 28 follows dyslfd_h's slot 27. Slot indices rise by one per field through
                // this file, in the same order as the offsets.
                return DB4.GetByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated CRHERD

        [DB4RecordToolGendProp]
        public int crherd__Length
        {
            // Four bytes, matching the int that GetInt reads and PutInt writes.
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int crherd__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int crherd__RecordOffset
        {
            // 48 = 47 + 1 after dysopn_h. The next field, f5herd, starts at 52 = 48 + 4.
            get { return 48; }
        }

        [DB4RecordToolGendProp]
        public bool crherd__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type crherd__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int crherd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The accessor reads at _DB4Rec_Flds[29].nOffset, not at crherd__RecordOffset.
                // Changing the constant does not move the read, so the slot and the constant must
                // agree for the metadata to describe the stored bytes.
                return DB4.GetInt(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated F5HERD

        [DB4RecordToolGendProp]
        public int f5herd__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int f5herd__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int f5herd__RecordOffset
        {
            // 52 = 48 + 4, directly after crherd's four bytes.
            get { return 52; }
        }

        [DB4RecordToolGendProp]
        public bool f5herd__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type f5herd__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int f5herd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated F10HERD

        [DB4RecordToolGendProp]
        public int f10herd__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int f10herd__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int f10herd__RecordOffset
        {
            // 56 = 52 + 4. The three 4-byte integers crherd, f5herd and f10herd together occupy
            // bytes 48 through 59.
            get { return 56; }
        }

        [DB4RecordToolGendProp]
        public bool f10herd__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type f10herd__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int f10herd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated BS_TYPE

        [DB4RecordToolGendProp]
        public int bs_type__Length
        {
            // The accessor takes its width from _DB4Rec_Flds[32].nLth, not from this constant. The
            // two must match for the reported length to describe what is actually read.
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int bs_type__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int bs_type__RecordOffset
        {
            // 60 = 56 + 4, the first byte after f10herd.
            get { return 60; }
        }

        [DB4RecordToolGendProp]
        public bool bs_type__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type bs_type__Type
        {
            // String, even though the field is one byte wide, because the accessor decodes it as
            // zero-terminated ASCII text rather than as a byte.
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string bs_type
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Unlike the numeric getters, this also passes nLth, so the ASCIIZ helper is given
                // the field's width as well as its start.
                return DB4.GetASCIIZString(_DB4Rec_Flds[32].nOffset, _DB4Rec_Flds[32].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
                // The value goes straight to PutASCIIZString with the slot's width. This setter
                // itself performs no length or null check on the string.
                DB4.PutASCIIZString(_DB4Rec_Flds[32].nOffset, _DB4Rec_Flds[32].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated BS_PARM

        [DB4RecordToolGendProp]
        public int bs_parm__Length
        {
            // bs_parm is a 4-byte string field. It spans 61 through 64, which is why bs_sno starts
            // at 65.
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int bs_parm__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int bs_parm__RecordOffset
        {
            // 61 = 60 + 1, straight after the one-byte bs_type.
            get { return 61; }
        }

        [DB4RecordToolGendProp]
        public bool bs_parm__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type bs_parm__Type
        {
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string bs_parm
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[33].nOffset, _DB4Rec_Flds[33].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[33].nOffset, _DB4Rec_Flds[33].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated BS_SNO

        [DB4RecordToolGendProp]
        public int bs_sno__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int bs_sno__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int bs_sno__RecordOffset
        {
            // 65 = 61 + 4 after bs_parm. bs_sno and h_retn are single-byte string fields at 65 and
            // 66.
            get { return 65; }
        }

        [DB4RecordToolGendProp]
        public bool bs_sno__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type bs_sno__Type
        {
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string bs_sno
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[34].nOffset, _DB4Rec_Flds[34].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[34].nOffset, _DB4Rec_Flds[34].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated H_RETN

        [DB4RecordToolGendProp]
        public int h_retn__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int h_retn__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int h_retn__RecordOffset
        {
            // 66 = 65 + 1.
            get { return 66; }
        }

        [DB4RecordToolGendProp]
        public bool h_retn__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type h_retn__Type
        {
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string h_retn
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[35].nOffset, _DB4Rec_Flds[35].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[35].nOffset, _DB4Rec_Flds[35].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated H_BDTE

        [DB4RecordToolGendProp]
        public int h_bdte__Length
        {
            // Two bytes, matching the short that GetShort reads and PutShort writes.
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int h_bdte__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int h_bdte__RecordOffset
        {
            // 67 = 66 + 1. h_bdte and h_edte are consecutive 2-byte shorts that fill bytes 67
            // through 70.
            get { return 67; }
        }

        [DB4RecordToolGendProp]
        public bool h_bdte__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type h_bdte__Type
        {
            // System.Int16 is the CLR name for C#'s short, which is the declared type of h_bdte.
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short h_bdte
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Slot 36 returns a short directly. Any meaning given to this number is applied by
                // callers, not by the accessor.
                return DB4.GetShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated H_EDTE

        [DB4RecordToolGendProp]
        public int h_edte__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int h_edte__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int h_edte__RecordOffset
        {
            // 69 = 67 + 2, directly after h_bdte.
            get { return 69; }
        }

        [DB4RecordToolGendProp]
        public bool h_edte__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type h_edte__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short h_edte
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated HERDBRD

        [DB4RecordToolGendProp]
        public int herdbrd__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int herdbrd__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int herdbrd__RecordOffset
        {
            // 71 = 69 + 2 after h_edte. herdbrd is a one-byte string field.
            get { return 71; }
        }

        [DB4RecordToolGendProp]
        public bool herdbrd__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type herdbrd__Type
        {
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string herdbrd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated DCCFLD

        [DB4RecordToolGendProp]
        public int dccfld__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int dccfld__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int dccfld__RecordOffset
        {
            // 72 = 71 + 1. After dccfld, arc_cows, arc_ret, arc_hfr and arc_hret each take one
            // byte at offsets 73 to 76.
            get { return 72; }
        }

        [DB4RecordToolGendProp]
        public bool dccfld__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type dccfld__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte dccfld
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated ARC_COWS

        [DB4RecordToolGendProp]
        public int arc_cows__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int arc_cows__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int arc_cows__RecordOffset
        {
            get { return 73; }
        }

        [DB4RecordToolGendProp]
        public bool arc_cows__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type arc_cows__Type
        {
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string arc_cows
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated ARC_RET

        [DB4RecordToolGendProp]
        public int arc_ret__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int arc_ret__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int arc_ret__RecordOffset
        {
            get { return 74; }
        }

        [DB4RecordToolGendProp]
        public bool arc_ret__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type arc_ret__Type
        {
            // arc_ret is a Byte while its neighbours arc_cows and arc_hfr are one-byte strings.
            // All three have the same width, but the Type and the accessor decide how the stored
            // byte is read back.
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte arc_ret
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Slot 41 is read with GetByte, so the raw value 0 to 255 comes back with no text
                // decoding.
                return DB4.GetByte(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated ARC_HFR

        [DB4RecordToolGendProp]
        public int arc_hfr__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int arc_hfr__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int arc_hfr__RecordOffset
        {
            get { return 75; }
        }

        [DB4RecordToolGendProp]
        public bool arc_hfr__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type arc_hfr__Type
        {
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string arc_hfr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated ARC_HRET

        [DB4RecordToolGendProp]
        public int arc_hret__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int arc_hret__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int arc_hret__RecordOffset
        {
            get { return 76; }
        }

        [DB4RecordToolGendProp]
        public bool arc_hret__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type arc_hret__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte arc_hret
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated BATCH

        [DB4RecordToolGendProp]
        public int batch__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int batch__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int batch__RecordOffset
        {
            // 77 = 76 + 1. batch is a 4-byte int spanning 77 through 80.
            get { return 77; }
        }

        [DB4RecordToolGendProp]
        public bool batch__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type batch__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int batch
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Like crherd and the other ints, this reads exactly four bytes at the slot's
                // offset through the shared reader.
                return DB4.GetInt(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated HFRMGT

        [DB4RecordToolGendProp]
        public int hfrmgt__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int hfrmgt__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int hfrmgt__RecordOffset
        {
            // 81 = 77 + 4, the first byte after batch.
            get { return 81; }
        }

        [DB4RecordToolGendProp]
        public bool hfrmgt__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type hfrmgt__Type
        {
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string hfrmgt
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[45].nOffset, _DB4Rec_Flds[45].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[45].nOffset, _DB4Rec_Flds[45].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated ARC_PATH

        [DB4RecordToolGendProp]
        public int arc_path__Length
        {
            // Fourteen bytes, the widest field in this file. With its offset it spans bytes 82
            // through 95.
            get { return 14; }
        }

        [DB4RecordToolGendProp]
        public int arc_path__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int arc_path__RecordOffset
        {
            // 82 = 81 + 1, straight after the one-byte hfrmgt.
            get { return 82; }
        }

        [DB4RecordToolGendProp]
        public bool arc_path__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public System.Type arc_path__Type
        {
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string arc_path
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads from slot 46 using that slot's nOffset and nLth. The 82 and 14 reported
                // above describe this field only while slot 46 holds the same values.
                return DB4.GetASCIIZString(_DB4Rec_Flds[46].nOffset, _DB4Rec_Flds[46].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
                // The setter hands the whole string and the slot's width to PutASCIIZString, so
                // any limit on how much text fits is applied inside that helper.
                DB4.PutASCIIZString(_DB4Rec_Flds[46].nOffset, _DB4Rec_Flds[46].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #endregion

        #region Generated MWEDT

        [DB4RecordToolGendProp]
        public int mwedt__Length
        {
            // mwedt reports a 4-byte field repeated once.
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int mwedt__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int mwedt__RecordOffset
        {
            // 96 = 82 + 14, so mwedt begins on the first byte after arc_path and continues the
            // gap-free packing of every offset in this file.
            get { return 96; }
        }

        #endregion

        #endregion
    }
}

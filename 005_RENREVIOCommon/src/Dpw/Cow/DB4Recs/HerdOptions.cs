/*
 * Maps one fixed-layout binary record of herd options onto typed C# properties, so callers can
 * read and write fields by name instead of by byte position. The layout is declared twice, in the
 * same order: once as index constants and once as attributed DB4RF fields giving each field's
 * type, length and key position. The first four fields form a 10-byte key, two bytes of which are
 * constants used to recognise the record type. For each field, tool-generated metadata properties
 * return hard-coded length, repeat count, offset, constness and CLR type. The value accessors read
 * or write the shared buffer stream at the offset held in the _DB4Rec_Flds table; getters run
 * _DB4Rec_ChkNullGets first, and setters run _DB4Rec_ChkEmpty first.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    [DB4Record(Legacy=true)]
    public partial class HerdOptions : LANNOLOR.DB4CLR.IDB4Record, ICloneable
    {
        /// <summary>
        /// These record-wide constants are plain literals rather than values derived from the field
        /// list, so adding, removing or resizing a field below means updating them by hand.
        /// </summary>
        const short _DB4Rec_nCurrVer    = 1;
        /// <summary>
        /// 10 is the width of the four key fields at offsets 0, 1, 5 and 6: recno 1 + herd 4 + hfr
        /// 1 + ctl 4 = 10, which ends exactly where versn begins at offset 10.
        /// </summary>
        const short _DB4Rec_nKeyLth     = 10;
        /// <summary>
        /// The four key fields are the ones whose attributes carry KeyFieldNumber 1 to 4: recno,
        /// herd, hfr and ctl, in that order.
        /// </summary>
        const short _DB4Rec_nKeyFlds    = 4;
        /// <summary>
        /// 80 matches the index constants 0 through 79 and the 80 DB4RF fields declared below, one
        /// per index.
        /// </summary>
        const short _DB4Rec_nFlds       = 80;
        /// <summary>
        /// Zero, because none of the field attributes below uses a bit-field type.
        /// </summary>
        const short _DB4Rec_nBitFlds    = 0;
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// The filler field closes the layout. Taking ftByte as one byte and ftInt as four (as the
        /// __Length properties report) and ftShort as two, the declared widths plus the 58-byte pad
        /// add up to 242.
        /// </summary>
        const short _DB4Rec_nDefRecLth  = 242;
        const string _DB4Rec_strRecType = "HerdOptions";
        /// <summary>
        /// Kept in step with Legacy=true on the class-level DB4Record attribute.
        /// </summary>
        const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// Each index selects a field's entry in _DB4Rec_Flds, and the numbering follows the
        /// declaration order of the DB4RF fields. An accessor using the wrong index would read or
        /// write at another field's offset without any error.
        /// </summary>
        const short _DB4Rec_recno_Index = 0;
        const short _DB4Rec_herd_Index = 1;
        const short _DB4Rec_hfr_Index = 2;
        const short _DB4Rec_ctl_Index = 3;
        const short _DB4Rec_versn_Index = 4;
        const short _DB4Rec_clvpstr_Index = 5;
        const short _DB4Rec_tstdt_Index = 6;
        const short _DB4Rec_ptstdt_Index = 7;
        const short _DB4Rec_lastdt_Index = 8;
        const short _DB4Rec_lasttm_Index = 9;
        const short _DB4Rec_pstrg_Index = 10;
        const short _DB4Rec_tstrg_Index = 11;
        const short _DB4Rec_pstrg_h_Index = 12;
        const short _DB4Rec_tstrg_h_Index = 13;
        const short _DB4Rec_drystr_Index = 14;
        const short _DB4Rec_fshstr_Index = 15;
        const short _DB4Rec_fshstr_h_Index = 16;
        const short _DB4Rec_tstday_Index = 17;
        const short _DB4Rec_relval_Index = 18;
        const short _DB4Rec_dysopn_Index = 19;
        const short _DB4Rec_dysdry_Index = 20;
        const short _DB4Rec_dyspck_Index = 21;
        const short _DB4Rec_dim1st_Index = 22;
        const short _DB4Rec_dyslfd_Index = 23;
        const short _DB4Rec_dysgst_Index = 24;
        const short _DB4Rec_age1st_Index = 25;
        const short _DB4Rec_dyspck_h_Index = 26;
        const short _DB4Rec_dyslfd_h_Index = 27;
        const short _DB4Rec_dysopn_h_Index = 28;
        const short _DB4Rec_crherd_Index = 29;
        const short _DB4Rec_f5herd_Index = 30;
        const short _DB4Rec_f10herd_Index = 31;
        const short _DB4Rec_bs_type_Index = 32;
        const short _DB4Rec_bs_parm_Index = 33;
        const short _DB4Rec_bs_sno_Index = 34;
        const short _DB4Rec_h_retn_Index = 35;
        const short _DB4Rec_h_bdte_Index = 36;
        const short _DB4Rec_h_edte_Index = 37;
        const short _DB4Rec_herdbrd_Index = 38;
        const short _DB4Rec_dccfld_Index = 39;
        const short _DB4Rec_arc_cows_Index = 40;
        const short _DB4Rec_arc_ret_Index = 41;
        const short _DB4Rec_arc_hfr_Index = 42;
        const short _DB4Rec_arc_hret_Index = 43;
        const short _DB4Rec_batch_Index = 44;
        const short _DB4Rec_hfrmgt_Index = 45;
        const short _DB4Rec_arc_path_Index = 46;
        const short _DB4Rec_mwedt_Index = 47;
        const short _DB4Rec_herdid_Index = 48;
        const short _DB4Rec_mwfr_dte_Index = 49;
        const short _DB4Rec_mwto_dte_Index = 50;
        const short _DB4Rec_bull_Index = 51;
        const short _DB4Rec_mw_capt_Index = 52;
        const short _DB4Rec_okinput_Index = 53;
        const short _DB4Rec_herdname_Index = 54;
        const short _DB4Rec_ltdcalc_Index = 55;
        const short _DB4Rec_ltddspl_Index = 56;
        const short _DB4Rec_prdsort_Index = 57;
        const short _DB4Rec_udfsort_Index = 58;
        const short _DB4Rec_rposort_Index = 59;
        const short _DB4Rec_saceprd_Index = 60;
        const short _DB4Rec_mwerrs_Index = 61;
        const short _DB4Rec_trstat_Index = 62;
        const short _DB4Rec_extrdte_Index = 63;
        const short _DB4Rec_typetst_Index = 64;
        const short _DB4Rec_license_Index = 65;
        const short _DB4Rec_expdate_Index = 66;
        const short _DB4Rec_stalone_Index = 67;
        const short _DB4Rec_drpc_Index = 68;
        const short _DB4Rec_trmdate_Index = 69;
        const short _DB4Rec_trmtime_Index = 70;
        const short _DB4Rec_trmtype_Index = 71;
        const short _DB4Rec_newtdte_Index = 72;
        const short _DB4Rec_samples_Index = 73;
        const short _DB4Rec_usertyp_Index = 74;
        const short _DB4Rec_diskette_Index = 75;
        const short _DB4Rec_extosupr_Index = 76;
        const short _DB4Rec_ctlopt_Index = 77;
        const short _DB4Rec_ctlfmt_Index = 78;
        const short _DB4Rec_pad_Index = 79;

        /// <summary>
        /// This field is constant (value 1) and is key part 1 at offset 0. IsCorrectType tests
        /// aRec[0] against this same value.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftByte,ConstValue=(byte)1,KeyFieldNumber=1)]
        private DB4RF _recno;
        /// <summary>
        /// Key part 2 is stored as a big-endian int. Its accessor uses DB4.GetIntBE/PutIntBE,
        /// whereas the non-key ints below use GetInt/PutInt.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftIntBE,KeyFieldNumber=2)]
        private DB4RF _herd;
        /// <summary>
        /// This field is constant (value 17) and is key part 3, a single byte at offset 5.
        /// IsCorrectType tests aRec[5] against this same value.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftByte,ConstValue=(byte)17,Length=(short)1,KeyFieldNumber=3)]
        private DB4RF _hfr;
        /// <summary>
        /// Key part 4 is a big-endian int at offset 6 and completes the 10-byte key.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftIntBE,KeyFieldNumber=4)]
        private DB4RF _ctl;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _versn;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _clvpstr;
        /// <summary>
        /// This is the first non-key int field. Its ftInt type means its accessor uses the plain
        /// DB4.GetInt/PutInt rather than the big-endian pair used for the key ints.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _tstdt;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _ptstdt;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _lastdt;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _lasttm;
        /// <summary>
        /// Each ftString field has a fixed length given by its attribute; here that is a single
        /// character.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _pstrg;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _tstrg;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _pstrg_h;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _tstrg_h;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _drystr;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _fshstr;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _fshstr_h;
        /// <summary>
        /// This string field is two characters wide, unlike the one-character string fields around
        /// it.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)2)]
        private DB4RF _tstday;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _relval;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _dysopn;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _dysdry;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _dyspck;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _dim1st;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _dyslfd;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _dysgst;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _age1st;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _dyspck_h;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _dyslfd_h;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _dysopn_h;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _crherd;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _f5herd;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _f10herd;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _bs_type;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)4)]
        private DB4RF _bs_parm;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _bs_sno;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _h_retn;
        /// <summary>
        /// This is the first ftShort field; the same type appears only here, in the next field and
        /// in typetst.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftShort)]
        private DB4RF _h_bdte;
        [DB4RecFld(DB4RecFldType.ftShort)]
        private DB4RF _h_edte;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _herdbrd;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _dccfld;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _arc_cows;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _arc_ret;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _arc_hfr;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _arc_hret;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _batch;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _hfrmgt;
        /// <summary>
        /// At 14 characters, this is one of the wider text fields. Only herdname (21) is longer;
        /// bull is 9.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)14)]
        private DB4RF _arc_path;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _mwedt;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _herdid;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _mwfr_dte;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _mwto_dte;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)9)]
        private DB4RF _bull;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _mw_capt;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _okinput;
        /// <summary>
        /// At 21 characters, this is the longest text field in the record.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)21)]
        private DB4RF _herdname;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _ltdcalc;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _ltddspl;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _prdsort;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _udfsort;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _rposort;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _saceprd;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _mwerrs;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _trstat;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _extrdte;
        [DB4RecFld(DB4RecFldType.ftShort)]
        private DB4RF _typetst;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _license;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _expdate;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _stalone;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _drpc;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _trmdate;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _trmtime;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _trmtype;
        [DB4RecFld(DB4RecFldType.ftInt)]
        private DB4RF _newtdte;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _samples;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _usertyp;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _diskette;
        [DB4RecFld(DB4RecFldType.ftString,Length=(short)1)]
        private DB4RF _extosupr;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _ctlopt;
        [DB4RecFld(DB4RecFldType.ftByte)]
        private DB4RF _ctlfmt;
        /// <summary>
        /// This 58-byte filler has no accessor shown and only occupies space, bringing the declared
        /// layout up to _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecFld(DB4RecFldType.ftFiller,Length=(short)58)]
        private DB4RF _pad;


        /// <summary>
        /// Every buffer-backed accessor passes this stream, together with _DB4Rec_br for reads or
        /// _DB4Rec_bw for writes, to a DB4 helper along with the field offset. No accessor here
        /// positions the stream itself.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;


        /// <summary>
        /// Recognises this record type only by its two constant key bytes: aRec[0] must be 1
        /// (recno) and aRec[5] must be 17 (hfr). For example, a record whose bytes 0 and 5 are 1
        /// and 17 passes whatever its herd and ctl bytes hold, while one with 16 at byte 5 fails. A
        /// null array throws NullReferenceException, and an array shorter than six bytes throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if (aRec[0] == 1 && aRec[5] == 17) return true;
            else return false;
        }


        /// <summary>
        /// This member is part of the IDB4Record contract, and its body is empty, so this record
        /// type does no work at this hook.
        /// </summary>
        public void PostRead()
        {
        }


        /// <summary>
        /// The metadata properties return literals that mirror the field attributes. They are not
        /// read from _DB4Rec_Flds, so a change to an attribute needs the matching literal changed
        /// too.
        /// </summary>
        [DB4RecordToolGendProp]
        public int recno__Length
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// A repeat count of 1 means the field occurs once, not as an array of repeated slots.
        /// </summary>
        [DB4RecordToolGendProp]
        public int recno__Reps
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// recno is the first byte of the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int recno__RecordOffset
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// This returns true because recno carries ConstValue, which is why the recno property
        /// below has a getter and no setter.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool recno__IsConstant
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Type.GetType resolves the name on every call and yields the same type as typeof(byte).
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type recno__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }


        /// <summary>
        /// The value comes from oConstData in the field table rather than from the buffer, so this
        /// getter neither touches _DB4Rec_ms nor calls _DB4Rec_ChkNullGets, unlike the
        /// buffer-backed getters.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public byte recno
        {
            get
            {
                return (byte)(_DB4Rec_Flds[_DB4Rec_recno_Index].oConstData);
            }
        }


        /// <summary>
        /// Four bytes, matching its big-endian int storage.
        /// </summary>
        [DB4RecordToolGendProp]
        public int herd__Length
        {
            get
            {
                return 4;
            }
        }


        [DB4RecordToolGendProp]
        public int herd__Reps
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// The offset of 1 is recno's offset 0 plus its length 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int herd__RecordOffset
        {
            get
            {
                return 1;
            }
        }


        [DB4RecordToolGendProp]
        public bool herd__IsConstant
        {
            get
            {
                return false;
            }
        }


        [DB4RecordToolGendProp]
        public System.Type herd__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }


        /// <summary>
        /// The getter reads at the offset stored in _DB4Rec_Flds, not at the herd__RecordOffset
        /// literal, so the two must agree for the metadata to describe the data correctly.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public int herd
        {
            get
            {

                // Runs before any read from the stream, as in every buffer-backed getter in this
                // class.
                _DB4Rec_ChkNullGets();

                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset,
                    _DB4Rec_ms,
                    _DB4Rec_br);
            }
            set
            {

                // Called with this field's nDeletedVerN before the write, so the check runs ahead
                // of any change to the buffer.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_herd_Index].nDeletedVerN);

                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset,
                   _DB4Rec_ms,
                   _DB4Rec_bw,
                   value);

            }
        }


        [DB4RecordToolGendProp]
        public int hfr__Length
        {
            get
            {
                return 1;
            }
        }


        [DB4RecordToolGendProp]
        public int hfr__Reps
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// The offset of 5 is herd's offset 1 plus its length 4.
        /// </summary>
        [DB4RecordToolGendProp]
        public int hfr__RecordOffset
        {
            get
            {
                return 5;
            }
        }


        [DB4RecordToolGendProp]
        public bool hfr__IsConstant
        {
            get
            {
                return true;
            }
        }


        [DB4RecordToolGendProp]
        public System.Type hfr__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }


        /// <summary>
        /// Like recno, this is read-only and returns the constant 17 from the field table, without
        /// reading the buffer.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public byte hfr
        {
            get
            {
                return (byte)(_DB4Rec_Flds[_DB4Rec_hfr_Index].oConstData);
            }
        }


        [DB4RecordToolGendProp]
        public int ctl__Length
        {
            get
            {
                return 4;
            }
        }


        [DB4RecordToolGendProp]
        public int ctl__Reps
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// The offset of 6 is hfr's offset 5 plus its length 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int ctl__RecordOffset
        {
            get
            {
                return 6;
            }
        }


        [DB4RecordToolGendProp]
        public bool ctl__IsConstant
        {
            get
            {
                return false;
            }
        }


        [DB4RecordToolGendProp]
        public System.Type ctl__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }


        /// <summary>
        /// Last key part. It follows the same check-then-access pattern as herd, with big-endian
        /// reads and writes.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public int ctl
        {
            get
            {

                _DB4Rec_ChkNullGets();

                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset,
                    _DB4Rec_ms,
                    _DB4Rec_br);
            }
            set
            {

                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ctl_Index].nDeletedVerN);

                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset,
                   _DB4Rec_ms,
                   _DB4Rec_bw,
                   value);

            }
        }


        [DB4RecordToolGendProp]
        public int versn__Length
        {
            get
            {
                return 1;
            }
        }


        [DB4RecordToolGendProp]
        public int versn__Reps
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// The offset of 10 is ctl's offset 6 plus its length 4, so this is the first byte after
        /// the key.
        /// </summary>
        [DB4RecordToolGendProp]
        public int versn__RecordOffset
        {
            get
            {
                return 10;
            }
        }


        [DB4RecordToolGendProp]
        public bool versn__IsConstant
        {
            get
            {
                return false;
            }
        }


        [DB4RecordToolGendProp]
        public System.Type versn__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }


        /// <summary>
        /// A single byte, read and written with DB4.GetByte/PutByte at its table offset. This
        /// buffer value is separate from the class constant _DB4Rec_nCurrVer.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public byte versn
        {
            get
            {

                _DB4Rec_ChkNullGets();

                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_versn_Index].nOffset,
                    _DB4Rec_ms,
                    _DB4Rec_br);
            }
            set
            {

                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_versn_Index].nDeletedVerN);

                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_versn_Index].nOffset,
                   _DB4Rec_ms,
                   _DB4Rec_bw,
                   value);

            }
        }


        [DB4RecordToolGendProp]
        public int clvpstr__Length
        {
            get
            {
                return 1;
            }
        }


        [DB4RecordToolGendProp]
        public int clvpstr__Reps
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// The offset of 11 is versn's offset 10 plus its length 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int clvpstr__RecordOffset
        {
            get
            {
                return 11;
            }
        }


        [DB4RecordToolGendProp]
        public bool clvpstr__IsConstant
        {
            get
            {
                return false;
            }
        }


        [DB4RecordToolGendProp]
        public System.Type clvpstr__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }


        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public byte clvpstr
        {
            get
            {

                _DB4Rec_ChkNullGets();

                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_clvpstr_Index].nOffset,
                    _DB4Rec_ms,
                    _DB4Rec_br);
            }
            set
            {

                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_clvpstr_Index].nDeletedVerN);

                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_clvpstr_Index].nOffset,
                   _DB4Rec_ms,
                   _DB4Rec_bw,
                   value);

            }
        }


        [DB4RecordToolGendProp]
        public int tstdt__Length
        {
            get
            {
                return 4;
            }
        }


        [DB4RecordToolGendProp]
        public int tstdt__Reps
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// The offset of 12 is clvpstr's offset 11 plus its length 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int tstdt__RecordOffset
        {
            get
            {
                return 12;
            }
        }


        [DB4RecordToolGendProp]
        public bool tstdt__IsConstant
        {
            get
            {
                return false;
            }
        }


        [DB4RecordToolGendProp]
        public System.Type tstdt__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }


        /// <summary>
        /// This accessor uses DB4.GetInt/PutInt, the non-big-endian pair, so its byte order differs
        /// from the key ints herd and ctl.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public int tstdt
        {
            get
            {

                _DB4Rec_ChkNullGets();

                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_tstdt_Index].nOffset,
                    _DB4Rec_ms,
                    _DB4Rec_br);
            }
            set
            {

                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tstdt_Index].nDeletedVerN);

                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_tstdt_Index].nOffset,
                   _DB4Rec_ms,
                   _DB4Rec_bw,
                   value);

            }
        }


        [DB4RecordToolGendProp]
        public int ptstdt__Length
        {
            get
            {
                return 4;
            }
        }


        [DB4RecordToolGendProp]
        public int ptstdt__Reps
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// The offset of 16 is tstdt's offset 12 plus its length 4.
        /// </summary>
        [DB4RecordToolGendProp]
        public int ptstdt__RecordOffset
        {
            get
            {
                return 16;
            }
        }


        [DB4RecordToolGendProp]
        public bool ptstdt__IsConstant
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Reports Int32 to match its four-byte ftInt storage, like tstdt.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type ptstdt__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
    }
}

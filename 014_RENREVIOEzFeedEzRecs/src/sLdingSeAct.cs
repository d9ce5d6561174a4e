/*
 * Maps one fixed-layout record onto typed properties. Ten key fields fill bytes 0 to 43 and
 * nineteen data fields fill bytes 44 to 108. Each settable property reads or writes its slot
 * through a DB4 helper, using the offset held in the static _DB4Rec_Flds table. Four key fields
 * (locID, extraID1, recType, extraID2) are constants served from that table rather than from the
 * bytes, and recType's constant is 55. SetByteArray, SetByteArrayNxt, SetEmpty or Initialize set
 * the shared stream, reader and writer that the other accessors depend on. Getters throw until one
 * of these has run, while setters and InitKey call SetEmpty first when there is no stream;
 * GetByteArray, RetrieveKey, ByteArray and Clone hand the bytes back out.
 */
using System;
using LANNOLOR.DB4CLR;
using System.IO;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// The Legacy flag on this attribute matches _DB4Rec_bLegacy, which the Legacy property
    /// returns; ICloneable is met by Clone, and IDB4Record by the members in the region of that
    /// name.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sLdingSeAct : IDB4Record, System.ICloneable
    {

        /// <summary>
        /// Each DB4RF field carries its storage type and, for the first ten, a KeyFieldNumber from
        /// 1 to 10 in key order; the properties never read these fields, going through the stream
        /// or the static table instead. locID is a constant 0 in a four-byte key slot at offset 0.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.i32be, ConstValue = (int) (0), KeyFieldNumber = (Int16) (1))]private DB4RF _locID;
        [DB4RecFldAttribute(DB4RecFldType.i16be, ConstValue = (Int16) (0), KeyFieldNumber = (Int16) (2))]private DB4RF _extraID1;
        /// <summary>
        /// recType's constant 55 is the only non-zero constant in the key; IsCorrectType tests for
        /// it in a raw record, and the persist attribute and the static table repeat the same 55,
        /// so all of them must change together.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.i16be, ConstValue = (Int16) (55), KeyFieldNumber = (Int16) (3))]private DB4RF _recType;
        /// <summary>
        /// From here to _scaleEffectID, apart from _extraID2, the key fields are settable; their
        /// types carry the be suffix and their properties use the matching GetLongBE/GetIntBE and
        /// PutLongBE/PutIntBE calls.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.i64be, KeyFieldNumber = (Int16) (4))]private DB4RF _date;
        [DB4RecFldAttribute(DB4RecFldType.i32be, KeyFieldNumber = (Int16) (5))]private DB4RF _loadID;
        [DB4RecFldAttribute(DB4RecFldType.i32be, KeyFieldNumber = (Int16) (6))]private DB4RF _ingrID;
        [DB4RecFldAttribute(DB4RecFldType.i32be, KeyFieldNumber = (Int16) (7))]private DB4RF _subRtnIngrID;
        /// <summary>
        /// extraID2 is key number 8, between settable key fields, so the key mixes constant and
        /// variable slots rather than keeping constants at the front.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.i32be, ConstValue = (int) (0), KeyFieldNumber = (Int16) (8))]private DB4RF _extraID2;
        [DB4RecFldAttribute(DB4RecFldType.i64be, KeyFieldNumber = (Int16) (9))]private DB4RF _dateTime;
        [DB4RecFldAttribute(DB4RecFldType.i32be, KeyFieldNumber = (Int16) (10))]private DB4RF _scaleEffectID;
        /// <summary>
        /// Fields without a KeyFieldNumber lie outside the key: userID starts the data part at byte
        /// 44, right after the 44-byte key, and these types lack the be suffix, so their properties
        /// use GetInt, GetLong and the like.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.i32)]private DB4RF _userID;
        [DB4RecFldAttribute(DB4RecFldType.i64)]private DB4RF _startTime;
        [DB4RecFldAttribute(DB4RecFldType.i64)]private DB4RF _endTime;
        [DB4RecFldAttribute(DB4RecFldType.i32)]private DB4RF _tgtLength;
        [DB4RecFldAttribute(DB4RecFldType.i32)]private DB4RF _startRevs;
        [DB4RecFldAttribute(DB4RecFldType.i32)]private DB4RF _endRevs;
        [DB4RecFldAttribute(DB4RecFldType.i32)]private DB4RF _startGross;
        [DB4RecFldAttribute(DB4RecFldType.i32)]private DB4RF _endGross;
        [DB4RecFldAttribute(DB4RecFldType.i32)]private DB4RF _mixerID;
        [DB4RecFldAttribute(DB4RecFldType.i32)]private DB4RF _notUsedID;
        [DB4RecFldAttribute(DB4RecFldType.i32)]private DB4RF _feederID;
        /// <summary>
        /// editedFlag is a full four-byte integer at offset 96, unlike the one-byte fields at the
        /// end of the record.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.i32)]private DB4RF _editedFlag;
        /// <summary>
        /// version and devicID take two bytes each, at offsets 100 and 102.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.i16)]private DB4RF _version;
        [DB4RecFldAttribute(DB4RecFldType.i16)]private DB4RF _devicID;
        /// <summary>
        /// The five u8 fields take one byte each at offsets 104 to 108, so the record ends at byte
        /// 109.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.u8)]private DB4RF _type;
        [DB4RecFldAttribute(DB4RecFldType.u8)]private DB4RF _autoAdvance;
        [DB4RecFldAttribute(DB4RecFldType.u8)]private DB4RF _overridable;
        [DB4RecFldAttribute(DB4RecFldType.u8)]private DB4RF _advancedFlag;
        [DB4RecFldAttribute(DB4RecFldType.u8)]private DB4RF _deletedFlag;

        /// <summary>
        /// Definition version 1, returned by RecDefVer and passed to DB4.SetByteArray and
        /// DB4.GetByteArray; it is separate from _DB4Rec_nVerN, the version of the bytes actually
        /// loaded.
        /// </summary>
        private const Int16 _DB4Rec_nCurrVer = (Int16)1;
        /// <summary>
        /// Key length 44 is the sum of the ten key field lengths, 4+2+2+8+4+4+4+4+8+4; it is passed
        /// to GetByteArray and RetrieveKey and returned by KeyLth.
        /// </summary>
        private const Int16 _DB4Rec_nKeyLth = (Int16)44;
        /// <summary>
        /// Ten key fields, matching KeyFieldNumber 1 to 10; InitKey passes this count to
        /// DB4.InitKey.
        /// </summary>
        private const Int16 _DB4Rec_nKeyFlds = (Int16)10;
        /// <summary>
        /// 29 fields, matching the 29 DB4RF fields, the index constants 0 to 28, the entries in the
        /// static table and the size of ItemArray.
        /// </summary>
        private const Int16 _DB4Rec_nFlds = (Int16)29;
        /// <summary>
        /// No bit fields are declared, and InitBitFldState, ResetBitFldState and InitUnusedBitFlds
        /// have empty bodies.
        /// </summary>
        private const Int16 _DB4Rec_nBitFlds = (Int16)0;
        /// <summary>
        /// 50 spare bytes that WorkBuffer adds to the field bytes when it sizes its buffer; if
        /// DB4.RecordLth reports 109, the buffer holds 159 bytes.
        /// </summary>
        private const Int16 _DB4Rec_nExtraBytes = (Int16)50;
        /// <summary>
        /// Default length 109 is 44 key bytes plus 65 data bytes: 4 (userID) + 16 (two 8-byte
        /// times) + 36 (nine 4-byte fields) + 4 (two shorts) + 5 (five bytes). RecordLth returns
        /// this constant, not the length of the loaded record.
        /// </summary>
        private const Int16 _DB4Rec_nDefRecLth = (Int16)109;
        /// <summary>
        /// Type name returned by RecordType and repeated in the persist record attribute.
        /// </summary>
        private const string _DB4Rec_strRecType = "sLdingSeAct";
        private const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// Stream, reader and writer over the loaded record; every settable accessor passes these
        /// three to DB4. A null stream is the no-record state that _DB4Rec_ChkNullGets rejects and
        /// _DB4Rec_ChkEmpty repairs by calling SetEmpty.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;

        /// <summary>
        /// Version of the loaded record, written through ref by DB4.SetByteArray, exposed as RecVer
        /// and copied by Clone.
        /// </summary>
        private Int16 _DB4Rec_nVerN;
        /// <summary>
        /// Record bytes, replaced by SetEmpty and Initialize with the array DB4 returns and read by
        /// RetrieveKey, ByteArray and Clone.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length; SetByteArray stores the caller's value here before DB4 gets it by ref,
        /// and GetByteArray reports it back.
        /// </summary>
        private Int16 _DB4Rec_nRecLth;

        /// <summary>
        /// Buffer of DB4.RecordLth plus 50 bytes, built on first read of WorkBuffer together with
        /// the three objects below, which all wrap this same array.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// These three stay null until WorkBuffer is first read, so SetByteArrayNxt passes nulls
        /// before then.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Position of each field in _DB4Rec_Flds and in ItemArray; the order follows the record,
        /// from locID at offset 0 to deletedFlag at offset 108.
        /// </summary>
        private const Int16 _DB4Rec_locID_Index = (Int16)0;
        private const Int16 _DB4Rec_extraID1_Index = (Int16)1;
        private const Int16 _DB4Rec_recType_Index = (Int16)2;
        private const Int16 _DB4Rec_date_Index = (Int16)3;
        private const Int16 _DB4Rec_loadID_Index = (Int16)4;
        private const Int16 _DB4Rec_ingrID_Index = (Int16)5;
        private const Int16 _DB4Rec_subRtnIngrID_Index = (Int16)6;
        private const Int16 _DB4Rec_extraID2_Index = (Int16)7;
        private const Int16 _DB4Rec_dateTime_Index = (Int16)8;
        private const Int16 _DB4Rec_scaleEffectID_Index = (Int16)9;
        /// <summary>
        /// Index 10 is the first data field; indexes 0 to 9 are the ten key fields.
        /// </summary>
        private const Int16 _DB4Rec_userID_Index = (Int16)10;
        private const Int16 _DB4Rec_startTime_Index = (Int16)11;
        private const Int16 _DB4Rec_endTime_Index = (Int16)12;
        private const Int16 _DB4Rec_tgtLength_Index = (Int16)13;
        private const Int16 _DB4Rec_startRevs_Index = (Int16)14;
        private const Int16 _DB4Rec_endRevs_Index = (Int16)15;
        private const Int16 _DB4Rec_startGross_Index = (Int16)16;
        private const Int16 _DB4Rec_endGross_Index = (Int16)17;
        private const Int16 _DB4Rec_mixerID_Index = (Int16)18;
        private const Int16 _DB4Rec_notUsedID_Index = (Int16)19;
        private const Int16 _DB4Rec_feederID_Index = (Int16)20;
        private const Int16 _DB4Rec_editedFlag_Index = (Int16)21;
        private const Int16 _DB4Rec_version_Index = (Int16)22;
        private const Int16 _DB4Rec_devicID_Index = (Int16)23;
        private const Int16 _DB4Rec_type_Index = (Int16)24;
        private const Int16 _DB4Rec_autoAdvance_Index = (Int16)25;
        private const Int16 _DB4Rec_overridable_Index = (Int16)26;
        private const Int16 _DB4Rec_advancedFlag_Index = (Int16)27;
        private const Int16 _DB4Rec_deletedFlag_Index = (Int16)28;

        /// <summary>
        /// Constant key property: it returns the boxed 0 stored in the table, needs no loaded
        /// record and has no setter.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int locID
        {
            // The unboxing cast needs the table to hold a boxed int; a boxed Int16 in that slot
            // would throw InvalidCastException.
            get { return (int) (_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public Int16 extraID1
        {
            // The table stores (Int16)0 for this field, so the cast to Int16 unboxes without
            // error.
            get { return (Int16) (_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public Int16 recType
        {
            // Returns 55 from the table without looking at the loaded bytes, so a record whose
            // bytes 6 and 7 hold something else still reports 55 here.
            get { return (Int16) (_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData); }
        }

        /// <summary>
        /// First settable key field: eight bytes at offset 8.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public Int64 date
        {
            get
            {
                // Throws DB4Exception when no record is loaded, before any offset is used.
                _DB4Rec_ChkNullGets();
                // The offset comes from the table entry at index 3, which is 8, and the shared
                // stream and reader go to DB4 with it.
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // A field whose nDeletedVerN is not 0 can't be set; with no stream yet, SetEmpty
                // runs first so that there is a stream to write into.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
                // Writes through the shared writer at the table offset, so the value lands in the
                // same array that ByteArray returns.
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four-byte key slot at offset 16.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int loadID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // GetIntBE matches the i32be type on _loadID; the data fields further down use
                // GetInt instead.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_loadID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_loadID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_loadID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four-byte key slot at offset 20, settable like loadID.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int ingrID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four-byte key slot at offset 24, the last settable slot before the constant extraID2.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int subRtnIngrID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_subRtnIngrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_subRtnIngrID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_subRtnIngrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Constant 0 at offset 28, read from the table like locID, with no setter.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int extraID2
        {
            get { return (int) (_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData); }
        }

        /// <summary>
        /// Eight-byte key slot at offset 32, read and written with the Long BE calls like date.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public Int64 dateTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Last key field, bytes 40 to 43, so it ends exactly at the key length of 44.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int scaleEffectID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// First field after the 44-byte key, at offset 44.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // GetInt rather than GetIntBE, matching the i32 storage type.
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Eight bytes at offset 48, read and written with GetLong and PutLong.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public Int64 startTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_startTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_startTime_Index].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[_DB4Rec_startTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Eight bytes at offset 56, right after startTime.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public Int64 endTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_endTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_endTime_Index].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[_DB4Rec_endTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four bytes at offset 64; the nine four-byte data fields run from here to byte 99.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int tgtLength
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_tgtLength_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tgtLength_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_tgtLength_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four bytes at offset 68.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int startRevs
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_startRevs_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_startRevs_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_startRevs_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four bytes at offset 72.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int endRevs
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_endRevs_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_endRevs_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_endRevs_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four bytes at offset 76.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int startGross
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_startGross_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_startGross_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_startGross_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four bytes at offset 80.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int endGross
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_endGross_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_endGross_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_endGross_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four bytes at offset 84.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int mixerID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four bytes at offset 88, settable and stored like the other data fields.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int notUsedID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_notUsedID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_notUsedID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_notUsedID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four bytes at offset 92.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int feederID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_feederID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_feederID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_feederID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four bytes at offset 96, an int despite holding a flag.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public int editedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_editedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_editedFlag_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_editedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Stored field in bytes 100 and 101, separate from RecVer (the loaded record's version)
        /// and RecDefVer (the constant 1).
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public Int16 version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // GetShort matches the i16 storage type.
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Two bytes at offset 102.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public Int16 devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// One byte at offset 104, so values range from 0 to 255.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte type
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// One byte at offset 105.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte autoAdvance
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// One byte at offset 106.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte overridable
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_overridable_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// One byte at offset 107.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte advancedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_advancedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_advancedFlag_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_advancedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Last byte, offset 108; a stored value, separate from the nDeletedVerN check that
        /// _DB4Rec_ChkEmpty makes in every setter.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute]
        public byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        #region Persist

        /// <summary>
        /// Persist metadata per field, giving offset, length, Init method name, storage type, the
        /// constant value (or the DB4RecordNullPlaceHolder type for settable fields), names and
        /// type name, then the key field number and the table index. These attributes and the
        /// record attribute all decorate the static _DB4Rec_Flds field, since region directives
        /// don't end a declaration.
        /// </summary>
        [DB4RecordPersistFldInfoAttribute((Int16)0, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.i32be, (object)(int) (0), "locID", "locID", "System.Int32", "locID", false, (Int16)1, false, false, (Int16)0, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)4, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.i16be, (object)(Int16) (0), "extraID1", "extraID1", "System.Int16", "extraID1", false, (Int16)2, false, false, (Int16)1, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)6, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.i16be, (object)(Int16) (55), "recType", "recType", "System.Int16", "recType", false, (Int16)3, false, false, (Int16)2, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)8, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i64be, (object)typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int64", "date", false, (Int16)4, false, false, (Int16)3, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)16, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32be, (object)typeof(DB4RecordNullPlaceHolder), "loadID", "loadID", "System.Int32", "loadID", false, (Int16)5, false, false, (Int16)4, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)20, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32be, (object)typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, (Int16)6, false, false, (Int16)5, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)24, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32be, (object)typeof(DB4RecordNullPlaceHolder), "subRtnIngrID", "subRtnIngrID", "System.Int32", "subRtnIngrID", false, (Int16)7, false, false, (Int16)6, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)28, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.i32be, (object)(int) (0), "extraID2", "extraID2", "System.Int32", "extraID2", false, (Int16)8, false, false, (Int16)7, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)32, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i64be, (object)typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (Int16)9, false, false, (Int16)8, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)40, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32be, (object)typeof(DB4RecordNullPlaceHolder), "scaleEffectID", "scaleEffectID", "System.Int32", "scaleEffectID", false, (Int16)10, false, false, (Int16)9, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)44, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32, (object)typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (Int16)0, false, false, (Int16)10, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)48, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i64, (object)typeof(DB4RecordNullPlaceHolder), "startTime", "startTime", "System.Int64", "startTime", false, (Int16)0, false, false, (Int16)11, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)56, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i64, (object)typeof(DB4RecordNullPlaceHolder), "endTime", "endTime", "System.Int64", "endTime", false, (Int16)0, false, false, (Int16)12, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)64, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32, (object)typeof(DB4RecordNullPlaceHolder), "tgtLength", "tgtLength", "System.Int32", "tgtLength", false, (Int16)0, false, false, (Int16)13, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)68, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32, (object)typeof(DB4RecordNullPlaceHolder), "startRevs", "startRevs", "System.Int32", "startRevs", false, (Int16)0, false, false, (Int16)14, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)72, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32, (object)typeof(DB4RecordNullPlaceHolder), "endRevs", "endRevs", "System.Int32", "endRevs", false, (Int16)0, false, false, (Int16)15, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)76, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32, (object)typeof(DB4RecordNullPlaceHolder), "startGross", "startGross", "System.Int32", "startGross", false, (Int16)0, false, false, (Int16)16, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)80, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32, (object)typeof(DB4RecordNullPlaceHolder), "endGross", "endGross", "System.Int32", "endGross", false, (Int16)0, false, false, (Int16)17, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)84, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32, (object)typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, (Int16)0, false, false, (Int16)18, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)88, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32, (object)typeof(DB4RecordNullPlaceHolder), "notUsedID", "notUsedID", "System.Int32", "notUsedID", false, (Int16)0, false, false, (Int16)19, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)92, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32, (object)typeof(DB4RecordNullPlaceHolder), "feederID", "feederID", "System.Int32", "feederID", false, (Int16)0, false, false, (Int16)20, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)96, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i32, (object)typeof(DB4RecordNullPlaceHolder), "editedFlag", "editedFlag", "System.Int32", "editedFlag", false, (Int16)0, false, false, (Int16)21, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)100, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i16, (object)typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (Int16)0, false, false, (Int16)22, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)102, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i16, (object)typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (Int16)0, false, false, (Int16)23, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)104, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.u8, (object)typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Byte", "type", false, (Int16)0, false, false, (Int16)24, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)105, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.u8, (object)typeof(DB4RecordNullPlaceHolder), "autoAdvance", "autoAdvance", "System.Byte", "autoAdvance", false, (Int16)0, false, false, (Int16)25, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)106, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.u8, (object)typeof(DB4RecordNullPlaceHolder), "overridable", "overridable", "System.Byte", "overridable", false, (Int16)0, false, false, (Int16)26, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)107, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.u8, (object)typeof(DB4RecordNullPlaceHolder), "advancedFlag", "advancedFlag", "System.Byte", "advancedFlag", false, (Int16)0, false, false, (Int16)27, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)108, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.u8, (object)typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (Int16)0, false, false, (Int16)28, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistRecInfoAttribute((Int16)44, (Int16)1, (Int16)10, (Int16)50, "sLdingSeAct", (Int16)29, true)]
        #endregion
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), (object)0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (object)(Int16)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (object)(Int16)55, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(8, 8, 0, new Init(DB4.InitZero), null, "date", "date", System.Type.GetType("System.Int64"), 0, 1, 8), new DB4Fld(16, 4, 0, new Init(DB4.InitZero), null, "loadID", "loadID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(20, 4, 0, new Init(DB4.InitZero), null, "ingrID", "ingrID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(24, 4, 0, new Init(DB4.InitZero), null, "subRtnIngrID", "subRtnIngrID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), (object)0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(32, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8), new DB4Fld(40, 4, 0, new Init(DB4.InitZero), null, "scaleEffectID", "scaleEffectID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(48, 8, 0, new Init(DB4.InitZero), null, "startTime", "startTime", System.Type.GetType("System.Int64"), 0, 1, 8), new DB4Fld(56, 8, 0, new Init(DB4.InitZero), null, "endTime", "endTime", System.Type.GetType("System.Int64"), 0, 1, 8), new DB4Fld(64, 4, 0, new Init(DB4.InitZero), null, "tgtLength", "tgtLength", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(68, 4, 0, new Init(DB4.InitZero), null, "startRevs", "startRevs", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(72, 4, 0, new Init(DB4.InitZero), null, "endRevs", "endRevs", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(76, 4, 0, new Init(DB4.InitZero), null, "startGross", "startGross", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(80, 4, 0, new Init(DB4.InitZero), null, "endGross", "endGross", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(84, 4, 0, new Init(DB4.InitZero), null, "mixerID", "mixerID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(88, 4, 0, new Init(DB4.InitZero), null, "notUsedID", "notUsedID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(92, 4, 0, new Init(DB4.InitZero), null, "feederID", "feederID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(96, 4, 0, new Init(DB4.InitZero), null, "editedFlag", "editedFlag", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(100, 2, 0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(102, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(104, 1, 0, new Init(DB4.InitZero), null, "type", "type", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(105, 1, 0, new Init(DB4.InitZero), null, "autoAdvance", "autoAdvance", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(106, 1, 0, new Init(DB4.InitZero), null, "overridable", "overridable", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(107, 1, 0, new Init(DB4.InitZero), null, "advancedFlag", "advancedFlag", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(108, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1)};

        /// <summary>
        /// Sets dummy on each of the 29 DB4RF fields once, in index order; no other shown code
        /// touches these fields.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            this._locID.dummy = 0;
            this._extraID1.dummy = 0;
            this._recType.dummy = 0;
            this._date.dummy = 0;
            this._loadID.dummy = 0;
            this._ingrID.dummy = 0;
            this._subRtnIngrID.dummy = 0;
            this._extraID2.dummy = 0;
            this._dateTime.dummy = 0;
            this._scaleEffectID.dummy = 0;
            this._userID.dummy = 0;
            this._startTime.dummy = 0;
            this._endTime.dummy = 0;
            this._tgtLength.dummy = 0;
            this._startRevs.dummy = 0;
            this._endRevs.dummy = 0;
            this._startGross.dummy = 0;
            this._endGross.dummy = 0;
            this._mixerID.dummy = 0;
            this._notUsedID.dummy = 0;
            this._feederID.dummy = 0;
            this._editedFlag.dummy = 0;
            this._version.dummy = 0;
            this._devicID.dummy = 0;
            this._type.dummy = 0;
            this._autoAdvance.dummy = 0;
            this._overridable.dummy = 0;
            this._advancedFlag.dummy = 0;
            this._deletedFlag.dummy = 0;
        }
  
        /// <summary>
        /// Checks a raw record by the second byte of recType only: recType occupies bytes 6 and 7,
        /// and if 55 is stored high byte first, byte 7 holds 55 and byte 6 holds 0. Byte 6 is not
        /// examined. A null array throws NullReferenceException and one shorter than 8 bytes throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        { 
          if( aRec[7] == 55)
            return true;
          return false;
        } 
        
        /// <summary>
        /// Empty body, so calls do nothing.
        /// </summary>
        public void PostRead() {}

        #region Implementation of IDB4Record

        /// <summary>
        /// Per-field metadata for IDB4Record: each field gets a length, a Reps of 1, a record
        /// offset, a constant flag and a CLR type, all written as literals that repeat the table,
        /// so changing a field's layout means changing these, the table, the attributes and the
        /// constants together.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int locID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int locID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int locID__RecordOffset { get { return 0; } }
        /// <summary>
        /// True only for the four constant fields: locID, extraID1, recType and extraID2.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool locID__IsConstant { get { return true; } }
        /// <summary>
        /// Type.GetType with a bare core type name resolves from the core library, giving
        /// typeof(int) here.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public System.Type locID__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int extraID1__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute]
        public int extraID1__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int extraID1__RecordOffset { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public bool extraID1__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type extraID1__Type { get { return System.Type.GetType("System.Int16");} }
        [DB4RecordToolGendPropAttribute]
        public int recType__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute]
        public int recType__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int recType__RecordOffset { get { return 6; } }
        [DB4RecordToolGendPropAttribute]
        public bool recType__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type recType__Type { get { return System.Type.GetType("System.Int16");} }
        /// <summary>
        /// date: 8 bytes at offset 8, settable.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int date__Length { get { return 8; } }
        [DB4RecordToolGendPropAttribute]
        public int date__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int date__RecordOffset { get { return 8; } }
        [DB4RecordToolGendPropAttribute]
        public bool date__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type date__Type { get { return System.Type.GetType("System.Int64");} }
        [DB4RecordToolGendPropAttribute]
        public int loadID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int loadID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int loadID__RecordOffset { get { return 16; } }
        [DB4RecordToolGendPropAttribute]
        public bool loadID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type loadID__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int ingrID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int ingrID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int ingrID__RecordOffset { get { return 20; } }
        [DB4RecordToolGendPropAttribute]
        public bool ingrID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type ingrID__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int subRtnIngrID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int subRtnIngrID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int subRtnIngrID__RecordOffset { get { return 24; } }
        [DB4RecordToolGendPropAttribute]
        public bool subRtnIngrID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type subRtnIngrID__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int extraID2__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int extraID2__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int extraID2__RecordOffset { get { return 28; } }
        /// <summary>
        /// extraID2 is the only constant after recType, at offset 28.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool extraID2__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type extraID2__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int dateTime__Length { get { return 8; } }
        [DB4RecordToolGendPropAttribute]
        public int dateTime__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int dateTime__RecordOffset { get { return 32; } }
        [DB4RecordToolGendPropAttribute]
        public bool dateTime__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type dateTime__Type { get { return System.Type.GetType("System.Int64");} }
        [DB4RecordToolGendPropAttribute]
        public int scaleEffectID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int scaleEffectID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int scaleEffectID__RecordOffset { get { return 40; } }
        [DB4RecordToolGendPropAttribute]
        public bool scaleEffectID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type scaleEffectID__Type { get { return System.Type.GetType("System.Int32");} }
        /// <summary>
        /// userID starts at 44, equal to KeyLth.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int userID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int userID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int userID__RecordOffset { get { return 44; } }
        [DB4RecordToolGendPropAttribute]
        public bool userID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type userID__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int startTime__Length { get { return 8; } }
        [DB4RecordToolGendPropAttribute]
        public int startTime__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int startTime__RecordOffset { get { return 48; } }
        [DB4RecordToolGendPropAttribute]
        public bool startTime__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type startTime__Type { get { return System.Type.GetType("System.Int64");} }
        [DB4RecordToolGendPropAttribute]
        public int endTime__Length { get { return 8; } }
        [DB4RecordToolGendPropAttribute]
        public int endTime__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int endTime__RecordOffset { get { return 56; } }
        [DB4RecordToolGendPropAttribute]
        public bool endTime__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type endTime__Type { get { return System.Type.GetType("System.Int64");} }
        [DB4RecordToolGendPropAttribute]
        public int tgtLength__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int tgtLength__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int tgtLength__RecordOffset { get { return 64; } }
        [DB4RecordToolGendPropAttribute]
        public bool tgtLength__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type tgtLength__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int startRevs__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int startRevs__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int startRevs__RecordOffset { get { return 68; } }
        [DB4RecordToolGendPropAttribute]
        public bool startRevs__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type startRevs__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int endRevs__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int endRevs__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int endRevs__RecordOffset { get { return 72; } }
        [DB4RecordToolGendPropAttribute]
        public bool endRevs__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type endRevs__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int startGross__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int startGross__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int startGross__RecordOffset { get { return 76; } }
        [DB4RecordToolGendPropAttribute]
        public bool startGross__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type startGross__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int endGross__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int endGross__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int endGross__RecordOffset { get { return 80; } }
        [DB4RecordToolGendPropAttribute]
        public bool endGross__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type endGross__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int mixerID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int mixerID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int mixerID__RecordOffset { get { return 84; } }
        [DB4RecordToolGendPropAttribute]
        public bool mixerID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type mixerID__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int notUsedID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int notUsedID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int notUsedID__RecordOffset { get { return 88; } }
        [DB4RecordToolGendPropAttribute]
        public bool notUsedID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type notUsedID__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int feederID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int feederID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int feederID__RecordOffset { get { return 92; } }
        [DB4RecordToolGendPropAttribute]
        public bool feederID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type feederID__Type { get { return System.Type.GetType("System.Int32");} }
        [DB4RecordToolGendPropAttribute]
        public int editedFlag__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int editedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int editedFlag__RecordOffset { get { return 96; } }
        [DB4RecordToolGendPropAttribute]
        public bool editedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type editedFlag__Type { get { return System.Type.GetType("System.Int32");} }
        /// <summary>
        /// version takes bytes 100 and 101, devicID 102 and 103.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int version__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute]
        public int version__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int version__RecordOffset { get { return 100; } }
        [DB4RecordToolGendPropAttribute]
        public bool version__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type version__Type { get { return System.Type.GetType("System.Int16");} }
        [DB4RecordToolGendPropAttribute]
        public int devicID__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute]
        public int devicID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int devicID__RecordOffset { get { return 102; } }
        [DB4RecordToolGendPropAttribute]
        public bool devicID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type devicID__Type { get { return System.Type.GetType("System.Int16");} }
        [DB4RecordToolGendPropAttribute]
        public int type__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int type__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int type__RecordOffset { get { return 104; } }
        [DB4RecordToolGendPropAttribute]
        public bool type__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type type__Type { get { return System.Type.GetType("System.Byte");} }
        [DB4RecordToolGendPropAttribute]
        public int autoAdvance__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int autoAdvance__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int autoAdvance__RecordOffset { get { return 105; } }
        [DB4RecordToolGendPropAttribute]
        public bool autoAdvance__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type autoAdvance__Type { get { return System.Type.GetType("System.Byte");} }
        [DB4RecordToolGendPropAttribute]
        public int overridable__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int overridable__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int overridable__RecordOffset { get { return 106; } }
        [DB4RecordToolGendPropAttribute]
        public bool overridable__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type overridable__Type { get { return System.Type.GetType("System.Byte");} }
        [DB4RecordToolGendPropAttribute]
        public int advancedFlag__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int advancedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int advancedFlag__RecordOffset { get { return 107; } }
        [DB4RecordToolGendPropAttribute]
        public bool advancedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type advancedFlag__Type { get { return System.Type.GetType("System.Byte");} }
        [DB4RecordToolGendPropAttribute]
        public int deletedFlag__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int deletedFlag__Reps { get { return 1; } }
        /// <summary>
        /// deletedFlag's offset 108 plus length 1 gives the default record length 109.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int deletedFlag__RecordOffset { get { return 108; } }
        [DB4RecordToolGendPropAttribute]
        public bool deletedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type deletedFlag__Type { get { return System.Type.GetType("System.Byte");} }
        /// <summary>
        /// Loads a record. The caller's length is stored first because DB4.SetByteArray takes it by
        /// ref, together with the stream trio, the version and the record array, any of which it
        /// may set.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, Int16 nRecLth)
        {
          _DB4Rec_nRecLth = nRecLth;
          DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }
        /// <summary>
        /// Same as SetByteArray, but it also passes the preallocated stream, reader and writer
        /// built by WorkBuffer, which are null until WorkBuffer has been read once.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth)
        {
          _DB4Rec_nRecLth = nRecLth;
          DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }
        /// <summary>
        /// Version of the loaded bytes as set by SetByteArray; 0, the Int16 default, before
        /// anything is loaded.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Int16 RecVer { get { return _DB4Rec_nVerN; } }
        /// <summary>
        /// Always 1, the definition version.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Int16 RecDefVer { get { return _DB4Rec_nCurrVer; } }
        [DB4RecordToolGendAttribute]
        public Int16 KeyLth { get { return _DB4Rec_nKeyLth; } }
        /// <summary>
        /// Always true.
        /// </summary>
        [DB4RecordToolGendAttribute]
         public bool Legacy { get { return _DB4Rec_bLegacy; } }
        /// <summary>
        /// Builds the buffer on first read and returns the same array afterwards; the stream over
        /// it can't grow, since it wraps an existing array.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte [] WorkBuffer
        {
          get
          {
            if(_DB4Rec_baWorkBuffer == null)
            {
              // Size is DB4.RecordLth over the table plus the 50 extra bytes.
              _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
              // The reader and writer share one stream and so one position.
              _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
              _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
              _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
            }
            return _DB4Rec_baWorkBuffer;
          }
        }
        /// <summary>
        /// nRecLth comes from the stored length, not from the returned array, so it reflects the
        /// last SetByteArray, SetEmpty or Initialize.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte [] GetByteArray(out Int16 nRecLth)
        {
          nRecLth = _DB4Rec_nRecLth;
          // The definition version 1 and key length 44 go to DB4 along with this record.
          return DB4.GetByteArray(this,  _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        [DB4RecordToolGendAttribute]
        public void InitConstants() { DB4.InitConstants(this); }
        /// <summary>
        /// Passes the record bytes and the 44-byte key length to DB4.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte [] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
        /// <summary>
        /// Replaces the record array, the stream trio and the length through DB4; the earlier bytes
        /// are no longer held by this object.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetEmpty() { _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth); }
        /// <summary>
        /// Like SetEmpty, but it also passes this record to DB4.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void Initialize() { _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth); }
        /// <summary>
        /// Empty bodies; the record declares no bit fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(Int16 nIndex) { ; }
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(Int16 nIndex) { ; }
        /// <summary>
        /// Makes sure a stream exists before DB4.InitKey gets the ten-field count, the stream trio
        /// and this record.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
          // Without this, DB4.InitKey would receive a null stream on a record that was never
          // loaded.
          if (_DB4Rec_ms == null)
            SetEmpty();
          DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);  
        }
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }
        /// <summary>
        /// Returns the shared static array itself, so changing its elements affects every instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
        [DB4RecordToolGendAttribute]
        public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
        /// <summary>
        /// The constant 109, not the loaded record's length.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Int16 RecordLth { get { return _DB4Rec_nDefRecLth; } }
        [DB4RecordToolGendAttribute]
        public string RecordType { get { return _DB4Rec_strRecType; } }
        /// <summary>
        /// The live stream trio, null before a record is loaded.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream { get { return _DB4Rec_ms; } }
        [DB4RecordToolGendAttribute]
        public BinaryReader BReader { get { return _DB4Rec_br; } }
        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
        /// <summary>
        /// The record array itself, not a copy.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
        [DB4RecordToolGendAttribute]
        public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
        /// <summary>
        /// The getter builds a new 29-element array on each read; the three constants come first,
        /// so with no record loaded it throws when it reaches date.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
          get
          {
            return new object[29]
            {
              // always in order locID extraID1 recType date loadID ingrID subRtnIngrID extraID2 dateTime scaleEffectID userID startTime endTime tgtLength startRevs endRevs startGross endGross mixerID notUsedID feederID editedFlag version devicID type autoAdvance overridable advancedFlag deletedFlag
              locID, extraID1, recType, date, loadID, ingrID, subRtnIngrID, extraID2, dateTime, scaleEffectID, userID, startTime, endTime, tgtLength, startRevs, endRevs, startGross, endGross, mixerID, notUsedID, feederID, editedFlag, version, devicID, type, autoAdvance, overridable, advancedFlag, deletedFlag
            };
          }
          // Indexes 0, 1, 2 and 7, the constants, are ignored. Each element is unboxed to the
          // exact field type, so an int at index 3 or a long at index 4 throws
          // InvalidCastException, and fields set before a failing cast stay written. If no record
          // is loaded, the first setter creates one through SetEmpty.
          set
          {
            date = (Int64) value[3];
            loadID = (int) value[4];
            ingrID = (int) value[5];
            subRtnIngrID = (int) value[6];
            dateTime = (Int64) value[8];
            scaleEffectID = (int) value[9];
            userID = (int) value[10];
            startTime = (Int64) value[11];
            endTime = (Int64) value[12];
            tgtLength = (int) value[13];
            startRevs = (int) value[14];
            endRevs = (int) value[15];
            startGross = (int) value[16];
            endGross = (int) value[17];
            mixerID = (int) value[18];
            notUsedID = (int) value[19];
            feederID = (int) value[20];
            editedFlag = (int) value[21];
            // version and devicID need boxed Int16 values; a boxed int throws here.
            version = (Int16) value[22];
            devicID = (Int16) value[23];
            // The last five need boxed byte values.
            type = (byte) value[24];
            autoAdvance = (byte) value[25];
            overridable = (byte) value[26];
            advancedFlag = (byte) value[27];
            deletedFlag = (byte) value[28];
          }
        }
        #endregion

        #region Implementation of ICloneable

        /// <summary>
        /// Copies the version and length and, when a record is loaded, a fresh copy of the bytes
        /// with its own stream trio, so writes to the clone leave the original untouched. The work
        /// buffer and its preallocated objects aren't copied; the clone builds its own when its
        /// WorkBuffer is read.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
          sLdingSeAct RetRec = new sLdingSeAct();
          RetRec._DB4Rec_nVerN = this._DB4Rec_nVerN;
          RetRec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
          // With no record loaded, the clone has none either, and its settable getters throw.
          if (this._DB4Rec_baDataRecord != null)
          {
            // Array.Clone gives a new byte array with the same contents.
            RetRec._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
            RetRec._DB4Rec_ms = new MemoryStream(RetRec._DB4Rec_baDataRecord);
            RetRec._DB4Rec_br = new BinaryReader(RetRec._DB4Rec_ms);
            RetRec._DB4Rec_bw = new BinaryWriter(RetRec._DB4Rec_ms);
          }
          return RetRec;
        }

        #endregion

        #region DB4 support

        /// <summary>
        /// Guard for every settable getter: throws DB4Exception with the message DB4 looks up under
        /// "GetNullRec".
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        { if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
        /// <summary>
        /// Guard for every setter. The nDeletedVerN check comes before SetEmpty, so a rejected set
        /// creates no record.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
          if (nDeleted != 0)
            throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
          // The first write on an unloaded record creates one here.
          if (_DB4Rec_ms == null)
            SetEmpty();
        }

        #endregion
    }
}

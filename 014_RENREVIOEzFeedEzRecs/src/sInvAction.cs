/*
 * Maps one fixed-layout binary record of 54 fields and 456 default bytes onto typed C# properties,
 * and serves the LANNOLOR DB4 record driver through IDB4Record. The bytes live in
 * _DB4Rec_baDataRecord, with a MemoryStream, BinaryReader and BinaryWriter over them.
 * SetByteArray, SetEmpty, Initialize, InitKey or the first property write creates that state, and
 * getters of non-constant fields throw until one of them has run. Each property reads or writes at
 * the offset stored in the static _DB4Rec_Flds table. That table, the index constants, the
 * per-field metadata properties and the persistence attributes must therefore describe the same
 * layout. The first 44 bytes form a ten-field key, and six of its fields are constants taken from
 * the table rather than from the bytes.
 */
namespace RENREVIO.EzFeed.EzRecs
{
    using System;
    using System.Data;
    using System.IO;
    using LANNOLOR;
    using LANNOLOR.DB4CLR;

    /// <summary>
    /// Legacy = true here matches _DB4Rec_bLegacy, which the Legacy property reports, so the
    /// attribute and the constant have to be changed together.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sInvAction : IDB4Record, System.ICloneable
    {
        #region Fields
        /// <summary>
        /// _locID through _extraID4 carry KeyFieldNumber 1 to 10 in byte order. Their lengths,
        /// 4+2+2+8+4+4+8+4+4+4, add up to the 44 in _DB4Rec_nKeyLth. Adding, removing or resizing a
        /// key field therefore means changing that constant, _DB4Rec_nKeyFlds, and the offset of
        /// every later field.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.int32, ConstValue = (int)0, KeyFieldNumber = 1)]
        private DB4RF _locID;
        [DB4RecFldAttribute(DB4RecFldType.int16, ConstValue = 0, KeyFieldNumber = 2)]
        private DB4RF _extraID1;
        /// <summary>
        /// The ConstValue 21 is the value IsCorrectType tests for, and the same 21 appears in
        /// _DB4Rec_Flds and in the persistence attribute. All three must agree, or IsCorrectType
        /// returns false for records written with this layout.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.int16, ConstValue = 21, KeyFieldNumber = 3)]
        private DB4RF _recType;
        /// <summary>
        /// dateTime and editDateTime are key fields of type date and are accessed with GetLongBE
        /// and PutLongBE. The tme fields further down, such as onsiteTareDateTime, use GetLong and
        /// PutLong instead, so the two 8-byte kinds do not share an accessor pair.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.date, KeyFieldNumber = 4)]
        private DB4RF _dateTime;
        [DB4RecFldAttribute(DB4RecFldType.int32, KeyFieldNumber = 5)]
        private DB4RF _ingrID;
        [DB4RecFldAttribute(DB4RecFldType.int32, KeyFieldNumber = 6)]
        private DB4RF _type;
        [DB4RecFldAttribute(DB4RecFldType.date, KeyFieldNumber = 7)]
        private DB4RF _editDateTime;
        [DB4RecFldAttribute(DB4RecFldType.int32, ConstValue = 0, KeyFieldNumber = 8)]
        private DB4RF _extraID2;
        [DB4RecFldAttribute(DB4RecFldType.int32, ConstValue = (int)0, KeyFieldNumber = 9)]
        private DB4RF _extraID3;
        [DB4RecFldAttribute(DB4RecFldType.int32, ConstValue = (int)0, KeyFieldNumber = 10)]
        private DB4RF _extraID4;
        /// <summary>
        /// No field from here on has a KeyFieldNumber. These fields start at byte 44, directly
        /// after the key, and are reached with the accessors that lack the BE suffix.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.ucnt32)]
        private DB4RF _userID;
        [DB4RecFldAttribute(DB4RecFldType.real64)]
        private DB4RF _actionDmPerc;
        [DB4RecFldAttribute(DB4RecFldType.real64)]
        private DB4RF _shrinkPerc;
        [DB4RecFldAttribute(DB4RecFldType.real64)]
        private DB4RF _deliveryWeightShrunk;
        [DB4RecFldAttribute(DB4RecFldType.real64)]
        private DB4RF _deliveryUnitCostShrunk;
        [DB4RecFldAttribute(DB4RecFldType.real64)]
        private DB4RF _brokerWeight;
        [DB4RecFldAttribute(DB4RecFldType.real64)]
        private DB4RF _onsiteGross;
        /// <summary>
        /// The ucnt32 and ucnt16 fields are exposed as signed System.Int32 and System.Int16
        /// properties. ItemArray's setter unboxes them as exactly those types, so a caller must box
        /// values of those types too.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.ucnt32)]
        private DB4RF _contractID;
        [DB4RecFldAttribute(DB4RecFldType.ucnt32)]
        private DB4RF _brokerID;
        [DB4RecFldAttribute(DB4RecFldType.ucnt16)]
        private DB4RF _version;
        [DB4RecFldAttribute(DB4RecFldType.ucnt16)]
        private DB4RF _devicID;
        /// <summary>
        /// The ac fields are fixed-width character areas of 20, 100, 10, 19 and five times 20
        /// bytes. Each Length here must match the length in the _DB4Rec_Flds entry, which the
        /// string accessors pass to DB4 as nLth.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.ac, Length = (short)20)]
        private DB4RF _invoice;
        [DB4RecFldAttribute(DB4RecFldType.ac, Length = (short)100)]
        private DB4RF _comment;
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _dmBasisFlag;
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _dmTypeFlag;
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _shrinkFlag;
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _deletedFlag;
        [DB4RecFldAttribute(DB4RecFldType.tme)]
        private DB4RF _onsiteTareDateTime;
        [DB4RecFldAttribute(DB4RecFldType.tme)]
        private DB4RF _onsiteGrossDateTime;
        [DB4RecFldAttribute(DB4RecFldType.real64)]
        private DB4RF _onsiteTare;
        [DB4RecFldAttribute(DB4RecFldType.real64)]
        private DB4RF _surchargeShrunk;
        [DB4RecFldAttribute(DB4RecFldType.ucnt32)]
        private DB4RF _onsiteTicketNum;
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _onsiteTareType;
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _onsiteGrossType;
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _reconciled;
        [DB4RecFldAttribute(DB4RecFldType.ac, Length = (short)10)]
        private DB4RF _truckNum;
        [DB4RecFldAttribute(DB4RecFldType.ac, Length = (short)19)]
        private DB4RF _billOfLading;
        [DB4RecFldAttribute(DB4RecFldType.ucnt32)]
        private DB4RF _transferIngrID;
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _surchargeType;
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _billed;
        [DB4RecFldAttribute(DB4RecFldType.ac, Length = (short)20)]
        private DB4RF _customComment1;
        [DB4RecFldAttribute(DB4RecFldType.ac, Length = (short)20)]
        private DB4RF _customComment2;
        [DB4RecFldAttribute(DB4RecFldType.ac, Length = (short)20)]
        private DB4RF _customComment3;
        [DB4RecFldAttribute(DB4RecFldType.ac, Length = (short)20)]
        private DB4RF _customComment4;
        [DB4RecFldAttribute(DB4RecFldType.ac, Length = (short)20)]
        private DB4RF _customComment5;
        /// <summary>
        /// The two spare bytes at offsets 406 and 407 are ordinary read-write fields that ItemArray
        /// reads and writes in both directions. Removing them would shift transferIngrDmPerc and
        /// every field after it.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _spareByte01;
        [DB4RecFldAttribute(DB4RecFldType.uc8)]
        private DB4RF _spareByte02;
        [DB4RecFldAttribute(DB4RecFldType.real64)]
        private DB4RF _transferIngrDmPerc;
        [DB4RecFldAttribute(DB4RecFldType.real64)]
        private DB4RF _hybridBasisCostDmPerc;
        [DB4RecFldAttribute(DB4RecFldType.ucnt32)]
        private DB4RF _numBales;
        [DB4RecFldAttribute(DB4RecFldType.ucnt32)]
        private DB4RF _purchaseOrder;
        /// <summary>
        /// ezWeightsLoadID, lastEZweightUpdate and ezWeightsID are declared as tme but exposed as
        /// System.Int64. The last of them ends at byte 456, the default record length.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.tme)]
        private DB4RF _ezWeightsLoadID;
        [DB4RecFldAttribute(DB4RecFldType.tme)]
        private DB4RF _lastEZweightUpdate;
        [DB4RecFldAttribute(DB4RecFldType.tme)]
        private DB4RF _ezWeightsID;
        /// <summary>
        /// Passed to DB4.SetByteArray and DB4.GetByteArray as the current layout version and
        /// reported by RecDefVer. The version actually found in a loaded buffer is kept separately
        /// in _DB4Rec_nVerN.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Used by RetrieveKey and GetByteArray as the key length. It equals userID's offset, the
        /// first byte after the last key field.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 10;
        /// <summary>
        /// Equals the number of entries in _DB4Rec_Flds and the number of index constants below, 0
        /// to 53.
        /// </summary>
        private const short _DB4Rec_nFlds = 54;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// WorkBuffer adds this to DB4.RecordLth(_DB4Rec_Flds) when it sizes its array, which
        /// leaves room past the default length for records that arrive longer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// 456 is ezWeightsID's offset 448 plus its length 8. RecordLth returns it, and it must
        /// move with the last field if fields are added.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 456;
        /// <summary>
        /// Returned by RecordType and repeated in the record-level persistence attribute.
        /// </summary>
        private const string _DB4Rec_strRecType = "sInvAction";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// The stream, reader and writer over _DB4Rec_baDataRecord. SetByteArray, SetEmpty and
        /// Initialize replace all three together through ref parameters. Both helper checks treat a
        /// null _DB4Rec_ms as meaning that no record is loaded.
        /// </summary>
        private MemoryStream _DB4Rec_ms = null; // Memory stream establishd from byte array
        private System.IO.BinaryReader _DB4Rec_br = null;
        private System.IO.BinaryWriter _DB4Rec_bw = null;
        /// <summary>
        /// Written through ref by DB4.SetByteArray and copied by Clone. It stays 0 on an instance
        /// that has never had a byte array set.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// The caller's nRecLth is stored here before DB4.SetByteArray, which may change it through
        /// ref. SetEmpty and Initialize also set it, and GetByteArray hands it back.
        /// </summary>
        private short _DB4Rec_nRecLth = 0; // Actual length may vary from default from variable length records
        /// <summary>
        /// Created lazily by WorkBuffer, together with the three _prealloc objects below that view
        /// the same array. SetByteArrayNxt passes those objects to DB4, so they are null there
        /// until WorkBuffer has been read at least once.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        private MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// These are positions in _DB4Rec_Flds and in the ItemArray object array. Each property
        /// looks up its offset, length and deleted version through its index, so this numbering
        /// must follow the array order exactly.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_dateTime_Index = 3;
        private const short _DB4Rec_ingrID_Index = 4;
        private const short _DB4Rec_type_Index = 5;
        private const short _DB4Rec_editDateTime_Index = 6;
        private const short _DB4Rec_extraID2_Index = 7;
        private const short _DB4Rec_extraID3_Index = 8;
        private const short _DB4Rec_extraID4_Index = 9;
        /// <summary>
        /// Index 10 equals _DB4Rec_nKeyFlds. Indexes 0 to 9 are the key fields and 10 onward are
        /// data fields.
        /// </summary>
        private const short _DB4Rec_userID_Index = 10;
        private const short _DB4Rec_actionDmPerc_Index = 11;
        private const short _DB4Rec_shrinkPerc_Index = 12;
        private const short _DB4Rec_deliveryWeightShrunk_Index = 13;
        private const short _DB4Rec_deliveryUnitCostShrunk_Index = 14;
        private const short _DB4Rec_brokerWeight_Index = 15;
        private const short _DB4Rec_onsiteGross_Index = 16;
        private const short _DB4Rec_contractID_Index = 17;
        private const short _DB4Rec_brokerID_Index = 18;
        private const short _DB4Rec_version_Index = 19;
        private const short _DB4Rec_devicID_Index = 20;
        private const short _DB4Rec_invoice_Index = 21;
        private const short _DB4Rec_comment_Index = 22;
        private const short _DB4Rec_dmBasisFlag_Index = 23;
        private const short _DB4Rec_dmTypeFlag_Index = 24;
        private const short _DB4Rec_shrinkFlag_Index = 25;
        private const short _DB4Rec_deletedFlag_Index = 26;
        private const short _DB4Rec_onsiteTareDateTime_Index = 27;
        private const short _DB4Rec_onsiteGrossDateTime_Index = 28;
        private const short _DB4Rec_onsiteTare_Index = 29;
        private const short _DB4Rec_surchargeShrunk_Index = 30;
        private const short _DB4Rec_onsiteTicketNum_Index = 31;
        private const short _DB4Rec_onsiteTareType_Index = 32;
        private const short _DB4Rec_onsiteGrossType_Index = 33;
        private const short _DB4Rec_reconciled_Index = 34;
        private const short _DB4Rec_truckNum_Index = 35;
        private const short _DB4Rec_billOfLading_Index = 36;
        private const short _DB4Rec_transferIngrID_Index = 37;
        private const short _DB4Rec_surchargeType_Index = 38;
        private const short _DB4Rec_billed_Index = 39;
        private const short _DB4Rec_customComment1_Index = 40;
        private const short _DB4Rec_customComment2_Index = 41;
        private const short _DB4Rec_customComment3_Index = 42;
        private const short _DB4Rec_customComment4_Index = 43;
        private const short _DB4Rec_customComment5_Index = 44;
        private const short _DB4Rec_spareByte01_Index = 45;
        private const short _DB4Rec_spareByte02_Index = 46;
        private const short _DB4Rec_transferIngrDmPerc_Index = 47;
        private const short _DB4Rec_hybridBasisCostDmPerc_Index = 48;
        private const short _DB4Rec_numBales_Index = 49;
        private const short _DB4Rec_purchaseOrder_Index = 50;
        private const short _DB4Rec_ezWeightsLoadID_Index = 51;
        private const short _DB4Rec_lastEZweightUpdate_Index = 52;
        private const short _DB4Rec_ezWeightsID_Index = 53;

        #endregion

        #region IsCorrectType and PostRead
        // Calling IsCorrectType is essential to determine if raw data record matches, simply return true if it
        // is unecessary
        public bool IsCorrectType(byte[] aRec)
        {
            // Byte 7 is the second of the two bytes of recType, which starts at offset 6 and has
            // the constant 21. Only that byte is compared, and byte 6 is not checked. An array
            // shorter than 8 bytes makes the index throw IndexOutOfRangeException instead of
            // returning false.
            if (aRec[7] == (int)21)
                return true;
            return false;
        }
        /// <summary>
        /// The body is empty, so nothing in this type runs after a read.
        /// </summary>
        public void PostRead()
        {
        }
        #endregion

        #region Construction

        /// <summary>
        /// Creates no buffer or streams. Until SetByteArray, SetEmpty, Initialize, InitKey or a
        /// property setter runs, getters of non-constant fields throw through _DB4Rec_ChkNullGets.
        /// The six constant properties still work, because they read only the static table.
        /// </summary>
        public sInvAction()
        {
        }
        #endregion

        #region RetrieveKey
        // RetrieveKey is usually used prior to a delete to retrieve the key of the record
        [DB4RecordToolGendAttribute()]
        public byte[] RetrieveKey()
        {
            // Hands DB4 the current buffer, the 44-byte key length and this record. The buffer is
            // whatever the last SetByteArray, SetEmpty, Initialize or Clone left, and it is null
            // on a fresh instance.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        #endregion
        #region InitKey

        // Creates an databaseable array of the key fields with the specified values.
        // Filling in fields that are not passed as zero, unless a field is
        // constant (i.e. its DB4RecValue is not DB4RecValue.User)
        // InitKey may be more flexible in allowing fewer arguments to allow fewer key fields to
        // be specified, this record type does not support that configuration, however
        [DB4RecordToolGendAttribute()]
        public void InitKey()
        {
            // Without a stream there is nothing for DB4.InitKey to work on, so an empty record is
            // created first. A record that is already loaded is used as it is.
            if (_DB4Rec_ms == null)
                SetEmpty();
            // Works over the first _DB4Rec_nKeyFlds entries, ten, of the shared field table,
            // through this record's current stream, reader and writer.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
        #endregion

        #region SetByteArray

        [DB4RecordToolGendAttribute()]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // The caller's length is stored first because it goes by ref into DB4.SetByteArray.
            // That call can also replace the stream objects, the version and the buffer reference.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
                _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }
        [DB4RecordToolGendAttribute()]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            // The only difference from SetByteArray is the three preallocated objects passed at
            // the end. Read WorkBuffer beforehand, or they are passed as null.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
                _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
                _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }
        #endregion

        #region RecVer
        [DB4RecordToolGendAttribute()]
        public short RecVer
        { // This class was instantitiated with version
            // 0 until a byte array has been set. Compare it with RecDefVer, which is 1, to see
            // whether the loaded record carries a different version from this layout.
            get { return _DB4Rec_nVerN; }
        }
        #endregion
        #region RecDefVer

        // Default version, data version when class is compiled
        [DB4RecordToolGendAttribute()]
        public short RecDefVer
        { // This class is compiled with version
            get { return _DB4Rec_nCurrVer; }
        }
        #endregion

        #region KeyLth

        // Length of key fields
        [DB4RecordToolGendAttribute()]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }
        #endregion

        #region Legacy

        // Legacy data type, data bytes on disk are left as-is
        // Application not responsible for byte interpretation when passing records to/from database record driver
        [DB4RecordToolGendAttribute()]
        public bool Legacy
        {
            // Reports the constant _DB4Rec_bLegacy, the same setting as the class attribute.
            get { return _DB4Rec_bLegacy; }
        }
        #endregion

        #region Record Field Array and memory streams

        // Sample program can use this to obtain record component information if needed. 
        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray
        {
            // Returns the shared static array itself, not a copy. A caller that changes an entry
            // changes the offsets and constants used by every sInvAction instance.
            get { return _DB4Rec_Flds; }
        }
        // Maximum variance of variable length records including variable length lengths from the default record, 20 for each includes length fields
        [DB4RecordToolGendAttribute()]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }
        // Persistent record lth specified by the template
        [DB4RecordToolGendAttribute()]
        public short RecordLth
        {
            // The fixed default of 456. The actual length of a loaded record is in _DB4Rec_nRecLth
            // and is reported through GetByteArray's out parameter.
            get { return _DB4Rec_nDefRecLth; }
        }

        // Must specify the record type always
        [DB4RecordToolGendAttribute()]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }
        // Normally maintained internally
        [DB4RecordToolGendAttribute()]
        public System.IO.MemoryStream MemStream
        {
            // MemStream, BReader and BWriter return the live objects that every field accessor
            // uses. Disposing any of them breaks later reads and writes on this record.
            get { return _DB4Rec_ms; }
        }
        [DB4RecordToolGendAttribute()]
        public System.IO.BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }
        [DB4RecordToolGendAttribute()]
        public System.IO.BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }
        [DB4RecordToolGendAttribute()]
        public byte[] ByteArray
        {
            // Returns the live buffer, not a copy, so bytes changed through it are what the
            // getters read next. It is null before any buffer has been set.
            get { return _DB4Rec_baDataRecord; }
        }
        // Does not support unknown field counts, number of key fields must always be specified
        [DB4RecordToolGendAttribute()]
        public short CountKeyFields
        {
            // Returns the constant 10. The key always has exactly these ten fields, and InitKey
            // passes the same count to DB4.
            get { return _DB4Rec_nKeyFlds; }
        }
        #endregion

        #region ItemArray

        [DB4RecordToolGendAttribute()]
        public object[] ItemArray
        {
            get
            {
                // Each element is read through its property, so the order follows the index
                // constants 0 to 53. locID, extraID1 and recType come from the static table. On a
                // record with no buffer, dateTime, the fourth element, is where reading throws.
                object[] oa = {locID, extraID1, recType, dateTime,
                    ingrID, type, editDateTime, extraID2, extraID3, extraID4, userID, actionDmPerc,
                    shrinkPerc, deliveryWeightShrunk, deliveryUnitCostShrunk,
                    brokerWeight, onsiteGross, contractID, brokerID, version,
                    devicID, invoice, comment,
                    dmBasisFlag,
                    dmTypeFlag,
                    shrinkFlag,
                    deletedFlag,
                    onsiteTareDateTime,
                    onsiteGrossDateTime,
                    onsiteTare,
                    surchargeShrunk,
                    onsiteTicketNum,
                    onsiteTareType,
                    onsiteGrossType,
                    reconciled,
                    truckNum,
                    billOfLading,
                    transferIngrID,
                    surchargeType,
                    billed,
                    customComment1,
                    customComment2,
                    customComment3,
                    customComment4,
                    customComment5,
                    spareByte01,
                    spareByte02,
                    transferIngrDmPerc,
                    hybridBasisCostDmPerc,
                    numBales,
                    purchaseOrder,
                    ezWeightsLoadID,
                    lastEZweightUpdate,
                    ezWeightsID};
                // A new array is built on every read, so changing its elements leaves the record
                // untouched until the array is assigned back.
                return oa;
            }
            set
            { // Set only non constant values
                // Indexes 0, 1, 2, 7, 8 and 9 are skipped because those properties have no setter.
                // Each cast unboxes, so an element must hold exactly the named type: an Int64 for
                // dateTime, where a boxed int would throw InvalidCastException. The first
                // assignment reaches _DB4Rec_ChkEmpty, which creates an empty record if none is
                // loaded.
                dateTime = (System.Int64)value[_DB4Rec_dateTime_Index];
                ingrID = (System.Int32)value[_DB4Rec_ingrID_Index];
                type = (System.Int32)value[_DB4Rec_type_Index];
                editDateTime = (System.Int64)value[_DB4Rec_editDateTime_Index];
                // Assignments run one at a time with no rollback. If a later element fails its
                // cast, the fields before it have already been written into the buffer.
                userID = (System.Int32)value[_DB4Rec_userID_Index];
                actionDmPerc = (System.Double)value[_DB4Rec_actionDmPerc_Index];
                shrinkPerc = (System.Double)value[_DB4Rec_shrinkPerc_Index];
                deliveryWeightShrunk = (System.Double)value[_DB4Rec_deliveryWeightShrunk_Index];
                deliveryUnitCostShrunk = (System.Double)value[_DB4Rec_deliveryUnitCostShrunk_Index];
                brokerWeight = (System.Double)value[_DB4Rec_brokerWeight_Index];
                onsiteGross = (System.Double)value[_DB4Rec_onsiteGross_Index];
                contractID = (System.Int32)value[_DB4Rec_contractID_Index];
                brokerID = (System.Int32)value[_DB4Rec_brokerID_Index];
                version = (System.Int16)value[_DB4Rec_version_Index];
                devicID = (System.Int16)value[_DB4Rec_devicID_Index];
                // A null element casts to a null string without error and is then passed on to
                // PutASCIIZString as null.
                invoice = (System.String)value[_DB4Rec_invoice_Index];
                comment = (System.String)value[_DB4Rec_comment_Index];
                dmBasisFlag = (System.Byte)value[_DB4Rec_dmBasisFlag_Index];
                dmTypeFlag = (System.Byte)value[_DB4Rec_dmTypeFlag_Index];
                shrinkFlag = (System.Byte)value[_DB4Rec_shrinkFlag_Index];
                deletedFlag = (System.Byte)value[_DB4Rec_deletedFlag_Index];
                onsiteTareDateTime = (System.Int64)value[_DB4Rec_onsiteTareDateTime_Index];
                onsiteGrossDateTime = (System.Int64)value[_DB4Rec_onsiteGrossDateTime_Index];
                onsiteTare = (System.Double)value[_DB4Rec_onsiteTare_Index];
                surchargeShrunk = (System.Double)value[_DB4Rec_surchargeShrunk_Index];
                onsiteTicketNum = (System.Int32)value[_DB4Rec_onsiteTicketNum_Index];
                onsiteTareType = (System.Byte)value[_DB4Rec_onsiteTareType_Index];
                onsiteGrossType = (System.Byte)value[_DB4Rec_onsiteGrossType_Index];
                reconciled = (System.Byte)value[_DB4Rec_reconciled_Index];
                truckNum = (System.String)value[_DB4Rec_truckNum_Index];
                billOfLading = (System.String)value[_DB4Rec_billOfLading_Index];
                transferIngrID = (System.Int32)value[_DB4Rec_transferIngrID_Index];
                surchargeType = (System.Byte)value[_DB4Rec_surchargeType_Index];
                billed = (System.Byte)value[_DB4Rec_billed_Index];
                customComment1 = (System.String)value[_DB4Rec_customComment1_Index];
                customComment2 = (System.String)value[_DB4Rec_customComment2_Index];
                customComment3 = (System.String)value[_DB4Rec_customComment3_Index];
                customComment4 = (System.String)value[_DB4Rec_customComment4_Index];
                customComment5 = (System.String)value[_DB4Rec_customComment5_Index];
                spareByte01 = (System.Byte)value[_DB4Rec_spareByte01_Index];
                spareByte02 = (System.Byte)value[_DB4Rec_spareByte02_Index];
                transferIngrDmPerc = (System.Double)value[_DB4Rec_transferIngrDmPerc_Index];
                hybridBasisCostDmPerc = (System.Double)value[_DB4Rec_hybridBasisCostDmPerc_Index];
                numBales = (System.Int32)value[_DB4Rec_numBales_Index];
                purchaseOrder = (System.Int32)value[_DB4Rec_purchaseOrder_Index];
                ezWeightsLoadID = (System.Int64)value[_DB4Rec_ezWeightsLoadID_Index];
                lastEZweightUpdate = (System.Int64)value[_DB4Rec_lastEZweightUpdate_Index];
                // Index 53 is the highest index read. An array shorter than 54 elements fails with
                // IndexOutOfRangeException at its first missing index, after the lower indexes
                // have been stored.
                ezWeightsID = (System.Int64)value[_DB4Rec_ezWeightsID_Index];
            }
        }
        #endregion

        #region GetByteArray

        [DB4RecordToolGendAttribute()]
        public byte[] GetByteArray(out short nRecLth)
        {
            // Reports the cached length rather than the length of the returned bytes. It is 0 on a
            // record that has never been set, emptied or initialized.
            nRecLth = _DB4Rec_nRecLth;
            // DB4 builds the bytes from this record, with current version 1 and key length 44.
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        #endregion

        #region WorkBuffer Properties
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer
        {
            get
            {
                // Built once per instance. Later reads return the same array, so callers share one
                // buffer rather than getting a fresh one each time.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // The size is the field-table length plus 50 extra bytes. If RecordLth returns
                    // the 456 that the offsets add up to, the buffer is 506 bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + ExtraBytes];
                    // The preallocated stream, reader and writer all view this one array, so what
                    // DB4 writes through them is visible in WorkBuffer.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        #endregion

        #region InitConstants

        [DB4RecordToolGendAttribute()]
        public void InitConstants()
        {
            // Delegates entirely to DB4 with this record. The table entries marked constant are
            // locID, extraID1, recType, extraID2, extraID3 and extraID4.
            DB4.InitConstants(this);
        }
        #endregion

        #region Initialize/SetEmpty

        [DB4RecordToolGendAttribute()]
        public void SetEmpty()
        {
            // Replaces the buffer, its three stream objects and _DB4Rec_nRecLth through ref
            // parameters, using only the field table. Data loaded before is no longer reached
            // through this record.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }
        [DB4RecordToolGendAttribute()]
        public void Initialize()
        {
            // Does the same replacement as SetEmpty, except that DB4 also receives this record.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }
        #endregion

        #region Bit fld initialization

        // This record type has no bit fields
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Empty, like InitBitFldState. _DB4Rec_nBitFlds is 0, and no field in the table has a bit
        /// type.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Empty for the same reason: every field here is a whole integer, real, time, date or
        /// character area.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds()
        {
        }
        #endregion

        #region Record Field Properties
        /// <summary>
        /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties repeat each
        /// field's entry in _DB4Rec_Flds as fixed literals. The value accessors never use them, so
        /// an edit to the table needs a matching edit here.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public int locID__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int locID__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int locID__RecordOffset
        {
            // Offset 0 is the start of the record and of the key.
            get { return 0; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool locID__IsConstant
        {
            get { return true; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type locID__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 locID
        {
            // Reads the boxed constant from the table and unboxes it as Int32. The table entry is
            // a plain 0, which boxes as int, so this cast succeeds.
            get { return (System.Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID1__Length
        {
            get { return 2; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID1__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID1__RecordOffset
        {
            // Offset 4 is locID's offset 0 plus its length 4.
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool extraID1__IsConstant
        {
            get { return true; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type extraID1__Type
        {
            get { return Type.GetType("System.Int16"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int16 extraID1
        {
            // Unboxes as Int16, so the table entry must be written as (short)0. A plain 0 would
            // box as Int32, and this getter would throw InvalidCastException.
            get { return (System.Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int recType__Length
        {
            get { return 2; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int recType__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int recType__RecordOffset
        {
            // recType covers bytes 6 and 7, and byte 7 is the byte IsCorrectType inspects.
            get { return 6; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool recType__IsConstant
        {
            get { return true; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type recType__Type
        {
            get { return Type.GetType("System.Int16"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int16 recType
        {
            // Returns the table's 21 even if a loaded buffer holds something else at bytes 6 and
            // 7. Call IsCorrectType on the raw bytes to see what was actually read.
            get { return (System.Int16)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int dateTime__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int dateTime__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int dateTime__RecordOffset
        {
            // Offset 8 is 6 plus recType's 2. This is the first key field that has a setter.
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool dateTime__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type dateTime__Type
        {
            get { return Type.GetType("System.Int64"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int64 dateTime
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                // Throws DB4Exception when no record is loaded, before the stream is touched at
                // all.
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // A nonzero nDeletedVerN in the table entry throws. Otherwise an unloaded instance
                // gets an empty record here, so this write can be the first call made on a new
                // sInvAction.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                // Writes at the nOffset from the table entry, not at dateTime__RecordOffset, so
                // those two values must agree.
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int ingrID__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int ingrID__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int ingrID__RecordOffset
        {
            // Offset 16 is 8 plus dateTime's 8.
            get { return 16; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool ingrID__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type ingrID__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 ingrID
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                // Like the other key fields, this is read with the BE helper, paired with PutIntBE
                // in the setter below.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int type__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int type__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int type__RecordOffset
        {
            // Offset 20 is 16 plus 4. The property named type is a separate value from type__Type,
            // which reports System.Int32.
            get { return 20; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool type__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type type__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 type
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int editDateTime__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int editDateTime__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int editDateTime__RecordOffset
        {
            // Offset 24 is 20 plus 4. editDateTime is the last key field that has a setter.
            get { return 24; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool editDateTime__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type editDateTime__Type
        {
            get { return Type.GetType("System.Int64"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int64 editDateTime
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_editDateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_editDateTime_Index].nDeletedVerN);
                // Paired with GetLongBE in the getter. Changing one side alone would make a stored
                // value read back differently.
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_editDateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID2__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID2__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID2__RecordOffset
        {
            // Offset 32 is 24 plus editDateTime's 8. extraID2, extraID3 and extraID4 are constant
            // key fields equal to 0, with no setter.
            get { return 32; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool extraID2__IsConstant
        {
            get { return true; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type extraID2__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 extraID2
        {
            // Unboxes the table's plain 0 as Int32, as locID does.
            get { return (System.Int32)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID3__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID3__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID3__RecordOffset
        {
            // Offset 36 is 32 plus 4.
            get { return 36; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool extraID3__IsConstant
        {
            get { return true; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type extraID3__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 extraID3
        {
            get { return (System.Int32)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID4__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID4__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int extraID4__RecordOffset
        {
            // Offset 40 is 36 plus 4. This field ends at byte 44, the key length.
            get { return 40; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool extraID4__IsConstant
        {
            get { return true; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type extraID4__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 extraID4
        {
            // The last key field. Its value comes from the table, so nothing in the buffer can
            // change what it returns.
            get { return (System.Int32)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int userID__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int userID__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int userID__RecordOffset
        {
            // Offset 44 is 40 plus 4. This is the first data field, immediately after the key.
            get { return 44; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool userID__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type userID__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 userID
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                // Data fields use GetInt and PutInt, the helpers without BE, even though the key
                // fields beside userID use the BE variants. Keep the matching pair when moving a
                // field into or out of the key.
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int actionDmPerc__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int actionDmPerc__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int actionDmPerc__RecordOffset
        {
            // Offset 48 is 44 plus userID's 4.
            get { return 48; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool actionDmPerc__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type actionDmPerc__Type
        {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public double actionDmPerc
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                // Doubles are read with GetDouble. Their table entries use InitDouble rather than
                // InitZero as the initializer.
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_actionDmPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_actionDmPerc_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_actionDmPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int shrinkPerc__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int shrinkPerc__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int shrinkPerc__RecordOffset
        {
            // Offset 56 is 48 plus 8.
            get { return 56; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool shrinkPerc__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type shrinkPerc__Type
        {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public double shrinkPerc
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_shrinkPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_shrinkPerc_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_shrinkPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int deliveryWeightShrunk__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int deliveryWeightShrunk__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int deliveryWeightShrunk__RecordOffset
        {
            // Offset 64 is 56 plus 8.
            get { return 64; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool deliveryWeightShrunk__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type deliveryWeightShrunk__Type
        {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public double deliveryWeightShrunk
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_deliveryWeightShrunk_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deliveryWeightShrunk_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_deliveryWeightShrunk_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int deliveryUnitCostShrunk__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int deliveryUnitCostShrunk__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int deliveryUnitCostShrunk__RecordOffset
        {
            // Offset 72 is 64 plus 8.
            get { return 72; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool deliveryUnitCostShrunk__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type deliveryUnitCostShrunk__Type
        {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public double deliveryUnitCostShrunk
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_deliveryUnitCostShrunk_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deliveryUnitCostShrunk_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_deliveryUnitCostShrunk_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int brokerWeight__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int brokerWeight__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int brokerWeight__RecordOffset
        {
            // Offset 80 is 72 plus 8.
            get { return 80; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool brokerWeight__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type brokerWeight__Type
        {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public double brokerWeight
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_brokerWeight_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_brokerWeight_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_brokerWeight_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteGross__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteGross__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteGross__RecordOffset
        {
            // Offset 88 is 80 plus 8. This is the last of six consecutive doubles.
            get { return 88; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool onsiteGross__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type onsiteGross__Type
        {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public double onsiteGross
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_onsiteGross_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onsiteGross_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_onsiteGross_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int contractID__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int contractID__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int contractID__RecordOffset
        {
            // Offset 96 is 88 plus 8. The table declares this field ucnt32, but it is read as a
            // signed Int32.
            get { return 96; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool contractID__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type contractID__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 contractID
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_contractID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_contractID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_contractID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int brokerID__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int brokerID__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int brokerID__RecordOffset
        {
            // Offset 100 is 96 plus 4.
            get { return 100; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool brokerID__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type brokerID__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 brokerID
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_brokerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_brokerID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_brokerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int version__Length
        {
            get { return 2; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int version__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int version__RecordOffset
        {
            // Offset 104 is 100 plus 4. This two-byte version field is stored in the data, apart
            // from RecVer and RecDefVer, which describe the layout.
            get { return 104; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool version__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type version__Type
        {
            get { return Type.GetType("System.Int16"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int16 version
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                // Read with GetShort and written with PutShort, paired in the setter below.
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int devicID__Length
        {
            get { return 2; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int devicID__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int devicID__RecordOffset
        {
            // Offset 106 is 104 plus 2.
            get { return 106; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool devicID__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type devicID__Type
        {
            get { return Type.GetType("System.Int16"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int16 devicID
        {
            // These tools are always generate for each field of the physical database record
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
        [DB4RecordToolGendPropAttribute()]
        public int invoice__Length
        {
            get { return 20; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int invoice__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int invoice__RecordOffset
        {
            // Offset 108 is 106 plus 2. The 20 bytes of invoice end at 128.
            get { return 108; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool invoice__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type invoice__Type
        {
            get { return Type.GetType("System.String"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.String invoice
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                // The table's nLth, 20 for this field, is passed as the field width, so the read
                // is bounded by the field's own area.
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_invoice_Index].nOffset, _DB4Rec_Flds[_DB4Rec_invoice_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_invoice_Index].nDeletedVerN);
                // The string is written with the same nLth of 20 that the getter uses.
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_invoice_Index].nOffset, _DB4Rec_Flds[_DB4Rec_invoice_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int comment__Length
        {
            // At 100 bytes, comment is the largest field in the record.
            get { return 100; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int comment__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int comment__RecordOffset
        {
            // Offset 128 is 108 plus invoice's 20.
            get { return 128; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool comment__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type comment__Type
        {
            get { return Type.GetType("System.String"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.String comment
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_comment_Index].nOffset, _DB4Rec_Flds[_DB4Rec_comment_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_comment_Index].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_comment_Index].nOffset, _DB4Rec_Flds[_DB4Rec_comment_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int dmBasisFlag__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int dmBasisFlag__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int dmBasisFlag__RecordOffset
        {
            // Offset 228 is 128 plus comment's 100. Four one-byte flags follow, at 228 to 231.
            get { return 228; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool dmBasisFlag__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type dmBasisFlag__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte dmBasisFlag
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                // Single bytes are read with GetByte and written with PutByte, with no conversion.
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_dmBasisFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dmBasisFlag_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_dmBasisFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int dmTypeFlag__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int dmTypeFlag__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int dmTypeFlag__RecordOffset
        {
            // Offset 229 is 228 plus 1.
            get { return 229; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool dmTypeFlag__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type dmTypeFlag__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte dmTypeFlag
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_dmTypeFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dmTypeFlag_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_dmTypeFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int shrinkFlag__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int shrinkFlag__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int shrinkFlag__RecordOffset
        {
            // Offset 230 is 229 plus 1.
            get { return 230; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool shrinkFlag__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type shrinkFlag__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte shrinkFlag
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_shrinkFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_shrinkFlag_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_shrinkFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int deletedFlag__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int deletedFlag__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int deletedFlag__RecordOffset
        {
            // Offset 231 is 230 plus 1. deletedFlag is an ordinary data byte, separate from the
            // per-field nDeletedVerN that _DB4Rec_ChkEmpty checks.
            get { return 231; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool deletedFlag__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type deletedFlag__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte deletedFlag
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // This write goes through the same deleted-version check as every other field.
                // Setting the byte itself does not affect that check.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTareDateTime__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTareDateTime__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTareDateTime__RecordOffset
        {
            // Offset 232 is 231 plus 1.
            get { return 232; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool onsiteTareDateTime__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type onsiteTareDateTime__Type
        {
            get { return Type.GetType("System.Int64"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int64 onsiteTareDateTime
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                // tme fields use GetLong without BE, unlike the date-typed key fields dateTime and
                // editDateTime.
                return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_onsiteTareDateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onsiteTareDateTime_Index].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[_DB4Rec_onsiteTareDateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteGrossDateTime__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteGrossDateTime__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteGrossDateTime__RecordOffset
        {
            // Offset 240 is 232 plus 8.
            get { return 240; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool onsiteGrossDateTime__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type onsiteGrossDateTime__Type
        {
            get { return Type.GetType("System.Int64"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int64 onsiteGrossDateTime
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_onsiteGrossDateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onsiteGrossDateTime_Index].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[_DB4Rec_onsiteGrossDateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTare__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTare__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTare__RecordOffset
        {
            // Offset 248 is 240 plus 8.
            get { return 248; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool onsiteTare__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type onsiteTare__Type
        {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public double onsiteTare
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_onsiteTare_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onsiteTare_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_onsiteTare_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int surchargeShrunk__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int surchargeShrunk__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int surchargeShrunk__RecordOffset
        {
            // Offset 256 is 248 plus 8.
            get { return 256; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool surchargeShrunk__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type surchargeShrunk__Type
        {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public double surchargeShrunk
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_surchargeShrunk_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_surchargeShrunk_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_surchargeShrunk_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTicketNum__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTicketNum__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTicketNum__RecordOffset
        {
            // Offset 264 is 256 plus 8.
            get { return 264; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool onsiteTicketNum__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type onsiteTicketNum__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 onsiteTicketNum
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_onsiteTicketNum_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onsiteTicketNum_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_onsiteTicketNum_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTareType__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTareType__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteTareType__RecordOffset
        {
            // Offset 268 is 264 plus 4.
            get { return 268; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool onsiteTareType__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type onsiteTareType__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte onsiteTareType
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_onsiteTareType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onsiteTareType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_onsiteTareType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteGrossType__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteGrossType__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int onsiteGrossType__RecordOffset
        {
            // Offset 269 is 268 plus 1.
            get { return 269; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool onsiteGrossType__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type onsiteGrossType__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte onsiteGrossType
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_onsiteGrossType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onsiteGrossType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_onsiteGrossType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int reconciled__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int reconciled__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int reconciled__RecordOffset
        {
            // Offset 270 is 269 plus 1.
            get { return 270; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool reconciled__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type reconciled__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte reconciled
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_reconciled_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_reconciled_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_reconciled_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int truckNum__Length
        {
            get { return 10; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int truckNum__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int truckNum__RecordOffset
        {
            // Offset 271 is 270 plus 1. The offset is odd because the layout has no padding: each
            // field starts where the previous one ends.
            get { return 271; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool truckNum__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type truckNum__Type
        {
            get { return Type.GetType("System.String"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.String truckNum
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                // Read with nLth 10, the table length for truckNum.
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_truckNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_truckNum_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_truckNum_Index].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_truckNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_truckNum_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int billOfLading__Length
        {
            get { return 19; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int billOfLading__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int billOfLading__RecordOffset
        {
            // Offset 281 is 271 plus truckNum's 10. The 19 bytes of billOfLading end at 300.
            get { return 281; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool billOfLading__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type billOfLading__Type
        {
            get { return Type.GetType("System.String"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.String billOfLading
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_billOfLading_Index].nOffset, _DB4Rec_Flds[_DB4Rec_billOfLading_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_billOfLading_Index].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_billOfLading_Index].nOffset, _DB4Rec_Flds[_DB4Rec_billOfLading_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int transferIngrID__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int transferIngrID__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int transferIngrID__RecordOffset
        {
            // Offset 300 is 281 plus 19.
            get { return 300; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool transferIngrID__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type transferIngrID__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 transferIngrID
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_transferIngrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_transferIngrID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_transferIngrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int surchargeType__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int surchargeType__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int surchargeType__RecordOffset
        {
            // Offset 304 is 300 plus 4.
            get { return 304; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool surchargeType__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type surchargeType__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte surchargeType
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_surchargeType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_surchargeType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_surchargeType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int billed__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int billed__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int billed__RecordOffset
        {
            // Offset 305 is 304 plus 1.
            get { return 305; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool billed__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type billed__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte billed
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_billed_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_billed_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_billed_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment1__Length
        {
            get { return 20; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment1__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment1__RecordOffset
        {
            // Offset 306 is 305 plus 1. The five custom comments each take 20 bytes, at 306, 326,
            // 346, 366 and 386.
            get { return 306; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool customComment1__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type customComment1__Type
        {
            get { return Type.GetType("System.String"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.String customComment1
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_customComment1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_customComment1_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_customComment1_Index].nDeletedVerN);
                // Uses this field's own table entry for offset and width. Copying this line for
                // another comment field without changing the index would write over
                // customComment1.
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_customComment1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_customComment1_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment2__Length
        {
            get { return 20; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment2__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment2__RecordOffset
        {
            // Offset 326 is 306 plus 20.
            get { return 326; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool customComment2__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type customComment2__Type
        {
            get { return Type.GetType("System.String"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.String customComment2
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_customComment2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_customComment2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_customComment2_Index].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_customComment2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_customComment2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment3__Length
        {
            get { return 20; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment3__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment3__RecordOffset
        {
            // Offset 346 is 326 plus 20.
            get { return 346; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool customComment3__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type customComment3__Type
        {
            get { return Type.GetType("System.String"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.String customComment3
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_customComment3_Index].nOffset, _DB4Rec_Flds[_DB4Rec_customComment3_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_customComment3_Index].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_customComment3_Index].nOffset, _DB4Rec_Flds[_DB4Rec_customComment3_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment4__Length
        {
            get { return 20; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment4__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment4__RecordOffset
        {
            // Offset 366 is 346 plus 20.
            get { return 366; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool customComment4__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type customComment4__Type
        {
            get { return Type.GetType("System.String"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.String customComment4
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_customComment4_Index].nOffset, _DB4Rec_Flds[_DB4Rec_customComment4_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_customComment4_Index].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_customComment4_Index].nOffset, _DB4Rec_Flds[_DB4Rec_customComment4_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment5__Length
        {
            get { return 20; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment5__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int customComment5__RecordOffset
        {
            // Offset 386 is 366 plus 20. This comment field ends at 406.
            get { return 386; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool customComment5__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type customComment5__Type
        {
            get { return Type.GetType("System.String"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.String customComment5
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_customComment5_Index].nOffset, _DB4Rec_Flds[_DB4Rec_customComment5_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_customComment5_Index].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_customComment5_Index].nOffset, _DB4Rec_Flds[_DB4Rec_customComment5_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int spareByte01__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int spareByte01__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int spareByte01__RecordOffset
        {
            // Offset 406 is 386 plus 20.
            get { return 406; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool spareByte01__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type spareByte01__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte spareByte01
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_spareByte01_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_spareByte01_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_spareByte01_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int spareByte02__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int spareByte02__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int spareByte02__RecordOffset
        {
            // Offset 407 is 406 plus 1.
            get { return 407; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool spareByte02__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type spareByte02__Type
        {
            get { return Type.GetType("System.Byte"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte spareByte02
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_spareByte02_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_spareByte02_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_spareByte02_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int transferIngrDmPerc__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int transferIngrDmPerc__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int transferIngrDmPerc__RecordOffset
        {
            // Offset 408 is 407 plus 1.
            get { return 408; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool transferIngrDmPerc__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type transferIngrDmPerc__Type
        {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public double transferIngrDmPerc
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_transferIngrDmPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_transferIngrDmPerc_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_transferIngrDmPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int hybridBasisCostDmPerc__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int hybridBasisCostDmPerc__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int hybridBasisCostDmPerc__RecordOffset
        {
            // Offset 416 is 408 plus 8.
            get { return 416; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool hybridBasisCostDmPerc__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type hybridBasisCostDmPerc__Type
        {
            get { return Type.GetType("System.Double"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public double hybridBasisCostDmPerc
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_hybridBasisCostDmPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_hybridBasisCostDmPerc_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_hybridBasisCostDmPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int numBales__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int numBales__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int numBales__RecordOffset
        {
            // Offset 424 is 416 plus 8.
            get { return 424; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool numBales__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type numBales__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 numBales
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_numBales_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_numBales_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_numBales_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int purchaseOrder__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int purchaseOrder__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int purchaseOrder__RecordOffset
        {
            // Offset 428 is 424 plus 4.
            get { return 428; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool purchaseOrder__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type purchaseOrder__Type
        {
            get { return Type.GetType("System.Int32"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 purchaseOrder
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_purchaseOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_purchaseOrder_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_purchaseOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int ezWeightsLoadID__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int ezWeightsLoadID__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int ezWeightsLoadID__RecordOffset
        {
            // Offset 432 is 428 plus 4.
            get { return 432; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool ezWeightsLoadID__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type ezWeightsLoadID__Type
        {
            get { return Type.GetType("System.Int64"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int64 ezWeightsLoadID
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_ezWeightsLoadID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ezWeightsLoadID_Index].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[_DB4Rec_ezWeightsLoadID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int lastEZweightUpdate__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int lastEZweightUpdate__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int lastEZweightUpdate__RecordOffset
        {
            // Offset 440 is 432 plus 8.
            get { return 440; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool lastEZweightUpdate__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type lastEZweightUpdate__Type
        {
            get { return Type.GetType("System.Int64"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int64 lastEZweightUpdate
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_lastEZweightUpdate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lastEZweightUpdate_Index].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[_DB4Rec_lastEZweightUpdate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute()]
        public int ezWeightsID__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int ezWeightsID__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendPropAttribute()]
        public int ezWeightsID__RecordOffset
        {
            // Offset 448 is 440 plus 8. This last field ends at 456, the value of
            // _DB4Rec_nDefRecLth.
            get { return 448; }
        }
        [DB4RecordToolGendPropAttribute()]
        public bool ezWeightsID__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendPropAttribute()]
        public Type ezWeightsID__Type
        {
            get { return Type.GetType("System.Int64"); }
        }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int64 ezWeightsID
        {
            // These tools are always generate for each field of the physical database record
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_ezWeightsID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ezWeightsID_Index].nDeletedVerN);
                // Like every setter, this passes its own table index to _DB4Rec_ChkEmpty and to
                // the write. Index 53 is the highest valid entry in _DB4Rec_Flds.
                DB4.PutLong(_DB4Rec_Flds[_DB4Rec_ezWeightsID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion
        #region Miscellaneous

        #region Initialization

        /// <summary>
        /// Assigns dummy on every one of the 54 DB4RF fields. Those fields carry the
        /// DB4RecFldAttribute layout, while the property accessors work from _DB4Rec_Flds and never
        /// read them.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _dateTime.dummy = 0;
            _ingrID.dummy = 0;
            _type.dummy = 0;
            _editDateTime.dummy = 0;
            _extraID2.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _userID.dummy = 0;
            _actionDmPerc.dummy = 0;
            _shrinkPerc.dummy = 0;
            _deliveryWeightShrunk.dummy = 0;
            _deliveryUnitCostShrunk.dummy = 0;
            _brokerWeight.dummy = 0;
            _onsiteGross.dummy = 0;
            _contractID.dummy = 0;
            _brokerID.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _invoice.dummy = 0;
            _comment.dummy = 0;
            _dmBasisFlag.dummy = 0;
            _dmTypeFlag.dummy = 0;
            _shrinkFlag.dummy = 0;
            _deletedFlag.dummy = 0;
            _onsiteTareDateTime.dummy = 0;
            _onsiteGrossDateTime.dummy = 0;
            _onsiteTare.dummy = 0;
            _surchargeShrunk.dummy = 0;
            _onsiteTicketNum.dummy = 0;
            _onsiteTareType.dummy = 0;
            _onsiteGrossType.dummy = 0;
            _reconciled.dummy = 0;
            _truckNum.dummy = 0;
            _billOfLading.dummy = 0;
            _transferIngrID.dummy = 0;
            _surchargeType.dummy = 0;
            _billed.dummy = 0;
            _customComment1.dummy = 0;
            _customComment2.dummy = 0;
            _customComment3.dummy = 0;
            _customComment4.dummy = 0;
            _customComment5.dummy = 0;
            _spareByte01.dummy = 0;
            _spareByte02.dummy = 0;
            _transferIngrDmPerc.dummy = 0;
            _hybridBasisCostDmPerc.dummy = 0;
            _numBales.dummy = 0;
            _purchaseOrder.dummy = 0;
            _ezWeightsLoadID.dummy = 0;
            _lastEZweightUpdate.dummy = 0;
            _ezWeightsID.dummy = 0;
        }
        /// <summary>
        /// The record attribute repeats 44, 1, 10, 50, sInvAction, 54 and true, the values of the
        /// key length, version, key count, extra bytes, type name, field count and legacy
        /// constants. Each field attribute repeats that field's offset, length, initializer, type,
        /// key number and index. The static _DB4Rec_Flds array that follows is what the accessors
        /// use. It is built once per type and shared by all instances. Each row begins with offset
        /// and length, then the initializer delegate, and carries a boxed constant only for the six
        /// constant fields.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(44, 1, 10, 50, "sInvAction", 54, true)]
        [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.int32, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.int16, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.int16, 21, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.date, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.int32, typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.int32, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Int32", "type", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.date, typeof(DB4RecordNullPlaceHolder), "editDateTime", "editDateTime", "System.Int64", "editDateTime", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.int32, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.int32, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.int32, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ucnt32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.real64, typeof(DB4RecordNullPlaceHolder), "actionDmPerc", "actionDmPerc", "System.Double", "actionDmPerc", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.real64, typeof(DB4RecordNullPlaceHolder), "shrinkPerc", "shrinkPerc", "System.Double", "shrinkPerc", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(64, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.real64, typeof(DB4RecordNullPlaceHolder), "deliveryWeightShrunk", "deliveryWeightShrunk", "System.Double", "deliveryWeightShrunk", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(72, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.real64, typeof(DB4RecordNullPlaceHolder), "deliveryUnitCostShrunk", "deliveryUnitCostShrunk", "System.Double", "deliveryUnitCostShrunk", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(80, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.real64, typeof(DB4RecordNullPlaceHolder), "brokerWeight", "brokerWeight", "System.Double", "brokerWeight", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(88, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.real64, typeof(DB4RecordNullPlaceHolder), "onsiteGross", "onsiteGross", "System.Double", "onsiteGross", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(96, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ucnt32, typeof(DB4RecordNullPlaceHolder), "contractID", "contractID", "System.Int32", "contractID", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(100, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ucnt32, typeof(DB4RecordNullPlaceHolder), "brokerID", "brokerID", "System.Int32", "brokerID", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(104, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ucnt16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(106, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ucnt16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(108, 20, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ac, typeof(DB4RecordNullPlaceHolder), "invoice", "invoice", "System.String", "invoice", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(128, 100, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ac, typeof(DB4RecordNullPlaceHolder), "comment", "comment", "System.String", "comment", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(228, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "dmBasisFlag", "dmBasisFlag", "System.Byte", "dmBasisFlag", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(229, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "dmTypeFlag", "dmTypeFlag", "System.Byte", "dmTypeFlag", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(230, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "shrinkFlag", "shrinkFlag", "System.Byte", "shrinkFlag", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(231, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(232, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tme, typeof(DB4RecordNullPlaceHolder), "onsiteTareDateTime", "onsiteTareDateTime", "System.Int64", "onsiteTareDateTime", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(240, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tme, typeof(DB4RecordNullPlaceHolder), "onsiteGrossDateTime", "onsiteGrossDateTime", "System.Int64", "onsiteGrossDateTime", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(248, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.real64, typeof(DB4RecordNullPlaceHolder), "onsiteTare", "onsiteTare", "System.Double", "onsiteTare", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(256, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.real64, typeof(DB4RecordNullPlaceHolder), "surchargeShrunk", "surchargeShrunk", "System.Double", "surchargeShrunk", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(264, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ucnt32, typeof(DB4RecordNullPlaceHolder), "onsiteTicketNum", "onsiteTicketNum", "System.Int32", "onsiteTicketNum", false, 0, false, false, 31, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(268, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "onsiteTareType", "onsiteTareType", "System.Byte", "onsiteTareType", false, 0, false, false, 32, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(269, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "onsiteGrossType", "onsiteGrossType", "System.Byte", "onsiteGrossType", false, 0, false, false, 33, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(270, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "reconciled", "reconciled", "System.Byte", "reconciled", false, 0, false, false, 34, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(271, 10, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ac, typeof(DB4RecordNullPlaceHolder), "truckNum", "truckNum", "System.String", "truckNum", false, 0, false, false, 35, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(281, 19, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ac, typeof(DB4RecordNullPlaceHolder), "billOfLading", "billOfLading", "System.String", "billOfLading", false, 0, false, false, 36, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(300, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ucnt32, typeof(DB4RecordNullPlaceHolder), "transferIngrID", "transferIngrID", "System.Int32", "transferIngrID", false, 0, false, false, 37, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(304, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "surchargeType", "surchargeType", "System.Byte", "surchargeType", false, 0, false, false, 38, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(305, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "billed", "billed", "System.Byte", "billed", false, 0, false, false, 39, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(306, 20, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ac, typeof(DB4RecordNullPlaceHolder), "customComment1", "customComment1", "System.String", "customComment1", false, 0, false, false, 40, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(326, 20, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ac, typeof(DB4RecordNullPlaceHolder), "customComment2", "customComment2", "System.String", "customComment2", false, 0, false, false, 41, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(346, 20, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ac, typeof(DB4RecordNullPlaceHolder), "customComment3", "customComment3", "System.String", "customComment3", false, 0, false, false, 42, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(366, 20, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ac, typeof(DB4RecordNullPlaceHolder), "customComment4", "customComment4", "System.String", "customComment4", false, 0, false, false, 43, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(386, 20, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ac, typeof(DB4RecordNullPlaceHolder), "customComment5", "customComment5", "System.String", "customComment5", false, 0, false, false, 44, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(406, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "spareByte01", "spareByte01", "System.Byte", "spareByte01", false, 0, false, false, 45, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(407, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uc8, typeof(DB4RecordNullPlaceHolder), "spareByte02", "spareByte02", "System.Byte", "spareByte02", false, 0, false, false, 46, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(408, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.real64, typeof(DB4RecordNullPlaceHolder), "transferIngrDmPerc", "transferIngrDmPerc", "System.Double", "transferIngrDmPerc", false, 0, false, false, 47, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(416, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.real64, typeof(DB4RecordNullPlaceHolder), "hybridBasisCostDmPerc", "hybridBasisCostDmPerc", "System.Double", "hybridBasisCostDmPerc", false, 0, false, false, 48, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(424, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ucnt32, typeof(DB4RecordNullPlaceHolder), "numBales", "numBales", "System.Int32", "numBales", false, 0, false, false, 49, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(428, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ucnt32, typeof(DB4RecordNullPlaceHolder), "purchaseOrder", "purchaseOrder", "System.Int32", "purchaseOrder", false, 0, false, false, 50, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(432, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tme, typeof(DB4RecordNullPlaceHolder), "ezWeightsLoadID", "ezWeightsLoadID", "System.Int64", "ezWeightsLoadID", false, 0, false, false, 51, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(440, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tme, typeof(DB4RecordNullPlaceHolder), "lastEZweightUpdate", "lastEZweightUpdate", "System.Int64", "lastEZweightUpdate", false, 0, false, false, 52, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(448, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tme, typeof(DB4RecordNullPlaceHolder), "ezWeightsID", "ezWeightsID", "System.Int64", "ezWeightsID", false, 0, false, false, 53, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds =
        {
            new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), (short)0, 1, 2),
            new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)21, "recType", "recType", Type.GetType("System.Int16"), (short)0, 1, 2),
            new DB4Fld(8, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", Type.GetType("System.Int64"), (short)0, 1, 8),
            new DB4Fld(16, 4, 0, new Init(DB4.InitZero), null, "ingrID", "ingrID", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(20, 4, 0, new Init(DB4.InitZero), null, "type", "type", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(24, 8, 0, new Init(DB4.InitZero), null, "editDateTime", "editDateTime", Type.GetType("System.Int64"), (short)0, 1, 8),
            new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(48, 8, 0, new Init(DB4.InitDouble), null, "actionDmPerc", "actionDmPerc", Type.GetType("System.Double"), (short)0, 1, 8),
            new DB4Fld(56, 8, 0, new Init(DB4.InitDouble), null, "shrinkPerc", "shrinkPerc", Type.GetType("System.Double"), (short)0, 1, 8),
            new DB4Fld(64, 8, 0, new Init(DB4.InitDouble), null, "deliveryWeightShrunk", "deliveryWeightShrunk", Type.GetType("System.Double"), (short)0, 1, 8),
            new DB4Fld(72, 8, 0, new Init(DB4.InitDouble), null, "deliveryUnitCostShrunk", "deliveryUnitCostShrunk", Type.GetType("System.Double"), (short)0, 1, 8),
            new DB4Fld(80, 8, 0, new Init(DB4.InitDouble), null, "brokerWeight", "brokerWeight", Type.GetType("System.Double"), (short)0, 1, 8),
            new DB4Fld(88, 8, 0, new Init(DB4.InitDouble), null, "onsiteGross", "onsiteGross", Type.GetType("System.Double"), (short)0, 1, 8),
            new DB4Fld(96, 4, 0, new Init(DB4.InitZero), null, "contractID", "contractID", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(100, 4, 0, new Init(DB4.InitZero), null, "brokerID", "brokerID", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(104, 2, 0, new Init(DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), (short)0, 1, 2),
            new DB4Fld(106, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", Type.GetType("System.Int16"), (short)0, 1, 2),
            new DB4Fld(108, 20, 0, new Init(DB4.InitZero), null, "invoice", "invoice", Type.GetType("System.String"), (short)0, 1, 20),
            new DB4Fld(128, 100, 0, new Init(DB4.InitZero), null, "comment", "comment", Type.GetType("System.String"), (short)0, 1, 100),
            new DB4Fld(228, 1, 0, new Init(DB4.InitZero), null, "dmBasisFlag", "dmBasisFlag", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(229, 1, 0, new Init(DB4.InitZero), null, "dmTypeFlag", "dmTypeFlag", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(230, 1, 0, new Init(DB4.InitZero), null, "shrinkFlag", "shrinkFlag", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(231, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(232, 8, 0, new Init(DB4.InitZero), null, "onsiteTareDateTime", "onsiteTareDateTime", Type.GetType("System.Int64"), (short)0, 1, 8),
            new DB4Fld(240, 8, 0, new Init(DB4.InitZero), null, "onsiteGrossDateTime", "onsiteGrossDateTime", Type.GetType("System.Int64"), (short)0, 1, 8),
            new DB4Fld(248, 8, 0, new Init(DB4.InitDouble), null, "onsiteTare", "onsiteTare", Type.GetType("System.Double"), (short)0, 1, 8),
            new DB4Fld(256, 8, 0, new Init(DB4.InitDouble), null, "surchargeShrunk", "surchargeShrunk", Type.GetType("System.Double"), (short)0, 1, 8),
            new DB4Fld(264, 4, 0, new Init(DB4.InitZero), null, "onsiteTicketNum", "onsiteTicketNum", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(268, 1, 0, new Init(DB4.InitZero), null, "onsiteTareType", "onsiteTareType", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(269, 1, 0, new Init(DB4.InitZero), null, "onsiteGrossType", "onsiteGrossType", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(270, 1, 0, new Init(DB4.InitZero), null, "reconciled", "reconciled", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(271, 10, 0, new Init(DB4.InitZero), null, "truckNum", "truckNum", Type.GetType("System.String"), (short)0, 1, 10),
            new DB4Fld(281, 19, 0, new Init(DB4.InitZero), null, "billOfLading", "billOfLading", Type.GetType("System.String"), (short)0, 1, 19),
            new DB4Fld(300, 4, 0, new Init(DB4.InitZero), null, "transferIngrID", "transferIngrID", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(304, 1, 0, new Init(DB4.InitZero), null, "surchargeType", "surchargeType", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(305, 1, 0, new Init(DB4.InitZero), null, "billed", "billed", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(306, 20, 0, new Init(DB4.InitZero), null, "customComment1", "customComment1", Type.GetType("System.String"), (short)0, 1, 20),
            new DB4Fld(326, 20, 0, new Init(DB4.InitZero), null, "customComment2", "customComment2", Type.GetType("System.String"), (short)0, 1, 20),
            new DB4Fld(346, 20, 0, new Init(DB4.InitZero), null, "customComment3", "customComment3", Type.GetType("System.String"), (short)0, 1, 20),
            new DB4Fld(366, 20, 0, new Init(DB4.InitZero), null, "customComment4", "customComment4", Type.GetType("System.String"), (short)0, 1, 20),
            new DB4Fld(386, 20, 0, new Init(DB4.InitZero), null, "customComment5", "customComment5", Type.GetType("System.String"), (short)0, 1, 20),
            new DB4Fld(406, 1, 0, new Init(DB4.InitZero), null, "spareByte01", "spareByte01", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(407, 1, 0, new Init(DB4.InitZero), null, "spareByte02", "spareByte02", Type.GetType("System.Byte"), (short)0, 1, 1),
            new DB4Fld(408, 8, 0, new Init(DB4.InitDouble), null, "transferIngrDmPerc", "transferIngrDmPerc", Type.GetType("System.Double"), (short)0, 1, 8),
            new DB4Fld(416, 8, 0, new Init(DB4.InitDouble), null, "hybridBasisCostDmPerc", "hybridBasisCostDmPerc", Type.GetType("System.Double"), (short)0, 1, 8),
            new DB4Fld(424, 4, 0, new Init(DB4.InitZero), null, "numBales", "numBales", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(428, 4, 0, new Init(DB4.InitZero), null, "purchaseOrder", "purchaseOrder", Type.GetType("System.Int32"), (short)0, 1, 4),
            new DB4Fld(432, 8, 0, new Init(DB4.InitZero), null, "ezWeightsLoadID", "ezWeightsLoadID", Type.GetType("System.Int64"), (short)0, 1, 8),
            new DB4Fld(440, 8, 0, new Init(DB4.InitZero), null, "lastEZweightUpdate", "lastEZweightUpdate", Type.GetType("System.Int64"), (short)0, 1, 8),
            new DB4Fld(448, 8, 0, new Init(DB4.InitZero), null, "ezWeightsID", "ezWeightsID", Type.GetType("System.Int64"), (short)0, 1, 8),
        }; // define
        #endregion
        #region Cloning

        // Use Clone instead of MemberwiseClone because the byte stream and readers also need to be cloned
        [DB4RecordToolGendAttribute()]
        public object Clone()
        {
            // The copy gets its own byte array and its own stream, reader and writer, so writes
            // through either record never reach the other. The work buffer and the preallocated
            // objects are not copied, and reading WorkBuffer on the copy builds new ones.
            sInvAction db4r = new sInvAction();
            db4r._DB4Rec_nVerN = _DB4Rec_nVerN;
            db4r._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // A record that never had a buffer clones to one that also has none, and whose
            // non-constant getters throw as on a new instance.
            if (_DB4Rec_baDataRecord != null)
            {
                // Array.Clone on a byte array copies every byte, so the two records share no
                // storage.
                db4r._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                db4r._DB4Rec_ms = new MemoryStream(db4r._DB4Rec_baDataRecord);
                db4r._DB4Rec_br = new System.IO.BinaryReader(db4r._DB4Rec_ms);
                db4r._DB4Rec_bw = new System.IO.BinaryWriter(db4r._DB4Rec_ms);
            }
            return db4r;
        }
        #endregion
        #region Helper methods
        /// <summary>
        /// Guards each non-constant getter. A null stream means no record has been set, emptied or
        /// initialized, and reading then throws a DB4Exception with the message DB4 looks up under
        /// GetNullRec.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // Runs before each write. A field with a nonzero nDeletedVerN is refused with the
            // SetDelFld message before anything is created. Only after that check does an unloaded
            // record get an empty buffer, so a refused write leaves the record unloaded.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            else if (_DB4Rec_ms == null)
                SetEmpty();
        }
        #endregion
        #endregion
    }
}

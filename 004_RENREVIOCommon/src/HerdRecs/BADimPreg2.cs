/*
 * Maps one fixed-layout binary record onto typed properties: 21 fields laid end to end, from a
 * one-byte RECNO at offset 0 to a 30000-byte Elements block at offset 84, 30084 bytes in all. Each
 * field property finds its offset in the static _DB4Rec_Flds table through an _Index constant,
 * then reads or writes that position in the shared MemoryStream through the DB4 helpers. Reading
 * needs the stream to exist and throws otherwise, while a first write creates it through
 * _DB4Rec_ChkEmpty. The first six fields, 17 bytes, form the key used by InitKey and RetrieveKey.
 * Clone, ItemArray and the persist attributes all depend on the index constants, the field table
 * and the per-field offset properties staying in agreement.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.HerdRecs
{
    [DB4RecordAttribute(Legacy = true)]
    public partial class BADimPreg2: IDB4Record, ICloneable
    {
        #region VersNoCons
        /// <summary>
        /// Record version passed to DB4.GetByteArray and to the persist attribute. RecDefVer
        /// returns the same value as a literal 1, so the two have to be changed together.
        /// </summary>
        private const short _DB4Rec_nCurrVer  = 1;
        #endregion
        #region PrivateConstants
        /// <summary>
        /// Key span in bytes, worked from the key fields: RECNO 1 + lHerd 4 + dDate 8 + shFldNo 2 +
        /// bFldCode 1 + bSeq 1 = 17. bSeq sits at offset 16 and ends at 17, which is exactly where
        /// vers begins.
        /// </summary>
        private const short _DB4Rec_nKeyLth   = 17;
        /// <summary>
        /// Count of key fields handed to DB4.InitKey. It matches the KeyFieldNumber values 1 to 6
        /// on the first six DB4RF fields and their entries at indices 0 to 5 of _DB4Rec_Flds.
        /// </summary>
        private const short _DB4Rec_nKeyFlds  = 6;
        /// <summary>
        /// Number of fields. It sizes the object array built by ItemArray and equals the 21 entries
        /// in _DB4Rec_Flds, so the valid indices run from 0 to 20.
        /// </summary>
        private const short _DB4Rec_nFlds     = 21;
        /// <summary>
        /// The layout has no bit fields, which is why InitBitFldState, ResetBitFldState and
        /// InitUnusedBitFlds have empty bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds  = 0;
        /// <summary>
        /// Slack added on top of the computed record length when WorkBuffer allocates its array;
        /// ExtraBytes also reports it.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Fixed record length returned by RecordLth, equal to the Elements offset 84 plus its
        /// 30000 bytes. Because the constant is a short with a maximum of 32767, Elements can grow
        /// by at most 2683 bytes before the total no longer fits.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 30084;
        /// <summary>
        /// Type name returned by RecordType and recorded in the persist attribute on _DB4Rec_Flds.
        /// </summary>
        private const string _DB4Rec_strRecType = "BADimPreg2";
        /// <summary>
        /// Mirrors the Legacy = true on the class attribute and the literal true returned by the
        /// Legacy property; all three have to agree.
        /// </summary>
        private const bool   _DB4Rec_bLegacy  = true;
        /// <summary>
        /// Each _Index constant is both the position of that field's entry in _DB4Rec_Flds and its
        /// slot in the ItemArray array. Reordering the table without renumbering these makes every
        /// accessor read another field's offset.
        /// </summary>
        private const short _DB4Rec_RECNO_Index = 0;
        private const short _DB4Rec_lHerd_Index = 1;
        private const short _DB4Rec_dDate_Index = 2;
        private const short _DB4Rec_shFldNo_Index = 3;
        private const short _DB4Rec_bFldCode_Index = 4;
        private const short _DB4Rec_bSeq_Index = 5;
        /// <summary>
        /// vers, at index 6, is the first field outside the key, since the key fields occupy
        /// indices 0 to 5.
        /// </summary>
        private const short _DB4Rec_vers_Index = 6;
        private const short _DB4Rec_BegDim_Index = 7;
        private const short _DB4Rec_EndDim_Index = 8;
        private const short _DB4Rec_HeatInterval_Index = 9;
        private const short _DB4Rec_NumElig_Index = 10;
        private const short _DB4Rec_NumPreg_Index = 11;
        private const short _DB4Rec_PregRate_Index = 12;
        private const short _DB4Rec_ServPerConc_Index = 13;
        private const short _DB4Rec_ServPerConcPregCows_Index = 14;
        private const short _DB4Rec_PctSurvivalCurve_Index = 15;
        private const short _DB4Rec_NumElements_Index = 16;
        private const short _DB4Rec_NumHeat_Index = 17;
        private const short _DB4Rec_HeatEligible_Index = 18;
        private const short _DB4Rec_HeatDetectRate_Index = 19;
        /// <summary>
        /// Elements is the last index, so the highest index is 20 and the field count is 21.
        /// </summary>
        private const short _DB4Rec_Elements_Index = 20;
        
        #endregion
        #region RecordFields
        /// <summary>
        /// These DB4RF fields carry only attributes: storage type and, for the first six, key
        /// order. The property getters and setters never touch them and go to the byte buffer
        /// instead. KeyFieldNumber 1 to 6 follows the same order as the key offsets 0, 1, 5, 13, 15
        /// and 16.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.BYTE, KeyFieldNumber = 1)]
        private DB4RF _RECNO;
        [DB4RecFldAttribute(DB4RecFldType.LONG, KeyFieldNumber = 2)]
        private DB4RF _lHerd;
        [DB4RecFldAttribute(DB4RecFldType.LONGWHEX, KeyFieldNumber = 3)]
        private DB4RF _dDate;
        [DB4RecFldAttribute(DB4RecFldType.SHORTBE, KeyFieldNumber = 4)]
        private DB4RF _shFldNo;
        [DB4RecFldAttribute(DB4RecFldType.BYTE, KeyFieldNumber = 5)]
        private DB4RF _bFldCode;
        [DB4RecFldAttribute(DB4RecFldType.BYTE, KeyFieldNumber = 6)]
        private DB4RF _bSeq;
        /// <summary>
        /// vers has no KeyFieldNumber, so the key stops at the byte before it.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _vers;
        [DB4RecFldAttribute(DB4RecFldType.SHORT)]
        private DB4RF _BegDim;
        [DB4RecFldAttribute(DB4RecFldType.SHORT)]
        private DB4RF _EndDim;
        [DB4RecFldAttribute(DB4RecFldType.SHORT)]
        private DB4RF _HeatInterval;
        [DB4RecFldAttribute(DB4RecFldType.INT)]
        private DB4RF _NumElig;
        [DB4RecFldAttribute(DB4RecFldType.INT)]
        private DB4RF _NumPreg;
        [DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
        private DB4RF _PregRate;
        [DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
        private DB4RF _ServPerConc;
        [DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
        private DB4RF _ServPerConcPregCows;
        [DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
        private DB4RF _PctSurvivalCurve;
        [DB4RecFldAttribute(DB4RecFldType.INT)]
        private DB4RF _NumElements;
        [DB4RecFldAttribute(DB4RecFldType.INT)]
        private DB4RF _NumHeat;
        [DB4RecFldAttribute(DB4RecFldType.INT)]
        private DB4RF _HeatEligible;
        [DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
        private DB4RF _HeatDetectRate;
        /// <summary>
        /// This 30000-byte length has to match Elements__Length, the table entry and the persist
        /// attribute for Elements.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.ARRAY, Length = 30000)]
        private DB4RF _Elements;
        #endregion
        #region PrivateRecordFields
        /// <summary>
        /// Instance record version returned by RecVer and copied by Clone. A new instance starts it
        /// at 0, not at _DB4Rec_nCurrVer.
        /// </summary>
        private short    _DB4Rec_nVerN = 0;
        /// <summary>
        /// Stream over the live record that every field getter and setter goes through. A null
        /// value means no record exists yet: getters throw on it, while setters and InitKey fill it
        /// in first.
        /// </summary>
        private MemoryStream  _DB4Rec_ms = null;
        private BinaryReader  _DB4Rec_br = null;
        private BinaryWriter  _DB4Rec_bw = null;        
        /// <summary>
        /// Raw record bytes. Clone copies them and wraps the copy in fresh streams, ByteArray hands
        /// out this array itself, and RetrieveKey extracts the key from it.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// Scratch buffer allocated on first access to WorkBuffer and kept for the life of the
        /// instance.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// Stored length reported through the out parameter of GetByteArray and copied by Clone. It
        /// starts at 0 in a new instance.
        /// </summary>
        private short  _DB4Rec_nRecLth   = 0;
        /// <summary>
        /// The stream, reader and writer below are built over the work buffer, not over the live
        /// record. Writing through them therefore does not change any field read by the properties.
        /// </summary>
        private MemoryStream  _DB4Rec_ms_prealloc = null;
        private BinaryReader  _DB4Rec_br_prealloc = null;
        private BinaryWriter  _DB4Rec_bw_prealloc = null;
        #endregion
        #region PublicRecordFunctions

        /// <summary>
        /// Leaves every buffer and stream null. On a fresh instance a getter throws until a setter,
        /// InitKey or another allocation creates the record.
        /// </summary>
        public BADimPreg2()
        {
        }
      
        /// <summary>
        /// Returns true for every argument, including null, so any byte array offered is accepted
        /// as this record type.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            return true;
        }
        
        /// <summary>
        /// Nothing needs adjusting after a read for this layout, so the body is empty.
        /// </summary>
        public void PostRead()
        {
        }
        #endregion
        #region RECNO
        #region RECNO_Length
        /// <summary>
        /// The five metadata properties of each field are constants that have to match that field's
        /// table entry. For RECNO they are 1 byte, 1 repetition, offset 0, not constant, and type
        /// System.Byte.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public int RECNO__Length
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region RECNO_Reps
        [DB4RecordToolGendPropAttribute()]
        public int RECNO__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region RECNO_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int RECNO__RecordOffset
        {
            get
            {
                return 0;
            }
        }
        #endregion
        #region RECNO_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool RECNO__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region RECNO_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type RECNO__Type
        {
            get
            {
                // Type.GetType is resolved from the type name on every call; the result matches
                // the type passed to this field's DB4Fld entry.
                return Type.GetType("System.Byte");
            }
        }
        #endregion
        #region RECNO_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        public byte RECNO
        {
            // Every getter first checks that a record exists, so reading before one does raises a
            // DB4Exception rather than passing a null stream to DB4. It then reads at the offset
            // stored in the field table, not at the literal returned by RECNO__RecordOffset, so
            // the two have to agree.
            get
            {
                this._DB4Rec_ChkNullGets();
                // The stream and reader are always the live record's objects, never the work
                // buffer's.
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RECNO_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region RECNO_Setter
            // Every setter goes through _DB4Rec_ChkEmpty with the field's nDeletedVerN first. A
            // field marked deleted throws before anything is written, and an empty instance gets
            // its record allocated, so the first write on a new object succeeds while the first
            // read would throw.
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RECNO_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RECNO_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region lHerd
        #region lHerd_Length
        [DB4RecordToolGendPropAttribute()]
        public int lHerd__Length
        {
            get
            {
                return 4;
            }
        }
        #endregion
        #region lHerd_Reps
        [DB4RecordToolGendPropAttribute()]
        public int lHerd__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region lHerd_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int lHerd__RecordOffset
        {
            get
            {
                // Offset 1, because RECNO occupies byte 0 with length 1.
                return 1;
            }
        }
        #endregion
        #region lHerd_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool lHerd__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region lHerd_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type lHerd__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        #endregion
        #region lHerd_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        public int lHerd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // The key integers lHerd, dDate and shFldNo use the BE-suffixed DB4 accessors,
                // while the non-key numbers BegDim through HeatDetectRate use the plain ones. Each
                // getter and its setter use the same variant, and that pairing has to be kept.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region lHerd_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region dDate
        #region dDate_Length
        [DB4RecordToolGendPropAttribute()]
        public int dDate__Length
        {
            get
            {
                return 8;
            }
        }
        #endregion
        #region dDate_Reps
        [DB4RecordToolGendPropAttribute()]
        public int dDate__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region dDate_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int dDate__RecordOffset
        {
            get
            {
                // Offset 5 = lHerd offset 1 + lHerd length 4.
                return 5;
            }
        }
        #endregion
        #region dDate_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool dDate__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region dDate_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type dDate__Type
        {
            get
            {
                // Eight-byte field stored with the LONGWHEX field type and exposed as a long.
                return Type.GetType("System.Int64");
            }
        }
        #endregion
        #region dDate_Getter
        [DB4RecordField()]
        [DB4RecordToolGendPropAttribute()]
        public long dDate
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region dDate_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dDate_Index].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region shFldNo
        #region shFldNo_Length
        [DB4RecordToolGendPropAttribute()]
        public int shFldNo__Length
        {
            get
            {
                return 2;
            }
        }
        #endregion
        #region shFldNo_Reps
        [DB4RecordToolGendPropAttribute()]
        public int shFldNo__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region shFldNo_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int shFldNo__RecordOffset
        {
            get
            {
                // Offset 13 = dDate offset 5 + dDate length 8.
                return 13;
            }
        }
        #endregion
        #region shFldNo_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool shFldNo__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region shFldNo_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type shFldNo__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
        #endregion
        #region shFldNo_Getter
        [DB4RecordField()]
        [DB4RecordToolGendPropAttribute()]
        public short shFldNo
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Read with the BE-suffixed short accessor, matching the SHORTBE type on _shFldNo;
                // BegDim, EndDim and HeatInterval use GetShort instead.
                return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region shFldNo_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region bFldCode
        #region bFldCode_Length
        [DB4RecordToolGendPropAttribute()]
        public int bFldCode__Length
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region bFldCode_Reps
        [DB4RecordToolGendPropAttribute()]
        public int bFldCode__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region bFldCode_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int bFldCode__RecordOffset
        {
            get
            {
                // Offset 15 = shFldNo offset 13 + length 2.
                return 15;
            }
        }
        #endregion
        #region bFldCode_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool bFldCode__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region bFldCode_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type bFldCode__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        #endregion
        #region bFldCode_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        public byte bFldCode
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region bFldCode_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region bSeq
        #region bSeq_Length
        [DB4RecordToolGendPropAttribute()]
        public int bSeq__Length
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region bSeq_Reps
        [DB4RecordToolGendPropAttribute()]
        public int bSeq__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region bSeq_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int bSeq__RecordOffset
        {
            get
            {
                // Offset 16, the last key byte, so the key covers bytes 0 through 16.
                return 16;
            }
        }
        #endregion
        #region bSeq_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool bSeq__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region bSeq_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type bSeq__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        #endregion
        #region bSeq_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        public byte bSeq
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region bSeq_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region vers
        #region vers_Length
        [DB4RecordToolGendPropAttribute()]
        public int vers__Length
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region vers_Reps
        [DB4RecordToolGendPropAttribute()]
        public int vers__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region vers_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int vers__RecordOffset
        {
            get
            {
                // Offset 17, the first byte after the 17-byte key.
                return 17;
            }
        }
        #endregion
        #region vers_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool vers__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region vers_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type vers__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        #endregion
        #region vers_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        public byte vers
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region vers_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_vers_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region BegDim
        #region BegDim_Length
        [DB4RecordToolGendPropAttribute()]
        public int BegDim__Length
        {
            get
            {
                return 2;
            }
        }
        #endregion
        #region BegDim_Reps
        [DB4RecordToolGendPropAttribute()]
        public int BegDim__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region BegDim_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int BegDim__RecordOffset
        {
            get
            {
                // Offset 18 = vers offset 17 + length 1.
                return 18;
            }
        }
        #endregion
        #region BegDim_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool BegDim__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region BegDim_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type BegDim__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
        #endregion
        #region BegDim_Getter
        [DB4RecordField()]
        
        [DB4RecordToolGendPropAttribute()]
        public short BegDim
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_BegDim_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region BegDim_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_BegDim_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_BegDim_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region EndDim
        #region EndDim_Length
        [DB4RecordToolGendPropAttribute()]
        public int EndDim__Length
        {
            get
            {
                return 2;
            }
        }
        #endregion
        #region EndDim_Reps
        [DB4RecordToolGendPropAttribute()]
        public int EndDim__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region EndDim_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int EndDim__RecordOffset
        {
            get
            {
                // Offset 20 = BegDim offset 18 + length 2.
                return 20;
            }
        }
        #endregion
        #region EndDim_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool EndDim__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region EndDim_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type EndDim__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
        #endregion
        #region EndDim_Getter
        [DB4RecordField()]
        
        [DB4RecordToolGendPropAttribute()]
        public short EndDim
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_EndDim_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region EndDim_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_EndDim_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_EndDim_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region HeatInterval
        #region HeatInterval_Length
        [DB4RecordToolGendPropAttribute()]
        public int HeatInterval__Length
        {
            get
            {
                return 2;
            }
        }
        #endregion
        #region HeatInterval_Reps
        [DB4RecordToolGendPropAttribute()]
        public int HeatInterval__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region HeatInterval_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int HeatInterval__RecordOffset
        {
            get
            {
                // Offset 22 = EndDim offset 20 + length 2.
                return 22;
            }
        }
        #endregion
        #region HeatInterval_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool HeatInterval__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region HeatInterval_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type HeatInterval__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
        #endregion
        #region HeatInterval_Getter
        [DB4RecordField()]
        
        [DB4RecordToolGendPropAttribute()]
        public short HeatInterval
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_HeatInterval_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region HeatInterval_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_HeatInterval_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_HeatInterval_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region NumElig
        #region NumElig_Length
        [DB4RecordToolGendPropAttribute()]
        public int NumElig__Length
        {
            get
            {
                return 4;
            }
        }
        #endregion
        #region NumElig_Reps
        [DB4RecordToolGendPropAttribute()]
        public int NumElig__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region NumElig_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int NumElig__RecordOffset
        {
            get
            {
                // Offset 24 = HeatInterval offset 22 + length 2. From here on every scalar field
                // is 4 or 8 bytes wide.
                return 24;
            }
        }
        #endregion
        #region NumElig_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool NumElig__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region NumElig_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type NumElig__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        #endregion
        #region NumElig_Getter
        [DB4RecordField()]
        
        [DB4RecordToolGendPropAttribute()]
        public int NumElig
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_NumElig_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region NumElig_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumElig_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_NumElig_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region NumPreg
        #region NumPreg_Length
        [DB4RecordToolGendPropAttribute()]
        public int NumPreg__Length
        {
            get
            {
                return 4;
            }
        }
        #endregion
        #region NumPreg_Reps
        [DB4RecordToolGendPropAttribute()]
        public int NumPreg__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region NumPreg_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int NumPreg__RecordOffset
        {
            get
            {
                // Offset 28 = NumElig offset 24 + length 4.
                return 28;
            }
        }
        #endregion
        #region NumPreg_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool NumPreg__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region NumPreg_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type NumPreg__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        #endregion
        #region NumPreg_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        
        public int NumPreg
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_NumPreg_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region NumPreg_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumPreg_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_NumPreg_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region PregRate
        #region PregRate_Length
        [DB4RecordToolGendPropAttribute()]
        public int PregRate__Length
        {
            get
            {
                return 8;
            }
        }
        #endregion
        #region PregRate_Reps
        [DB4RecordToolGendPropAttribute()]
        public int PregRate__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region PregRate_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int PregRate__RecordOffset
        {
            get
            {
                // Offset 32 = NumPreg offset 28 + length 4, the first of the eight-byte doubles.
                return 32;
            }
        }
        #endregion
        #region PregRate_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool PregRate__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region PregRate_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type PregRate__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }
        #endregion
        #region PregRate_Getter
        [DB4RecordField()]
        
        [DB4RecordToolGendPropAttribute()]
        public double PregRate
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_PregRate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region PregRate_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PregRate_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_PregRate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region ServPerConc
        #region ServPerConc_Length
        [DB4RecordToolGendPropAttribute()]
        public int ServPerConc__Length
        {
            get
            {
                return 8;
            }
        }
        #endregion
        #region ServPerConc_Reps
        [DB4RecordToolGendPropAttribute()]
        public int ServPerConc__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region ServPerConc_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int ServPerConc__RecordOffset
        {
            get
            {
                // Offset 40 = PregRate offset 32 + length 8.
                return 40;
            }
        }
        #endregion
        #region ServPerConc_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool ServPerConc__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region ServPerConc_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type ServPerConc__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }
        #endregion
        #region ServPerConc_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        
        public double ServPerConc
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_ServPerConc_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region ServPerConc_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ServPerConc_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_ServPerConc_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region ServPerConcPregCows
        #region ServPerConcPregCows_Length
        [DB4RecordToolGendPropAttribute()]
        public int ServPerConcPregCows__Length
        {
            get
            {
                return 8;
            }
        }
        #endregion
        #region ServPerConcPregCows_Reps
        [DB4RecordToolGendPropAttribute()]
        public int ServPerConcPregCows__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region ServPerConcPregCows_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int ServPerConcPregCows__RecordOffset
        {
            get
            {
                // Offset 48 = ServPerConc offset 40 + length 8.
                return 48;
            }
        }
        #endregion
        #region ServPerConcPregCows_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool ServPerConcPregCows__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region ServPerConcPregCows_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type ServPerConcPregCows__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }
        #endregion
        #region ServPerConcPregCows_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        
        public double ServPerConcPregCows
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_ServPerConcPregCows_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region ServPerConcPregCows_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ServPerConcPregCows_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_ServPerConcPregCows_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region PctSurvivalCurve
        #region PctSurvivalCurve_Length
        [DB4RecordToolGendPropAttribute()]
        public int PctSurvivalCurve__Length
        {
            get
            {
                return 8;
            }
        }
        #endregion
        #region PctSurvivalCurve_Reps
        [DB4RecordToolGendPropAttribute()]
        public int PctSurvivalCurve__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region PctSurvivalCurve_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int PctSurvivalCurve__RecordOffset
        {
            get
            {
                // Offset 56 = ServPerConcPregCows offset 48 + length 8.
                return 56;
            }
        }
        #endregion
        #region PctSurvivalCurve_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool PctSurvivalCurve__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region PctSurvivalCurve_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type PctSurvivalCurve__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }
        #endregion
        #region PctSurvivalCurve_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        
        public double PctSurvivalCurve
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_PctSurvivalCurve_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region PctSurvivalCurve_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PctSurvivalCurve_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_PctSurvivalCurve_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region NumElements
        #region NumElements_Length
        [DB4RecordToolGendPropAttribute()]
        public int NumElements__Length
        {
            get
            {
                return 4;
            }
        }
        #endregion
        #region NumElements_Reps
        [DB4RecordToolGendPropAttribute()]
        public int NumElements__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region NumElements_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int NumElements__RecordOffset
        {
            get
            {
                // Offset 64 = PctSurvivalCurve offset 56 + length 8.
                return 64;
            }
        }
        #endregion
        #region NumElements_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool NumElements__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region NumElements_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type NumElements__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        #endregion
        #region NumElements_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        
        public int NumElements
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_NumElements_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region NumElements_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumElements_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_NumElements_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region NumHeat
        #region NumHeat_Length
        [DB4RecordToolGendPropAttribute()]
        public int NumHeat__Length
        {
            get
            {
                return 4;
            }
        }
        #endregion
        #region NumHeat_Reps
        [DB4RecordToolGendPropAttribute()]
        public int NumHeat__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region NumHeat_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int NumHeat__RecordOffset
        {
            get
            {
                // Offset 68 = NumElements offset 64 + length 4.
                return 68;
            }
        }
        #endregion
        #region NumHeat_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool NumHeat__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region NumHeat_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type NumHeat__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        #endregion
        #region NumHeat_Getter
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordField()]
        
        public int NumHeat
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_NumHeat_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region NumHeat_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumHeat_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_NumHeat_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region HeatEligible
        #region HeatEligible_Length
        [DB4RecordToolGendPropAttribute()]
        public int HeatEligible__Length
        {
            get
            {
                return 4;
            }
        }
        #endregion
        #region HeatEligible_Reps
        [DB4RecordToolGendPropAttribute()]
        public int HeatEligible__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region HeatEligible_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int HeatEligible__RecordOffset
        {
            get
            {
                // Offset 72 = NumHeat offset 68 + length 4.
                return 72;
            }
        }
        #endregion
        #region HeatEligible_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool HeatEligible__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region HeatEligible_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type HeatEligible__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        #endregion
        #region HeatEligible_Getter
        [DB4RecordField()]
        
        [DB4RecordToolGendPropAttribute()]
        public int HeatEligible
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_HeatEligible_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region HeatEligible_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_HeatEligible_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_HeatEligible_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region HeatDetectRate
        #region HeatDetectRate_Length
        [DB4RecordToolGendPropAttribute()]
        public int HeatDetectRate__Length
        {
            get
            {
                return 8;
            }
        }
        #endregion
        #region HeatDetectRate_Reps
        [DB4RecordToolGendPropAttribute()]
        public int HeatDetectRate__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region HeatDetectRate_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int HeatDetectRate__RecordOffset
        {
            get
            {
                // Offset 76 = HeatEligible offset 72 + length 4.
                return 76;
            }
        }
        #endregion
        #region HeatDetectRate_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool HeatDetectRate__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region HeatDetectRate_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type HeatDetectRate__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }
        #endregion
        #region HeatDetectRate_Getter
        [DB4RecordField()]
        
        [DB4RecordToolGendPropAttribute()]
        public double HeatDetectRate
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_HeatDetectRate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region HeatDetectRate_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_HeatDetectRate_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_HeatDetectRate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
            }
        }
        #endregion
        #endregion
        #region Elements
        #region Elements_Length
        [DB4RecordToolGendPropAttribute()]
        public int Elements__Length
        {
            get
            {
                return 30000;
            }
        }
        #endregion
        #region Elements_Reps
        [DB4RecordToolGendPropAttribute()]
        public int Elements__Reps
        {
            get
            {
                return 1;
            }
        }
        #endregion
        #region Elements_RecordOffset
        [DB4RecordToolGendPropAttribute()]
        public int Elements__RecordOffset
        {
            get
            {
                // Offset 84 = HeatDetectRate offset 76 + length 8. Adding the 30000 bytes of this
                // block gives the 30084 held in _DB4Rec_nDefRecLth.
                return 84;
            }
        }
        #endregion
        #region Elements_IsConstant
        [DB4RecordToolGendPropAttribute()]
        public bool Elements__IsConstant
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region Elements_Type
        [DB4RecordToolGendPropAttribute()]
        public System.Type Elements__Type
        {
            get
            {
                // Reports System.Array although the property type is byte[] and the persist
                // attribute names the type "byte []". The table entry uses System.Array as well.
                return Type.GetType("System.Array");
            }
        }
        #endregion
        #region Elements_Getter
        [DB4RecordField()]
        
        [DB4RecordToolGendPropAttribute()]
        public byte[] Elements
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Unlike the scalar getters, this one also passes the length from the field table,
                // so the number of bytes read is governed by nLth (30000), not by
                // Elements__Length.
                return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_Elements_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Elements_Index].nLth,(MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
            }
        #endregion
        #region Elements_Setter
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Elements_Index].nDeletedVerN);
                // The table length goes to PutByteArray along with the offset, so the table entry
                // governs how much of the record this write covers.
                DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_Elements_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Elements_Index].nLth,(MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
            }
        }
        #endregion
        #endregion
        #region RecordSpecific
        /// <summary>
        /// Assigns 0 to the dummy member of every one of the 21 DB4RF fields, in table order, and
        /// touches nothing in the record buffer. A field added to the layout gets a matching line
        /// here.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            this._RECNO.dummy = 0;
            this._lHerd.dummy = 0;
            this._dDate.dummy = 0;
            this._shFldNo.dummy = 0;
            this._bFldCode.dummy = 0;
            this._bSeq.dummy = 0;
            this._vers.dummy = 0;
            this._BegDim.dummy = 0;
            this._EndDim.dummy = 0;
            this._HeatInterval.dummy = 0;
            this._NumElig.dummy = 0;
            this._NumPreg.dummy = 0;
            this._PregRate.dummy = 0;
            this._ServPerConc.dummy = 0;
            this._ServPerConcPregCows.dummy = 0;
            this._PctSurvivalCurve.dummy = 0;
            this._NumElements.dummy = 0;
            this._NumHeat.dummy = 0;
            this._HeatEligible.dummy = 0;
            this._HeatDetectRate.dummy = 0;
            this._Elements.dummy = 0;
        }
        #region RecVer
        [DB4RecordToolGendAttribute()]
        public short RecVer
        {
            get
            {
                // Returns the per-instance version, which can differ from the fixed value returned
                // by RecDefVer.
                return this._DB4Rec_nVerN;
            }
        }
        #endregion
        #region RecDefVer
        [DB4RecordToolGendAttribute()]
        public short RecDefVer
        {
            get
            {
                // Literal copy of _DB4Rec_nCurrVer.
                return 1;
            }
        }
        #endregion
        #region KeyLth
        [DB4RecordToolGendAttribute()]
        public short KeyLth
        {
            get
            {
                // Always 17, the key span worked out at _DB4Rec_nKeyLth.
                return _DB4Rec_nKeyLth;
            }
        }
        #endregion
        #region Legacy
        [DB4RecordToolGendAttribute()]
        public bool Legacy
        {
            get
            {
                // Literal that has to stay in line with _DB4Rec_bLegacy and the class attribute.
                return true;
            }
        }
        #endregion
        #region WorkBuffer
        [DB4RecordToolGendAttribute()]
        public           byte[] WorkBuffer
        {    
            get
            {
                // Allocated only on first access; later calls return the same array, so callers
                // share one scratch buffer per instance. Its size is the length DB4.RecordLth
                // computes from the field table plus the 50 extra bytes.
                if(_DB4Rec_baWorkBuffer==null)
                {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // The stream, reader and writer are created once, together with the array, and
                    // all three wrap that same array.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        #endregion
        #region GetByteArray
        [DB4RecordToolGendAttribute()]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The out parameter is set from the stored length before delegating, so it reports
            // that field rather than anything DB4.GetByteArray computes.
            nRecLth = _DB4Rec_nRecLth;
            // Hands DB4 this instance, version 1 and the 17-byte key length.
            return DB4.GetByteArray(this,_DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        #endregion
        #region InitConstants
        [DB4RecordToolGendAttribute()]
        public void InitConstants()
        {
            // Delegates with this instance; the field table carries an initialiser per field,
            // InitDouble for the five doubles and InitZero for the rest.
            DB4.InitConstants(this);
        }
        #endregion
        #region RetrieveKey
        [DB4RecordToolGendAttribute()]
        public byte[] RetrieveKey()
        {
            // Passes the raw record and the 17-byte key length, which covers RECNO through bSeq.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        #endregion
        #region InitBitFldState
        /// <summary>
        /// No bit fields exist (_DB4Rec_nBitFlds is 0), so there is no state to set up for any
        /// index.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(short nIndex)
        {
        }
        #endregion
        #region ResetBitFldState
        /// <summary>
        /// Empty for the same reason as InitBitFldState.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(short nIndex)
        {
        }
        #endregion
        #region InitKey
        [DB4RecordToolGendAttribute()]
        public void InitKey()
        {
            // Ensures the record exists first, so DB4.InitKey never receives null stream, reader
            // or writer on a fresh instance.
            if (_DB4Rec_ms == null) this.SetEmpty();
            // Only the first 6 table entries, the key fields, are passed as the key count.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br, (BinaryWriter)_DB4Rec_bw, this);
        }
        #endregion
        #region InitUnusedBitFlds
        /// <summary>
        /// Nothing to initialise because the layout has no bit fields.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds()
        {
        }
        #endregion
        #region RecordFieldArray
        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                // Returns the static table itself, shared by every instance. A change to an entry
                // through this property affects the accessors of every BADimPreg2.
                return _DB4Rec_Flds;
            }
        }
        #endregion
        #region ExtraBytes
        [DB4RecordToolGendAttribute()]
        public short ExtraBytes
        {
            get
            {
                // Always 50, the same slack added by WorkBuffer.
                return _DB4Rec_nExtraBytes;
            }
        }
        #endregion
        #region RecordLth
        [DB4RecordToolGendAttribute()]
        public short RecordLth
        {
            get
            {
                // Returns the constant 30084. WorkBuffer sizes its array from DB4.RecordLth over
                // the table instead, so the constant and the table have to stay in step.
                return _DB4Rec_nDefRecLth;
            }
        }
        #endregion
        #region RecordType
        [DB4RecordToolGendAttribute()]
        public string RecordType
        {
            get
            {
                return _DB4Rec_strRecType;
            }
        }
        #endregion
        #region MemStream
        [DB4RecordToolGendAttribute()]
        public MemoryStream MemStream
        {    
            get
            {
                // Exposes the live stream. It is null until a record exists, and writes through it
                // change the record directly.
                return _DB4Rec_ms;
            }
        }
        #endregion
        #region BReader
        [DB4RecordToolGendAttribute()]
        public BinaryReader BReader
        {    
            get
            {
                // Live reader over the record; it shares the stream position with BWriter and the
                // field accessors.
                return _DB4Rec_br;
            }
        }
        #endregion
        #region BWriter
        [DB4RecordToolGendAttribute()]
        public BinaryWriter BWriter
        {    
            get
            {
                // Live writer over the record; bytes written here bypass the deleted-field check
                // done by the setters.
                return _DB4Rec_bw;
            }
        }
        #endregion
        #region ByteArray
        [DB4RecordToolGendAttribute()]
        public byte[] ByteArray
        {    
            get
            {
                // Returns the backing array itself, not a copy. In a clone the record stream wraps
                // this same array, so edits to it show up in the field properties.
                return _DB4Rec_baDataRecord;
            }
        }
        #endregion
        #region CountKeyFields
        [DB4RecordToolGendAttribute()]
        public short CountKeyFields
        {    
            get
            {
                // Always 6, the count of key fields at indices 0 to 5.
                return _DB4Rec_nKeyFlds;
            }
        }
        #endregion
        #region ItemArray
        [DB4RecordToolGendAttribute()]
        public object[] ItemArray
        {    
            get
            {
                // Reads every field through its property in index order, so on an instance without
                // a record the first read throws and no array is returned. Scalars are boxed;
                // Elements comes back as the byte array produced by DB4.GetByteArray.
                object[] aoRet = new object[_DB4Rec_nFlds];
                
                aoRet[_DB4Rec_RECNO_Index] = this.RECNO;
                
                aoRet[_DB4Rec_lHerd_Index] = this.lHerd;
                
                aoRet[_DB4Rec_dDate_Index] = this.dDate;
                
                aoRet[_DB4Rec_shFldNo_Index] = this.shFldNo;
                
                aoRet[_DB4Rec_bFldCode_Index] = this.bFldCode;
                
                aoRet[_DB4Rec_bSeq_Index] = this.bSeq;
                
                aoRet[_DB4Rec_vers_Index] = this.vers;
                
                aoRet[_DB4Rec_BegDim_Index] = this.BegDim;
                
                aoRet[_DB4Rec_EndDim_Index] = this.EndDim;
                
                aoRet[_DB4Rec_HeatInterval_Index] = this.HeatInterval;
                
                aoRet[_DB4Rec_NumElig_Index] = this.NumElig;
                
                aoRet[_DB4Rec_NumPreg_Index] = this.NumPreg;
                
                aoRet[_DB4Rec_PregRate_Index] = this.PregRate;
                
                aoRet[_DB4Rec_ServPerConc_Index] = this.ServPerConc;
                
                aoRet[_DB4Rec_ServPerConcPregCows_Index] = this.ServPerConcPregCows;
                
                aoRet[_DB4Rec_PctSurvivalCurve_Index] = this.PctSurvivalCurve;
                
                aoRet[_DB4Rec_NumElements_Index] = this.NumElements;
                
                aoRet[_DB4Rec_NumHeat_Index] = this.NumHeat;
                
                aoRet[_DB4Rec_HeatEligible_Index] = this.HeatEligible;
                
                aoRet[_DB4Rec_HeatDetectRate_Index] = this.HeatDetectRate;
                
                aoRet[_DB4Rec_Elements_Index] = this.Elements;
                
                // Slot i of the returned array holds the field with _Index i, so the order follows
                // the table, not the declaration order of the properties.
                return aoRet;
            }
            set
            {
                // Each element is unboxed with an exact cast, so a boxed value of another type
                // fails. A boxed int 5 for BegDim throws InvalidCastException, because (short)
                // only unboxes a boxed short. Fields are written in index order, so a failure at
                // index 7 leaves indices 0 to 6 already written.
                this.RECNO = (byte)value[_DB4Rec_RECNO_Index];
                
                this.lHerd = (int)value[_DB4Rec_lHerd_Index];
                
                this.dDate = (long)value[_DB4Rec_dDate_Index];
                
                this.shFldNo = (short)value[_DB4Rec_shFldNo_Index];
                
                this.bFldCode = (byte)value[_DB4Rec_bFldCode_Index];
                
                this.bSeq = (byte)value[_DB4Rec_bSeq_Index];
                
                this.vers = (byte)value[_DB4Rec_vers_Index];
                
                this.BegDim = (short)value[_DB4Rec_BegDim_Index];
                
                this.EndDim = (short)value[_DB4Rec_EndDim_Index];
                
                this.HeatInterval = (short)value[_DB4Rec_HeatInterval_Index];
                
                this.NumElig = (int)value[_DB4Rec_NumElig_Index];
                
                this.NumPreg = (int)value[_DB4Rec_NumPreg_Index];
                
                this.PregRate = (double)value[_DB4Rec_PregRate_Index];
                
                this.ServPerConc = (double)value[_DB4Rec_ServPerConc_Index];
                
                this.ServPerConcPregCows = (double)value[_DB4Rec_ServPerConcPregCows_Index];
                
                this.PctSurvivalCurve = (double)value[_DB4Rec_PctSurvivalCurve_Index];
                
                this.NumElements = (int)value[_DB4Rec_NumElements_Index];
                
                this.NumHeat = (int)value[_DB4Rec_NumHeat_Index];
                
                this.HeatEligible = (int)value[_DB4Rec_HeatEligible_Index];
                
                this.HeatDetectRate = (double)value[_DB4Rec_HeatDetectRate_Index];
                
                // A null entry passes the byte[] cast and is handed on to the Elements setter.
                this.Elements = (byte[])value[_DB4Rec_Elements_Index];
                
            }
        }
        #endregion
        #region Clone
        [DB4RecordToolGendAttribute()]
        public object Clone()
        {
            // A new instance starts with null buffers; only the state copied below carries over.
            BADimPreg2 clone = new BADimPreg2();
            
            // Version and stored length are copied whether or not a record exists.
            clone._DB4Rec_nVerN = _DB4Rec_nVerN;
            clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // With no record the clone also has none, and its getters throw just as the original's
            // would.
            if (_DB4Rec_baDataRecord != null)
            {
                // Array.Clone of a byte array gives an independent copy of the bytes.
                clone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // Fresh stream, reader and writer over the copy mean writes through the clone
                // never reach the original. The work buffer is not copied; the clone allocates its
                // own the first time WorkBuffer is read.
                clone._DB4Rec_ms = new MemoryStream(clone._DB4Rec_baDataRecord);
                clone._DB4Rec_br = new BinaryReader(clone._DB4Rec_ms);
                clone._DB4Rec_bw = new BinaryWriter(clone._DB4Rec_ms);
            }
            return clone;
        }
        #endregion
        #region _DB4Rec_ChkNullGets
        internal void _DB4Rec_ChkNullGets()
        {
            // The message text comes from DB4.LookUpExpString with the key "GetNullRec", and the
            // throw stops the DB4 read helpers from ever receiving a null stream.
            if (this._DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        #endregion

        #region _DB4Rec_ChkEmpty
        /// <summary>
        /// Check and prevent an operation on deleted field.
        /// If the record is empty (i.e. nothing has been allocated) then allocate.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // The deleted check comes before allocation, so a deleted field throws even on an
            // empty instance and no record is created for it.
            if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // Once this allocation has run, later setters and getters share the same stream until
            // the instance is discarded or cloned.
            if (_DB4Rec_ms == null) SetEmpty();
        }
        #endregion
        
        #region VarsAndInits
        /// <summary>
        /// In each field attribute below, the first two numbers repeat that field's offset and
        /// length in the table. The twelfth argument is 1 to 6 for the key fields and 0 otherwise,
        /// matching KeyFieldNumber. The fifteenth runs 0 to 20 like the _Index constants. The
        /// DB4Fld array itself is static, so it is built once for the type and shared. In each
        /// entry the first two arguments are the offset and length that the __RecordOffset and
        /// __Length properties return, and the last repeats the length.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
        [DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "RECNO", "RECNO", "System.Byte", "RECNO", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LONG, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LONGWHEX, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SHORTBE, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(18, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SHORT, typeof(DB4RecordNullPlaceHolder), "BegDim", "BegDim", "System.Int16", "BegDim", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(20, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SHORT, typeof(DB4RecordNullPlaceHolder), "EndDim", "EndDim", "System.Int16", "EndDim", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(22, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SHORT, typeof(DB4RecordNullPlaceHolder), "HeatInterval", "HeatInterval", "System.Int16", "HeatInterval", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "NumElig", "NumElig", "System.Int32", "NumElig", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "NumPreg", "NumPreg", "System.Int32", "NumPreg", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(32, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DOUBLE, typeof(DB4RecordNullPlaceHolder), "PregRate", "PregRate", "System.Double", "PregRate", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(40, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DOUBLE, typeof(DB4RecordNullPlaceHolder), "ServPerConc", "ServPerConc", "System.Double", "ServPerConc", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DOUBLE, typeof(DB4RecordNullPlaceHolder), "ServPerConcPregCows", "ServPerConcPregCows", "System.Double", "ServPerConcPregCows", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DOUBLE, typeof(DB4RecordNullPlaceHolder), "PctSurvivalCurve", "PctSurvivalCurve", "System.Double", "PctSurvivalCurve", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(64, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "NumElements", "NumElements", "System.Int32", "NumElements", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(68, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "NumHeat", "NumHeat", "System.Int32", "NumHeat", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(72, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "HeatEligible", "HeatEligible", "System.Int32", "HeatEligible", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(76, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DOUBLE, typeof(DB4RecordNullPlaceHolder), "HeatDetectRate", "HeatDetectRate", "System.Double", "HeatDetectRate", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(84, 30000, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ARRAY, typeof(DB4RecordNullPlaceHolder), "Elements", "Elements", "byte []", "Elements", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
            new DB4Fld(0,1,0,DB4.InitZero,null,"RECNO","RECNO",Type.GetType("System.Byte"),0,1,1), 
            new DB4Fld(1,4,0,DB4.InitZero,null,"lHerd","lHerd",Type.GetType("System.Int32"),0,1,4), 
            new DB4Fld(5,8,0,DB4.InitZero,null,"dDate","dDate",Type.GetType("System.Int64"),0,1,8), 
            new DB4Fld(13,2,0,DB4.InitZero,null,"shFldNo","shFldNo",Type.GetType("System.Int16"),0,1,2), 
            new DB4Fld(15,1,0,DB4.InitZero,null,"bFldCode","bFldCode",Type.GetType("System.Byte"),0,1,1), 
            new DB4Fld(16,1,0,DB4.InitZero,null,"bSeq","bSeq",Type.GetType("System.Byte"),0,1,1), 
            new DB4Fld(17,1,0,DB4.InitZero,null,"vers","vers",Type.GetType("System.Byte"),0,1,1), 
            new DB4Fld(18,2,0,DB4.InitZero,null,"BegDim","BegDim",Type.GetType("System.Int16"),0,1,2), 
            new DB4Fld(20,2,0,DB4.InitZero,null,"EndDim","EndDim",Type.GetType("System.Int16"),0,1,2), 
            new DB4Fld(22,2,0,DB4.InitZero,null,"HeatInterval","HeatInterval",Type.GetType("System.Int16"),0,1,2), 
            new DB4Fld(24,4,0,DB4.InitZero,null,"NumElig","NumElig",Type.GetType("System.Int32"),0,1,4), 
            new DB4Fld(28,4,0,DB4.InitZero,null,"NumPreg","NumPreg",Type.GetType("System.Int32"),0,1,4), 
            new DB4Fld(32,8,0,DB4.InitDouble,null,"PregRate","PregRate",Type.GetType("System.Double"),0,1,8), 
            new DB4Fld(40,8,0,DB4.InitDouble,null,"ServPerConc","ServPerConc",Type.GetType("System.Double"),0,1,8), 
            new DB4Fld(48,8,0,DB4.InitDouble,null,"ServPerConcPregCows","ServPerConcPregCows",Type.GetType("System.Double"),0,1,8), 
            new DB4Fld(56,8,0,DB4.InitDouble,null,"PctSurvivalCurve","PctSurvivalCurve",Type.GetType("System.Double"),0,1,8), 
            new DB4Fld(64,4,0,DB4.InitZero,null,"NumElements","NumElements",Type.GetType("System.Int32"),0,1,4), 
            new DB4Fld(68,4,0,DB4.InitZero,null,"NumHeat","NumHeat",Type.GetType("System.Int32"),0,1,4), 
            new DB4Fld(72,4,0,DB4.InitZero,null,"HeatEligible","HeatEligible",Type.GetType("System.Int32"),0,1,4), 
            new DB4Fld(76,8,0,DB4.InitDouble,null,"HeatDetectRate","HeatDetectRate",Type.GetType("System.Double"),0,1,8), 
            new DB4Fld(84,30000,0,DB4.InitZero,null,"Elements","Elements",Type.GetType("System.Array"),0,1,30000), 
            };
        #endregion
        #endregion
    }
}

/*
 * Maps one fixed-layout inventory record of 211 bytes onto typed properties. Each field property
 * reads or writes its own slice of the record bytes through a shared MemoryStream, BinaryReader
 * and BinaryWriter, and finds that slice through its row in the static _DB4Rec_Flds table. Index
 * constants tie every property to its table row and to its slot in ItemArray. Every field getter
 * except bRecno's throws when no record stream exists, while setters first refuse fields whose
 * table row reports a nonzero deleted version and then call SetEmpty to create a record on demand.
 * The constants give a key of nine fields and 46 bytes, which is exactly the span of the first
 * nine table rows, and InitKey and RetrieveKey use that key; Clone gives an independent copy of
 * the record bytes.
 */
using System;

namespace RENREVIO.Common.Dpw.DrugTrack
{
    //available constructors
    /*
     * InvMast()
     *
     * bRecno__Length { get }
     * lHerd__Length { get }
     * bGroup__Length { get }
     * bRecType__Length { get }
     * cName__Length { get }
     * bTank__Length { get }
     * bCanister__Length { get }
     * lTransDate__Length { get }
     * bSeq__Length { get }
     * bVer__Length { get }
     * cEACode__Length { get }
     * bStatus__Length { get }
     * iOnHand__Length { get }
     * iOnOrder__Length { get }
     * iAvgCost__Length { get }
     * iCurValue__Length { get }
     * cDesc__Length { get }
     * lLastIncr__Length { get }
     * lLastDecr__Length { get }
     * iStoreLoc__Length { get }
     * iStoreNum__Length { get }
     * cUnitType__Length { get }
     * cDrugClass__Length { get }
     * lExpDate__Length { get }
     * cLotNum__Length { get }
     * cVendor__Length { get }
     * cSpace__Length { get }
     *
     * bRecno__Reps { get }
     * lHerd__Reps { get }
     * bGroup__Reps { get }
     * bRecType__Reps { get }
     * cName__Reps { get }
     * bTank__Reps { get }
     * bCanister__Reps { get }
     * lTransDate__Reps { get }
     * bSeq__Reps { get }
     * bVer__Reps { get }
     * cEACode__Reps { get }
     * bStatus__Reps { get }
     * iOnHand__Reps { get }
     * iOnOrder__Reps { get }
     * iAvgCost__Reps { get }
     * iCurValue__Reps { get }
     * cDesc__Reps { get }
     * lLastIncr__Reps { get }
     * lLastDecr__Reps { get }
     * iStoreLoc__Reps { get }
     * iStoreNum__Reps { get }
     * cUnitType__Reps { get }
     * cDrugClass__Reps { get }
     * lExpDate__Reps { get }
     * cLotNum__Reps { get }
     * cVendor__Reps { get }
     * cSpace__Reps { get }
     *
     * bRecno__RecordOffset { get }
     * lHerd__RecordOffset { get }
     * bGroup__RecordOffset { get }
     * bRecType__RecordOffset { get }
     * cName__RecordOffset { get }
     * bTank__RecordOffset { get }
     * bCanister__RecordOffset { get }
     * lTransDate__RecordOffset { get }
     * bSeq__RecordOffset { get }
     * bVer__RecordOffset { get }
     * cEACode__RecordOffset { get }
     * bStatus__RecordOffset { get }
     * iOnHand__RecordOffset { get }
     * iOnOrder__RecordOffset { get }
     * iAvgCost__RecordOffset { get }
     * iCurValue__RecordOffset { get }
     * cDesc__RecordOffset { get }
     * lLastIncr__RecordOffset { get }
     * lLastDecr__RecordOffset { get }
     * iStoreLoc__RecordOffset { get }
     * iStoreNum__RecordOffset { get }
     * cUnitType__RecordOffset { get }
     * cDrugClass__RecordOffset { get }
     * lExpDate__RecordOffset { get }
     * cLotNum__RecordOffset { get }
     * cVendor__RecordOffset { get }
     * cSpace__RecordOffset { get }
     *
     * bRecno__IsConstant { get }
     * lHerd__IsConstant { get }
     * bGroup__IsConstant { get }
     * bRecType__IsConstant { get }
     * cName__IsConstant { get }
     * bTank__IsConstant { get }
     * bCanister__IsConstant { get }
     * lTransDate__IsConstant { get }
     * bSeq__IsConstant { get }
     * bVer__IsConstant { get }
     * cEACode__IsConstant { get }
     * bStatus__IsConstant { get }
     * iOnHand__IsConstant { get }
     * iOnOrder__IsConstant { get }
     * iAvgCost__IsConstant { get }
     * iCurValue__IsConstant { get }
     * cDesc__IsConstant { get }
     * lLastIncr__IsConstant { get }
     * lLastDecr__IsConstant { get }
     * iStoreLoc__IsConstant { get }
     * iStoreNum__IsConstant { get }
     * cUnitType__IsConstant { get }
     * cDrugClass__IsConstant { get }
     * lExpDate__IsConstant { get }
     * cLotNum__IsConstant { get }
     * cVendor__IsConstant { get }
     * cSpace__IsConstant { get }
     *
     * bRecno__Type { get }
     * lHerd__Type { get }
     * bGroup__Type { get }
     * bRecType__Type { get }
     * cName__Type { get }
     * bTank__Type { get }
     * bCanister__Type { get }
     * lTransDate__Type { get }
     * bSeq__Type { get }
     * bVer__Type { get }
     * cEACode__Type { get }
     * bStatus__Type { get }
     * iOnHand__Type { get }
     * iOnOrder__Type { get }
     * iAvgCost__Type { get }
     * iCurValue__Type { get }
     * cDesc__Type { get }
     * lLastIncr__Type { get }
     * lLastDecr__Type { get }
     * iStoreLoc__Type { get }
     * iStoreNum__Type { get }
     * cUnitType__Type { get }
     * cDrugClass__Type { get }
     * lExpDate__Type { get }
     * cLotNum__Type { get }
     * cVendor__Type { get }
     * cSpace__Type { get }
     *
     * bRecno { get }
     * lHerd { get, set }
     * bGroup { get, set }
     * bRecType { get, set }
     * cName { get, set }
     * bTank { get, set }
     * bCanister { get, set }
     * lTransDate { get, set }
     * bSeq { get, set }
     * bVer { get, set }
     * cEACode { get, set }
     * bStatus { get, set }
     * iOnHand { get, set }
     * iOnOrder { get, set }
     * iAvgCost { get, set }
     * iCurValue { get, set }
     * cDesc { get, set }
     * lLastIncr { get, set }
     * lLastDecr { get, set }
     * iStoreLoc { get, set }
     * iStoreNum { get, set }
     * cUnitType { get, set }
     * cDrugClass { get, set }
     * lExpDate { get, set }
     * cLotNum { get, set }
     * cVendor { get, set }
     * cSpace { get, set }
     * ----------
     * RecVer { get }
     * RecDefVer { get }
     * KeyLth { get }
     * Legacy { get }
     * WorkBuffer { get }
     * GetByteArray( out short nRecLth )
     * InitConstants()
     * RetrieveKey()
     * InitBitFldState( short nIndex )
     * ResetBitFldState( short nIndex )
     * InitKey()
     * InitUnusedBitFlds()
     * RecordFieldArray { get }
     * ExtraBytes { get }
     * RecordLth { get }
     * RecordType { get }
     * MemStream { get }
     * BReader { get }
     * BWriter { get }
     * ByteArray { get }
     * --
     * CountKeyFields { get }
     * ItemArray { get, set }
     * IsCorrectType( byte[] aRec ) LANNOLOR.DB4CLR.IDB4Record
     * Clone()
     * --
     * _DB4Rec_ChkNullGets() (internal)
     * _DB4Rec_ChkEmpty( short ) (internal)
     */

    //available fields
    /*
     * bRecno
     * lHerd
     * bGroup
     * bRecType
     * cName
     * bTank
     * bCanister
     * lTransDate
     * bSeq
     * bVer
     * cEACode
     * bStatus
     * iOnHand
     * iOnOrder
     * iAvgCost
     * iCurValue
     * cDesc
     * lLastIncr
     * lLastDecr
     * iStoreLoc
     * iStoreNum
     * cUnitType
     * cDrugClass
     * lExpDate
     * cLotNum
     * cVendor
     * cSpace
     */

    [LANNOLOR.DB4CLR.DB4Record(Legacy = true)]
    public partial class InvMast : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
    {
        /// <summary>
        /// Definition version of the record layout, passed to GetByteArray and to the persist
        /// attribute on the field table and exposed as RecDefVer. It is separate from RecVer, which
        /// reports the per-instance _DB4Rec_nVerN.
        /// </summary>
        private const short _DB4Rec_nCurrVer    = 1;
        /// <summary>
        /// Key length in bytes, worked from the table: bRecno 1 + lHerd 4 + bGroup 1 + bRecType 1 +
        /// cName 32 + bTank 1 + bCanister 1 + lTransDate 4 + bSeq 1 = 46, so the key is bytes 0 to
        /// 45 and bVer at offset 46 is the first byte outside it.
        /// </summary>
        private const short _DB4Rec_nKeyLth     = 46;
        /// <summary>
        /// Count of key fields: table rows 0 to 8, bRecno through bSeq. InitKey receives it, and
        /// CountKeyFields exposes it; it must stay in step with _DB4Rec_nKeyLth if a key field is
        /// added or resized.
        /// </summary>
        private const short _DB4Rec_nKeyFlds    = 9;
        /// <summary>
        /// Number of rows in _DB4Rec_Flds and the size of the array ItemArray builds; it must equal
        /// _DB4Rec_cSpace_Index + 1, which is 27.
        /// </summary>
        private const short _DB4Rec_nFlds       = 27;
        /// <summary>
        /// No bit fields exist in this layout, which is why InitBitFldState, ResetBitFldState and
        /// InitUnusedBitFlds have empty bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds    = 0;
        /// <summary>
        /// Bytes added on top of the field-table length when the WorkBuffer getter sizes the work
        /// buffer; ExtraBytes also exposes it.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// End of the last field: cSpace starts at 173 and is 38 bytes long, and 173 + 38 = 211.
        /// RecordLth returns this constant, not the length of whatever buffer is loaded.
        /// </summary>
        private const short _DB4Rec_nDefRecLth  = 211;

        /// <summary>
        /// Record type name returned by RecordType and passed to the persist attribute on the field
        /// table.
        /// </summary>
        private const string _DB4Rec_strRecType = "InvMast";

        /// <summary>
        /// Legacy flag exposed by Legacy and passed to the persist attribute; it agrees with Legacy
        /// = true on the class attribute, and the two should be changed together.
        /// </summary>
        private const bool _DB4Rec_bLegacy       = true;

        /// <summary>
        /// Each index constant is the previous one plus one, so each must equal the position of its
        /// row in _DB4Rec_Flds and of its slot in ItemArray. Inserting a field means renumbering
        /// every later constant and table row in the same order.
        /// </summary>
        private const short _DB4Rec_bRecno_Index    = 0;
        /// <summary>
        /// Index 1; key field 2 per its attribute.
        /// </summary>
        private const short _DB4Rec_lHerd_Index     = _DB4Rec_bRecno_Index + 1;
        private const short _DB4Rec_bGroup_Index    = _DB4Rec_lHerd_Index + 1;
        private const short _DB4Rec_bRecType_Index  = _DB4Rec_bGroup_Index + 1;
        /// <summary>
        /// Index 4, the 32-character name slice that starts at offset 7.
        /// </summary>
        private const short _DB4Rec_cName_Index     = _DB4Rec_bRecType_Index + 1;
        private const short _DB4Rec_bTank_Index     = _DB4Rec_cName_Index + 1;
        private const short _DB4Rec_bCanister_Index = _DB4Rec_bTank_Index + 1;
        private const short _DB4Rec_lTransDate_Index = _DB4Rec_bCanister_Index + 1;
        /// <summary>
        /// Index 8, the last of the nine key fields counted by _DB4Rec_nKeyFlds.
        /// </summary>
        private const short _DB4Rec_bSeq_Index      = _DB4Rec_lTransDate_Index + 1;
        /// <summary>
        /// Index 9, the first field outside the key.
        /// </summary>
        private const short _DB4Rec_bVer_Index      = _DB4Rec_bSeq_Index + 1;
        private const short _DB4Rec_cEACode_Index   = _DB4Rec_bVer_Index + 1;
        private const short _DB4Rec_bStatus_Index   = _DB4Rec_cEACode_Index + 1;
        private const short _DB4Rec_iOnHand_Index    = _DB4Rec_bStatus_Index + 1;
        private const short _DB4Rec_iOnOrder_Index   = _DB4Rec_iOnHand_Index + 1;
        private const short _DB4Rec_iAvgCost_Index   = _DB4Rec_iOnOrder_Index + 1;
        private const short _DB4Rec_iCurValue_Index   = _DB4Rec_iAvgCost_Index + 1;
        /// <summary>
        /// Index 16, the first string-typed field; all later rows except lExpDate hold strings.
        /// </summary>
        private const short _DB4Rec_cDesc_Index         = _DB4Rec_iCurValue_Index + 1;
        private const short _DB4Rec_lLastIncr_Index     = _DB4Rec_cDesc_Index + 1;
        private const short _DB4Rec_lLastDecr_Index     = _DB4Rec_lLastIncr_Index + 1;
        private const short _DB4Rec_iStoreLoc_Index     = _DB4Rec_lLastDecr_Index + 1;
        private const short _DB4Rec_iStoreNum_Index   = _DB4Rec_iStoreLoc_Index + 1;
        private const short _DB4Rec_cUnitType_Index     = _DB4Rec_iStoreNum_Index + 1;
        private const short _DB4Rec_cDrugClass_Index    = _DB4Rec_cUnitType_Index + 1;
        private const short _DB4Rec_lExpDate_Index      = _DB4Rec_cDrugClass_Index + 1;
        private const short _DB4Rec_cLotNum_Index       = _DB4Rec_lExpDate_Index + 1;
        private const short _DB4Rec_cVendor_Index       = _DB4Rec_cLotNum_Index + 1;
        /// <summary>
        /// Index 26, the last row, which gives the field count of 27.
        /// </summary>
        private const short _DB4Rec_cSpace_Index        = _DB4Rec_cVendor_Index + 1;

        /// <summary>
        /// Returns true for any argument, including null or an array of the wrong length, without
        /// reading it, so this record type accepts every byte array offered to it.
        /// </summary>
        public bool IsCorrectType( byte[] aRec )
        {
            return true;
        }

        /// <summary>
        /// Empty, so nothing is adjusted or validated after a record has been read into this
        /// instance.
        /// </summary>
        public void PostRead()
        {
        }

        #region prperties field 'bRecno'

        /// <summary>
        /// Backing member for bRecno's metadata: a one-byte field, constant value 1, key field
        /// number 1. The value itself comes from the table row, not from this member.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Int8,
            ConstValue = 1,
            KeyFieldNumber = 1
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _bRecno;
        /// <summary>
        /// bRecno has only a getter and reads the constant stored in its table row rather than the
        /// record bytes. It therefore works with no loaded record, skips _DB4Rec_ChkNullGets, and
        /// ItemArray's setter leaves it out.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public byte bRecno
        {
            get
            {
                // The cast unboxes oConstData, which the table sets to (byte)1; unboxing needs the
                // exact type, so changing that table entry to a plain int literal would make this
                // getter throw InvalidCastException.
                return (byte)_DB4Rec_Flds[_DB4Rec_bRecno_Index].oConstData;
            }
        }

        /// <summary>
        /// Hard-coded copy of the table row's length; these __Length, __Reps, __RecordOffset,
        /// __IsConstant and __Type members are not read back from _DB4Rec_Flds, so a table edit has
        /// to be mirrored here by hand.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bRecno__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Each of the 27 __Reps properties returns 1, so every field occurs once and no field
        /// repeats.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bRecno__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Offset 0: bRecno is the first byte of the record and of the key.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bRecno__RecordOffset
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Of the 27 __IsConstant properties, this is the only one that returns true, matching the
        /// one table row with a constant value and the InitConstByte initialiser.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool bRecno__IsConstant
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Type.GetType with the name "System.Byte" resolves to the same type as typeof(byte); the
        /// name must be exact, because an unknown name makes Type.GetType return null.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type bRecno__Type
        {
            get
            {
                return System.Type.GetType( "System.Byte" );
            }
        }
        #endregion prperties field 'bRecno'

        #region prperties field 'lHerd'

        /// <summary>
        /// Int32 key field number 2, stored at offset 1 right after the constant byte.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Int32,
            KeyFieldNumber = 2
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _lHerd;
        /// <summary>
        /// lHerd alone goes through GetIntBE and PutIntBE, while every other 4-byte field uses
        /// GetInt and PutInt. Keep the pair matched per field so a value written by one helper is
        /// read by its counterpart.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public int lHerd
        {
            get
            {
                // Throws a DB4Exception before the helper gets a null stream, so reading a field
                // before a record exists fails with the library's own message.
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetIntBE( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                // The deleted-field check runs before the stream is created, so a refused write
                // leaves an instance without a record exactly as it was. Otherwise the first write
                // on an empty instance calls SetEmpty and then writes into that record.
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutIntBE( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lHerd__Length
        {
            get
            {
                return 4;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lHerd__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lHerd__RecordOffset
        {
            get
            {
                // Offset 1 = 0 + 1, directly after bRecno.
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool lHerd__IsConstant
        {
            get
            {
                // False for every field except bRecno, so callers treat the value as coming from
                // the record bytes.
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type lHerd__Type
        {
            get
            {
                return System.Type.GetType( "System.Int32" );
            }
        }
        #endregion prperties field 'lHerd'

        #region prperties field 'bGroup'

        /// <summary>
        /// One-byte key field number 3, stored at offset 5.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Int8,
            KeyFieldNumber = 3
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _bGroup;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public byte bGroup
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the single byte at table offset 5 for this field through the shared
                // reader.
                return LANNOLOR.DB4CLR.DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bGroup_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bGroup_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bGroup_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bGroup__Length
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bGroup__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bGroup__RecordOffset
        {
            get
            {
                // Offset 5 = 1 + 4, after the 4-byte lHerd.
                return 5;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool bGroup__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type bGroup__Type
        {
            get
            {
                return System.Type.GetType( "System.Byte" );
            }
        }
        #endregion prperties field 'bGroup'

        #region prperties field 'bRecType'

        /// <summary>
        /// bRecType has no DB4RecFldAttribute, unlike bGroup before it, so its layout is defined
        /// only by table row 3.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _bRecType;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public byte bRecType
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads one byte at the table offset; the value is not checked against any range
                // here.
                return LANNOLOR.DB4CLR.DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bRecType_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bRecType_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bRecType_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bRecType__Length
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bRecType__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bRecType__RecordOffset
        {
            get
            {
                // Offset 6 = 5 + 1.
                return 6;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool bRecType__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type bRecType__Type
        {
            get
            {
                return System.Type.GetType( "System.Byte" );
            }
        }
        #endregion prperties field 'bRecType'

        #region prperties field 'cName'

        /// <summary>
        /// Member for the 32-character cName slice at offsets 7 to 38, the largest field within the
        /// key.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _cName;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public char[] cName
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The width passed to GetCharArray is nLth from the table, 32 for this row, not
                // cName__Length; only the table drives the actual read.
                return LANNOLOR.DB4CLR.DB4.GetCharArray( _DB4Rec_Flds[_DB4Rec_cName_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cName_Index].nLth , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cName_Index].nDeletedVerN );
                // The slot width of 32 comes from the table; how a shorter or longer array is
                // fitted into the slot is decided inside PutCharArray.
                LANNOLOR.DB4CLR.DB4.PutCharArray( _DB4Rec_Flds[_DB4Rec_cName_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cName_Index].nLth , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cName__Length
        {
            get
            {
                // 32 characters, counted as 32 bytes in the layout arithmetic: offset 7 + 32 = 39,
                // where bTank begins.
                return 32;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cName__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cName__RecordOffset
        {
            get
            {
                // Offset 7 = 6 + 1, after bRecType.
                return 7;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool cName__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type cName__Type
        {
            get
            {
                // Type.GetType("System.Array") gives System.Array, not char[], so comparing this
                // with the property's declared type by equality does not match; IsAssignableFrom
                // does.
                return System.Type.GetType( "System.Array" );
            }
        }
        #endregion prperties field 'cName'

        #region prperties field 'bTank'

        /// <summary>
        /// One-byte field at offset 39, inside the key but with no key attribute of its own.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _bTank;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public byte bTank
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads one byte at offset 39 from the shared stream.
                return LANNOLOR.DB4CLR.DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bTank_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bTank_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bTank_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bTank__Length
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bTank__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bTank__RecordOffset
        {
            get
            {
                // Offset 39 = 7 + 32, right after cName.
                return 39;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool bTank__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type bTank__Type
        {
            get
            {
                return System.Type.GetType( "System.Byte" );
            }
        }
        #endregion prperties field 'bTank'

        #region prperties field 'bCanister'

        /// <summary>
        /// Key field number 7, which is also its table position 6 plus one.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Int8,
            KeyFieldNumber = 7
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _bCanister;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public byte bCanister
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads one byte at offset 40.
                return LANNOLOR.DB4CLR.DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bCanister_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bCanister_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bCanister_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bCanister__Length
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bCanister__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bCanister__RecordOffset
        {
            get
            {
                // Offset 40 = 39 + 1.
                return 40;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool bCanister__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type bCanister__Type
        {
            get
            {
                return System.Type.GetType( "System.Byte" );
            }
        }
        #endregion prperties field 'bCanister'

        #region prperties field 'lTransDate'

        /// <summary>
        /// Four-byte field at offset 41 that lies inside the key, read through GetInt and not
        /// through the BE helpers that lHerd uses.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _lTransDate;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public int lTransDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads 4 bytes starting at offset 41.
                return LANNOLOR.DB4CLR.DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lTransDate_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lTransDate_Index].nDeletedVerN );
                // Writes the full 4 bytes of the int at offset 41 to 44; bSeq starts at 45.
                LANNOLOR.DB4CLR.DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lTransDate_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lTransDate__Length
        {
            get
            {
                return 4;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lTransDate__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lTransDate__RecordOffset
        {
            get
            {
                // Offset 41 = 40 + 1.
                return 41;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool lTransDate__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type lTransDate__Type
        {
            get
            {
                return System.Type.GetType( "System.Int32" );
            }
        }
        #endregion prperties field 'lTransDate'

        #region prperties field 'bSeq'

        /// <summary>
        /// bSeq is the ninth and last key field; its byte at offset 45 closes the 46-byte key.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _bSeq;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public byte bSeq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the byte at offset 45.
                return LANNOLOR.DB4CLR.DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bSeq__Length
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bSeq__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bSeq__RecordOffset
        {
            get
            {
                // Offset 45 = 41 + 4, the final key byte.
                return 45;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool bSeq__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type bSeq__Type
        {
            get
            {
                return System.Type.GetType( "System.Byte" );
            }
        }
        #endregion prperties field 'bSeq'

        #region prperties field 'bVer'

        /// <summary>
        /// One-byte field without KeyFieldNumber, matching its place as the first row past the nine
        /// key rows.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Int8
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _bVer;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public byte bVer
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the byte at offset 46, the first byte outside the key.
                return LANNOLOR.DB4CLR.DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bVer_Index].nDeletedVerN );
                // Writes at offset 46; because this lies past the 46-byte key, changing bVer
                // leaves the key bytes unchanged.
                LANNOLOR.DB4CLR.DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bVer__Length
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bVer__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bVer__RecordOffset
        {
            get
            {
                // Offset 46 equals _DB4Rec_nKeyLth, the first offset outside the key.
                return 46;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool bVer__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type bVer__Type
        {
            get
            {
                return System.Type.GetType( "System.Byte" );
            }
        }
        #endregion prperties field 'bVer'

        #region prperties field 'cEACode'

        /// <summary>
        /// Second 32-character array field, offsets 47 to 78.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _cEACode;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public char[] cEACode
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The width passed to GetCharArray is the table's nLth of 32 for this row.
                return LANNOLOR.DB4CLR.DB4.GetCharArray( _DB4Rec_Flds[_DB4Rec_cEACode_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cEACode_Index].nLth , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cEACode_Index].nDeletedVerN );
                // Writes into the 32-byte slot starting at offset 47; bStatus begins at 79.
                LANNOLOR.DB4CLR.DB4.PutCharArray( _DB4Rec_Flds[_DB4Rec_cEACode_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cEACode_Index].nLth , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cEACode__Length
        {
            get
            {
                return 32;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cEACode__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cEACode__RecordOffset
        {
            get
            {
                // Offset 47 = 46 + 1.
                return 47;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool cEACode__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type cEACode__Type
        {
            get
            {
                // Reported as System.Array rather than char[], in the same way as cName.
                return System.Type.GetType( "System.Array" );
            }
        }
        #endregion prperties field 'cEACode'

        #region prperties field 'bStatus'

        /// <summary>
        /// One-byte field at offset 79.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Int8
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _bStatus;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public byte bStatus
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the byte at offset 79.
                return LANNOLOR.DB4CLR.DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bStatus_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bStatus_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bStatus_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bStatus__Length
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bStatus__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int bStatus__RecordOffset
        {
            get
            {
                // Offset 79 = 47 + 32.
                return 79;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool bStatus__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type bStatus__Type
        {
            get
            {
                return System.Type.GetType( "System.Byte" );
            }
        }
        #endregion prperties field 'bStatus'

        #region prperties field 'iOnHand'

        /// <summary>
        /// The attribute names the type Long, but the property is a C# int and the table row is 4
        /// bytes wide; the width comes from the table.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Long
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _iOnHand;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public int iOnHand
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads 4 bytes at offset 80.
                return LANNOLOR.DB4CLR.DB4.GetInt( _DB4Rec_Flds[_DB4Rec_iOnHand_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_iOnHand_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutInt( _DB4Rec_Flds[_DB4Rec_iOnHand_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iOnHand__Length
        {
            get
            {
                return 4;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iOnHand__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iOnHand__RecordOffset
        {
            get
            {
                // Offset 80 = 79 + 1.
                return 80;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool iOnHand__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type iOnHand__Type
        {
            get
            {
                return System.Type.GetType( "System.Int32" );
            }
        }
        #endregion prperties field 'iOnHand'

        #region prperties field 'iOnOrder'

        /// <summary>
        /// Another 4-byte int marked Long in its attribute, directly after iOnHand.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Long
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _iOnOrder;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public int iOnOrder
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads 4 bytes at offset 84.
                return LANNOLOR.DB4CLR.DB4.GetInt( _DB4Rec_Flds[_DB4Rec_iOnOrder_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_iOnOrder_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutInt( _DB4Rec_Flds[_DB4Rec_iOnOrder_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iOnOrder__Length
        {
            get
            {
                return 4;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iOnOrder__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iOnOrder__RecordOffset
        {
            get
            {
                // Offset 84 = 80 + 4.
                return 84;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool iOnOrder__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type iOnOrder__Type
        {
            get
            {
                return System.Type.GetType( "System.Int32" );
            }
        }
        #endregion prperties field 'iOnOrder'

        #region prperties field 'iAvgCost'

        /// <summary>
        /// The attribute names the type Int, but the property is a C# short stored in 2 bytes, so
        /// an int value must be cast to assign it; in unchecked code (short)40000 wraps to -25536.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Int
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _iAvgCost;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public short iAvgCost
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads 2 bytes at offset 88 through GetShort.
                return LANNOLOR.DB4CLR.DB4.GetShort( _DB4Rec_Flds[_DB4Rec_iAvgCost_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_iAvgCost_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutShort( _DB4Rec_Flds[_DB4Rec_iAvgCost_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iAvgCost__Length
        {
            get
            {
                return 2;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iAvgCost__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iAvgCost__RecordOffset
        {
            get
            {
                // Offset 88 = 84 + 4.
                return 88;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool iAvgCost__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type iAvgCost__Type
        {
            get
            {
                return System.Type.GetType( "System.Int16" );
            }
        }
        #endregion prperties field 'iAvgCost'

        #region prperties field 'iCurValue'

        /// <summary>
        /// Two-byte short at offset 90, with the same Int-versus-short naming as iAvgCost.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Int
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _iCurValue;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public short iCurValue
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads 2 bytes at offset 90.
                return LANNOLOR.DB4CLR.DB4.GetShort( _DB4Rec_Flds[_DB4Rec_iCurValue_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_iCurValue_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutShort( _DB4Rec_Flds[_DB4Rec_iCurValue_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iCurValue__Length
        {
            get
            {
                return 2;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iCurValue__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iCurValue__RecordOffset
        {
            get
            {
                // Offset 90 = 88 + 2.
                return 90;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool iCurValue__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type iCurValue__Type
        {
            get
            {
                return System.Type.GetType( "System.Int16" );
            }
        }
        #endregion prperties field 'iCurValue'

        #region prperties field 'cDesc'

        /// <summary>
        /// Twenty-character ASCII string field whose table row uses InitBlankASCIIString rather
        /// than InitZero.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _cDesc;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public string cDesc
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Decodes the 20-byte slice at offset 92 as ASCII; the width comes from the table
                // row.
                return LANNOLOR.DB4CLR.DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_cDesc_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cDesc_Index].nLth , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cDesc_Index].nDeletedVerN );
                // Encodes the value into the 20-byte slot; how longer values are cut and shorter
                // ones padded is decided inside PutASCIIString.
                LANNOLOR.DB4CLR.DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_cDesc_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cDesc_Index].nLth , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cDesc__Length
        {
            get
            {
                return 20;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cDesc__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cDesc__RecordOffset
        {
            get
            {
                // Offset 92 = 90 + 2.
                return 92;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool cDesc__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type cDesc__Type
        {
            get
            {
                return System.Type.GetType( "System.String" );
            }
        }
        #endregion prperties field 'cDesc'

        #region prperties field 'lLastIncr'

        /// <summary>
        /// Four-byte int at offset 112, marked Long in its attribute.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Long
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _lLastIncr;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public int lLastIncr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads 4 bytes at offset 112.
                return LANNOLOR.DB4CLR.DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lLastIncr_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lLastIncr_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lLastIncr_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lLastIncr__Length
        {
            get
            {
                return 4;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lLastIncr__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lLastIncr__RecordOffset
        {
            get
            {
                // Offset 112 = 92 + 20, after cDesc.
                return 112;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool lLastIncr__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type lLastIncr__Type
        {
            get
            {
                return System.Type.GetType( "System.Int32" );
            }
        }
        #endregion prperties field 'lLastIncr'

        #region prperties field 'lLastDecr'

        /// <summary>
        /// Four-byte int at offset 116, laid out right after lLastIncr.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Long
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _lLastDecr;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public int lLastDecr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads 4 bytes at offset 116.
                return LANNOLOR.DB4CLR.DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lLastDecr_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lLastDecr_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lLastDecr_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lLastDecr__Length
        {
            get
            {
                return 4;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lLastDecr__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lLastDecr__RecordOffset
        {
            get
            {
                // Offset 116 = 112 + 4.
                return 116;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool lLastDecr__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type lLastDecr__Type
        {
            get
            {
                return System.Type.GetType( "System.Int32" );
            }
        }
        #endregion prperties field 'lLastDecr'

        #region prperties field 'iStoreLoc'

        /// <summary>
        /// Two-byte short at offset 120, marked Int in its attribute.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Int
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _iStoreLoc;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public short iStoreLoc
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads 2 bytes at offset 120.
                return LANNOLOR.DB4CLR.DB4.GetShort( _DB4Rec_Flds[_DB4Rec_iStoreLoc_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_iStoreLoc_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutShort( _DB4Rec_Flds[_DB4Rec_iStoreLoc_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iStoreLoc__Length
        {
            get
            {
                return 2;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iStoreLoc__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iStoreLoc__RecordOffset
        {
            get
            {
                // Offset 120 = 116 + 4.
                return 120;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool iStoreLoc__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type iStoreLoc__Type
        {
            get
            {
                return System.Type.GetType( "System.Int16" );
            }
        }
        #endregion prperties field 'iStoreLoc'

        #region prperties field 'iStoreNum'

        /// <summary>
        /// Two-byte short at offset 122.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Int
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _iStoreNum;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public short iStoreNum
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads 2 bytes at offset 122.
                return LANNOLOR.DB4CLR.DB4.GetShort( _DB4Rec_Flds[_DB4Rec_iStoreNum_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_iStoreNum_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutShort( _DB4Rec_Flds[_DB4Rec_iStoreNum_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iStoreNum__Length
        {
            get
            {
                return 2;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iStoreNum__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int iStoreNum__RecordOffset
        {
            get
            {
                // Offset 122 = 120 + 2.
                return 122;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool iStoreNum__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type iStoreNum__Type
        {
            get
            {
                return System.Type.GetType( "System.Int16" );
            }
        }
        #endregion prperties field 'iStoreNum'

        #region prperties field 'cUnitType'

        /// <summary>
        /// Three-byte ASCII string at offset 124, blank-initialised by its table row.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _cUnitType;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public string cUnitType
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Decodes 3 bytes at offset 124 as ASCII.
                return LANNOLOR.DB4CLR.DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_cUnitType_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cUnitType_Index].nLth , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cUnitType_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_cUnitType_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cUnitType_Index].nLth , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cUnitType__Length
        {
            get
            {
                return 3;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cUnitType__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cUnitType__RecordOffset
        {
            get
            {
                // Offset 124 = 122 + 2.
                return 124;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool cUnitType__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type cUnitType__Type
        {
            get
            {
                return System.Type.GetType( "System.String" );
            }
        }
        #endregion prperties field 'cUnitType'

        #region prperties field 'cDrugClass'

        /// <summary>
        /// Two-byte ASCII string at offset 127.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _cDrugClass;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public string cDrugClass
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Decodes 2 bytes at offset 127 as ASCII.
                return LANNOLOR.DB4CLR.DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_cDrugClass_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cDrugClass_Index].nLth , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cDrugClass_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_cDrugClass_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cDrugClass_Index].nLth , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cDrugClass__Length
        {
            get
            {
                return 2;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cDrugClass__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cDrugClass__RecordOffset
        {
            get
            {
                // Offset 127 = 124 + 3.
                return 127;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool cDrugClass__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type cDrugClass__Type
        {
            get
            {
                return System.Type.GetType( "System.String" );
            }
        }
        #endregion prperties field 'cDrugClass'

        #region prperties field 'lExpDate'

        /// <summary>
        /// Four-byte int at offset 129, the only numeric field after the run of strings that begins
        /// at cUnitType.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Long
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _lExpDate;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public int lExpDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads 4 bytes at offset 129.
                return LANNOLOR.DB4CLR.DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lExpDate_Index].nOffset , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lExpDate_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lExpDate_Index].nOffset , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lExpDate__Length
        {
            get
            {
                return 4;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lExpDate__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int lExpDate__RecordOffset
        {
            get
            {
                // Offset 129 = 127 + 2.
                return 129;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool lExpDate__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type lExpDate__Type
        {
            get
            {
                return System.Type.GetType( "System.Int32" );
            }
        }
        #endregion prperties field 'lExpDate'

        #region prperties field 'cLotNum'

        /// <summary>
        /// Length = 15 in the attribute matches the table row's width of 15, offsets 133 to 147.
        /// </summary>
        [
        LANNOLOR.DB4CLR.DB4RecFldAttribute(
            LANNOLOR.DB4CLR.DB4RecFldType.Asc,
            Length = 15
        )
        ]
        private LANNOLOR.DB4CLR.DB4RF _cLotNum;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public string cLotNum
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Decodes 15 bytes at offset 133 as ASCII.
                return LANNOLOR.DB4CLR.DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_cLotNum_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cLotNum_Index].nLth , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cLotNum_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_cLotNum_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cLotNum_Index].nLth , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cLotNum__Length
        {
            get
            {
                return 15;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cLotNum__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cLotNum__RecordOffset
        {
            get
            {
                // Offset 133 = 129 + 4.
                return 133;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool cLotNum__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type cLotNum__Type
        {
            get
            {
                return System.Type.GetType( "System.String" );
            }
        }
        #endregion prperties field 'cLotNum'

        #region prperties field 'cVendor'

        /// <summary>
        /// Twenty-five-byte ASCII string at offset 148.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _cVendor;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public string cVendor
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Decodes 25 bytes at offset 148 as ASCII.
                return LANNOLOR.DB4CLR.DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_cVendor_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cVendor_Index].nLth , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cVendor_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_cVendor_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cVendor_Index].nLth , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cVendor__Length
        {
            get
            {
                return 25;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cVendor__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cVendor__RecordOffset
        {
            get
            {
                // Offset 148 = 133 + 15.
                return 148;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool cVendor__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type cVendor__Type
        {
            get
            {
                return System.Type.GetType( "System.String" );
            }
        }
        #endregion prperties field 'cVendor'

        #region prperties field 'cSpace'

        /// <summary>
        /// Last field, 38 ASCII bytes at offsets 173 to 210, which fills the record out to 211
        /// bytes.
        /// </summary>
        private LANNOLOR.DB4CLR.DB4RF _cSpace;
        [
        LANNOLOR.DB4CLR.DB4RecordToolGendProp ,
        LANNOLOR.DB4CLR.DB4RecordFieldAttribute
        ]
        public string cSpace
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Decodes the final 38 bytes of the record layout as ASCII.
                return LANNOLOR.DB4CLR.DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_cSpace_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cSpace_Index].nLth , _DB4Rec_ms , _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cSpace_Index].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_cSpace_Index].nOffset , _DB4Rec_Flds[_DB4Rec_cSpace_Index].nLth , _DB4Rec_ms , _DB4Rec_bw , value );
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cSpace__Length
        {
            get
            {
                return 38;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cSpace__Reps
        {
            get
            {
                return 1;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cSpace__RecordOffset
        {
            get
            {
                // Offset 173 = 148 + 25, and 173 + 38 = 211 = _DB4Rec_nDefRecLth.
                return 173;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool cSpace__IsConstant
        {
            get
            {
                return false;
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type cSpace__Type
        {
            get
            {
                return System.Type.GetType( "System.String" );
            }
        }
        #endregion prperties field 'cSpace'

        /// <summary>
        /// Writes dummy on each of the 27 DB4RF members so that every one is referenced in code.
        /// The members hold no field values: all properties read and write through _DB4Rec_Flds and
        /// the stream.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _bRecno.dummy = 0;
            _lHerd.dummy = 0;
            _bGroup.dummy = 0;
            _bRecType.dummy = 0;
            _cName.dummy = 0;
            _bTank.dummy = 0;
            _bCanister.dummy = 0;
            _lTransDate.dummy = 0;
            _bSeq.dummy = 0;
            _bVer.dummy = 0;
            _cEACode.dummy = 0;
            _bStatus.dummy = 0;
            _iOnHand.dummy = 0;
            _iOnOrder.dummy = 0;
            _iAvgCost.dummy = 0;
            _iCurValue.dummy = 0;
            _cDesc.dummy = 0;
            _lLastIncr.dummy = 0;
            _lLastDecr.dummy = 0;
            _iStoreLoc.dummy = 0;
            _iStoreNum.dummy = 0;
            _cUnitType.dummy = 0;
            _cDrugClass.dummy = 0;
            _lExpDate.dummy = 0;
            _cLotNum.dummy = 0;
            _cVendor.dummy = 0;
            _cSpace.dummy = 0;
        }

        /// <summary>
        /// Static layout table that all instances share, one row per field in index order. In each
        /// row the first two arguments equal that field's __RecordOffset and __Length, the last
        /// argument repeats the length, and the initialiser delegate is InitConstByte, InitZero,
        /// InitCharArray or InitBlankASCIIString. Only bRecno carries a constant value, (byte)1.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordPersistRecInfo( _DB4Rec_nKeyLth , _DB4Rec_nCurrVer , _DB4Rec_nKeyFlds , _DB4Rec_nExtraBytes , _DB4Rec_strRecType , _DB4Rec_nFlds , _DB4Rec_bLegacy )]
            private static LANNOLOR.DB4CLR.DB4Fld[]  _DB4Rec_Flds = new LANNOLOR.DB4CLR.DB4Fld[ 27 ]{
            new LANNOLOR.DB4CLR.DB4Fld( 0 , 1 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitConstByte ) , (byte)1 , "bRecno" , "bRecno" , System.Type.GetType("System.Byte") , 0 , 1 , 1 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 1 , 4 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "lHerd" , "lHerd" , System.Type.GetType("System.Int32") , 0 , 1 , 4 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 5 , 1 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "bGroup" , "bGroup" , System.Type.GetType("System.Byte") , 0 , 1 , 1 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 6 , 1 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "bRecType" , "bRecType" , System.Type.GetType("System.Byte") , 0 , 1 , 1 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 7 , 32 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitCharArray ) , null , "cName" , "cName" , System.Type.GetType("System.Array") , 0 , 1 , 32 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 39 , 1 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "bTank" , "bTank" , System.Type.GetType("System.Byte") , 0 , 1 , 1 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 40 , 1 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "bCanister" , "bCanister" , System.Type.GetType("System.Byte") , 0 , 1 , 1 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 41 , 4 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "lTransDate" , "lTransDate" , System.Type.GetType("System.Int32") , 0 , 1 , 4 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 45 , 1 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "bSeq" , "bSeq" , System.Type.GetType("System.Byte") , 0 , 1 , 1 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 46 , 1 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "bVer" , "bVer" , System.Type.GetType("System.Byte") , 0 , 1 , 1 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 47 , 32 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitCharArray ) , null , "cEACode" , "cEACode" , System.Type.GetType("System.Array") , 0 , 1 , 32 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 79 , 1 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "bStatus" , "bStatus" , System.Type.GetType("System.Byte") , 0 , 1 , 1 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 80 , 4 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "iOnHand" , "iOnHand" , System.Type.GetType("System.Int32") , 0 , 1 , 4 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 84 , 4 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "iOnOrder" , "iOnOrder" , System.Type.GetType("System.Int32") , 0 , 1 , 4 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 88 , 2 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "iAvgCost" , "iAvgCost" , System.Type.GetType("System.Int16") , 0 , 1 , 2 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 90 , 2 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "iCurValue" , "iCurValue" , System.Type.GetType("System.Int16") , 0 , 1 , 2 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 92 , 20 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitBlankASCIIString ) , null , "cDesc" , "cDesc" , System.Type.GetType("System.String") , 0 , 1 , 20 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 112 , 4 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "lLastIncr" , "lLastIncr" , System.Type.GetType("System.Int32") , 0 , 1 , 4 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 116 , 4 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "lLastDecr" , "lLastDecr" , System.Type.GetType("System.Int32") , 0 , 1 , 4 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 120 , 2 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "iStoreLoc" , "iStoreLoc" , System.Type.GetType("System.Int16") , 0 , 1 , 2 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 122 , 2 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "iStoreNum" , "iStoreNum" , System.Type.GetType("System.Int16") , 0 , 1 , 2 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 124 , 3 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitBlankASCIIString ) , null , "cUnitType" , "cUnitType" , System.Type.GetType("System.String") , 0 , 1 , 3 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 127 , 2 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitBlankASCIIString ) , null , "cDrugClass" , "cDrugClass" , System.Type.GetType("System.String") , 0 , 1 , 2 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 129 , 4 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ) , null , "lExpDate" , "lExpDate" , System.Type.GetType("System.Int32") , 0 , 1 , 4 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 133 , 15 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitBlankASCIIString ) , null , "cLotNum" , "cLotNum" , System.Type.GetType("System.String") , 0 , 1 , 15 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 148 , 25 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitBlankASCIIString ) , null , "cVendor" , "cVendor" , System.Type.GetType("System.String") , 0 , 1 , 25 ) ,
            new LANNOLOR.DB4CLR.DB4Fld( 173 , 38 , 0 , new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitBlankASCIIString ) , null , "cSpace" , "cSpace" , System.Type.GetType("System.String") , 0 , 1 , 38 ) };

        #region tool generated members

        #region fields and properties

        /// <summary>
        /// Stream over the current record bytes; null means no record, which _DB4Rec_ChkNullGets,
        /// _DB4Rec_ChkEmpty and InitKey test.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms;
        /// <summary>
        /// The reader and writer wrap the same stream and so share one Position; each helper call
        /// is given the field offset explicitly.
        /// </summary>
        private System.IO.BinaryReader _DB4Rec_br;
        private System.IO.BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Record bytes behind the stream; RetrieveKey reads the key from it, ByteArray exposes it,
        /// and Clone copies it.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length, handed out through GetByteArray's out parameter and copied by Clone.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// These three wrap the work buffer, not the record bytes, and the WorkBuffer getter
        /// creates all three at once.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Version of this instance's record, starting at 0 and copied as is by Clone; RecVer
        /// exposes it.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Null until WorkBuffer is first read.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;

        /// <summary>
        /// Version held by this instance, as opposed to RecDefVer, the layout's constant version 1.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecVer { get { return _DB4Rec_nVerN; } }

        /// <summary>
        /// Always 1, the version of the layout defined here.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecDefVer { get { return _DB4Rec_nCurrVer; } }

        /// <summary>
        /// Always 46, the byte span of the nine key fields.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short KeyLth { get { return _DB4Rec_nKeyLth; } }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public bool Legacy { get { return _DB4Rec_bLegacy; } }

        /// <summary>
        /// The work buffer is created on first access and reused afterwards, so repeated reads
        /// return the same array.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                // The null test limits creation to one per instance; every later get returns the
                // stored array and leaves the preallocated streams as they are.
                if ( _DB4Rec_baWorkBuffer == null )
                {
                    // Sized as the table length from DB4.RecordLth plus the 50 extra bytes; if
                    // that helper sums the rows to 211, the buffer is 261 bytes.
                    _DB4Rec_baWorkBuffer = new byte[ LANNOLOR.DB4CLR.DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes ];
                    // A MemoryStream built over an existing array has a fixed size, so writing
                    // past the array's end throws NotSupportedException instead of growing it.
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream( _DB4Rec_baWorkBuffer );
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader( _DB4Rec_ms_prealloc );
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter( _DB4Rec_ms_prealloc );
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        #endregion fields and properties

        #region methods

        /// <summary>
        /// Hands back the library's byte array for this record, built with layout version 1 and key
        /// length 46.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] GetByteArray( out short nRecLth )
        {
            // The out value is the stored _DB4Rec_nRecLth, not a length measured from the returned
            // array, so the two can differ.
            nRecLth = _DB4Rec_nRecLth;
            return LANNOLOR.DB4CLR.DB4.GetByteArray( this , _DB4Rec_nCurrVer , _DB4Rec_nKeyLth );
        }

        /// <summary>
        /// The library sets up constant fields from the table; here that applies to the bRecno row
        /// with InitConstByte and the value 1.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitConstants()
        {
            LANNOLOR.DB4CLR.DB4.InitConstants( this );
        }

        /// <summary>
        /// Extracts the key from the record bytes using the 46-byte key length.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            return LANNOLOR.DB4CLR.DB4.RetrieveKey( _DB4Rec_baDataRecord , _DB4Rec_nKeyLth , this );
        }

        /// <summary>
        /// No body, because _DB4Rec_nBitFlds is 0.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitBitFldState( short nIndex )
        {
        }

        /// <summary>
        /// No body, for the same reason: the layout has no bit fields.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void ResetBitFldState( short nIndex )
        {
        }

        /// <summary>
        /// Initialises the nine key fields in the current record stream.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitKey()
        {
            // Creates the record first when none exists, so the library receives a live stream,
            // reader and writer instead of nulls.
            if ( _DB4Rec_ms == null ) SetEmpty();
            LANNOLOR.DB4CLR.DB4.InitKey( _DB4Rec_Flds , _DB4Rec_nKeyFlds , _DB4Rec_ms , _DB4Rec_br , _DB4Rec_bw , this );
        }

        /// <summary>
        /// No body; there are no bit fields to initialise.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }
        #endregion methods

        #region properties

        /// <summary>
        /// Returns the shared static array itself, so a change to one of its elements affects every
        /// InvMast instance.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }

        /// <summary>
        /// Always 211, the layout length, not the size of the loaded buffer.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecordLth { get { return _DB4Rec_nDefRecLth; } }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public string RecordType { get { return _DB4Rec_strRecType; } }

        /// <summary>
        /// Direct access to the record stream, null when no record exists. Writes through it or
        /// through BWriter skip the deleted-field check in _DB4Rec_ChkEmpty.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public System.IO.MemoryStream MemStream { get { return _DB4Rec_ms; } }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public System.IO.BinaryReader BReader { get { return _DB4Rec_br; } }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public System.IO.BinaryWriter BWriter { get { return _DB4Rec_bw; } }

        /// <summary>
        /// The raw record bytes behind the stream, which Clone copies and RetrieveKey reads.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
        #endregion properties

        #endregion tool generated members

        #region custom generated members

        #region properties

        /// <summary>
        /// Always 9, the same count passed to InitKey.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

        /// <summary>
        /// Boxes every field into a 27-slot array in table order, and the setter unboxes the same
        /// slots back into the properties.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Sized by _DB4Rec_nFlds so each index constant from 0 to 26 has a slot.
                object[]  oItemArray = new object[ _DB4Rec_nFlds ];
                // bRecno reads the table constant with no null check, but lHerd on the next line
                // calls _DB4Rec_ChkNullGets, so the getter throws when no record exists.
                oItemArray[ _DB4Rec_bRecno_Index ] = bRecno;
                oItemArray[ _DB4Rec_lHerd_Index ] = lHerd;
                oItemArray[ _DB4Rec_bGroup_Index ] = bGroup;
                oItemArray[ _DB4Rec_bRecType_Index ] = bRecType;
                // Stores the char array from GetCharArray for the 32-character name, typed as
                // char[] in its slot.
                oItemArray[ _DB4Rec_cName_Index ] = cName;
                oItemArray[ _DB4Rec_bTank_Index ] = bTank;
                oItemArray[ _DB4Rec_bCanister_Index ] = bCanister;
                oItemArray[ _DB4Rec_lTransDate_Index ] = lTransDate;
                oItemArray[ _DB4Rec_bSeq_Index ] = bSeq;
                oItemArray[ _DB4Rec_bVer_Index ] = bVer;
                oItemArray[ _DB4Rec_cEACode_Index ] = cEACode;
                oItemArray[ _DB4Rec_bStatus_Index ] = bStatus;
                // The boxed values carry their exact C# types (byte, int, short, char[], string),
                // which the setter's casts depend on.
                oItemArray[ _DB4Rec_iOnHand_Index ] = iOnHand;
                oItemArray[ _DB4Rec_iOnOrder_Index ] = iOnOrder;
                oItemArray[ _DB4Rec_iAvgCost_Index ] = iAvgCost;
                oItemArray[ _DB4Rec_iCurValue_Index ] = iCurValue;
                oItemArray[ _DB4Rec_cDesc_Index ] = cDesc;
                oItemArray[ _DB4Rec_lLastIncr_Index ] = lLastIncr;
                oItemArray[ _DB4Rec_lLastDecr_Index ] = lLastDecr;
                oItemArray[ _DB4Rec_iStoreLoc_Index ] = iStoreLoc;
                oItemArray[ _DB4Rec_iStoreNum_Index ] = iStoreNum;
                oItemArray[ _DB4Rec_cUnitType_Index ] = cUnitType;
                oItemArray[ _DB4Rec_cDrugClass_Index ] = cDrugClass;
                oItemArray[ _DB4Rec_lExpDate_Index ] = lExpDate;
                oItemArray[ _DB4Rec_cLotNum_Index ] = cLotNum;
                oItemArray[ _DB4Rec_cVendor_Index ] = cVendor;
                oItemArray[ _DB4Rec_cSpace_Index ] = cSpace;
                // Returns a new array on each get, so editing it does not change the record until
                // it is assigned back.
                return oItemArray;
            }
            // Assigns fields one at a time through their setters, so each write goes through
            // _DB4Rec_ChkEmpty; the array must have at least 27 elements, or indexing throws
            // IndexOutOfRangeException.
            set
            {
                // Starts at lHerd: slot 0 is ignored because bRecno is constant and has no setter.
                lHerd = (int)value[ _DB4Rec_lHerd_Index ];
                // Unboxing needs the exact boxed type: slot 2 must hold a boxed byte, and a boxed
                // int 5 there throws InvalidCastException; a null in any value-type slot throws
                // NullReferenceException.
                bGroup = (byte)value[ _DB4Rec_bGroup_Index ];
                bRecType = (byte)value[ _DB4Rec_bRecType_Index ];
                // A reference cast, so the array object itself is passed on to PutCharArray; a
                // null element passes the cast.
                cName = (char[])value[ _DB4Rec_cName_Index ];
                bTank = (byte)value[ _DB4Rec_bTank_Index ];
                bCanister = (byte)value[ _DB4Rec_bCanister_Index ];
                lTransDate = (int)value[ _DB4Rec_lTransDate_Index ];
                bSeq = (byte)value[ _DB4Rec_bSeq_Index ];
                bVer = (byte)value[ _DB4Rec_bVer_Index ];
                cEACode = (char[])value[ _DB4Rec_cEACode_Index ];
                bStatus = (byte)value[ _DB4Rec_bStatus_Index ];
                iOnHand = (int)value[ _DB4Rec_iOnHand_Index ];
                iOnOrder = (int)value[ _DB4Rec_iOnOrder_Index ];
                // Slot 14 must hold a boxed short; a boxed int 100 throws even though 100 fits in
                // a short.
                iAvgCost = (short)value[ _DB4Rec_iAvgCost_Index ];
                iCurValue = (short)value[ _DB4Rec_iCurValue_Index ];
                // A null string passes this cast, and whatever happens next is up to
                // PutASCIIString.
                cDesc = (string)value[ _DB4Rec_cDesc_Index ];
                lLastIncr = (int)value[ _DB4Rec_lLastIncr_Index ];
                lLastDecr = (int)value[ _DB4Rec_lLastDecr_Index ];
                iStoreLoc = (short)value[ _DB4Rec_iStoreLoc_Index ];
                iStoreNum = (short)value[ _DB4Rec_iStoreNum_Index ];
                cUnitType = (string)value[ _DB4Rec_cUnitType_Index ];
                cDrugClass = (string)value[ _DB4Rec_cDrugClass_Index ];
                lExpDate = (int)value[ _DB4Rec_lExpDate_Index ];
                cLotNum = (string)value[ _DB4Rec_cLotNum_Index ];
                cVendor = (string)value[ _DB4Rec_cVendor_Index ];
                // Last assignment; if an earlier cast or setter throws, the fields before it stay
                // written and the rest keep their old values.
                cSpace = (string)value[ _DB4Rec_cSpace_Index ];
            }
        }
        #endregion properties

        #region methods

        /// <summary>
        /// Produces a second InvMast whose record bytes are a separate copy, so writes to either
        /// instance do not reach the other.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public object Clone()
        {
            InvMast  clone = new InvMast();
            // Version and length are copied whether or not record bytes exist.
            clone._DB4Rec_nVerN = _DB4Rec_nVerN;
            clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // When the source has no record bytes, the clone gets no streams either, so its
            // getters throw and its first write calls SetEmpty.
            if ( _DB4Rec_baDataRecord != null )
            {
                // Array.Clone copies every byte into a new array of the same length, which fully
                // separates the byte arrays.
                clone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // New stream, reader and writer over the copied array, each starting at position
                // 0, so the clone never shares stream state with the original.
                clone._DB4Rec_ms = new System.IO.MemoryStream( clone._DB4Rec_baDataRecord );
                clone._DB4Rec_br = new System.IO.BinaryReader( clone._DB4Rec_ms );
                clone._DB4Rec_bw = new System.IO.BinaryWriter( clone._DB4Rec_ms );
            }

            // The work buffer and its preallocated streams are not copied; the clone creates its
            // own the first time WorkBuffer is read.
            return clone;
        }

        /// <summary>
        /// Guard that every field getter except bRecno's calls first; it leaves a present stream
        /// untouched.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            // The exception message is looked up by the key "GetNullRec" instead of being written
            // inline.
            if ( _DB4Rec_ms == null )
                throw new LANNOLOR.DB4CLR.DB4Exception( LANNOLOR.DB4CLR.DB4.LookUpExpString( "GetNullRec" ) );
        }

        /// <summary>
        /// Guard that every field setter calls with its row's nDeletedVerN before writing.
        /// </summary>
        internal void _DB4Rec_ChkEmpty( short nDeleted )
        {
            // A nonzero value refuses the write with the message looked up by the key "SetDelFld";
            // this runs before SetEmpty, so the refusal has no side effect.
            if ( nDeleted != 0 )
                throw new LANNOLOR.DB4CLR.DB4Exception( LANNOLOR.DB4CLR.DB4.LookUpExpString( "SetDelFld" ) );
            // Creates the record on the first allowed write, so setters can be used on a fresh
            // instance while getters cannot.
            if ( _DB4Rec_ms == null )
                SetEmpty();
        }
        #endregion methods

        #endregion custom generated members
    }
}

/*
 * Maps one fixed-layout binary record onto typed properties: six key fields packed into the first
 * 17 bytes, fourteen further scalar fields, and a 30000-byte Elements block that ends at byte
 * 30094. Every field property reads or writes the record's MemoryStream at the offset held in the
 * static descriptor table _DB4Rec_Flds, using the DB4 helper that pairs with that field's storage
 * kind. A get throws when no stream exists. A set, InitKey or an ItemArray assignment calls
 * SetEmpty first in that case, so a fresh object has to be written to before it can be read. Clone
 * deep-copies the record bytes into new streams, and WorkBuffer lazily builds a separate buffer
 * with its own stream. The constants, the per-field metadata properties, the field attributes and
 * the descriptor table all restate the same layout, so they must change together.
 */
using System;
using System.IO;

using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.HerdRecs
{
    [DB4Record(Legacy = true)]
    public partial class BADatePreg2 : IDB4Record, ICloneable
    {   // IDB4Record interface begin
        #region DB4Record global constants
        /// <summary>
        /// Current and default version of the layout. RecDefVer returns it and GetByteArray passes
        /// it to DB4.GetByteArray, while RecVer reports _DB4Rec_nVerN, the version of the data
        /// actually held.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length is the byte span of the six key fields laid end to end: RECNO 1 + lHerd 4 +
        /// dDate 8 + shFldNo 2 + bFldCode 1 + bSeq 1 = 17, which is also the offset where vers
        /// begins. Resizing or reordering a key field changes this value and every offset after it.
        /// </summary>
        const short _DB4Rec_nKeyLth = 17;
        /// <summary>
        /// Number of key fields, matching KeyFieldNumber 1 through 6 on the declarations below;
        /// these six are also the first six entries of _DB4Rec_Flds, and InitKey hands this count
        /// and that table to DB4.InitKey together.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 6;
        /// <summary>
        /// Total field count. ItemArray sizes its array with it and fills slots 0 to 20, so it has
        /// to equal the number of entries in _DB4Rec_Flds.
        /// </summary>
        const short _DB4Rec_nFlds = 21;
        /// <summary>
        /// The layout declares no bit fields, and the bit-field methods further down
        /// (InitBitFldState, ResetBitFldState, InitUnusedBitFlds) have empty bodies.
        /// </summary>
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Slack added on top of the computed record length when WorkBuffer allocates its buffer;
        /// ExtraBytes reports the same number.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length: Elements starts at 94 and is 30000 bytes long, so 94 + 30000 =
        /// 30094. This and the other length constants are short, so the whole layout has to stay
        /// within 32767 bytes.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 30094;
        /// <summary>
        /// Type name returned by RecordType; the same string is passed to the record info attribute
        /// on the descriptor table.
        /// </summary>
        const string _DB4Rec_strRecType = "BADatePreg2";
        /// <summary>
        /// Returned by Legacy and consistent with Legacy = true on the class attribute;
        /// IsCorrectType is documented as applying only to legacy records.
        /// </summary>
        const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Positions 0 to 20 follow the order of _DB4Rec_Flds and of the ItemArray slots. The
        /// accessors index the table with literal numbers equal to these constants, not with the
        /// constants themselves, so a reorder has to be applied in both places.
        /// </summary>
        const short _DB4Rec_RECNO_Index = 0;
        const short _DB4Rec_lHerd_Index = 1;
        const short _DB4Rec_dDate_Index = 2;
        const short _DB4Rec_shFldNo_Index = 3;
        const short _DB4Rec_bFldCode_Index = 4;
        const short _DB4Rec_bSeq_Index = 5;
        const short _DB4Rec_vers_Index = 6;
        const short _DB4Rec_tBegDate_Index = 7;
        const short _DB4Rec_tEndDate_Index = 8;
        const short _DB4Rec_NumElig_Index = 9;
        const short _DB4Rec_NumPreg_Index = 10;
        const short _DB4Rec_PregRate_Index = 11;
        const short _DB4Rec_DimConc_Index = 12;
        const short _DB4Rec_PctAIBred_Index = 13;
        const short _DB4Rec_PctBullBred_Index = 14;
        const short _DB4Rec_HeatDetectRate_Index = 15;
        const short _DB4Rec_NumElements_Index = 16;
        const short _DB4Rec_NumHeat_Index = 17;
        const short _DB4Rec_HeatEligible_Index = 18;
        const short _DB4Rec_Bred_Index = 19;
        const short _DB4Rec_Elements_Index = 20;
        #endregion DB4Record global constants

        #region Record field declarations
        /// <summary>
        /// KeyFieldNumber gives each key field its place in the key, 1 to 6. The field type chosen
        /// here pairs with the DB4 helper the accessor calls: LogicalNo with GetByte, NumberIntBE
        /// with GetIntBE, TimeDate with GetLongBE, NumberShortBE with GetShortBE.
        /// </summary>
        [DB4RecFld(DB4RecFldType.db4rftLogicalNo, KeyFieldNumber = (short) 1)]
        DB4RF _RECNO;
        [DB4RecFld(DB4RecFldType.db4rftNumberIntBE, KeyFieldNumber = (short) 2)]
        DB4RF _lHerd;
        [DB4RecFld(DB4RecFldType.db4rftTimeDate, KeyFieldNumber = (short) 3)]
        DB4RF _dDate;
        [DB4RecFld(DB4RecFldType.db4rftNumberShortBE, KeyFieldNumber = (short) 4)]
        DB4RF _shFldNo;
        [DB4RecFld(DB4RecFldType.db4rftLogicalNo, KeyFieldNumber = (short) 5)]
        DB4RF _bFldCode;
        [DB4RecFld(DB4RecFldType.db4rftLogicalNo, KeyFieldNumber = (short) 6)]
        DB4RF _bSeq;
        /// <summary>
        /// From vers onward no field carries a KeyFieldNumber, so none of them is part of the
        /// 17-byte key.
        /// </summary>
        [DB4RecFld(DB4RecFldType.db4rftLogicalNo)]
        DB4RF _vers;
        /// <summary>
        /// TimeStamp fields are read with the plain GetLong and PutLong, whereas the TimeDate key
        /// field dDate is read with GetLongBE.
        /// </summary>
        [DB4RecFld(DB4RecFldType.db4rftTimeStamp)]
        DB4RF _tBegDate;
        [DB4RecFld(DB4RecFldType.db4rftTimeStamp)]
        DB4RF _tEndDate;
        /// <summary>
        /// NumberInt fields use GetInt and PutInt, unlike the key field lHerd, which is declared
        /// NumberIntBE.
        /// </summary>
        [DB4RecFld(DB4RecFldType.db4rftNumberInt)]
        DB4RF _NumElig;
        [DB4RecFld(DB4RecFldType.db4rftNumberInt)]
        DB4RF _NumPreg;
        /// <summary>
        /// NumberDouble fields use GetDouble and PutDouble, and their descriptors initialise with
        /// InitDouble instead of InitZero.
        /// </summary>
        [DB4RecFld(DB4RecFldType.db4rftNumberDouble)]
        DB4RF _PregRate;
        [DB4RecFld(DB4RecFldType.db4rftNumberInt)]
        DB4RF _DimConc;
        [DB4RecFld(DB4RecFldType.db4rftNumberDouble)]
        DB4RF _PctAIBred;
        [DB4RecFld(DB4RecFldType.db4rftNumberDouble)]
        DB4RF _PctBullBred;
        [DB4RecFld(DB4RecFldType.db4rftNumberDouble)]
        DB4RF _HeatDetectRate;
        [DB4RecFld(DB4RecFldType.db4rftNumberInt)]
        DB4RF _NumElements;
        [DB4RecFld(DB4RecFldType.db4rftNumberInt)]
        DB4RF _NumHeat;
        [DB4RecFld(DB4RecFldType.db4rftNumberInt)]
        DB4RF _HeatEligible;
        [DB4RecFld(DB4RecFldType.db4rftNumberInt)]
        DB4RF _Bred;
        /// <summary>
        /// Stream field with a fixed Length of 30000, matching Elements__Length and the last
        /// descriptor entry; it takes up all but the first 94 bytes of the 30094-byte record.
        /// </summary>
        [DB4RecFld(DB4RecFldType.db4rftStream, Length = (short) 30000)]
        DB4RF _Elements;
        #endregion Record field declarations

        #region Internal state members
        /// <summary>
        /// Version of the data currently held, as reported by RecVer. It is 0 on a new object, and
        /// Clone copies it across.
        /// </summary>
        short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Null until the first WorkBuffer access, which allocates it together with the three
        /// _prealloc objects.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer = null;

        /// <summary>
        /// Stream over the record bytes that every field accessor reads and writes. While it is
        /// null, getters throw through _DB4Rec_ChkNullGets and setters call SetEmpty first.
        /// </summary>
        MemoryStream _DB4Rec_ms = null;
        /// <summary>
        /// Reader and writer bound to _DB4Rec_ms; each DB4 Get or Put call receives the stream
        /// together with one of them.
        /// </summary>
        BinaryReader _DB4Rec_br = null;
        BinaryWriter _DB4Rec_bw = null;
        /// <summary>
        /// Record bytes. RetrieveKey parses the key from this array, ByteArray exposes it, and
        /// Clone copies it byte for byte.
        /// </summary>
        byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// Reported through the out parameter of GetByteArray and copied by Clone.
        /// </summary>
        short _DB4Rec_nRecLth = 0;
        /// <summary>
        /// Stream, reader and writer over the work buffer. They are created together in WorkBuffer,
        /// are separate from _DB4Rec_ms, and are not carried over by Clone.
        /// </summary>
        MemoryStream _DB4Rec_ms_prealloc = null;
        BinaryReader _DB4Rec_br_prealloc = null;
        BinaryWriter _DB4Rec_bw_prealloc = null;
        #endregion Internal state members

        #region Defined Methods and Properties
        #region Legacy type
        /// <summary>
        /// Tests to see if the data contains a correct record type.
        /// </summary>
        /// <remarks>
        /// This method is applicable only to legacy type of records.
        /// </remarks>
        /// <param name="aRec">the byte array to be tested.</param>
        /// <returns>true or false</returns>
        public bool IsCorrectType(byte[] aRec)
        {
            // Returns true for any argument, null included, without looking at its contents.
            return true;
        }
        #endregion Legacy type

        #region Call back methods.
        /// <summary>
        /// Callback with an empty body, so nothing in the record is adjusted after a read.
        /// </summary>
        public void PostRead()
        {
        }
        #endregion call back method

        #region RECNO methods
        /// <summary>
        /// Generated metadata for RECNO: length 1, one repetition, offset 0, not constant, type
        /// byte. Every field below has the same five properties as literals that repeat its
        /// descriptor entry, so a layout change must keep both in step.
        /// </summary>
        [DB4RecordToolGendProp]
        public int RECNO__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int RECNO__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int RECNO__RecordOffset
        {
            get
            {
                return 0;
            }
        }
        [DB4RecordToolGendProp]
        public bool RECNO__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type RECNO__Type
        {
            get
            {
                // Type.GetType("System.Byte") resolves to typeof(byte); the other __Type
                // properties resolve their type names the same way.
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte RECNO
        {
            // Reads at the offset stored in the descriptor table, not at the literal in
            // RECNO__RecordOffset. _DB4Rec_ChkNullGets throws first if no record stream exists
            // yet.
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            // _DB4Rec_ChkEmpty refuses the write when the descriptor's nDeletedVerN is nonzero,
            // and otherwise calls SetEmpty if no stream exists, so a first write on a new object
            // does not fail the way a first read would.
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion RECNO methods

        #region lHerd methods
        /// <summary>
        /// lHerd starts at offset 1, directly after the one-byte RECNO, and spans 4 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lHerd__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int lHerd__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int lHerd__RecordOffset
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public bool lHerd__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type lHerd__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int lHerd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Key field read with the BE helper because its descriptor type is NumberIntBE;
                // non-key ints such as NumElig go through GetInt.
                return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion lHerd methods

        #region dDate methods
        /// <summary>
        /// dDate starts at 5 = lHerd's offset 1 + its length 4, and spans 8 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dDate__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int dDate__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int dDate__RecordOffset
        {
            get
            {
                return 5;
            }
        }
        [DB4RecordToolGendProp]
        public bool dDate__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type dDate__Type
        {
            get
            {
                return System.Type.GetType("System.Int64");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public long dDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Declared as TimeDate and read with GetLongBE, whereas the TimeStamp fields
                // tBegDate and tEndDate go through GetLong.
                return DB4.GetLongBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion dDate methods

        #region shFldNo methods
        /// <summary>
        /// shFldNo starts at 13 = 5 + 8 and spans 2 bytes, the last multi-byte key field.
        /// </summary>
        [DB4RecordToolGendProp]
        public int shFldNo__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4RecordToolGendProp]
        public int shFldNo__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int shFldNo__RecordOffset
        {
            get
            {
                return 13;
            }
        }
        [DB4RecordToolGendProp]
        public bool shFldNo__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type shFldNo__Type
        {
            get
            {
                return System.Type.GetType("System.Int16");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public short shFldNo
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Read with GetShortBE, matching its NumberShortBE descriptor type.
                return DB4.GetShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion shFldNo methods

        #region bFldCode methods
        /// <summary>
        /// bFldCode starts at 15 = 13 + 2 and is a single byte.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bFldCode__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int bFldCode__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int bFldCode__RecordOffset
        {
            get
            {
                return 15;
            }
        }
        [DB4RecordToolGendProp]
        public bool bFldCode__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type bFldCode__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte bFldCode
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion bFldCode methods

        #region bSeq methods
        /// <summary>
        /// bSeq starts at 16 and is the last key field; it ends at 17, which equals the key length.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bSeq__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int bSeq__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int bSeq__RecordOffset
        {
            get
            {
                return 16;
            }
        }
        [DB4RecordToolGendProp]
        public bool bSeq__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type bSeq__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte bSeq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion bSeq methods

        #region vers methods
        /// <summary>
        /// vers starts at 17, the first byte after the key. It has no KeyFieldNumber, so it is not
        /// part of the key.
        /// </summary>
        [DB4RecordToolGendProp]
        public int vers__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int vers__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int vers__RecordOffset
        {
            get
            {
                return 17;
            }
        }
        [DB4RecordToolGendProp]
        public bool vers__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type vers__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte vers
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion vers methods

        #region tBegDate methods
        /// <summary>
        /// tBegDate starts at 18 = 17 + 1 and spans 8 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int tBegDate__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int tBegDate__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int tBegDate__RecordOffset
        {
            get
            {
                return 18;
            }
        }
        [DB4RecordToolGendProp]
        public bool tBegDate__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type tBegDate__Type
        {
            get
            {
                return System.Type.GetType("System.Int64");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public long tBegDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Timestamp read with the plain GetLong, not the BE variant used by dDate.
                return DB4.GetLong(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion tBegDate methods

        #region tEndDate methods
        /// <summary>
        /// tEndDate starts at 26 = 18 + 8.
        /// </summary>
        [DB4RecordToolGendProp]
        public int tEndDate__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int tEndDate__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int tEndDate__RecordOffset
        {
            get
            {
                return 26;
            }
        }
        [DB4RecordToolGendProp]
        public bool tEndDate__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type tEndDate__Type
        {
            get
            {
                return System.Type.GetType("System.Int64");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public long tEndDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion tEndDate methods

        #region NumElig methods
        /// <summary>
        /// NumElig starts at 34 = 26 + 8 and spans 4 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int NumElig__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int NumElig__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int NumElig__RecordOffset
        {
            get
            {
                return 34;
            }
        }
        [DB4RecordToolGendProp]
        public bool NumElig__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type NumElig__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int NumElig
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion NumElig methods

        #region NumPreg methods
        /// <summary>
        /// NumPreg starts at 38 = 34 + 4.
        /// </summary>
        [DB4RecordToolGendProp]
        public int NumPreg__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int NumPreg__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int NumPreg__RecordOffset
        {
            get
            {
                return 38;
            }
        }
        [DB4RecordToolGendProp]
        public bool NumPreg__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type NumPreg__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int NumPreg
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion NumPreg methods

        #region PregRate methods
        /// <summary>
        /// PregRate starts at 42 = 38 + 4 and spans 8 bytes as a double.
        /// </summary>
        [DB4RecordToolGendProp]
        public int PregRate__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int PregRate__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int PregRate__RecordOffset
        {
            get
            {
                return 42;
            }
        }
        [DB4RecordToolGendProp]
        public bool PregRate__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type PregRate__Type
        {
            get
            {
                return System.Type.GetType("System.Double");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public double PregRate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Double read through GetDouble; its descriptor initialises with InitDouble rather
                // than InitZero.
                return DB4.GetDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion PregRate methods

        #region DimConc methods
        /// <summary>
        /// DimConc starts at 50 = 42 + 8 and spans 4 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DimConc__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int DimConc__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int DimConc__RecordOffset
        {
            get
            {
                return 50;
            }
        }
        [DB4RecordToolGendProp]
        public bool DimConc__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type DimConc__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int DimConc
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion DimConc methods

        #region PctAIBred methods
        /// <summary>
        /// PctAIBred starts at 54 = 50 + 4 and spans 8 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int PctAIBred__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int PctAIBred__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int PctAIBred__RecordOffset
        {
            get
            {
                return 54;
            }
        }
        [DB4RecordToolGendProp]
        public bool PctAIBred__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type PctAIBred__Type
        {
            get
            {
                return System.Type.GetType("System.Double");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public double PctAIBred
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion PctAIBred methods

        #region PctBullBred methods
        /// <summary>
        /// PctBullBred starts at 62 = 54 + 8.
        /// </summary>
        [DB4RecordToolGendProp]
        public int PctBullBred__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int PctBullBred__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int PctBullBred__RecordOffset
        {
            get
            {
                return 62;
            }
        }
        [DB4RecordToolGendProp]
        public bool PctBullBred__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type PctBullBred__Type
        {
            get
            {
                return System.Type.GetType("System.Double");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public double PctBullBred
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion PctBullBred methods

        #region HeatDetectRate methods
        /// <summary>
        /// HeatDetectRate starts at 70 = 62 + 8.
        /// </summary>
        [DB4RecordToolGendProp]
        public int HeatDetectRate__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int HeatDetectRate__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int HeatDetectRate__RecordOffset
        {
            get
            {
                return 70;
            }
        }
        [DB4RecordToolGendProp]
        public bool HeatDetectRate__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type HeatDetectRate__Type
        {
            get
            {
                return System.Type.GetType("System.Double");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public double HeatDetectRate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion HeatDetectRate methods

        #region NumElements methods
        /// <summary>
        /// NumElements starts at 78 = 70 + 8 and spans 4 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int NumElements__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int NumElements__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int NumElements__RecordOffset
        {
            get
            {
                return 78;
            }
        }
        [DB4RecordToolGendProp]
        public bool NumElements__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type NumElements__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int NumElements
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Stored as its own 4-byte field; nothing in this class ties its value to the
                // contents of Elements.
                return DB4.GetInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion NumElements methods

        #region NumHeat methods
        /// <summary>
        /// NumHeat starts at 82 = 78 + 4.
        /// </summary>
        [DB4RecordToolGendProp]
        public int NumHeat__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int NumHeat__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int NumHeat__RecordOffset
        {
            get
            {
                return 82;
            }
        }
        [DB4RecordToolGendProp]
        public bool NumHeat__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type NumHeat__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int NumHeat
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion NumHeat methods

        #region HeatEligible methods
        /// <summary>
        /// HeatEligible starts at 86 = 82 + 4.
        /// </summary>
        [DB4RecordToolGendProp]
        public int HeatEligible__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int HeatEligible__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int HeatEligible__RecordOffset
        {
            get
            {
                return 86;
            }
        }
        [DB4RecordToolGendProp]
        public bool HeatEligible__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type HeatEligible__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int HeatEligible
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion HeatEligible methods

        #region Bred methods
        /// <summary>
        /// Bred starts at 90 = 86 + 4 and is the last scalar field; it ends at 94, where Elements
        /// begins.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Bred__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int Bred__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Bred__RecordOffset
        {
            get
            {
                return 90;
            }
        }
        [DB4RecordToolGendProp]
        public bool Bred__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type Bred__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int Bred
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion Bred methods

        #region Elements methods
        /// <summary>
        /// Elements is one block of 30000 bytes with a single repetition, starting at 94.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Elements__Length
        {
            get
            {
                return 30000;
            }
        }
        [DB4RecordToolGendProp]
        public int Elements__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Elements__RecordOffset
        {
            get
            {
                return 94;
            }
        }
        [DB4RecordToolGendProp]
        public bool Elements__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type Elements__Type
        {
            get
            {
                // Reports System.Array rather than byte[], matching the type in its descriptor
                // entry, although the property, the setter and the ItemArray cast all use byte[].
                return System.Type.GetType("System.Array");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte[] Elements
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Passes the descriptor's nLth, 30000, so the block is read as a fixed-size run
                // starting at offset 94.
                return DB4.GetByteArray(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
                // The write uses the same fixed length of 30000; how an array of a different size
                // is handled is left to DB4.PutByteArray.
                DB4.PutByteArray(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion Elements methods

        /// <summary>
        /// This method will never be called. Its purpose is to make the compiler
        /// to NOT issue warnings about unused members.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            // None of the accessors touches these DB4RF fields, since they all go through
            // _DB4Rec_Flds, so these assignments are the only uses of the fields in this class.
            _RECNO.dummy = 0;
            _lHerd.dummy = 0;
            _dDate.dummy = 0;
            _shFldNo.dummy = 0;
            _bFldCode.dummy = 0;
            _bSeq.dummy = 0;
            _vers.dummy = 0;
            _tBegDate.dummy = 0;
            _tEndDate.dummy = 0;
            _NumElig.dummy = 0;
            _NumPreg.dummy = 0;
            _PregRate.dummy = 0;
            _DimConc.dummy = 0;
            _PctAIBred.dummy = 0;
            _PctBullBred.dummy = 0;
            _HeatDetectRate.dummy = 0;
            _NumElements.dummy = 0;
            _NumHeat.dummy = 0;
            _HeatEligible.dummy = 0;
            _Bred.dummy = 0;
            _Elements.dummy = 0;
        }

        /// <summary>
        /// Get the version number of the data being currently held.
        /// </summary>
        /// <value>a short number.</value>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            // Returns the version of the held data, which may differ from RecDefVer's 1; it is 0
            // on a new object and copied by Clone.
            get
            {
                return _DB4Rec_nVerN;
            }
        }
        /// <summary>
        /// Get the default version number as specified in the XML schema.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            get
            {
                // Always returns the constant 1.
                return _DB4Rec_nCurrVer;
            }
        }
        /// <summary>
        /// Gets the length of the key or object identifier.
        /// </summary>
        /// <remarks>
        /// This is not to be confused with the number of fields declared to be
        /// key or identifier fields.
        /// </remarks>
        /// <value>a short number.</value>
        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get
            {
                // Always returns 17, the byte length of the key, not the six-field count that
                // CountKeyFields gives.
                return _DB4Rec_nKeyLth;
            }
        }
        /// <summary>
        /// Gets a value indicating whether this is a legacy type of record.
        /// </summary>
        /// <value>true iff this is a legacy type</value>
        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get
            {
                // Always returns true.
                return _DB4Rec_bLegacy;
            }
        }
        /// <summary>
        /// Gets a references to the internal work buffer.
        /// </summary>
        /// <remarks>
        /// This work buffer is intended for fast freeze and thaw operations.
        /// </remarks>
        /// <value>byte array</value>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                // Allocates on first access only. Later calls return the same array, so every
                // caller shares and sees writes to one buffer.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // Sized as DB4.RecordLth over the descriptor table plus the 50 extra bytes; if
                    // that length is the 30094 bytes the fields span, the buffer is 30144 bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // A MemoryStream built over an existing array cannot grow, so writes through
                    // the _prealloc writer must stay within this buffer. The reader and writer
                    // share this one stream and its position.
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        /// <summary>
        /// Returns, in the output variable, the byte array that is the image for
        /// the current field values, in the disk format.
        /// </summary>
        /// <param name="nRecLth">output byte array length.</param>
        /// <returns>the byte array</returns>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The length comes from the stored field, not from the array returned below, and is
            // assigned before that array is built.
            nRecLth = _DB4Rec_nRecLth;
            // Builds the disk image from this record using current version 1 and key length 17.
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        /// <summary>
        /// Initializes the members of constant fields with their default
        /// constant values.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // Delegates to DB4.InitConstants; every __IsConstant property in this class returns
            // false, so no field here is flagged constant.
            DB4.InitConstants(this);
        }
        /// <summary>
        /// Parse the DataRecord and return a byte array containing the key
        /// fields.
        /// </summary>
        /// <returns>a byte array containing the key fields.</returns>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            // Parses the key from the stored record array rather than from the stream, using key
            // length 17, which in this layout covers offsets 0 through 16.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        /// <summary>
        /// Reinitializes the entire record.
        /// </summary>
        /// <param name="nIndex">1/0 - initialize or uninitialize</param>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Resets the state of all bit fields.
        /// </summary>
        /// <param name="nIndex">1/0 - initialize or uninitialize</param>
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Initialize all the key fields as specified in the XML schema.
        /// </summary>
        /// <remarks>This operation forces record creation.</remarks>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // Calls SetEmpty when no stream exists yet, so DB4.InitKey always receives a stream,
            // reader and writer to work with.
            if (_DB4Rec_ms == null) SetEmpty();
            // Passes the descriptor table and the key field count 6, so the first six table
            // entries are the ones treated as key fields.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
        /// <summary>
        /// Uninitialize all the bit fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }
        /// <summary>
        /// Get the array of field descriptors.
        /// </summary>
        /// <value>an array of DB4Fld.</value>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                // Returns the static table itself, one instance shared by every BADatePreg2, so
                // changing an entry affects all records of this type.
                return _DB4Rec_Flds;
            }
        }
        /// <summary>
        /// Gets the number of extra bytes in the internal work buffer.
        /// </summary>
        /// <remarks>
        /// This is used by the framework.
        /// </remarks>
        /// <value>a short number</value>
        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            get
            {
                // Always returns 50, the same slack WorkBuffer adds.
                return _DB4Rec_nExtraBytes;
            }
        }
        /// <summary>
        /// Gets the total length of the record.
        /// </summary>
        /// <value>a short number.</value>
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            get
            {
                // Returns the constant 30094 rather than recomputing it from the descriptor table.
                return _DB4Rec_nDefRecLth;
            }
        }
        /// <summary>
        /// Gets the record type as specified in the XML schema.
        /// </summary>
        /// <value>a string</value>
        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get
            {
                // Always returns "BADatePreg2".
                return _DB4Rec_strRecType;
            }
        }
        /// <summary>
        /// Gets the memory stream on which all record operations work.
        /// </summary>
        /// <remarks>Use this with caution.</remarks>
        /// <value>a MemoryStream object</value>
        [DB4RecordToolGendAttribute]
        public System.IO.MemoryStream MemStream
        {
            get
            {
                // The same stream the accessors use; moving its position or writing through it
                // changes what they see. It is null until a record exists.
                return _DB4Rec_ms;
            }
        }
        /// <summary>
        /// Gets the reader with which to read from all record operations.
        /// </summary>
        /// <remarks>Use this with caution.</remarks>
        /// <value>a BinaryReader object</value>
        [DB4RecordToolGendAttribute]
        public System.IO.BinaryReader BReader
        {
            get
            {
                // Reader bound to MemStream; it shares that stream's position.
                return _DB4Rec_br;
            }
        }
        /// <summary>
        /// Gets the writer with which to write from all record operations.
        /// </summary>
        /// <remarks>Use this with caution.</remarks>
        /// <value>a BinaryWriter object</value>
        [DB4RecordToolGendAttribute]
        public System.IO.BinaryWriter BWriter
        {
            get
            {
                // Writer bound to MemStream; writing through it bypasses the deleted-field check
                // the property setters make.
                return _DB4Rec_bw;
            }
        }
        /// <summary>
        /// Gets the internal data record.
        /// </summary>
        /// <remarks>This is used by the file manager.</remarks>
        /// <value>byte array</value>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get
            {
                // Returns the stored array reference itself, not a copy.
                return _DB4Rec_baDataRecord;
            }
        }
        /// <summary>
        /// Gets the number of key fields.
        /// </summary>
        /// <value>a short number.</value>
        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get
            {
                // Always returns 6, the number of key fields.
                return _DB4Rec_nKeyFlds;
            }
        }
        /// <summary>
        /// Set and get all fields in one call.
        /// </summary>
        /// <remarks>
        /// This is more efficient than setting the fields individually.
        /// </remarks>
        /// <value>an array of object values to be filled into fields.</value>
        /// <see cref="IDB4Record"/>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // Reads every property in table order, so on an object with no stream it throws at
                // RECNO, the first get. Value-type fields are boxed into the object slots.
                object[] a = new object[_DB4Rec_nFlds];
                a[0] = RECNO;
                a[1] = lHerd;
                a[2] = dDate;
                a[3] = shFldNo;
                a[4] = bFldCode;
                a[5] = bSeq;
                a[6] = vers;
                a[7] = tBegDate;
                a[8] = tEndDate;
                a[9] = NumElig;
                a[10] = NumPreg;
                a[11] = PregRate;
                a[12] = DimConc;
                a[13] = PctAIBred;
                a[14] = PctBullBred;
                a[15] = HeatDetectRate;
                a[16] = NumElements;
                a[17] = NumHeat;
                a[18] = HeatEligible;
                a[19] = Bred;
                // Elements is returned as the byte[] produced by DB4.GetByteArray.
                a[20] = Elements;
                return a;
            }
            set
            {
                // Each cast unboxes, so a slot must hold exactly the boxed type: an int 5 in slot
                // 0 throws InvalidCastException even though 5 fits in a byte. A null in a
                // value-type slot throws NullReferenceException, and an array shorter than 21
                // throws IndexOutOfRangeException. Fields written before a failing slot keep their
                // new values.
                RECNO = (byte) value[0];
                lHerd = (int) value[1];
                dDate = (long) value[2];
                shFldNo = (short) value[3];
                bFldCode = (byte) value[4];
                bSeq = (byte) value[5];
                vers = (byte) value[6];
                tBegDate = (long) value[7];
                tEndDate = (long) value[8];
                NumElig = (int) value[9];
                NumPreg = (int) value[10];
                PregRate = (double) value[11];
                DimConc = (int) value[12];
                PctAIBred = (double) value[13];
                PctBullBred = (double) value[14];
                HeatDetectRate = (double) value[15];
                NumElements = (int) value[16];
                NumHeat = (int) value[17];
                HeatEligible = (int) value[18];
                Bred = (int) value[19];
                Elements = (byte[]) value[20];
            }
        }
        /// <summary>
        /// Creates a deep copy of all the record fields.
        /// </summary>
        /// <returns>copied object</returns>
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            // The new object starts with no stream; its state is filled only from the fields
            // copied below.
            BADatePreg2 newObject = new BADatePreg2();
            // Version and reported length are copied by value.
            newObject._DB4Rec_nVerN = _DB4Rec_nVerN;
            newObject._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord != null)
            {
                // Cloning a byte array copies its bytes, so writes to the clone never reach the
                // original record.
                newObject._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
                // Builds a new stream, reader and writer over the copy so the clone never shares
                // the source's stream or its position.
                newObject._DB4Rec_ms = new System.IO.MemoryStream(newObject._DB4Rec_baDataRecord);
                newObject._DB4Rec_br = new System.IO.BinaryReader(newObject._DB4Rec_ms);
                newObject._DB4Rec_bw = new System.IO.BinaryWriter(newObject._DB4Rec_ms);
            }
            // If the source held no record array, the clone's stream stays null, so its getters
            // throw and its first setter calls SetEmpty. The work buffer is not copied and is
            // allocated again on the clone's first WorkBuffer access.
            return newObject;
        }
        #endregion Defined Methods and Properties

        #region Common internal methods
        /// <summary>
        /// Guard run at the start of every field getter. It throws a DB4Exception whose message is
        /// looked up under the key GetNullRec when no record stream exists.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        /// <summary>
        /// This is an internal method to be called prior a field set operation.
        /// </summary>
        /// <param name="nDeleted">the version number as derived from the XML schema for the field.</param>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // The deleted check comes first, so a write to a deleted field fails before SetEmpty
            // could create a record.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // Creates the record lazily, so the write that follows has a stream to go to.
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
        #endregion Common internal methods

        #region Plug-ins
        /// <summary>
        /// The record info attribute carries the same values as the constants above: 17, 1, 6, 50,
        /// the type name, 21 and true. Each field attribute and each DB4Fld entry starts with
        /// offset then length, for example 94 and 30000 for Elements. The four double fields
        /// initialise with InitDouble and the rest with InitZero. The static table is built once
        /// per type and shared by every instance.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute((short) 17, (short) 1, (short) 6, (short) 50, "BADatePreg2", (short) 21, true)]
        [DB4RecordPersistFldInfoAttribute((short) 0, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftLogicalNo, typeof(DB4RecordNullPlaceHolder), "RECNO", "RECNO", "System.Byte", "RECNO", false, (short) 1, false, false, (short) 0, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 1, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftNumberIntBE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, (short) 2, false, false, (short) 1, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 5, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftTimeDate, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, (short) 3, false, false, (short) 2, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 13, (short) 2, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftNumberShortBE, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, (short) 4, false, false, (short) 3, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 15, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftLogicalNo, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, (short) 5, false, false, (short) 4, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 16, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftLogicalNo, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, (short) 6, false, false, (short) 5, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 17, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftLogicalNo, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, (short) 0, false, false, (short) 6, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 18, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftTimeStamp, typeof(DB4RecordNullPlaceHolder), "tBegDate", "tBegDate", "System.Int64", "tBegDate", false, (short) 0, false, false, (short) 7, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 26, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftTimeStamp, typeof(DB4RecordNullPlaceHolder), "tEndDate", "tEndDate", "System.Int64", "tEndDate", false, (short) 0, false, false, (short) 8, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 34, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftNumberInt, typeof(DB4RecordNullPlaceHolder), "NumElig", "NumElig", "System.Int32", "NumElig", false, (short) 0, false, false, (short) 9, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 38, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftNumberInt, typeof(DB4RecordNullPlaceHolder), "NumPreg", "NumPreg", "System.Int32", "NumPreg", false, (short) 0, false, false, (short) 10, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 42, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.db4rftNumberDouble, typeof(DB4RecordNullPlaceHolder), "PregRate", "PregRate", "System.Double", "PregRate", false, (short) 0, false, false, (short) 11, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 50, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftNumberInt, typeof(DB4RecordNullPlaceHolder), "DimConc", "DimConc", "System.Int32", "DimConc", false, (short) 0, false, false, (short) 12, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 54, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.db4rftNumberDouble, typeof(DB4RecordNullPlaceHolder), "PctAIBred", "PctAIBred", "System.Double", "PctAIBred", false, (short) 0, false, false, (short) 13, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 62, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.db4rftNumberDouble, typeof(DB4RecordNullPlaceHolder), "PctBullBred", "PctBullBred", "System.Double", "PctBullBred", false, (short) 0, false, false, (short) 14, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 70, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.db4rftNumberDouble, typeof(DB4RecordNullPlaceHolder), "HeatDetectRate", "HeatDetectRate", "System.Double", "HeatDetectRate", false, (short) 0, false, false, (short) 15, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 78, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftNumberInt, typeof(DB4RecordNullPlaceHolder), "NumElements", "NumElements", "System.Int32", "NumElements", false, (short) 0, false, false, (short) 16, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 82, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftNumberInt, typeof(DB4RecordNullPlaceHolder), "NumHeat", "NumHeat", "System.Int32", "NumHeat", false, (short) 0, false, false, (short) 17, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 86, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftNumberInt, typeof(DB4RecordNullPlaceHolder), "HeatEligible", "HeatEligible", "System.Int32", "HeatEligible", false, (short) 0, false, false, (short) 18, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 90, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftNumberInt, typeof(DB4RecordNullPlaceHolder), "Bred", "Bred", "System.Int32", "Bred", false, (short) 0, false, false, (short) 19, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 94, (short) 30000, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4rftStream, typeof(DB4RecordNullPlaceHolder), "Elements", "Elements", "byte []", "Elements", false, (short) 0, false, false, (short) 20, "", "", "", "", "", "", (short) 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
            new DB4Fld((short) 0, (short) 1, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "RECNO", "RECNO", System.Type.GetType("System.Byte"), (short) 0, (short) 1, (int) 1),
            new DB4Fld((short) 1, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "lHerd", "lHerd", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (int) 4),
            new DB4Fld((short) 5, (short) 8, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dDate", "dDate", System.Type.GetType("System.Int64"), (short) 0, (short) 1, (int) 8),
            new DB4Fld((short) 13, (short) 2, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "shFldNo", "shFldNo", System.Type.GetType("System.Int16"), (short) 0, (short) 1, (int) 2),
            new DB4Fld((short) 15, (short) 1, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "bFldCode", "bFldCode", System.Type.GetType("System.Byte"), (short) 0, (short) 1, (int) 1),
            new DB4Fld((short) 16, (short) 1, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "bSeq", "bSeq", System.Type.GetType("System.Byte"), (short) 0, (short) 1, (int) 1),
            new DB4Fld((short) 17, (short) 1, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "vers", "vers", System.Type.GetType("System.Byte"), (short) 0, (short) 1, (int) 1),
            new DB4Fld((short) 18, (short) 8, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "tBegDate", "tBegDate", System.Type.GetType("System.Int64"), (short) 0, (short) 1, (int) 8),
            new DB4Fld((short) 26, (short) 8, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "tEndDate", "tEndDate", System.Type.GetType("System.Int64"), (short) 0, (short) 1, (int) 8),
            new DB4Fld((short) 34, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "NumElig", "NumElig", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (int) 4),
            new DB4Fld((short) 38, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "NumPreg", "NumPreg", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (int) 4),
            new DB4Fld((short) 42, (short) 8, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitDouble), null, "PregRate", "PregRate", System.Type.GetType("System.Double"), (short) 0, (short) 1, (int) 8),
            new DB4Fld((short) 50, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "DimConc", "DimConc", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (int) 4),
            new DB4Fld((short) 54, (short) 8, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitDouble), null, "PctAIBred", "PctAIBred", System.Type.GetType("System.Double"), (short) 0, (short) 1, (int) 8),
            new DB4Fld((short) 62, (short) 8, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitDouble), null, "PctBullBred", "PctBullBred", System.Type.GetType("System.Double"), (short) 0, (short) 1, (int) 8),
            new DB4Fld((short) 70, (short) 8, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitDouble), null, "HeatDetectRate", "HeatDetectRate", System.Type.GetType("System.Double"), (short) 0, (short) 1, (int) 8),
            new DB4Fld((short) 78, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "NumElements", "NumElements", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (int) 4),
            new DB4Fld((short) 82, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "NumHeat", "NumHeat", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (int) 4),
            new DB4Fld((short) 86, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "HeatEligible", "HeatEligible", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (int) 4),
            new DB4Fld((short) 90, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "Bred", "Bred", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (int) 4),
            new DB4Fld((short) 94, (short) 30000, (short) 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "Elements", "Elements", System.Type.GetType("System.Array"), (short) 0, (short) 1, (int) 30000)};
        #endregion Plug-ins
        // IDB4Record interface end
    }
}

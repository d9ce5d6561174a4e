/*
 * Maps one fixed-layout binary record of 173 defined bytes onto 29 typed properties. Each property
 * reads or writes its own slice of a byte array through a MemoryStream shared with a BinaryReader
 * and a BinaryWriter. Every field property finds its bytes through the static table _DB4Rec_Flds
 * by a literal index, so the table's order and offsets decide where data lands, not the
 * __RecordOffset helper properties. Getters throw a DB4Exception until a stream exists, while
 * setters and InitKey call SetEmpty first when there is none. The 17 key bytes are covered by
 * RecType, NameSpace and Mne, and Clone deep-copies the record bytes so a copy can be edited on
 * its own.
 */
using System;
using LANNOLOR.DB4CLR;           // Required by DB4Clr elements
using System.IO;            // Should always be there - underlying file is a BinaryFile

namespace RENREVIO.Common.Dictionary1Recs
{
    /// <summary>
    /// A class to hold content of records of type Master1
    /// </summary>
    [DB4Record(Legacy = true)]
    public partial class Master1 : IDB4Record, ICloneable
    {

        #region Private DB4Rec variables
        // Automatically filled in from property settings in Toolbox Settings node

        // Persistent Record Info of Current Record Version
        private const short _DB4Rec_nCurrVer = 1;                  // Current version of this record
        /// <summary>
        /// The key length is 17 because RecType (1 byte) + NameSpace (1) + Mne (15) = 17, the bytes
        /// at offsets 0 through 16. RetrieveKey and GetByteArray pass 17 as a literal rather than
        /// reading this constant, so both must agree with it.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 17;                  // Length of this record's key
        /// <summary>
        /// Three key fields; the first three entries of _DB4Rec_Flds span exactly the 17 key bytes,
        /// and CountKeyFields reports this value.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 3;                  // Number of key fields in this record
        /// <summary>
        /// Number of entries in _DB4Rec_Flds and of the _Index constants (0 to 28). ItemArray sizes
        /// its object array from it, so a new field needs this count, the table and both ItemArray
        /// accessors changed together.
        /// </summary>
        private const short _DB4Rec_nFlds = 29;                  // Number of fields in this record
        private const short _DB4Rec_nBitFlds = 0;                  // Total number of BitField fields in this record
        /// <summary>
        /// Added to DB4.RecordLth(_DB4Rec_Flds) when WorkBuffer first allocates. If the table sums
        /// to 173 bytes, the work buffer is 173 + 50 = 223 bytes.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;                  // Spare record length used for growth by editor
        /// <summary>
        /// The end of the last field: mneAlias2 starts at 158 and is 15 bytes long, so 158 + 15 =
        /// 173. RecordLth returns this value unchanged.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 173;             // Definition length of this record
        /// <summary>
        /// Returned by RecordType; the same name appears in the persistence attribute on
        /// _DB4Rec_Flds.
        /// </summary>
        private const string _DB4Rec_strRecType = "Master1";        // The name of this record
        /// <summary>
        /// Returned by Legacy; it matches Legacy = true on the class attribute and the last
        /// argument of the persistence attribute on the field table.
        /// </summary>
        private const bool _DB4Rec_bLegacy = true;                 // The record is a legacy record

        // Version variable
        private short _DB4Rec_nVerN = 0;           // Version N of the last fetched record buffer

        /// <summary>
        /// The body never inspects aRec, so every buffer is reported as this record type, whatever
        /// its contents or length, including null.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            // Allow everything
            return true;
        }

        /// <summary>
        /// No post-read processing happens; a loaded buffer is used exactly as read.
        /// </summary>
        public void PostRead()
        {
        }


        // All fields must have fixed offsets
        // FieldNo constants needed for all non-const fields
        private const short _DB4Rec_RecType_Index = 0;
        /// <summary>
        /// Each _Index value equals the field's position in _DB4Rec_Flds and the literal index its
        /// property uses. For example, Mne is 2 and reads _DB4Rec_Flds[2]. Reordering the table
        /// without renumbering these and the accessors would make properties read other fields'
        /// bytes.
        /// </summary>
        private const short _DB4Rec_NameSpace_Index = 1;
        private const short _DB4Rec_Mne_Index = 2;
        private const short _DB4Rec_vers_Index = 3;
        private const short _DB4Rec_File_Index = 4;
        private const short _DB4Rec_MixedCaseMne_Index = 5;
        private const short _DB4Rec_Attributes_Index = 6;
        private const short _DB4Rec_FieldNo_Index = 7;
        private const short _DB4Rec_Displ_Index = 8;
        private const short _DB4Rec_dType_Index = 9;
        private const short _DB4Rec_Fct_Index = 10;
        private const short _DB4Rec_Lth_Index = 11;
        private const short _DB4Rec_Dedit_Index = 12;
        private const short _DB4Rec_FLen_Index = 13;
        private const short _DB4Rec_Desc_Index = 14;
        private const short _DB4Rec_Hdng1_Index = 15;
        private const short _DB4Rec_Hdng2_Index = 16;
        private const short _DB4Rec_Label_Index = 17;
        private const short _DB4Rec_BriefLabel_Index = 18;
        private const short _DB4Rec_Fmt_Index = 19;
        private const short _DB4Rec_nDec_Index = 20;
        private const short _DB4Rec_EntryFct_Index = 21;
        private const short _DB4Rec_EntryFieldNo_Index = 22;
        private const short _DB4Rec_dHelpID_Index = 23;
        private const short _DB4Rec_NumberOfAliases_Index = 24;
        private const short _DB4Rec_ridAlias1_Index = 25;
        private const short _DB4Rec_mneAlias1_Index = 26;
        private const short _DB4Rec_ridAlias2_Index = 27;
        /// <summary>
        /// mneAlias2 is 28, the last of the 29 entries counted by _DB4Rec_nFlds.
        /// </summary>
        private const short _DB4Rec_mneAlias2_Index = 28;

        // Structure of record
        //rOffset  nFldNo  Lth    Fld             FldName
        //  0       0       1       RecType
        //  1       1       1       NameSpace
        //  2       2      15       Mne
        // 17       3       1       vers
        // 18       4       1       File
        // 19       5      15       MixedCaseMne
        // 34       6       8       Attributes
        // 42       7       2       FieldNo
        // 44       8       2       Displ
        // 46       9       1       dType
        // 47      10       1       Fct
        // 48      11       1       Lth
        // 49      12       1       Dedit
        // 50      13       1       FLen
        // 51      14      25       Desc
        // 76      15       8       Hdng1
        // 84      16       8       Hdng2
        // 92      17      20       Label
        //112      18      20       BriefLabel
        //132      19       1       Fmt
        //133      20       1       nDec
        //134      21       1       EntryFct
        //135      22       1       EntryFieldNo
        //136      23       4       dHelpID
        //140      24       1       NumberOfAliases
        //141      25       1       ridAlias1
        //142      26      15       mneAlias1
        //157      27       1       ridAlias2
        //158      28      15       mneAlias2
        //173

        [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = 1)]
        private DB4RF _RecType;
        /// <summary>
        /// RecType fills 1 byte at offset 0 and is the first key byte. These descriptor properties
        /// restate its table entry, but the accessors take offset and length from _DB4Rec_Flds[0],
        /// so changing only these values moves no data.
        /// </summary>
        [DB4RecordToolGendProp] public int RecType__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int RecType__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int RecType__RecordOffset { get { return 0; } }
        [DB4RecordToolGendProp] public bool RecType__IsConstant { get { return false; } }
        /// <summary>
        /// Type.GetType with a full system type name resolves from the core library each time it is
        /// read; the field's DB4Fld entry carries the same type.
        /// </summary>
        [DB4RecordToolGendProp] public Type RecType__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte RecType
        {
            // Throws a DB4Exception when no stream exists yet, then reads one byte at the table
            // offset through the shared reader.
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            // The deleted-field check runs before the null-stream check, so a field whose
            // nDeletedVerN is nonzero throws even on a fresh instance. Otherwise SetEmpty supplies
            // a stream when needed before the byte is written at offset 0.
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Second key byte at offset 1, directly after RecType's single byte, and index 1 in the
        /// field table.
        /// </summary>
        private DB4RF _NameSpace;
        [DB4RecordToolGendProp] public int NameSpace__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int NameSpace__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int NameSpace__RecordOffset { get { return 1; } }
        [DB4RecordToolGendProp] public bool NameSpace__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type NameSpace__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte NameSpace
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Index 1 here must stay equal to _DB4Rec_NameSpace_Index.
                return DB4.GetByte(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Mne fills offsets 2 through 16 (15 bytes) and completes the 17-byte key: 1 + 1 + 15 =
        /// 17. Its table entry initialises it with DB4.InitBlankASCIIString, whereas the byte and
        /// numeric fields use DB4.InitZero.
        /// </summary>
        private DB4RF _Mne;
        [DB4RecordToolGendProp] public int Mne__Length { get { return 15; } }
        [DB4RecordToolGendProp] public int Mne__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Mne__RecordOffset { get { return 2; } }
        [DB4RecordToolGendProp] public bool Mne__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Mne__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        
        [DB4RecordFieldAttribute]
        public string Mne
        {
            // The width read is nLth from the table entry (15), not Mne__Length, and the bytes are
            // decoded as ASCII.
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[2].nOffset, _DB4Rec_Flds[2].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            // The length passed is the table's 15, which bounds the slot to offsets 2 to 16 so
            // that vers at 17 stays separate.
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[2].nOffset, _DB4Rec_Flds[2].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// vers sits at offset 17, the first byte after the key (2 + 15 = 17). It is a stored byte
        /// in the record and is separate from RecVer, which reports _DB4Rec_nVerN.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _vers;
        [DB4RecordToolGendProp] public int vers__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int vers__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int vers__RecordOffset { get { return 17; } }
        [DB4RecordToolGendProp] public bool vers__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type vers__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte vers
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Index 3 matches _DB4Rec_vers_Index and the fourth table entry.
                return DB4.GetByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// One byte at offset 18 (17 + 1). Because this property is named File, the simple name
        /// File inside this class means the property, so the static System.IO.File helpers need
        /// their full name here.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _File;
        [DB4RecordToolGendProp] public int File__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int File__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int File__RecordOffset { get { return 18; } }
        [DB4RecordToolGendProp] public bool File__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type File__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte File
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the byte at offset 18 through entry 4 of the table.
                return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// 15-byte ASCII slot at offset 19 (18 + 1) ending at 33. It has the same width as Mne but
        /// lies beyond the 17 key bytes.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.String, Length = 15)]
        private DB4RF _MixedCaseMne;
        [DB4RecordToolGendProp] public int MixedCaseMne__Length { get { return 15; } }
        [DB4RecordToolGendProp] public int MixedCaseMne__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int MixedCaseMne__RecordOffset { get { return 19; } }
        [DB4RecordToolGendProp] public bool MixedCaseMne__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type MixedCaseMne__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        
        [DB4RecordFieldAttribute]
        public string MixedCaseMne
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Like Mne, the width comes from entry 5's nLth of 15.
                return DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Eight raw bytes at offset 34 (19 + 15), handled as a byte array rather than text. Its
        /// descriptor type is System.Array and its table entry uses DB4.InitZero.
        /// </summary>
        private DB4RF _Attributes;
        [DB4RecordToolGendProp] public int Attributes__Length { get { return 8; } }
        [DB4RecordToolGendProp] public int Attributes__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Attributes__RecordOffset { get { return 34; } }
        [DB4RecordToolGendProp] public bool Attributes__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Attributes__Type { get { return Type.GetType("System.Array"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte[] Attributes
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Returns whatever array DB4.GetByteArray produces for the 8 bytes at offset 34.
                return DB4.GetByteArray(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                // Writes into the 8-byte slot given by the table's nLth; how an array of another
                // length is treated is up to DB4.PutByteArray.
                DB4.PutByteArray(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Two-byte Int16 at offset 42 (34 + 8), the first multi-byte number in the layout.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _FieldNo;
        [DB4RecordToolGendProp] public int FieldNo__Length { get { return 2; } }
        [DB4RecordToolGendProp] public int FieldNo__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int FieldNo__RecordOffset { get { return 42; } }
        [DB4RecordToolGendProp] public bool FieldNo__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type FieldNo__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public short FieldNo
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // DB4.GetShort reads the two bytes at offsets 42 and 43.
                return DB4.GetShort(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Second Int16, at offset 44 (42 + 2), ending at 45.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _Displ;
        [DB4RecordToolGendProp] public int Displ__Length { get { return 2; } }
        [DB4RecordToolGendProp] public int Displ__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Displ__RecordOffset { get { return 44; } }
        [DB4RecordToolGendProp] public bool Displ__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Displ__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public short Displ
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Index 8 matches _DB4Rec_Displ_Index.
                return DB4.GetShort(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// dType, Fct, Lth, Dedit and FLen are five single bytes in a row at offsets 46 to 50,
        /// starting right after Displ's 2 bytes end at 45.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _dType;
        [DB4RecordToolGendProp] public int dType__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int dType__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int dType__RecordOffset { get { return 46; } }
        [DB4RecordToolGendProp] public bool dType__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type dType__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte dType
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Fct at offset 47 is table index 10; the literal 10 in both accessors must stay in step
        /// with _DB4Rec_Fct_Index.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _Fct;
        [DB4RecordToolGendProp] public int Fct__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int Fct__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Fct__RecordOffset { get { return 47; } }
        [DB4RecordToolGendProp] public bool Fct__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Fct__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte Fct
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// This Lth is a stored byte at offset 48 and is unrelated to KeyLth and RecordLth, which
        /// describe the record itself.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _Lth;
        [DB4RecordToolGendProp] public int Lth__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int Lth__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Lth__RecordOffset { get { return 48; } }
        [DB4RecordToolGendProp] public bool Lth__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Lth__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte Lth
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at offset 49, table index 12.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _Dedit;
        [DB4RecordToolGendProp] public int Dedit__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int Dedit__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Dedit__RecordOffset { get { return 49; } }
        [DB4RecordToolGendProp] public bool Dedit__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Dedit__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte Dedit
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at offset 50, the last single byte before Desc starts at 51.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _FLen;
        [DB4RecordToolGendProp] public int FLen__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int FLen__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int FLen__RecordOffset { get { return 50; } }
        [DB4RecordToolGendProp] public bool FLen__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type FLen__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte FLen
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// 25-byte ASCII slot at offsets 51 to 75, the widest text field; 51 + 25 = 76, where Hdng1
        /// starts.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.String, Length = 25)]
        private DB4RF _Desc;
        [DB4RecordToolGendProp] public int Desc__Length { get { return 25; } }
        [DB4RecordToolGendProp] public int Desc__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Desc__RecordOffset { get { return 51; } }
        [DB4RecordToolGendProp] public bool Desc__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Desc__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        
        [DB4RecordFieldAttribute]
        public string Desc
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads all 25 bytes given by entry 14's nLth.
                return DB4.GetASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// 8-byte ASCII slot at offset 76; Hdng2 follows at 76 + 8 = 84.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.String, Length = 8)]
        private DB4RF _Hdng1;
        [DB4RecordToolGendProp] public int Hdng1__Length { get { return 8; } }
        [DB4RecordToolGendProp] public int Hdng1__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Hdng1__RecordOffset { get { return 76; } }
        [DB4RecordToolGendProp] public bool Hdng1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Hdng1__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        
        [DB4RecordFieldAttribute]
        public string Hdng1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// 8-byte slot at offsets 84 to 91, just before Label at 92.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.String, Length = 8)]
        private DB4RF _Hdng2;
        [DB4RecordToolGendProp] public int Hdng2__Length { get { return 8; } }
        [DB4RecordToolGendProp] public int Hdng2__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Hdng2__RecordOffset { get { return 84; } }
        [DB4RecordToolGendProp] public bool Hdng2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Hdng2__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        
        [DB4RecordFieldAttribute]
        public string Hdng2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// 20-byte ASCII slot at offset 92; 92 + 20 = 112, where BriefLabel begins.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.String, Length = 20)]
        private DB4RF _Label;
        [DB4RecordToolGendProp] public int Label__Length { get { return 20; } }
        [DB4RecordToolGendProp] public int Label__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Label__RecordOffset { get { return 92; } }
        [DB4RecordToolGendProp] public bool Label__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Label__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        
        [DB4RecordFieldAttribute]
        public string Label
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Also 20 bytes, at offsets 112 to 131. The layout gives it the same width as Label and
        /// enforces no shorter length.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.String, Length = 20)]
        private DB4RF _BriefLabel;
        [DB4RecordToolGendProp] public int BriefLabel__Length { get { return 20; } }
        [DB4RecordToolGendProp] public int BriefLabel__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int BriefLabel__RecordOffset { get { return 112; } }
        [DB4RecordToolGendProp] public bool BriefLabel__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type BriefLabel__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        
        [DB4RecordFieldAttribute]
        public string BriefLabel
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at offset 132 (112 + 20), the first of four single bytes (Fmt, nDec, EntryFct,
        /// EntryFieldNo) at offsets 132 to 135.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _Fmt;
        [DB4RecordToolGendProp] public int Fmt__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int Fmt__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int Fmt__RecordOffset { get { return 132; } }
        [DB4RecordToolGendProp] public bool Fmt__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type Fmt__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte Fmt
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at offset 133, table index 20.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _nDec;
        [DB4RecordToolGendProp] public int nDec__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int nDec__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int nDec__RecordOffset { get { return 133; } }
        [DB4RecordToolGendProp] public bool nDec__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type nDec__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte nDec
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at offset 134, table index 21.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _EntryFct;
        [DB4RecordToolGendProp] public int EntryFct__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int EntryFct__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int EntryFct__RecordOffset { get { return 134; } }
        [DB4RecordToolGendProp] public bool EntryFct__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type EntryFct__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte EntryFct
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// A single byte at offset 135, unlike FieldNo, which is a 2-byte Int16, so only values 0
        /// to 255 fit here.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _EntryFieldNo;
        [DB4RecordToolGendProp] public int EntryFieldNo__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int EntryFieldNo__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int EntryFieldNo__RecordOffset { get { return 135; } }
        [DB4RecordToolGendProp] public bool EntryFieldNo__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type EntryFieldNo__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte EntryFieldNo
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four-byte field at offset 136 (135 + 1), exposed as int and read with DB4.GetInt; 136 +
        /// 4 = 140, where NumberOfAliases begins.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Long)]
        private DB4RF _dHelpID;
        [DB4RecordToolGendProp] public int dHelpID__Length { get { return 4; } }
        [DB4RecordToolGendProp] public int dHelpID__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int dHelpID__RecordOffset { get { return 136; } }
        [DB4RecordToolGendProp] public bool dHelpID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type dHelpID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int dHelpID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
                // Writes the four bytes at offsets 136 to 139.
                DB4.PutInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at offset 140. Nothing in this class ties this count to the two alias pairs that
        /// follow, so each is written on its own.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _NumberOfAliases;
        [DB4RecordToolGendProp] public int NumberOfAliases__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int NumberOfAliases__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int NumberOfAliases__RecordOffset { get { return 140; } }
        [DB4RecordToolGendProp] public bool NumberOfAliases__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type NumberOfAliases__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte NumberOfAliases
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Returns the stored count as it is, without comparing it to the alias fields.
                return DB4.GetByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at offset 141, paired with the 15-byte mneAlias1 directly after it.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _ridAlias1;
        [DB4RecordToolGendProp] public int ridAlias1__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int ridAlias1__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int ridAlias1__RecordOffset { get { return 141; } }
        [DB4RecordToolGendProp] public bool ridAlias1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type ridAlias1__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte ridAlias1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// 15-byte ASCII slot at offsets 142 to 156; ridAlias2 follows at 142 + 15 = 157.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.String, Length = 15)]
        private DB4RF _mneAlias1;
        [DB4RecordToolGendProp] public int mneAlias1__Length { get { return 15; } }
        [DB4RecordToolGendProp] public int mneAlias1__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int mneAlias1__RecordOffset { get { return 142; } }
        [DB4RecordToolGendProp] public bool mneAlias1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type mneAlias1__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        
        [DB4RecordFieldAttribute]
        public string mneAlias1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at offset 157. The second pair repeats the ridAlias1/mneAlias1 layout shifted by 16
        /// bytes (1 + 15).
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _ridAlias2;
        [DB4RecordToolGendProp] public int ridAlias2__Length { get { return 1; } }
        [DB4RecordToolGendProp] public int ridAlias2__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int ridAlias2__RecordOffset { get { return 157; } }
        [DB4RecordToolGendProp] public bool ridAlias2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type ridAlias2__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte ridAlias2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Index 27 matches _DB4Rec_ridAlias2_Index.
                return DB4.GetByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// The last field: 15 bytes at offset 158, so the record ends at 158 + 15 = 173, the value
        /// of _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.String, Length = 15)]
        private DB4RF _mneAlias2;
        [DB4RecordToolGendProp] public int mneAlias2__Length { get { return 15; } }
        [DB4RecordToolGendProp] public int mneAlias2__Reps { get { return 1; } }
        [DB4RecordToolGendProp] public int mneAlias2__RecordOffset { get { return 158; } }
        [DB4RecordToolGendProp] public bool mneAlias2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp] public Type mneAlias2__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        
        [DB4RecordFieldAttribute]
        public string mneAlias2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads offsets 158 to 172, the final bytes of the defined record.
                return DB4.GetASCIIString(_DB4Rec_Flds[28].nOffset, _DB4Rec_Flds[28].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[28].nOffset, _DB4Rec_Flds[28].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// Dummy procedure that prevents the C# compiler from issuing overzealous warnings.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            // Touches each of the 29 DB4RF fields once, in table order; a field added to the
            // record would need its own line here to be referenced as well.
            _RecType.dummy = 0;
            _NameSpace.dummy = 0;
            _Mne.dummy = 0;
            _vers.dummy = 0;
            _File.dummy = 0;
            _MixedCaseMne.dummy = 0;
            _Attributes.dummy = 0;
            _FieldNo.dummy = 0;
            _Displ.dummy = 0;
            _dType.dummy = 0;
            _Fct.dummy = 0;
            _Lth.dummy = 0;
            _Dedit.dummy = 0;
            _FLen.dummy = 0;
            _Desc.dummy = 0;
            _Hdng1.dummy = 0;
            _Hdng2.dummy = 0;
            _Label.dummy = 0;
            _BriefLabel.dummy = 0;
            _Fmt.dummy = 0;
            _nDec.dummy = 0;
            _EntryFct.dummy = 0;
            _EntryFieldNo.dummy = 0;
            _dHelpID.dummy = 0;
            _NumberOfAliases.dummy = 0;
            _ridAlias1.dummy = 0;
            _mneAlias1.dummy = 0;
            _ridAlias2.dummy = 0;
            _mneAlias2.dummy = 0;
        }

        /// <summary>
        /// Gets the version of the record last read 
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            // Returns _DB4Rec_nVerN, which is 0 on a new instance; Clone carries it over to the
            // copy.
            get { return _DB4Rec_nVerN; }
        }

        /// <summary>
        /// Gets the current version of the record 
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            // Always 1, the constant _DB4Rec_nCurrVer, whatever record is loaded, so it can differ
            // from RecVer.
            get { return _DB4Rec_nCurrVer; }
        }

        /// <summary>
        /// Gets the length of the record key
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            // 17, the byte count of RecType, NameSpace and Mne together.
            get { return _DB4Rec_nKeyLth; }
        }

        /// <summary>
        /// Gets an indication that the record is legacy
        /// </summary>
        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            // Constant true, matching the class attribute.
            get { return _DB4Rec_bLegacy; }
        }

        /// <summary>
        /// Created by the WorkBuffer getter and null until that getter is first read; Clone does
        /// not copy it.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;            // Work byte array

        /// <summary>
        /// Gets the static byte array used by the DB4 database libraries
        /// </summary>
        /// <remarks>
        /// This parameter is used to speed up performance because it avoids allocating 
        /// byte arrays for each call to DB4.InsertRecord and DB4.ReplaceRecord.
        /// </remarks>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                // The first read allocates the buffer and its own stream, reader and writer; later
                // reads return the same array, so one buffer serves each instance.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // Size is the table-derived record length plus 50 spare bytes, for example 173
                    // + 50 = 223 if DB4.RecordLth sums the table to 173.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // These stream objects wrap the work buffer and are separate from _DB4Rec_ms,
                    // so the field properties, which use _DB4Rec_ms, never read or write the work
                    // buffer.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }


        /// <summary>
        /// Gets the record in a byte array
        /// </summary>
        /// <param name="nRecLth">The length of the byte array</param>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The out length comes from _DB4Rec_nRecLth, which is 0 on a new instance. The bytes
            // come from DB4.GetByteArray given this instance and the literal 17 that matches
            // KeyLth.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, 1, 17);
        }

        /// <summary>
        /// Initializes all record fields
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // Hands the whole instance to DB4.InitConstants.
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Retrieves the record key in a byte array
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            // Passes the raw data array, which is null on a new instance until a record buffer is
            // attached, together with the key length 17. Unlike InitKey, it does not call SetEmpty
            // first.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, (short)17, this);
        }

        /// <summary>
        /// Initializes BitField field state - not applicable
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Resets BitField field state - not applicable
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Initializes all key fields
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // DB4.InitKey works through the stream, so a missing stream is supplied with SetEmpty
            // first rather than failing.
            if (_DB4Rec_ms == null) SetEmpty();
            // Passes the table with 3 key fields and the reader and writer of the current record
            // stream, not the work buffer's.
            DB4.InitKey(_DB4Rec_Flds, 3, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        /// <summary>
        /// Initializes unused BitField fields of the current version - not applicable
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }

        /// <summary>
        /// Gets the record field array
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                // Returns the static table itself, shared by every Master1. A caller that changes
                // an entry changes the offsets and lengths that all instances use.
                return _DB4Rec_Flds;
            }
        }

        /// <summary>
        /// Gets the spare record length used for growth
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            // 50, the same spare length WorkBuffer adds when it allocates.
            get { return _DB4Rec_nExtraBytes; }
        }

        /// <summary>
        /// Gets the definition length of the record
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            // Fixed at 173 from the layout; _DB4Rec_nRecLth, reported through GetByteArray, can
            // differ from it.
            get { return _DB4Rec_nDefRecLth; }
        }

        /// <summary>
        /// Gets the name of the record type
        /// </summary>
        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            // Returns "Master1", the same name given in the persistence attribute.
            get { return _DB4Rec_strRecType; }
        }

        /// <summary>
        /// Contains an array of field attribute records describing the fields
        /// </summary>
        [DB4RecordPersistRecInfo(17, 1, 3, 50, "Master1", 29, true)]
        private static DB4Fld[] _DB4Rec_Flds = {
         new DB4Fld(0,1,0,DB4.InitZero,null, "RecType","RecType",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(1,1,0,DB4.InitZero,null, "NameSpace","NameSpace",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(2,15,0,DB4.InitBlankASCIIString,null, "Mne","Mne",Type.GetType("System.String"), 0,1,15), new DB4Fld(17,1,0,DB4.InitZero,null, "vers","vers",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(18,1,0,DB4.InitZero,null, "File","File",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(19,15,0,DB4.InitBlankASCIIString,null, "MixedCaseMne","MixedCaseMne",Type.GetType("System.String"), 0,1,15), new DB4Fld(34,8,0,DB4.InitZero,null, "Attributes","Attributes",Type.GetType("System.Array"), 0,1,8), new DB4Fld(42,2,0,DB4.InitZero,null, "FieldNo","FieldNo",Type.GetType("System.Int16"), 0,1,2), new DB4Fld(44,2,0,DB4.InitZero,null, "Displ","Displ",Type.GetType("System.Int16"), 0,1,2), new DB4Fld(46,1,0,DB4.InitZero,null, "dType","dType",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(47,1,0,DB4.InitZero,null, "Fct","Fct",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(48,1,0,DB4.InitZero,null, "Lth","Lth",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(49,1,0,DB4.InitZero,null, "Dedit","Dedit",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(50,1,0,DB4.InitZero,null, "FLen","FLen",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(51,25,0,DB4.InitBlankASCIIString,null, "Desc","Desc",Type.GetType("System.String"), 0,1,25), new DB4Fld(76,8,0,DB4.InitBlankASCIIString,null, "Hdng1","Hdng1",Type.GetType("System.String"), 0,1,8), new DB4Fld(84,8,0,DB4.InitBlankASCIIString,null, "Hdng2","Hdng2",Type.GetType("System.String"), 0,1,8), new DB4Fld(92,20,0,DB4.InitBlankASCIIString,null, "Label","Label",Type.GetType("System.String"), 0,1,20), new DB4Fld(112,20,0,DB4.InitBlankASCIIString,null, "BriefLabel","BriefLabel",Type.GetType("System.String"), 0,1,20), new DB4Fld(132,1,0,DB4.InitZero,null, "Fmt","Fmt",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(133,1,0,DB4.InitZero,null, "nDec","nDec",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(134,1,0,DB4.InitZero,null, "EntryFct","EntryFct",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(135,1,0,DB4.InitZero,null, "EntryFieldNo","EntryFieldNo",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(136,4,0,DB4.InitZero,null, "dHelpID","dHelpID",Type.GetType("System.Int32"), 0,1,4), new DB4Fld(140,1,0,DB4.InitZero,null, "NumberOfAliases","NumberOfAliases",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(141,1,0,DB4.InitZero,null, "ridAlias1","ridAlias1",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(142,15,0,DB4.InitBlankASCIIString,null, "mneAlias1","mneAlias1",Type.GetType("System.String"), 0,1,15), new DB4Fld(157,1,0,DB4.InitZero,null, "ridAlias2","ridAlias2",Type.GetType("System.Byte"), 0,1,1), new DB4Fld(158,15,0,DB4.InitBlankASCIIString,null, "mneAlias2","mneAlias2",Type.GetType("System.String"), 0,1,15)
      };

        // DB4 Modified, created and accesed variables
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream
        {
            // Exposes the live stream over the data record. It is null on a new instance until a
            // stream is attached, and writes made through it change what the field properties
            // read.
            get { return _DB4Rec_ms; }
        }
        [DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
            // The same reader every getter uses, positioned by the offsets the DB4 helpers are
            // given.
            get { return _DB4Rec_br; }
        }
        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
        {
            // The same writer every setter uses; writing through it bypasses the deleted-field
            // check in _DB4Rec_ChkEmpty.
            get { return _DB4Rec_bw; }
        }
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            // Returns the data array itself, not a copy, so changes to it appear in later property
            // reads.
            get { return _DB4Rec_baDataRecord; }
        }
        /// <summary>
        /// All field accessors and InitKey go through this stream; _DB4Rec_ChkNullGets and
        /// _DB4Rec_ChkEmpty test it for null.
        /// </summary>
        private MemoryStream _DB4Rec_ms;                   // Memorystream that points to the data record
        private BinaryReader _DB4Rec_br;                   // BinaryReader wrapper for the memory stream.
        private BinaryWriter _DB4Rec_bw;                   // BinaryWriter wrapper for the memory stream.
        /// <summary>
        /// Backing array of _DB4Rec_ms; Clone copies it byte for byte and builds a new stream over
        /// the copy.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;               // Bytearray
        /// <summary>
        /// Reported through GetByteArray's out parameter and copied by Clone; 0 on a new instance.
        /// </summary>
        private short _DB4Rec_nRecLth;                     // Actual length of record (from last read/creation)
        /// <summary>
        /// These three stay null until the WorkBuffer getter runs.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;          // Memorystream that points to the work buffer - created by the WorkBuffer property
        private BinaryReader _DB4Rec_br_prealloc;          // BinaryReader wrapper for the memory stream.
        private BinaryWriter _DB4Rec_bw_prealloc;          // BinaryWriter wrapper for the memory stream.

        // Internal variables and procedures in record class
        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            // 3, the same count passed to DB4.InitKey.
            get { return _DB4Rec_nKeyFlds; }
        }

        /// <summary>
        /// Gets / Sets items in the record as array of objects
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // Has 29 slots, filled in table order. Each value comes from its field getter, so
                // the whole call throws a DB4Exception if no stream exists.
                object[] aObj = new object[_DB4Rec_nFlds];

                aObj[0] = this.RecType;
                aObj[1] = this.NameSpace;
                aObj[2] = this.Mne;
                aObj[3] = this.vers;
                aObj[4] = this.File;
                aObj[5] = this.MixedCaseMne;
                // The element is the array returned by the Attributes getter, exactly as
                // DB4.GetByteArray produced it.
                aObj[6] = this.Attributes;
                aObj[7] = this.FieldNo;
                aObj[8] = this.Displ;
                aObj[9] = this.dType;
                aObj[10] = this.Fct;
                aObj[11] = this.Lth;
                aObj[12] = this.Dedit;
                aObj[13] = this.FLen;
                aObj[14] = this.Desc;
                aObj[15] = this.Hdng1;
                aObj[16] = this.Hdng2;
                aObj[17] = this.Label;
                aObj[18] = this.BriefLabel;
                aObj[19] = this.Fmt;
                aObj[20] = this.nDec;
                aObj[21] = this.EntryFct;
                aObj[22] = this.EntryFieldNo;
                // dHelpID is boxed as int, so a round trip through the setter unboxes cleanly.
                aObj[23] = this.dHelpID;
                aObj[24] = this.NumberOfAliases;
                aObj[25] = this.ridAlias1;
                aObj[26] = this.mneAlias1;
                aObj[27] = this.ridAlias2;
                aObj[28] = this.mneAlias2;

                // Slot order matches the _Index constants, so aObj[i] belongs to table entry i.
                return aObj;
            }
            set
            {
                // Each element is unboxed to the field's exact type. A boxed int 5 in slot 0
                // throws InvalidCastException because slot 0 needs a boxed byte, and a null in a
                // byte, short or int slot throws NullReferenceException. An array shorter than 29
                // throws IndexOutOfRangeException. Fields are written one at a time, so a failure
                // partway leaves the earlier slots already stored.
                this.RecType = (byte)value[0];
                this.NameSpace = (byte)value[1];
                // A null in a string slot passes the cast; what an empty or null value writes is
                // decided by DB4.PutASCIIString.
                this.Mne = (string)value[2];
                this.vers = (byte)value[3];
                this.File = (byte)value[4];
                this.MixedCaseMne = (string)value[5];
                // The array is handed to DB4.PutByteArray with the 8-byte width from the table.
                this.Attributes = (byte[])value[6];
                // FieldNo and Displ need a boxed short, not a boxed int.
                this.FieldNo = (short)value[7];
                this.Displ = (short)value[8];
                this.dType = (byte)value[9];
                this.Fct = (byte)value[10];
                this.Lth = (byte)value[11];
                this.Dedit = (byte)value[12];
                this.FLen = (byte)value[13];
                this.Desc = (string)value[14];
                this.Hdng1 = (string)value[15];
                this.Hdng2 = (string)value[16];
                this.Label = (string)value[17];
                this.BriefLabel = (string)value[18];
                this.Fmt = (byte)value[19];
                this.nDec = (byte)value[20];
                this.EntryFct = (byte)value[21];
                this.EntryFieldNo = (byte)value[22];
                // dHelpID needs a boxed int, the type its getter produces.
                this.dHelpID = (int)value[23];
                this.NumberOfAliases = (byte)value[24];
                this.ridAlias1 = (byte)value[25];
                this.mneAlias1 = (string)value[26];
                this.ridAlias2 = (byte)value[27];
                this.mneAlias2 = (string)value[28];
            }
        }

        /// <summary>
        /// Clone current record instance to new one
        /// </summary>
        /// <returns></returns>
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            // Starts from a fresh instance, which has no stream, then copies the version, the
            // length and the data.
            Master1 NewInstance = new Master1();
            NewInstance._DB4Rec_nVerN = this._DB4Rec_nVerN;
            NewInstance._DB4Rec_nRecLth = this._DB4Rec_nRecLth;

            // When the source has no data, the copy has no stream either, so its getters throw
            // just as the source's do.
            if (this._DB4Rec_baDataRecord != null)
            {
                // Array Clone produces a separate array of the same length, so edits to either
                // record do not reach the other.
                NewInstance._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                // A new stream, reader and writer are bound to the copied array. The work buffer
                // is not copied and is allocated on first use in the copy.
                NewInstance._DB4Rec_ms = new MemoryStream(NewInstance._DB4Rec_baDataRecord);
                NewInstance._DB4Rec_br = new BinaryReader(NewInstance._DB4Rec_ms);
                NewInstance._DB4Rec_bw = new BinaryWriter(NewInstance._DB4Rec_ms);
            }

            // The static field table is shared, not copied, so the copy uses the same offsets.
            return NewInstance;
        }

        /// <summary>
        /// Checks for null get
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            // Guards every getter: reading before a stream exists throws a DB4Exception with the
            // text DB4.LookUpExpString gives for GetNullRec.
            if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        /// <summary>
        /// Checks for empty set
        /// </summary>
        /// <param name="nDeleted">State of deleted Or no for this field</param>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // nDeleted is the field's nDeletedVerN. Any nonzero value refuses the write with the
            // SetDelFld message, and this happens before a stream is created.
            if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // The first write on an empty instance calls SetEmpty to provide the stream that the
            // setter then writes into.
            if (_DB4Rec_ms == null) SetEmpty();
        }
        #endregion

    }
}

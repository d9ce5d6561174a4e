/*
 * Maps one fixed-layout binary record onto typed properties. The static _DB4Rec_Flds table gives
 * each of the 17 fields a byte offset and length. Every field getter and setter reads or writes
 * those bytes through the shared _DB4Rec_ms stream and its reader and writer, using DB4 helper
 * calls. Getters throw a DB4Exception until that stream exists, while setters call SetEmpty first
 * when there is none, so a fresh object must be written to, or have InitKey called, before it can
 * be read. The first four table entries span bytes 0 to 64 and form the 65-byte key that
 * RetrieveKey and InitKey use, while the metadata properties, ItemArray and Clone expose the same
 * layout and data to generic DB4 code.
 */
using System;
using System.Text;
using System.IO;
using LANNOLOR.DB4CLR;
using DB4CLR = LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dictionary2Recs
{
    [LANNOLOR.DB4CLR.DB4Record]
    public partial class Alias : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
    {
        //----------------------------------------------
        // data members
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.Byte, KeyFieldNumber =(short)1)]
		private DB4CLR.DB4RF _RecType;
        /// <summary>
        /// Like the other DB4RF members, this field holds no record data; the NameSpace property
        /// reads and writes the byte buffer instead. In this class, the only code that assigns it
        /// is _DB4Rec_DummyToPreventUnreferencedSymbols.
        /// </summary>
        private DB4CLR.DB4RF _NameSpace;
        private DB4CLR.DB4RF _MixedCaseMne;
        /// <summary>
        /// SubNameSpace is key field 4, the last of the _DB4Rec_nKeyFlds key fields. Its table
        /// entry at offset 63 with 2 bytes ends exactly at the 65-byte key length.
        /// </summary>
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.ShortBE, KeyFieldNumber =(short)4)]
		private DB4CLR.DB4RF _SubNameSpace;
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.Byte)]
		private DB4CLR.DB4RF _vers;
        private DB4CLR.DB4RF _Mne;
        /// <summary>
        /// The attribute gives 20 characters, but the table entry for this field reserves 22 bytes
        /// at offset 130. The accessors take nLth from the table, so 22 is the length that
        /// GetString and PutString receive.
        /// </summary>
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.Char, Length = 20)]
		private DB4CLR.DB4RF _SubNameSpaceID;
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.Byte)]
		private DB4CLR.DB4RF _File;
        private DB4CLR.DB4RF _Desc;
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.Int)]
		private DB4CLR.DB4RF _dHelpID;
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.Char, Length = 20)]
		private DB4CLR.DB4RF _Hdng1;
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.Char, Length = 20)]
		private DB4CLR.DB4RF _Hdng2;
        private DB4CLR.DB4RF _Label;
        private DB4CLR.DB4RF _BriefLabel;
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.Short)]
		private DB4CLR.DB4RF _FormatNo;
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.Short)]
		private DB4CLR.DB4RF _Displ;
        [DB4CLR.DB4RecFld(DB4CLR.DB4RecFldType.Short)]
		private DB4CLR.DB4RF _Length;

        // data record data members
        private const short _DB4Rec_nCurrVer = (short)1;
        /// <summary>
        /// 65 = 1 (RecType) + 2 (NameSpace) + 60 (MixedCaseMne) + 2 (SubNameSpace), the bytes of
        /// the four key fields at offsets 0 to 64. KeyLth and RetrieveKey repeat the literal 65, so
        /// all three must change together.
        /// </summary>
        private const short _DB4Rec_nKeyLth = (short)65;
        /// <summary>
        /// This is the count of leading table entries treated as the key. InitKey passes it to
        /// DB4.InitKey together with the whole table, so the key fields must stay first in
        /// _DB4Rec_Flds.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = (short)4;
        /// <summary>
        /// This matches the 17 entries in _DB4Rec_Flds, the 17 slots of ItemArray and the _Index
        /// constants 0 to 16. Adding a field means updating all of them.
        /// </summary>
        private const short _DB4Rec_nFlds = (short)17;
        private const short _DB4Rec_nBitFlds = (short)0;
        /// <summary>
        /// WorkBuffer adds this to the table's record length when it allocates its buffer, leaving
        /// room beyond the last field.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = (short)50;
        /// <summary>
        /// This equals the end of the last field: Length starts at 471 and is 2 bytes long, so 471
        /// + 2 = 473. The RecordLth property returns this constant rather than computing it.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = (short)473;
        /// <summary>
        /// Clone copies this value. RecVer exposes it, while RecDefVer reports the constant 1.
        /// </summary>
        private short _DB4Rec_nVerN = (short)0;
        private const string _DB4Rec_strRecType = "Alias";
        private const bool _DB4Rec_bLegacy = false;
        /// <summary>
        /// Each _Index constant is the position of its field in _DB4Rec_Flds. The properties index
        /// the table with the same literal numbers, so both must change together if entries are
        /// reordered.
        /// </summary>
        private const short _DB4Rec_RecType_Index = (short)0;
        private const short _DB4Rec_NameSpace_Index = (short)1;
        private const short _DB4Rec_MixedCaseMne_Index = (short)2;
        private const short _DB4Rec_SubNameSpace_Index = (short)3;
        private const short _DB4Rec_vers_Index = (short)4;
        private const short _DB4Rec_Mne_Index = (short)5;
        private const short _DB4Rec_SubNameSpaceID_Index = (short)6;
        private const short _DB4Rec_File_Index = (short)7;
        private const short _DB4Rec_Desc_Index = (short)8;
        private const short _DB4Rec_dHelpID_Index = (short)9;
        private const short _DB4Rec_Hdng1_Index = (short)10;
        private const short _DB4Rec_Hdng2_Index = (short)11;
        private const short _DB4Rec_Label_Index = (short)12;
        private const short _DB4Rec_BriefLabel_Index = (short)13;
        private const short _DB4Rec_FormatNo_Index = (short)14;
        private const short _DB4Rec_Displ_Index = (short)15;
        private const short _DB4Rec_Length_Index = (short)16;
        /// <summary>
        /// Each table entry's first two arguments are the field's byte offset and byte size; the
        /// offsets agree with the __RecordOffset properties and run without overlap up to 473.
        /// Entries are in the order the properties index them, so _DB4Rec_Flds[5] is Mne at offset
        /// 68. String-typed entries reserve two bytes more than their __Length property reports,
        /// for example Mne 62 against 60 and Desc 102 against 100. The accessors pass the table's
        /// value.
        /// </summary>
        [DB4CLR.DB4RecordPersistRecInfo((short)65, (short)1, (short)4, (short)50, "Alias", (short)17, false)]
        private static DB4CLR.DB4Fld[] _DB4Rec_Flds =
		{
		new DB4CLR.DB4Fld((short)0, (short)1, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitZero), null, "RecType", "RecType", Type.GetType("System.Byte"), (short)0, (short)1, (short)1 ),
		new DB4CLR.DB4Fld((short)1, (short)2, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitZero), null, "NameSpace", "NameSpace", Type.GetType("System.Int16"), (short)0, (short)1, (short)2 ),
		new DB4CLR.DB4Fld((short)3, (short)60, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitCharArray), null, "MixedCaseMne", "MixedCaseMne", Type.GetType("System.Array"), (short)0, (short)1, (short)60 ),
		new DB4CLR.DB4Fld((short)63, (short)2, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitZero), null, "SubNameSpace", "SubNameSpace", Type.GetType("System.Int16"), (short)0, (short)1, (short)2 ),
		new DB4CLR.DB4Fld((short)67, (short)1, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitZero), null, "vers", "vers", Type.GetType("System.Byte"), (short)0, (short)1, (short)1 ),
		new DB4CLR.DB4Fld((short)68, (short)62, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitString), null, "Mne", "Mne", Type.GetType("System.String"), (short)0, (short)1, (short)62 ),
		new DB4CLR.DB4Fld((short)130, (short)22, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitString), null, "SubNameSpaceID", "SubNameSpaceID", Type.GetType("System.String"), (short)0, (short)1, (short)22 ),
		new DB4CLR.DB4Fld((short)152, (short)1, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitZero), null, "File", "File", Type.GetType("System.Byte"), (short)0, (short)1, (short)1 ),
		new DB4CLR.DB4Fld((short)153, (short)102, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitString), null, "Desc", "Desc", Type.GetType("System.String"), (short)0, (short)1, (short)102 ),
		new DB4CLR.DB4Fld((short)255, (short)4, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitZero), null, "dHelpID", "dHelpID", Type.GetType("System.Int32"), (short)0, (short)1, (short)4 ),
		new DB4CLR.DB4Fld((short)259, (short)22, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitString), null, "Hdng1", "Hdng1", Type.GetType("System.String"), (short)0, (short)1, (short)22 ),
		new DB4CLR.DB4Fld((short)281, (short)22, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitString), null, "Hdng2", "Hdng2", Type.GetType("System.String"), (short)0, (short)1, (short)22 ),
		new DB4CLR.DB4Fld((short)303, (short)82, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitString), null, "Label", "Label", Type.GetType("System.String"), (short)0, (short)1, (short)82 ),
		new DB4CLR.DB4Fld((short)385, (short)82, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitString), null, "BriefLabel", "BriefLabel", Type.GetType("System.String"), (short)0, (short)1, (short)82 ),
		new DB4CLR.DB4Fld((short)467, (short)2, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitZero), null, "FormatNo", "FormatNo", Type.GetType("System.Int16"), (short)0, (short)1, (short)2 ),
		new DB4CLR.DB4Fld((short)469, (short)2, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitZero), null, "Displ", "Displ", Type.GetType("System.Int16"), (short)0, (short)1, (short)2 ),
		new DB4CLR.DB4Fld((short)471, (short)2, (short)0, new DB4CLR.Init(DB4CLR.DB4.InitZero), null, "Length", "Length", Type.GetType("System.Int16"), (short)0, (short)1, (short)2 )
		};
        /// <summary>
        /// _DB4Rec_ms is the stream that every field accessor reads and writes. While it is null,
        /// getters throw and setters call SetEmpty. Clone creates it over its own copy of
        /// _DB4Rec_baDataRecord.
        /// </summary>
        private MemoryStream _DB4Rec_ms = null;
        private BinaryReader _DB4Rec_br = null;
        private BinaryWriter _DB4Rec_bw = null;
        /// <summary>
        /// These are the raw record bytes. RetrieveKey reads the key from this array directly, and
        /// Clone duplicates it byte for byte.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// WorkBuffer allocates this on first access and keeps it for the life of the object.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// This is reported unchanged through GetByteArray's out parameter, and Clone copies it to
        /// the new instance.
        /// </summary>
        private short _DB4Rec_nRecLth = (short)0;
        /// <summary>
        /// The _prealloc stream, reader and writer wrap WorkBuffer's array. They are separate
        /// fields from _DB4Rec_ms, and the field accessors use only _DB4Rec_ms, _DB4Rec_br and
        /// _DB4Rec_bw.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc = null;
        private BinaryReader _DB4Rec_br_prealloc = null;
        private BinaryWriter _DB4Rec_bw_prealloc = null;

        //===================================================================
        // virtual class member functions
        public bool IsCorrectType(byte[] aRec)
        {
            // This accepts any array, including null, as this record type; no bytes are inspected.
            return true;
           }
        /// <summary>
        /// The body is empty, so reading a record runs no extra step for this type.
        /// </summary>
        public void PostRead()
        {
           }

        //===================================================================
        // r/w properties

        [DB4CLR.DB4RecordToolGendProp()]
        public int RecType__Length
        {
            // The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties restate a
            // field's layout as constants. Here RecType is one byte at offset 0, occurs once and
            // is not constant. These values do not feed the accessors, which read the table
            // instead.
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int RecType__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int RecType__RecordOffset
        {
            get
            {
                return 0;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool RecType__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type RecType__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// This reads byte 0 of the record through the shared reader. It is the first key field and
		/// the first slot of ItemArray.
		/// </summary>
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.Byte RecType
		{
			get
			{
				// This throws DB4Exception when no stream is loaded, before any offset is used.
				_DB4Rec_ChkNullGets();
				return DB4CLR.DB4.GetByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// The deletion flag is checked first, and only then is an empty record created if
				// none exists. So a setter on a fresh object succeeds where the getter would
				// throw.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[0].nDeletedVerN);
				DB4CLR.DB4.PutByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int NameSpace__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int NameSpace__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int NameSpace__RecordOffset
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool NameSpace__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type NameSpace__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		/// <summary>
		/// NameSpace and SubNameSpace go through GetShortBE and PutShortBE, whereas FormatNo, Displ
		/// and Length use GetShort and PutShort. Swapping one pair for the other changes which
		/// helper decodes the two stored bytes.
		/// </summary>
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.Int16 NameSpace
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This reads the 2 bytes at offset 1, between RecType and MixedCaseMne, within the
				// key.
				return DB4CLR.DB4.GetShortBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				DB4CLR.DB4.PutShortBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int MixedCaseMne__Length
        {
            get
            {
                return 60;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int MixedCaseMne__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int MixedCaseMne__RecordOffset
        {
            get
            {
                return 3;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool MixedCaseMne__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type MixedCaseMne__Type
        {
            get
            {
                // Type.GetType with a full system type name returns that runtime type. Here it is
                // System.Array, although the MixedCaseMne property itself is typed char[].
                return Type.GetType("System.Array");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public char[] MixedCaseMne
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This passes offset 3 and length 60 from the table, so the array covers the third
				// key field, ending at byte 62.
				return DB4CLR.DB4.GetCharArray(_DB4Rec_Flds[2].nOffset, _DB4Rec_Flds[2].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				// The write uses the same 60-byte length. What happens when value holds more or
				// fewer characters is up to PutCharArray.
				DB4CLR.DB4.PutCharArray(_DB4Rec_Flds[2].nOffset, _DB4Rec_Flds[2].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int SubNameSpace__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int SubNameSpace__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int SubNameSpace__RecordOffset
        {
            get
            {
                return 63;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool SubNameSpace__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type SubNameSpace__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		/// <summary>
		/// This is the last key field, bytes 63 and 64 of the 65-byte key that RetrieveKey returns.
		/// </summary>
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.Int16 SubNameSpace
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4CLR.DB4.GetShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4CLR.DB4.PutShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int vers__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int vers__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int vers__RecordOffset
        {
            get
            {
                return 67;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool vers__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type vers__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// This is the first field after the key, stored at offset 67.
		/// </summary>
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.Byte vers
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4CLR.DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4CLR.DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int Mne__Length
        {
            get
            {
                return 60;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Mne__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Mne__RecordOffset
        {
            get
            {
                return 68;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool Mne__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type Mne__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.String Mne
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This receives nLth 62 from the table entry, not the 60 that Mne__Length reports.
				return DB4CLR.DB4.GetString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4CLR.DB4.PutString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int SubNameSpaceID__Length
        {
            get
            {
                return 20;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int SubNameSpaceID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int SubNameSpaceID__RecordOffset
        {
            get
            {
                return 130;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool SubNameSpaceID__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type SubNameSpaceID__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.String SubNameSpaceID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This passes the table's 22 bytes at offset 130, ending at 152, where the
				// one-byte File field begins.
				return DB4CLR.DB4.GetString(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4CLR.DB4.PutString(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int File__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int File__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int File__RecordOffset
        {
            get
            {
                return 152;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool File__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type File__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.Byte File
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4CLR.DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4CLR.DB4.PutByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int Desc__Length
        {
            get
            {
                // This reports 100, while the table entry at offset 153 reserves 102 bytes, ending
                // at 255.
                return 100;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Desc__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Desc__RecordOffset
        {
            get
            {
                return 153;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool Desc__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type Desc__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.String Desc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4CLR.DB4.GetString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4CLR.DB4.PutString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int dHelpID__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int dHelpID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int dHelpID__RecordOffset
        {
            get
            {
                // dHelpID occupies bytes 255 to 258, directly after Desc, which ends at 153 + 102
                // = 255.
                return 255;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool dHelpID__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type dHelpID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.Int32 dHelpID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// GetInt reads the 4 bytes at offset 255 as one Int32.
				return DB4CLR.DB4.GetInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				DB4CLR.DB4.PutInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int Hdng1__Length
        {
            get
            {
                return 20;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Hdng1__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Hdng1__RecordOffset
        {
            get
            {
                return 259;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool Hdng1__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type Hdng1__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.String Hdng1
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Hdng1 and Hdng2 each take 22 bytes in the table, at 259 and 281.
				return DB4CLR.DB4.GetString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4CLR.DB4.PutString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int Hdng2__Length
        {
            get
            {
                return 20;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Hdng2__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Hdng2__RecordOffset
        {
            get
            {
                return 281;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool Hdng2__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type Hdng2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.String Hdng2
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4CLR.DB4.GetString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4CLR.DB4.PutString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int Label__Length
        {
            get
            {
                return 80;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Label__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Label__RecordOffset
        {
            get
            {
                return 303;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool Label__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type Label__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.String Label
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Label and BriefLabel each reserve 82 bytes, at 303 and 385, although their
				// __Length properties report 80.
				return DB4CLR.DB4.GetString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4CLR.DB4.PutString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int BriefLabel__Length
        {
            get
            {
                return 80;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int BriefLabel__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int BriefLabel__RecordOffset
        {
            get
            {
                return 385;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool BriefLabel__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type BriefLabel__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.String BriefLabel
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4CLR.DB4.GetString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4CLR.DB4.PutString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int FormatNo__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int FormatNo__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int FormatNo__RecordOffset
        {
            get
            {
                return 467;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool FormatNo__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type FormatNo__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.Int16 FormatNo
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This reads offset 467 with GetShort rather than the GetShortBE used by the key
				// fields.
				return DB4CLR.DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4CLR.DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int Displ__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Displ__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Displ__RecordOffset
        {
            get
            {
                return 469;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool Displ__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type Displ__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.Int16 Displ
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4CLR.DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4CLR.DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4CLR.DB4RecordToolGendProp()]
        public int Length__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Length__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public int Length__RecordOffset
        {
            get
            {
                return 471;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public bool Length__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4CLR.DB4RecordToolGendProp()]
        public Type Length__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		/// <summary>
		/// This property is the record field stored at offset 471, not the size of the record; the
		/// record size is the RecordLth property.
		/// </summary>
		[DB4CLR.DB4RecordToolGendProp()]
		[DB4CLR.DB4RecordField()]
		public System.Int16 Length
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4CLR.DB4.GetShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4CLR.DB4.PutShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        /// <summary>
        /// This assigns the dummy member of each of the 17 DB4RF fields so every one is referenced.
        /// It touches none of the record bytes.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
			_RecType.dummy = 0;
			_NameSpace.dummy = 0;
			_MixedCaseMne.dummy = 0;
			_SubNameSpace.dummy = 0;
			_vers.dummy = 0;
			_Mne.dummy = 0;
			_SubNameSpaceID.dummy = 0;
			_File.dummy = 0;
			_Desc.dummy = 0;
			_dHelpID.dummy = 0;
			_Hdng1.dummy = 0;
			_Hdng2.dummy = 0;
			_Label.dummy = 0;
			_BriefLabel.dummy = 0;
			_FormatNo.dummy = 0;
			_Displ.dummy = 0;
			_Length.dummy = 0;
        }


        //===================================================================
        // r/o properties

        [DB4CLR.DB4RecordToolGend()]
        public short RecVer { get { return _DB4Rec_nVerN; } }
        /// <summary>
        /// This always returns 1, the same value as _DB4Rec_nCurrVer, which GetByteArray passes to
        /// DB4.
        /// </summary>
        [DB4CLR.DB4RecordToolGend()]
        public short RecDefVer { get { return (short)1; } }
        /// <summary>
        /// This is a literal copy of _DB4Rec_nKeyLth, so both must stay equal to the key fields'
        /// total of 65.
        /// </summary>
        [DB4CLR.DB4RecordToolGend()]
        public short KeyLth { get { return (short)65; } }
        /// <summary>
        /// This always reports false, matching _DB4Rec_bLegacy and the last argument of the
        /// persist-info attribute.
        /// </summary>
        [DB4CLR.DB4RecordToolGend()]
        public bool Legacy { get { return false; } }
        [DB4CLR.DB4RecordToolGend()]
        public byte[] WorkBuffer
        {
            get
            {
                // The buffer is created once and then reused; later calls return the same array
                // without re-reading the table.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // The size is the table's record length plus 50 extra bytes. If DB4.RecordLth
                    // yields the 473 bytes the table spans, the buffer is 523 bytes long.
                    _DB4Rec_baWorkBuffer = new byte[
                        DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // A MemoryStream built over an existing array cannot grow, so writes through
                    // the prealloc writer past the buffer's end throw instead of extending it.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        //===================================================================
        // functions
        [DB4CLR.DB4RecordToolGend()]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The out length is assigned from the stored _DB4Rec_nRecLth before the call,
            // independent of the array that DB4.GetByteArray builds from version 1 and key length
            // 65.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
           }
        [DB4CLR.DB4RecordToolGend()]
        public void InitConstants()
        {
            // Constant initialisation is handed to DB4 with this instance. Every __IsConstant
            // property here returns false.
            DB4.InitConstants(this);
           }
        [DB4CLR.DB4RecordToolGend()]
        public byte[] RetrieveKey()
        {
            // This passes the raw array, not the stream, with key length 65, so the result depends
            // on _DB4Rec_baDataRecord rather than on _DB4Rec_ms.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, (short)65, this);
           }
        /// <summary>
        /// _DB4Rec_nBitFlds is 0, and this method, ResetBitFldState and InitUnusedBitFlds have
        /// empty bodies, so they do nothing for any index.
        /// </summary>
        [DB4CLR.DB4RecordToolGend()]
        public void InitBitFldState(short nIndex)
        {
 
           }
        [DB4CLR.DB4RecordToolGend()]
        public void ResetBitFldState(short nIndex)
        {
 
           }
        [DB4CLR.DB4RecordToolGend()]
        public void InitKey()
        {
            // DB4.InitKey receives the stream, reader and writer, so a stream must exist first;
            // SetEmpty supplies one on a fresh object.
            if (_DB4Rec_ms == null)
                SetEmpty();
            DB4CLR.DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
            }
        [DB4CLR.DB4RecordToolGend()]
        public void InitUnusedBitFlds()
        {
           }
        /// <summary>
        /// This returns the shared static table itself, so replacing one of its entries affects
        /// every Alias instance.
        /// </summary>
        [DB4CLR.DB4RecordToolGend()]
        public DB4CLR.DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
        [DB4CLR.DB4RecordToolGend()]
        public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
        [DB4CLR.DB4RecordToolGend()]
        public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
        [DB4CLR.DB4RecordToolGend()]
        public string RecordType { get { return _DB4Rec_strRecType; } }
        /// <summary>
        /// This returns null whenever _DB4Rec_ms is null, for example on a new object or a clone
        /// made from an instance without raw bytes.
        /// </summary>
        [DB4CLR.DB4RecordToolGend()]
        public System.IO.MemoryStream MemStream { get { return _DB4Rec_ms; } }
        [DB4CLR.DB4RecordToolGend()]
        public BinaryReader BReader { get { return _DB4Rec_br; } }
        [DB4CLR.DB4RecordToolGend()]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
        [DB4CLR.DB4RecordToolGend()]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
        [DB4CLR.DB4RecordToolGend()]
        public System.Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
        [DB4CLR.DB4RecordToolGend()]
        public object[] ItemArray
        {
            get
            {
                // Each property getter runs in turn, so this throws DB4Exception when no record
                // stream exists. Slot order matches table order, and MixedCaseMne is stored as a
                // char array.
                object[] oa = new object[17];
				oa[0] = RecType;
				oa[1] = NameSpace;
				oa[2] = MixedCaseMne;
				oa[3] = SubNameSpace;
				oa[4] = vers;
				oa[5] = Mne;
				oa[6] = SubNameSpaceID;
				oa[7] = File;
				oa[8] = Desc;
				oa[9] = dHelpID;
				oa[10] = Hdng1;
				oa[11] = Hdng2;
				oa[12] = Label;
				oa[13] = BriefLabel;
				oa[14] = FormatNo;
				oa[15] = Displ;
				oa[16] = Length;
				return oa;
			}
            // Assignments run in slot order. A failed cast or a deleted field throws partway
            // through, leaving earlier fields already written.
            set
            {
				// The casts unbox, so each slot must hold exactly the listed type. For example, a
				// boxed int in slot 1 throws InvalidCastException even though its value fits in
				// Int16.
				RecType = (System.Byte)value[0];
				NameSpace = (System.Int16)value[1];
				MixedCaseMne = (System.Char[])value[2];
				SubNameSpace = (System.Int16)value[3];
				vers = (System.Byte)value[4];
				Mne = (System.String)value[5];
				SubNameSpaceID = (System.String)value[6];
				File = (System.Byte)value[7];
				Desc = (System.String)value[8];
				dHelpID = (System.Int32)value[9];
				Hdng1 = (System.String)value[10];
				Hdng2 = (System.String)value[11];
				Label = (System.String)value[12];
				BriefLabel = (System.String)value[13];
				FormatNo = (System.Int16)value[14];
				Displ = (System.Int16)value[15];
				Length = (System.Int16)value[16];
			}
		}
        [DB4CLR.DB4RecordToolGend()]
        public System.Object Clone()
        {
            // Version and length are copied, and then the raw bytes are duplicated so the clone's
            // stream writes into its own array. Without the array copy, setters on the clone would
            // change the original.
            Alias clone = new Alias();
            clone._DB4Rec_nVerN = this._DB4Rec_nVerN;
            clone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            // When the source has no raw array, the clone has no stream, so its getters throw and
            // its first setter calls SetEmpty.
            if (this._DB4Rec_baDataRecord != null)
            {
                clone._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                // A new reader and writer are built over the new stream. Reusing the source's
                // reader and writer would keep reading and writing the source's bytes.
                clone._DB4Rec_ms = new MemoryStream(clone._DB4Rec_baDataRecord);
                clone._DB4Rec_br = new BinaryReader(clone._DB4Rec_ms);
                clone._DB4Rec_bw = new BinaryWriter(clone._DB4Rec_ms);
            }
            // WorkBuffer and the prealloc streams are not copied; the clone allocates its own on
            // its first WorkBuffer access.
            return clone;
           }
        internal void _DB4Rec_ChkNullGets()
        {
            // Every field getter calls this first. The exception text comes from
            // DB4.LookUpExpString with the key GetNullRec.
            if (_DB4Rec_ms == null)
                throw new DB4CLR.DB4Exception(DB4CLR.DB4.LookUpExpString("GetNullRec"));
        }
        /// <summary>
        /// Every setter calls this with its field's nDeletedVerN from the table.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(System.Int16 nDeleted)
        {
            // Any nonzero value, positive or negative, rejects the write with the SetDelFld
            // message before a record is created.
            if (nDeleted != (short)0)
                throw new DB4CLR.DB4Exception(DB4CLR.DB4.LookUpExpString("SetDelFld"));
            // An empty record is created only after the deletion check passes, so a rejected write
            // leaves a fresh object still without a stream.
            if (_DB4Rec_ms == null)
                SetEmpty();
        } 
    }
}

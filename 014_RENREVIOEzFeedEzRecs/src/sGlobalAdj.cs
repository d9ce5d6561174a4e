/*
 * Maps one fixed-layout record of 117 bytes onto typed C# properties. The first 44 bytes are a key
 * of eleven big-endian fields, and every key field except dateTime is a fixed constant; user,
 * adjustment, mixer, device, version, action, name and deleted-flag data follow. The static
 * constructor builds a field table once, giving each field its offset and length, and every
 * instance shares it. Each instance holds its own byte array, wrapped by a MemoryStream with a
 * BinaryReader and a BinaryWriter. Data properties read and write through the DB4 helpers at their
 * table offset, while the constant key properties return values from the table without touching
 * the bytes. A record gets its bytes from SetByteArray or SetByteArrayNxt, from SetEmpty or
 * Initialize, or from the first property setter; getters throw until one of these has run.
 */
using System;
using LANNOLOR.DB4CLR;
using System.Reflection;

namespace RENREVIO.EzFeed.EzRecs
{
// This class was implemented by 'DB4 Class Builder', Ver 2021_r1.0.2.0 [built on 11/3/2021 7:54:17 PM].
// In Visual C#, include the following reference in the project:  'LANNOLOR.DB4CLR'.
    [DB4RecordAttribute( Legacy = true )]
    public class sGlobalAdj : IDB4Record, ICloneable
    {
    // Fields, Properties, and Methods:
    //   These either directly manage the underlying byte array, or simply delegate these functions to other components
    //   that do e.g. the MemoryStream, BinaryReader, and BinaryWriter.
    //
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 1)]
        private DB4RF _locID;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        /// <summary>
        /// The 4-byte locID at offset 0 and this 2-byte constant at offset 4 together place recType
        /// at offset 6, which is the position IsCorrectType inspects.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int16BE, ConstValue = 0, KeyFieldNumber = 2)]
        private DB4RF _extraID1;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        /// <summary>
        /// This field has no field attribute, but the static table still describes it: offset 6,
        /// length 2, constant (Int16)'a'. IsCorrectType depends on that constant.
        /// </summary>
        private DB4RF _recType;            // Identifies C# type only - turns into part of the read-only key
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 4)]
        private DB4RF _extraID2;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 5)]
        private DB4RF _extraID3;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        /// <summary>
        /// This is the only key field without a ConstValue, so it is the only part of the 44-byte
        /// key that can differ between records of this type; it sits in 8 bytes at offset 16.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int64BE, KeyFieldNumber = 6)]
        private DB4RF _dateTime;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 7)]
        private DB4RF _extraID4;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 8)]
        private DB4RF _extraID5;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 9)]
        private DB4RF _extraID6;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 10)]
        private DB4RF _extraID7;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 11)]
        private DB4RF _extraID8;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        /// <summary>
        /// From userID onward the fields lie outside the key and use the plain types rather than
        /// the BE ones, so their properties call GetInt/PutInt, GetShort/PutShort and the like
        /// instead of the BE helpers the key uses.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32)]
        private DB4RF _userID;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        /// <summary>
        /// An 8-byte double at offset 48; it is the only field whose table entry uses the
        /// InitDouble initializer rather than InitZero or a constant initializer.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Double)]
        private DB4RF _globalAdj;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        [DB4RecFldAttribute(DB4RecFldType.Int32)]
        private DB4RF _mixerID;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _devicID;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _version;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _actionID;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        /// <summary>
        /// A fixed 50-byte zero-terminated slot covering offsets 66 to 115; the name getter and
        /// setter take that length from the table entry.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.ZString, Length = 50)]
        private DB4RF _name;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        /// <summary>
        /// A single byte at offset 116, the last byte of the 117-byte record.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Bool)]
        private DB4RF _deletedFlag;            // dummy needed to create instance for the static initializer to access the MethodInfo info from GetMethod(), GetMethods()
        /// <summary>
        /// This is the definition version reported by RecDefVer and passed to SetByteArray and
        /// GetByteArray; RecVer reports the version actually stored for the current bytes.
        /// </summary>
        private const short _DB4Rec_nCurrVer = (short) 1;
        /// <summary>
        /// 44 is the total length of the eleven key fields: 4 + 2 + 2 + 4 + 4 + 8 + 5 × 4 = 44,
        /// which equals userID's offset, the first byte after the key.
        /// </summary>
        private const short _DB4Rec_nKeyLth = (short) 44;
        private const short _DB4Rec_nKeyFlds = (short) 11;
        /// <summary>
        /// 19 is the number of entries in the static table and in ItemArray, indexed 0 to 18 by the
        /// _Index constants below.
        /// </summary>
        private const short _DB4Rec_nFlds = (short) 19;
        private const short _DB4Rec_nBitFlds = (short) 0;
        /// <summary>
        /// These 50 spare bytes are added to the table's record length when WorkBuffer allocates
        /// its buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = (short) 50;
        /// <summary>
        /// 117 is the name offset 66, plus name's 50 bytes, plus deletedFlag's 1 byte. RecordLth
        /// reports this constant, not the length of the bytes currently held.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = (short) 117;
        private const string _DB4Rec_strRecType = "sGlobalAdj";        
        /// <summary>
        /// Reported by the Legacy property; it matches Legacy = true on the class attribute and the
        /// last argument of the record-info attribute.
        /// </summary>
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// The stream, reader and writer stay null until SetByteArray, SetEmpty or Initialize fills
        /// them by ref. Getters test the stream to decide whether to throw, and setters test it to
        /// decide whether to create an empty record.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms;
        private System.IO.BinaryReader _DB4Rec_br;
        private System.IO.BinaryWriter _DB4Rec_bw;
        private Int16 _DB4Rec_nVerN;		//version number of current record
        /// <summary>
        /// RetrieveKey reads the key from this array, and Clone copies it; on a fresh instance it
        /// is null.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Set from the caller in SetByteArray and SetByteArrayNxt, or by ref from SetEmpty and
        /// Initialize. GetByteArray hands it back unchanged.
        /// </summary>
        private Int16 _DB4Rec_nRecLth;
        /// <summary>
        /// These four fields stay null until WorkBuffer is first read. SetByteArrayNxt passes the
        /// three stream objects through as they stand, so it passes nulls if WorkBuffer has never
        /// been read.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        private System.IO.MemoryStream _DB4Rec_ms_prealloc = null;
        private System.IO.BinaryReader _DB4Rec_br_prealloc = null;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc = null;
        /// <summary>
        /// Each index is the field's position in _DB4Rec_Flds and in the ItemArray arrays.
        /// Reordering fields means changing the table, these constants and ItemArray together.
        /// </summary>
        private const short _DB4Rec_locID_Index = (short) 0;
        private const short _DB4Rec_extraID1_Index = (short) 1;
        private const short _DB4Rec_recType_Index = (short) 2;
        private const short _DB4Rec_extraID2_Index = (short) 3;
        private const short _DB4Rec_extraID3_Index = (short) 4;
        private const short _DB4Rec_dateTime_Index = (short) 5;
        private const short _DB4Rec_extraID4_Index = (short) 6;
        private const short _DB4Rec_extraID5_Index = (short) 7;
        private const short _DB4Rec_extraID6_Index = (short) 8;
        private const short _DB4Rec_extraID7_Index = (short) 9;
        private const short _DB4Rec_extraID8_Index = (short) 10;
        private const short _DB4Rec_userID_Index = (short) 11;
        private const short _DB4Rec_globalAdj_Index = (short) 12;
        private const short _DB4Rec_mixerID_Index = (short) 13;
        private const short _DB4Rec_devicID_Index = (short) 14;
        private const short _DB4Rec_version_Index = (short) 15;
        private const short _DB4Rec_actionID_Index = (short) 16;
        private const short _DB4Rec_name_Index = (short) 17;
        private const short _DB4Rec_deletedFlag_Index = (short) 18;

        /// <summary>
        /// Byte 7 is the second byte of the 2-byte recType slot at offset 6. With the constant
        /// (Int16)'a' = 97 written high byte first, byte 6 holds 0 and byte 7 holds 97, so checking
        /// byte 7 alone is enough. An array shorter than 8 bytes makes the indexing throw
        /// IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType( byte[] aRec )
        {
            if( aRec[ 7 ] == (byte) 'a' )		// C# type value is 'a'
                return true;				
            else
                return false;
        }

        // the c# implementation of the idb4record interface (called after there is a read of a record)
        public void PostRead()
        {
        // do nothing
        }

    #region Constants, Getters and Setters

        /// <summary>
        /// For each field, the __Length, __Reps, __RecordOffset, __IsConstant and __Type properties
        /// restate its static-table entry as literal values. They are not read from the table, so
        /// any change to a field's slot must be copied into them by hand.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int locID__Length
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int locID__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int locID__RecordOffset
        {
            get {
                return 0;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool locID__IsConstant
        {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type locID__Type
        {
            get {
                // Type.GetType resolves the type by its name string and returns null if the name
                // does not resolve, so the spelling of each of these strings matters.
                return Type.GetType( "System.Int32" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int32 locID {
            // The value comes from the table's oConstData, not from the record bytes, so it is
            // available before any record is loaded and ignores whatever a read record holds at
            // offset 0. The cast unboxes, so the table must hold a boxed Int32 here (it holds the
            // int literal 0), or the getter throws InvalidCastException.
            get { return (Int32) _DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID1__Length
        {
            get {
                return 2;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID1__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID1__RecordOffset
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool extraID1__IsConstant
        {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type extraID1__Type
        {
            get {
                return Type.GetType( "System.Int16" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int16 extraID1 {
            // The table entry boxes (Int16) 0, so the unboxing cast to Int16 succeeds; a plain int
            // 0 in the table would make this getter throw.
            get { return (Int16) _DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
        }


        [DB4RecordToolGendPropAttribute]
        public int recType__Length
        {
            get {
                return 2;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int recType__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int recType__RecordOffset
        {
            get {
                return 6;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool recType__IsConstant
        {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type recType__Type
        {
            get {
                return Type.GetType( "System.Int16" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int16 recType {
            // Returns 97, the boxed (Int16)'a' in the table, with no check of what the record
            // bytes contain; IsCorrectType is the check against the bytes.
            get { return (Int16) _DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID2__Length
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID2__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID2__RecordOffset
        {
            get {
                return 8;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool extraID2__IsConstant
        {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type extraID2__Type
        {
            get {
                return Type.GetType( "System.Int32" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID2 {
            // Like the other constant key fields, this getter has no setter and needs no record
            // bytes.
            get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID3__Length
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID3__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID3__RecordOffset
        {
            get {
                return 12;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool extraID3__IsConstant
        {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type extraID3__Type
        {
            get {
                return Type.GetType( "System.Int32" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID3 {
            get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; }
        }


        [DB4RecordToolGendPropAttribute]
        public int dateTime__Length
        {
            get {
                return 8;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int dateTime__Reps
        {
            get {
                return 1;
            }
        }

        /// <summary>
        /// 16 is extraID3's offset 12 plus its 4 bytes.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int dateTime__RecordOffset
        {
            get {
                return 16;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool dateTime__IsConstant
        {
            // False because dateTime is the only key field with both a getter and a setter over
            // the record bytes.
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type dateTime__Type
        {
            get {
                return Type.GetType( "System.Int64" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int64 dateTime
        {
            get {
                _DB4Rec_ChkNullGets();	// throws if you check for a null record
                // The offset comes from the table entry, not from dateTime__RecordOffset, so the
                // table decides where the 8 bytes are read; the BE helper matches the Int64BE
                // field type.
                return DB4.GetLongBE( _DB4Rec_Flds[ _DB4Rec_dateTime_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_br );
            }
            set {
                // _DB4Rec_ChkEmpty throws if the field's nDeletedVerN is nonzero. On an instance
                // with no stream it calls SetEmpty first, so a setter works on a fresh instance
                // where the getter would throw.
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[ _DB4Rec_dateTime_Index ].nDeletedVerN );
                // Written through this instance's writer at the table offset using the BE helper,
                // the same as the getter's read.
                DB4.PutLongBE( _DB4Rec_Flds[ _DB4Rec_dateTime_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value );
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID4__Length
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID4__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID4__RecordOffset
        {
            get {
                // 24 is dateTime's offset 16 plus its 8 bytes; offsets 28, 32, 36 and 40 follow in
                // steps of 4.
                return 24;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool extraID4__IsConstant
        {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type extraID4__Type
        {
            get {
                return Type.GetType( "System.Int32" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID4 {
            get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID5__Length
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID5__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID5__RecordOffset
        {
            get {
                return 28;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool extraID5__IsConstant
        {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type extraID5__Type
        {
            get {
                return Type.GetType( "System.Int32" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID5 {
            get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID6__Length
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID6__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID6__RecordOffset
        {
            get {
                return 32;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool extraID6__IsConstant
        {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type extraID6__Type
        {
            get {
                return Type.GetType( "System.Int32" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID6 {
            get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData; }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID7__Length
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID7__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID7__RecordOffset
        {
            get {
                return 36;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool extraID7__IsConstant
        {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type extraID7__Type
        {
            get {
                return Type.GetType( "System.Int32" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID7 {
            get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData; }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID8__Length
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID8__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int extraID8__RecordOffset
        {
            get {
                return 40;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool extraID8__IsConstant
        {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type extraID8__Type
        {
            get {
                return Type.GetType( "System.Int32" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID8 {
            get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID8_Index].oConstData; }
        }


        [DB4RecordToolGendPropAttribute]
        public int userID__Length
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int userID__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int userID__RecordOffset
        {
            // 44 equals the key length, so userID is the first byte outside the key.
            get {
                return 44;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool userID__IsConstant
        {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type userID__Type
        {
            get {
                return Type.GetType( "System.Int32" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int32 userID
        {
            get {
                _DB4Rec_ChkNullGets();	// throws if you check for a null record
                // Uses GetInt rather than a BE helper, matching the field's Int32 (not Int32BE)
                // type.
                return DB4.GetInt( _DB4Rec_Flds[ _DB4Rec_userID_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_br );
            }
            set {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[ _DB4Rec_userID_Index ].nDeletedVerN );
                DB4.PutInt( _DB4Rec_Flds[ _DB4Rec_userID_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value );
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int globalAdj__Length
        {
            get {
                return 8;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int globalAdj__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int globalAdj__RecordOffset
        {
            get {
                // 48 is userID's offset 44 plus its 4 bytes.
                return 48;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool globalAdj__IsConstant
        {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type globalAdj__Type
        {
            get {
                return Type.GetType( "System.Double" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public double globalAdj
        {
            get {
                _DB4Rec_ChkNullGets();	// throws if you check for a null record
                // Reads 8 bytes as a double through GetDouble at the offset from the table entry.
                return DB4.GetDouble( _DB4Rec_Flds[ _DB4Rec_globalAdj_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_br );
            }
            set {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[ _DB4Rec_globalAdj_Index ].nDeletedVerN );
                DB4.PutDouble( _DB4Rec_Flds[ _DB4Rec_globalAdj_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value );
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int mixerID__Length
        {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int mixerID__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int mixerID__RecordOffset
        {
            get {
                // 56 is globalAdj's offset 48 plus its 8 bytes.
                return 56;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool mixerID__IsConstant
        {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type mixerID__Type
        {
            get {
                return Type.GetType( "System.Int32" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int32 mixerID
        {
            get {
                _DB4Rec_ChkNullGets();	// throws if you check for a null record
                return DB4.GetInt( _DB4Rec_Flds[ _DB4Rec_mixerID_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_br );
            }
            set {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[ _DB4Rec_mixerID_Index ].nDeletedVerN );
                DB4.PutInt( _DB4Rec_Flds[ _DB4Rec_mixerID_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value );
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int devicID__Length
        {
            get {
                return 2;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int devicID__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int devicID__RecordOffset
        {
            get {
                // 60 is mixerID's 56 plus 4; version and actionID follow at 62 and 64 in 2-byte
                // steps.
                return 60;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool devicID__IsConstant
        {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type devicID__Type
        {
            get {
                return Type.GetType( "System.Int16" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int16 devicID
        {
            get {
                _DB4Rec_ChkNullGets();	// throws if you check for a null record
                return DB4.GetShort( _DB4Rec_Flds[ _DB4Rec_devicID_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_br );
            }
            set {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[ _DB4Rec_devicID_Index ].nDeletedVerN );
                DB4.PutShort( _DB4Rec_Flds[ _DB4Rec_devicID_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value );
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int version__Length
        {
            get {
                return 2;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int version__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int version__RecordOffset
        {
            get {
                // 62 is devicID's offset 60 plus its 2 bytes.
                return 62;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool version__IsConstant
        {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type version__Type
        {
            get {
                return Type.GetType( "System.Int16" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int16 version
        {
            get {
                _DB4Rec_ChkNullGets();	// throws if you check for a null record
                return DB4.GetShort( _DB4Rec_Flds[ _DB4Rec_version_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_br );
            }
            set {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[ _DB4Rec_version_Index ].nDeletedVerN );
                DB4.PutShort( _DB4Rec_Flds[ _DB4Rec_version_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value );
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int actionID__Length
        {
            get {
                return 2;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int actionID__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int actionID__RecordOffset
        {
            get {
                // 64 is version's offset 62 plus its 2 bytes; name follows at 66.
                return 64;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool actionID__IsConstant
        {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type actionID__Type
        {
            get {
                return Type.GetType( "System.Int16" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int16 actionID
        {
            get {
                _DB4Rec_ChkNullGets();	// throws if you check for a null record
                return DB4.GetShort( _DB4Rec_Flds[ _DB4Rec_actionID_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_br );
            }
            set {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[ _DB4Rec_actionID_Index ].nDeletedVerN );
                DB4.PutShort( _DB4Rec_Flds[ _DB4Rec_actionID_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value );
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int name__Length
        {
            get {
                return 50;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int name__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int name__RecordOffset
        {
            get {
                // 66 is actionID's offset 64 plus its 2 bytes.
                return 66;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool name__IsConstant
        {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type name__Type
        {
            get {
                return Type.GetType( "System.String" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string name
        {
            get {
                _DB4Rec_ChkNullGets();	// throws if you check for a null record
                // Both the offset and the length (50) come from the table entry, so the read is
                // bounded by the table's nLth rather than by name__Length.
                return DB4.GetASCIIZString( _DB4Rec_Flds[ _DB4Rec_name_Index ].nOffset, _DB4Rec_Flds[ _DB4Rec_name_Index ].nLth, this._DB4Rec_ms, this._DB4Rec_br );
            }
            set {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[ _DB4Rec_name_Index ].nDeletedVerN );
                // Writes into the same 50-byte slot, with the same table-derived offset and length
                // the getter uses.
                DB4.PutASCIIZString( _DB4Rec_Flds[ _DB4Rec_name_Index ].nOffset, _DB4Rec_Flds[ _DB4Rec_name_Index ].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value );
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int deletedFlag__Length
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int deletedFlag__Reps
        {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int deletedFlag__RecordOffset
        {
            get {
                // 116 is name's offset 66 plus its 50 bytes; adding this field's 1 byte gives the
                // 117-byte record length.
                return 116;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool deletedFlag__IsConstant
        {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type deletedFlag__Type
        {
            get {
                // Reports Byte, matching the byte type of the deletedFlag property below.
                return Type.GetType( "System.Byte" );
            }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte deletedFlag
        {
            get {
                _DB4Rec_ChkNullGets();	// throws if you check for a null record
                return DB4.GetByte( _DB4Rec_Flds[ _DB4Rec_deletedFlag_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_br );
            }
            set {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[ _DB4Rec_deletedFlag_Index ].nDeletedVerN );
                // Writes a single byte; like every setter, it first passes through
                // _DB4Rec_ChkEmpty.
                DB4.PutByte( _DB4Rec_Flds[ _DB4Rec_deletedFlag_Index ].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value );
            }
        }

    #endregion End Constants, Getters and Setters

    #region Constructor
        /// <summary>
        /// Allocates nothing. A new instance has no bytes until a record is set, emptied,
        /// initialized or written through a setter. Clone starts from this constructor.
        /// </summary>
        public sGlobalAdj()
        {
        }

        // the static constructor provides for application specific optimizations that only need to be done once for a given record type.  
        // This constructor is called by the runtime before the first instance of the record type is created or any static members 
        // are referenced.  For details of its use, see the .cs language reference manual.
        static sGlobalAdj()
        {
            // This runs once per type, and the resulting array is shared by all instances. Entry
            // order must match the _Index constants. Each offset is the previous offset plus its
            // length, for example 16 + 8 = 24. Constant entries pass a boxed value of exactly the
            // type their getter unboxes, while variable entries pass null. The first two numbers
            // of each entry repeat the field's __RecordOffset and __Length.
            _DB4Rec_Flds = new DB4Fld[] {
                new DB4Fld( (short) 0, (short) 4, (short) 0, new Init( DB4.InitConstInt32BE ), 0, "locID", "locID", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),			// locID -- initializer
                new DB4Fld( (short) 4, (short) 2, (short) 0, new Init( DB4.InitConstInt16BE ), (Int16) 0, "extraID1", "extraID1", Type.GetType( "System.Int16" ), (short) 0, (short) 1, 2 ),			// extraID1 -- initializer
                new DB4Fld( (short) 6, (short) 2, (short) 0, new Init( DB4.InitConstInt16BE ), (Int16) 'a', "recType", "recType", Type.GetType( "System.Int16" ), (short) 0, (short) 1, 2 ),			// recType -- initializer
                new DB4Fld( (short) 8, (short) 4, (short) 0, new Init( DB4.InitConstInt32BE ), 0, "extraID2", "extraID2", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),			// extraID2 -- initializer
                new DB4Fld( (short) 12, (short) 4, (short) 0, new Init( DB4.InitConstInt32BE ), 0, "extraID3", "extraID3", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),			// extraID3 -- initializer
                new DB4Fld( (short) 16, (short) 8, (short) 0, new Init( DB4.InitZero ), null, "dateTime", "dateTime", Type.GetType( "System.Int64" ), (short) 0, (short) 1, 8 ),			// dateTime -- initializer
                new DB4Fld( (short) 24, (short) 4, (short) 0, new Init( DB4.InitConstInt32BE ), 0, "extraID4", "extraID4", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),			// extraID4 -- initializer
                new DB4Fld( (short) 28, (short) 4, (short) 0, new Init( DB4.InitConstInt32BE ), 0, "extraID5", "extraID5", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),			// extraID5 -- initializer
                new DB4Fld( (short) 32, (short) 4, (short) 0, new Init( DB4.InitConstInt32BE ), 0, "extraID6", "extraID6", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),			// extraID6 -- initializer
                new DB4Fld( (short) 36, (short) 4, (short) 0, new Init( DB4.InitConstInt32BE ), 0, "extraID7", "extraID7", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),			// extraID7 -- initializer
                new DB4Fld( (short) 40, (short) 4, (short) 0, new Init( DB4.InitConstInt32BE ), 0, "extraID8", "extraID8", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),			// extraID8 -- initializer
                new DB4Fld( (short) 44, (short) 4, (short) 0, new Init( DB4.InitZero ), null, "userID", "userID", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),			// userID -- initializer
                new DB4Fld( (short) 48, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "globalAdj", "globalAdj", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),			// globalAdj -- initializer
                new DB4Fld( (short) 56, (short) 4, (short) 0, new Init( DB4.InitZero ), null, "mixerID", "mixerID", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),			// mixerID -- initializer
                new DB4Fld( (short) 60, (short) 2, (short) 0, new Init( DB4.InitZero ), null, "devicID", "devicID", Type.GetType( "System.Int16" ), (short) 0, (short) 1, 2 ),			// devicID -- initializer
                new DB4Fld( (short) 62, (short) 2, (short) 0, new Init( DB4.InitZero ), null, "version", "version", Type.GetType( "System.Int16" ), (short) 0, (short) 1, 2 ),			// version -- initializer
                new DB4Fld( (short) 64, (short) 2, (short) 0, new Init( DB4.InitZero ), null, "actionID", "actionID", Type.GetType( "System.Int16" ), (short) 0, (short) 1, 2 ),			// actionID -- initializer
                new DB4Fld( (short) 66, (short) 50, (short) 0, new Init( DB4.InitZero ), null, "name", "name", Type.GetType( "System.String" ), (short) 0, (short) 1, 50 ),			// name -- initializer
                new DB4Fld( (short) 116, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "deletedFlag", "deletedFlag", Type.GetType( "System.Byte" ), (short) 0, (short) 1, 1 ),			// deletedFlag -- initializer
                };
        }

        // put back dummy code to prevent unreferenced warnings
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy=0;
            _extraID1.dummy=0;
            _recType.dummy=0;
            _extraID2.dummy=0;
            _extraID3.dummy=0;
            _dateTime.dummy=0;
            _extraID4.dummy=0;
            _extraID5.dummy=0;
            _extraID6.dummy=0;
            _extraID7.dummy=0;
            _extraID8.dummy=0;
            _userID.dummy=0;
            _globalAdj.dummy=0;
            _mixerID.dummy=0;
            _devicID.dummy=0;
            _version.dummy=0;
            _actionID.dummy=0;
            _name.dummy=0;
            _deletedFlag.dummy=0;
        }

        /// <summary>
        /// The record-info values mirror the class constants: key length 44, version 1, 11 key
        /// fields, 50 extra bytes, type name, 19 fields and Legacy true. They must be changed
        /// together with those constants.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute((short)44,(short)1,(short)11,(short)50,"sGlobalAdj",(short)19,true)]
        [DB4RecordPersistFldInfoAttribute((short)0,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"locID","locID","System.Int32","locID",false,(short)1,false,false,(short)0,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)4,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16BE,0,"extraID1","extraID1","System.Int16","extraID1",false,(short)2,false,false,(short)1,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)8,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID2","extraID2","System.Int32","extraID2",false,(short)4,false,false,(short)3,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)12,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID3","extraID3","System.Int32","extraID3",false,(short)5,false,false,(short)4,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)16,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int64BE,typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,(short)6,false,false,(short)5,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)24,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID4","extraID4","System.Int32","extraID4",false,(short)7,false,false,(short)6,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)28,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID5","extraID5","System.Int32","extraID5",false,(short)8,false,false,(short)7,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)32,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID6","extraID6","System.Int32","extraID6",false,(short)9,false,false,(short)8,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)36,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID7","extraID7","System.Int32","extraID7",false,(short)10,false,false,(short)9,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)40,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID8","extraID8","System.Int32","extraID8",false,(short)11,false,false,(short)10,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)44,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,(short)0,false,false,(short)11,"","","","","","",(short)1)]
        static	DB4Fld[]	_DB4Rec_Flds;
        
    #endregion End Constructor
    #region General purpose code
        [DB4RecordToolGendAttribute]
        public void SetByteArray( byte[] aRec, Int16 nRecLth )
        {
            _DB4Rec_nRecLth = nRecLth;	// save record length for sanity check
            // DB4.SetByteArray receives the length, stream, reader, writer, version and byte-array
            // fields by ref, together with this instance and the static table, so it can replace
            // all of this instance's record state in one call.
            DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds );
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt( byte[] aRec, Int16 nRecLth )
        {
            _DB4Rec_nRecLth = nRecLth;	// save record length for sanity check
            // Same as SetByteArray, but it also passes the preallocated stream, reader and writer.
            // Those are null unless WorkBuffer has been read before this call.
            DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc );
        }

        [DB4RecordToolGendAttribute]
        public Int16 RecVer
        {
            get {
                // This is whatever SetByteArray stored, 0 on a new instance, or a copy of the
                // source's value on a clone. It can differ from RecDefVer when stored bytes carry
                // another version.
                return _DB4Rec_nVerN;
            }
        }

        [DB4RecordToolGendAttribute]
        public Int16 RecDefVer
        {
            get {
                return _DB4Rec_nCurrVer;
            }
        }

        [DB4RecordToolGendAttribute]
        public Int16 KeyLth
        {
            get {
                return _DB4Rec_nKeyLth;
            }
        }

        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get {
                return _DB4Rec_bLegacy;
            }
        }

        // preallocated buffer with its stream, reader and writer, created on first use
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get {
                // The buffer and its stream, reader and writer are created together on the first
                // read and reused afterwards, so later reads return the same array.
                if( _DB4Rec_baWorkBuffer == null )
                {
                    // The size is the record length DB4.RecordLth computes from the field table,
                    // plus the 50 extra bytes.
                    _DB4Rec_baWorkBuffer = new byte[ DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes ];
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream( _DB4Rec_baWorkBuffer );
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader( _DB4Rec_ms_prealloc );
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter( _DB4Rec_ms_prealloc );
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray( out Int16 nRecLth )
        {
            // The length is the value saved by SetByteArray, SetEmpty or Initialize, not the
            // length of the array returned below.
            nRecLth = _DB4Rec_nRecLth;
            // The bytes are built by DB4.GetByteArray from this instance, with definition version
            // 1 and key length 44.
            return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );
        }

        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // Passes the whole instance, so the constant key fields can be set through it.
            DB4.InitConstants( this );
        }

        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            // Reads from the stored byte array using the 44-byte key length; on an instance that
            // has never been given bytes, that array is null.
            return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
        }

        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            // Replaces the byte array with the one DB4.SetEmpty returns and receives the new
            // stream, reader, writer and length by ref; unlike Initialize, it does not pass this
            // instance.
            _DB4Rec_baDataRecord = DB4.SetEmpty( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth );
        }

        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            // Like SetEmpty, but it also hands this instance to DB4.Initialize along with the
            // static table.
            _DB4Rec_baDataRecord = DB4.Initialize( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth );
        }

        /// <summary>
        /// The record has no bit fields (_DB4Rec_nBitFlds is 0), so this and the other bit-field
        /// methods have nothing to do.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState( Int16 nIndex )
        {
        // no bit fields
        }

        [DB4RecordToolGendAttribute]
        public void ResetBitFldState( Int16 nIndex )
        {
        // no bit fields
        }

        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // Makes sure a stream exists before DB4.InitKey writes the 11 key fields through it.
            if( _DB4Rec_ms == null )
                SetEmpty();
            DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
        }

        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        // no bit fields
        }

        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get {
                // Returns the shared static array itself, not a copy, so changing one of its
                // elements affects every instance.
                return _DB4Rec_Flds;
            }
        }

        [DB4RecordToolGendAttribute]
        public Int16 ExtraBytes
        {
            get {
                return _DB4Rec_nExtraBytes;
            }
        }

        [DB4RecordToolGendAttribute]
        public Int16 RecordLth
        {
            get {
                // Always returns the constant 117, even after SetByteArray stores a different
                // length.
                return _DB4Rec_nDefRecLth;
            }
        }

        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get {
                return _DB4Rec_strRecType;
            }
        }

        [DB4RecordToolGendAttribute]
        public System.IO.MemoryStream MemStream
        {
            get {
                // Null until a record has been set, emptied, initialized or written by a setter.
                return _DB4Rec_ms;
            }
        }

        [DB4RecordToolGendAttribute]
        public System.IO.BinaryReader BReader
        {
            get {
                return _DB4Rec_br;
            }
        }

        [DB4RecordToolGendAttribute]
        public System.IO.BinaryWriter BWriter
        {
            get {
                return _DB4Rec_bw;
            }
        }

        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get {
                // Returns the stored array reference itself, not a copy.
                return _DB4Rec_baDataRecord;
            }
        }

        [DB4RecordToolGendAttribute]
        public Int16 CountKeyFields
        {
            get {
                return _DB4Rec_nKeyFlds;
            }
        }

        // all field values by field index; the setter writes only the non-constant fields
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get {
                // Values are ordered by field index. The constant key values come first, then the
                // dateTime getter throws through _DB4Rec_ChkNullGets if the instance has no
                // stream.
                return new object[] { locID, extraID1, recType, extraID2, extraID3, dateTime, extraID4, extraID5, extraID6, extraID7, extraID8, userID, globalAdj, mixerID, devicID, version, actionID, name, deletedFlag };
            }
            set {
                // Only the eight writable fields are assigned; the eleven constant key entries in
                // value are ignored. Each cast unboxes, so value[5] must be a boxed Int64, and a
                // boxed Int32 there throws InvalidCastException. The array needs at least 19
                // entries for index 18.
                dateTime = (Int64) value[ _DB4Rec_dateTime_Index ];
                userID = (Int32) value[ _DB4Rec_userID_Index ];
                globalAdj = (double) value[ _DB4Rec_globalAdj_Index ];
                mixerID = (Int32) value[ _DB4Rec_mixerID_Index ];
                devicID = (Int16) value[ _DB4Rec_devicID_Index ];
                version = (Int16) value[ _DB4Rec_version_Index ];
                actionID = (Int16) value[ _DB4Rec_actionID_Index ];
                name = (string) value[ _DB4Rec_name_Index ];
                // Each assignment goes through its property setter, so the first one creates an
                // empty record if the instance had none.
                deletedFlag = (byte) value[ _DB4Rec_deletedFlag_Index ];
            }
        }

        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            sGlobalAdj clone = new sGlobalAdj();
            // The version and length are copied as they are, so RecVer and GetByteArray's length
            // on the clone match the source.
            clone._DB4Rec_nVerN = _DB4Rec_nVerN;
            clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // If the source has no bytes, the clone gets none either, and its getters throw until
            // a record is set.
            if( _DB4Rec_baDataRecord != null )
            {
                // The array is copied, and the new stream, reader and writer wrap the copy, so
                // writes through the clone leave the source's bytes unchanged. The work buffer and
                // its preallocated objects are not copied; the clone creates its own on first
                // WorkBuffer read.
                clone._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
                clone._DB4Rec_ms = new System.IO.MemoryStream( clone._DB4Rec_baDataRecord );
                clone._DB4Rec_br = new System.IO.BinaryReader( clone._DB4Rec_ms );
                clone._DB4Rec_bw = new System.IO.BinaryWriter( clone._DB4Rec_ms );
            }
            return clone;
        }

        internal void _DB4Rec_ChkNullGets()
        {
            // Only the stream is checked; the exception message is looked up by the key
            // "GetNullRec".
            if( _DB4Rec_ms == null )
                throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) );
        }

        internal void _DB4Rec_ChkEmpty( Int16 nDeleted )
        {
            // A nonzero nDeletedVerN on the field's table entry blocks the write, with a message
            // looked up by the key "SetDelFld".
            if( nDeleted != 0 )
                throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) );
            // Creating an empty record here is what lets a setter succeed on an instance that has
            // never been given bytes.
            if( _DB4Rec_ms == null )
                SetEmpty();
        }

    #endregion
    }
}

using System;
using System.IO;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    /// <summary>
    /// Summary description for UDef11fx.
    /// </summary>
    [DB4Record()]
    public partial class UDef11fx: IDB4Record, ICloneable
    {
        /// <summary>
        /// The version this definition writes. GetByteArray always passes it, whatever version was
        /// read into _DB4Rec_nVerN.
        /// </summary>
        private const short    _DB4Rec_nCurrVer    = 1       ;
        /// <summary>
        /// The key spans bytes 0 to 19. That is recno(4) + herd(4) + hfr(1) + type(2) + ctl(4) +
        /// date(4) + seq(1) = 20, ending where seq ends at offset 19 + 1. Changing a key field
        /// width must change this to match.
        /// </summary>
        private const short    _DB4Rec_nKeyLth     = 20       ;
        /// <summary>
        /// Seven key fields: recno, herd, hfr, type, ctl, date and seq. They are the first seven
        /// entries of _DB4Rec_Flds, so InitKey covers exactly those entries.
        /// </summary>
        private const short    _DB4Rec_nKeyFlds    = 7       ;
        /// <summary>
        /// Must equal the length of _DB4Rec_Flds and of the object array built in ItemArray.
        /// </summary>
        private const short    _DB4Rec_nFlds       = 10       ;
        private const short    _DB4Rec_nBitFlds    = 0       ;
        /// <summary>
        /// Slack added to the computed record length when WorkBuffer is allocated. It is the same
        /// number as the declared string length of Data and Data2.
        /// </summary>
        private const short    _DB4Rec_nExtraBytes = 50       ;
        /// <summary>
        /// The last field, Data2, starts at offset 75 and its table length is 52, so 75 + 52 = 127.
        /// This value must move with any change to the field table.
        /// </summary>
        private const short    _DB4Rec_nDefRecLth  = 127       ;
        /// <summary>
        /// The version actually held by this instance. It is copied by Clone and reported by
        /// RecVer.
        /// </summary>
        private short    _DB4Rec_nVerN       = 0       ;
        private const string   _DB4Rec_strRecType  = "UDef11fx";
        private const bool     _DB4Rec_bLegacy     = false   ;
        /// <summary>
        /// These index constants mirror the positions in _DB4Rec_Flds that the accessors use as
        /// literal subscripts, 0 to 9. Reordering the table breaks the accessors unless both are
        /// changed.
        /// </summary>
        private const short    _DB4Rec_recno_Index = 0       ;
        private const short    _DB4Rec_herd_Index  = 1       ;
        private const short    _DB4Rec_hfr_Index   = 2       ;
        private const short    _DB4Rec_type_Index  = 3       ;
        private const short    _DB4Rec_ctl_Index   = 4       ;
        private const short    _DB4Rec_date_Index  = 5       ;
        private const short    _DB4Rec_seq_Index   = 6       ;
        private const short    _DB4Rec_vers_Index  = 7       ;
        private const short    _DB4Rec_Data_Index  = 8       ;
        private const short    _DB4Rec_Data2_Index = 9       ;
        /// <summary>
        /// recno is constant 12 and is also key field 1. Every stored record of this type therefore
        /// begins with the same four bytes, which keeps this type's keys apart from other record
        /// types.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Is4ByteInt, ConstValue = (int)12, KeyFieldNumber = 1)] 
        private   DB4RF        _recno              ;
        [DB4RecFld(DB4RecFldType.Is4ByteInt, KeyFieldNumber = 2)] 
        private   DB4RF        _herd               ;
        [DB4RecFld(DB4RecFldType.Is1Byte, KeyFieldNumber = 3)] 
        private   DB4RF        _hfr                ;
        [DB4RecFld(DB4RecFldType.Is2ByteInt, KeyFieldNumber = 4)] 
        private   DB4RF        _type               ;
        [DB4RecFld(DB4RecFldType.Is4ByteInt, KeyFieldNumber = 5)] 
        private   DB4RF        _ctl                ;
        [DB4RecFld(DB4RecFldType.Is4ByteInt, KeyFieldNumber = 6)] 
        private   DB4RF        _date               ;
        [DB4RecFld(DB4RecFldType.Is1Byte, KeyFieldNumber = 7)] 
        private   DB4RF        _seq                ;
        [DB4RecFld(DB4RecFldType.Is1Byte)] 
        private   DB4RF        _vers               ;
        [DB4RecFld(DB4RecFldType.IsString, Length = (short)50)] 
        private   DB4RF        _Data               ;
        [DB4RecFld(DB4RecFldType.IsString, Length = (short)50)] 
        private   DB4RF        _Data2              ;
        /// <summary>
        /// Stream, reader and writer over _DB4Rec_baDataRecord. All field accessors go through
        /// these, so they stay null until SetEmpty runs or a record is loaded.
        /// </summary>
        private   MemoryStream _DB4Rec_ms                  ;
        private   BinaryReader _DB4Rec_br                  ;
        private   BinaryWriter _DB4Rec_bw                  ;
        private   byte[]       _DB4Rec_baDataRecord        ;
        /// <summary>
        /// Created lazily by WorkBuffer along with its own stream, reader and writer. It is kept
        /// apart from the record's own buffer.
        /// </summary>
        private   byte[]       _DB4Rec_baWorkBuffer = null ;
        private   short        _DB4Rec_nRecLth             ;
        private   MemoryStream _DB4Rec_ms_prealloc         ;
        private   BinaryReader _DB4Rec_br_prealloc         ;
        private   BinaryWriter _DB4Rec_bw_prealloc         ;
        /// <summary>
        ///    This Method checks to see if the given byte array is for this record type.
        /// </summary>
        /// <remarks>
        ///    Always returns true.
        ///
        ///    Used as a utility by the DB4CLR sytem and not meant to be used by other clients.
        /// </remarks>
        /// <returns> never returns false. </returns>
		public bool IsCorrectType(byte[] aRec)
        {
			// Every byte array is accepted as this type. Any check of the recno prefix has to
			// happen before this is called.
			return true;
		}
        /// <summary>
        ///    This Method is called after the byte array has been read from disc and reformatted.
        /// </summary>
        /// <remarks>
        ///    It does nothing for this record type.
        /// </remarks>
		public void PostRead()
        {
		}
        /// <summary>
        ///    This property contains the number of bytes in the data field.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  recno__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        ///    This property contains the number of repeating times this type of field appears in the record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  recno__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the offset to the data in the record byte array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  recno__RecordOffset
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        ///    This property contains a boolean is the field is constant or not.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool recno__IsConstant
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        ///    This property contains the type of the field in CLR terms. (eg. System.Int32)
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type recno__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        #region recno
        /// <summary>
        /// xNo
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public int  recno
        {
            get
            {
                // The value comes from the field table's constant rather than from the byte array.
                // It can be read even before any buffer exists, and it has no setter.
                return     (int)_DB4Rec_Flds[0].oConstData;
            }
        }
        #endregion
        /// <summary>
        ///    This property contains the number of bytes in the data field.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  herd__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        ///    This property contains the number of repeating times this type of field appears in the record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  herd__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the offset to the data in the record byte array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  herd__RecordOffset
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        ///    This property contains a boolean is the field is constant or not.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool herd__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        ///    This property contains the type of the field in CLR terms. (eg. System.Int32)
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type herd__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        #region herd
        /// <summary>
        /// [Herd No]
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public int  herd
        {
            get
            {
                // Reading a field before a buffer exists throws, rather than returning a default.
                this._DB4Rec_ChkNullGets();
                // The value is stored big-endian at offset 4. For example, herd 1234 is stored as
                // bytes 00 00 04 D2.
                return     DB4.GetIntBE(_DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                // Setting a field throws if that field is marked deleted in this version. On a
                // record with no buffer, the first setter creates an empty one through SetEmpty.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion
        /// <summary>
        ///    This property contains the number of bytes in the data field.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  hfr__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the number of repeating times this type of field appears in the record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  hfr__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the offset to the data in the record byte array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  hfr__RecordOffset
        {
            get
            {
                return 8;
            }
        }
        /// <summary>
        ///    This property contains a boolean is the field is constant or not.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool hfr__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        ///    This property contains the type of the field in CLR terms. (eg. System.Int32)
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type hfr__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        #region hfr
        /// <summary>
        /// HFrost
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public byte  hfr
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // A single byte at offset 8, so there is no byte order to handle.
                return     DB4.GetByte(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion
        /// <summary>
        ///    This property contains the number of bytes in the data field.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  type__Length
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        ///    This property contains the number of repeating times this type of field appears in the record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  type__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the offset to the data in the record byte array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  type__RecordOffset
        {
            get
            {
                return 9;
            }
        }
        /// <summary>
        ///    This property contains a boolean is the field is constant or not.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool type__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        ///    This property contains the type of the field in CLR terms. (eg. System.Int32)
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type type__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
        #region type
        /// <summary>
        /// Control Type
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public short  type
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // The value is stored big-endian in two bytes at offset 9. For example, 300
                // becomes 01 2C.
                return     DB4.GetShortBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion
        /// <summary>
        ///    This property contains the number of bytes in the data field.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  ctl__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        ///    This property contains the number of repeating times this type of field appears in the record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  ctl__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the offset to the data in the record byte array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  ctl__RecordOffset
        {
            get
            {
                return 11;
            }
        }
        /// <summary>
        ///    This property contains a boolean is the field is constant or not.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool ctl__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        ///    This property contains the type of the field in CLR terms. (eg. System.Int32)
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type ctl__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        #region ctl
        /// <summary>
        /// Control Number
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public int  ctl
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // The value is stored big-endian in four bytes at offset 11.
                return     DB4.GetIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion
        /// <summary>
        ///    This property contains the number of bytes in the data field.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  date__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        ///    This property contains the number of repeating times this type of field appears in the record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  date__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the offset to the data in the record byte array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  date__RecordOffset
        {
            get
            {
                return 15;
            }
        }
        /// <summary>
        ///    This property contains a boolean is the field is constant or not.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool date__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        ///    This property contains the type of the field in CLR terms. (eg. System.Int32)
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type date__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        #region date
        /// <summary>
        /// Date of command
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public int  date
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // The date is a plain 4-byte big-endian integer at offset 15. No date conversion
                // is applied here.
                return     DB4.GetIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion
        /// <summary>
        ///    This property contains the number of bytes in the data field.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  seq__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the number of repeating times this type of field appears in the record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  seq__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the offset to the data in the record byte array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  seq__RecordOffset
        {
            get
            {
                return 19;
            }
        }
        /// <summary>
        ///    This property contains a boolean is the field is constant or not.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool seq__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        ///    This property contains the type of the field in CLR terms. (eg. System.Int32)
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type seq__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        #region seq
        /// <summary>
        /// cmd sequence #
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public byte  seq
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // This is the last key byte, at offset 19. Records that share herd, hfr, type, ctl
                // and date are told apart by this value.
                return     DB4.GetByte(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion
        /// <summary>
        ///    This property contains the number of bytes in the data field.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  vers__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the number of repeating times this type of field appears in the record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  vers__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the offset to the data in the record byte array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  vers__RecordOffset
        {
            get
            {
                return 22;
            }
        }
        /// <summary>
        ///    This property contains a boolean is the field is constant or not.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool vers__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        ///    This property contains the type of the field in CLR terms. (eg. System.Int32)
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type vers__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        #region vers
        /// <summary>
        /// command version
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public byte  vers
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // The value sits at offset 22, outside the 20-byte key, so changing it does not
                // change the record's key.
                return     DB4.GetByte(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion
        /// <summary>
        ///    This property contains the number of bytes in the data field.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  Data__Length
        {
            get
            {
                return 50;
            }
        }
        /// <summary>
        ///    This property contains the number of repeating times this type of field appears in the record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  Data__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the offset to the data in the record byte array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  Data__RecordOffset
        {
            get
            {
                return 23;
            }
        }
        /// <summary>
        ///    This property contains a boolean is the field is constant or not.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool Data__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        ///    This property contains the type of the field in CLR terms. (eg. System.Int32)
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type Data__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
        #region Data
        /// <summary>
        /// Command Data
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public string  Data
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // The string is read at offset 23 using the length held in the field table, not
                // the 50 given in the field attribute.
                return     DB4.GetString(_DB4Rec_Flds[8].nOffset,_DB4Rec_Flds[8].nLth,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                // The string is written into the fixed slot sized by nLth. How long values are cut
                // or padded is decided by DB4.PutString.
                DB4.PutString(_DB4Rec_Flds[8].nOffset,_DB4Rec_Flds[8].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion
        /// <summary>
        ///    This property contains the number of bytes in the data field.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  Data2__Length
        {
            get
            {
                return 50;
            }
        }
        /// <summary>
        ///    This property contains the number of repeating times this type of field appears in the record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  Data2__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        ///    This property contains the offset to the data in the record byte array.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int  Data2__RecordOffset
        {
            get
            {
                return 75;
            }
        }
        /// <summary>
        ///    This property contains a boolean is the field is constant or not.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool Data2__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        ///    This property contains the type of the field in CLR terms. (eg. System.Int32)
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type Data2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
        #region Data2
        /// <summary>
        /// Pedigree no
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public string  Data2
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // The second string starts at offset 75, directly after Data's 52-byte slot (23 +
                // 52).
                return     DB4.GetString(_DB4Rec_Flds[9].nOffset,_DB4Rec_Flds[9].nLth,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutString(_DB4Rec_Flds[9].nOffset,_DB4Rec_Flds[9].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion
        /// <summary>
        /// This method is never called. The assignments only mark the attribute-holder fields as
        /// used.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _recno.dummy             =0              ;
            _herd.dummy              =0              ;
            _hfr.dummy               =0              ;
            _type.dummy              =0              ;
            _ctl.dummy               =0              ;
            _date.dummy              =0              ;
            _seq.dummy               =0              ;
            _vers.dummy              =0              ;
            _Data.dummy              =0              ;
            _Data2.dummy             =0              ;
        }
        [DB4RecordToolGend()]
        public short          RecVer              { 
            get                                   {
                return         _DB4Rec_nVerN      ; 
            } 
        }
        [DB4RecordToolGend()]
        public short          RecDefVer           { 
            get                                   {
                return         _DB4Rec_nCurrVer   ; 
            } 
        }
        [DB4RecordToolGend()]
        public short          KeyLth              { 
            get                                   {
                return         _DB4Rec_nKeyLth    ; 
            } 
        }
        [DB4RecordToolGend()]
        public bool           Legacy              { 
            get                                   {
                return         _DB4Rec_bLegacy    ; 
            } 
        }
        /// <summary>
        /// A shared buffer to avoid doing a new() every time we read from the DB.
        /// 
        /// It is not safe to use this if the the byte array will be caching the record.
        /// It is safe to use this if the caller has to Create their own copy of the 
        /// record instance before caching the resulst.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[]         WorkBuffer         { 
            get                                   {
                if(_DB4Rec_baWorkBuffer==null)
                {
                    // The size is the table-computed record length plus 50 extra bytes. The buffer
                    // is shared on this instance, so a caller that keeps the bytes must copy them
                    // before the next read reuses the buffer.
                    _DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
                    // The preallocated stream, reader and writer are separate from _DB4Rec_ms.
                    // Using the work buffer therefore does not redirect the field accessors.
                    _DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return         _DB4Rec_baWorkBuffer; 
            } 
        }
        /// <summary>
        ///    This Method checks returns the recoed byte array and the length of the record.
        /// </summary>
        /// <remarks>
        ///    The recoed byte array and the length of the record.
        ///
        ///    Used as a utility by the DB4CLR sytem and not meant to be used by other clients.
        /// </remarks>
        /// <returns>the recoed byte array and the length of the record.</returns>
        [DB4RecordToolGend()]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The length reported is the one last held by this instance, while the bytes are
            // rebuilt by DB4 at the current version and key length.
            nRecLth=_DB4Rec_nRecLth;
            return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
        }
        /// <summary>
        ///    This Method initilializes the constant data payloads.
        ///
        /// </summary>
        [DB4RecordToolGend()]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }
        /// <summary>
        ///    This Method returns the key portion of the record and initializes any non-key fields it finds.
        /// </summary>
        /// <remarks>
        ///    This method is only useful right after the original byte array is read and before it has been
        /// overwritten with an older record version.
        ///
        ///    Used as a utility by the DB4CLR sytem and not normally used by anyone else.
        /// </remarks>
        [DB4RecordToolGend()]
        public byte[] RetrieveKey()
        {
            // This must be called before the buffer is overwritten by conversion to an older
            // version, because the key is cut from _DB4Rec_baDataRecord as it stands.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        /// <summary>
        ///    This Method initilializes an state encoding byte with the number given.
        /// </summary>
        /// <remarks>
        ///    Used as a utility by the DB4CLR sytem and not meant to be used by other clients.
        /// </remarks>
        [DB4RecordToolGend()]
        public void InitBitFldState(short nIndex)
        {
        }
        /// <summary>
        ///    This method resets the values of a byte before encoding.
        /// </summary>
        /// <remarks>
        ///    Used as a utility by the DB4CLR sytem and not meant to be used by other clients.
        /// </remarks>
        [DB4RecordToolGend()]
        public void ResetBitFldState(short nIndex)
        {
        }
        /// <summary>
        ///    This method initializes the non-Const data fields before any values are assigned.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitKey()
        {
            // InitKey works on an instance without a buffer by creating an empty one first.
            if(_DB4Rec_ms==null)SetEmpty();
            DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
        }
        /// <summary>
        ///    This Method initilializes the unused bits in the bit field bytes.
        /// </summary>
        /// <remarks>
        ///    Used as a utility by the DB4CLR sytem and not normally used by anyone else.
        /// </remarks>
        [DB4RecordToolGend()]
        public void InitUnusedBitFlds()
        {
        }
        /// <summary>
        /// An array of information about the fields of the byte array.
        /// </summary>
        /// <remarks>
        /// It can be used to access the methods to get and set the fields of the byte array.
        /// </remarks>
        [DB4RecordToolGend()]
        public DB4Fld[] RecordFieldArray     { 
            get                                   {
                return         _DB4Rec_Flds       ; 
            } 
        }
        [DB4RecordToolGend()]
        public short          ExtraBytes          { 
            get                                   {
                return         _DB4Rec_nExtraBytes; 
            } 
        }
        [DB4RecordToolGend()]
        public short          RecordLth           { 
            get                                   {
                return         _DB4Rec_nDefRecLth ; 
            } 
        }
        [DB4RecordToolGend()]
        public string         RecordType          { 
            get                                   {
                return         _DB4Rec_strRecType ; 
            } 
        }
        [DB4RecordToolGend()]
        public MemoryStream   MemStream           { 
            get                                   {
                return         _DB4Rec_ms         ; 
            } 
        }
        [DB4RecordToolGend()]
        public BinaryReader   BReader             { 
            get                                   {
                return         _DB4Rec_br         ; 
            } 
        }
        [DB4RecordToolGend()]
        public BinaryWriter   BWriter             { 
            get                                   {
                return         _DB4Rec_bw         ; 
            } 
        }
        [DB4RecordToolGend()]
        public byte[]         ByteArray           { 
            get                                   {
                return         _DB4Rec_baDataRecord; 
            } 
        }
        /// <summary>
        ///      How many fields make up the key
        /// </summary>
        [DB4RecordToolGend()]
        public short    CountKeyFields            { 
            get                                   {
                return  _DB4Rec_nKeyFlds; 
            } 
        }
        /// <summary>
        ///    This property returns a boxed alias of all the primitive fields in the record.
        /// </summary>
        [DB4RecordToolGend()]
        public object[] ItemArray
        {
            get
            {
                // The order must match the field index constants. Position 0 is recno.
                object[] oItems=new object[10];
                oItems[0]=recno      ;
                oItems[1]=herd       ;
                oItems[2]=hfr        ;
                oItems[3]=type       ;
                oItems[4]=ctl        ;
                oItems[5]=date       ;
                oItems[6]=seq        ;
                oItems[7]=vers       ;
                oItems[8]=Data       ;
                oItems[9]=Data2      ;
                return oItems;
            }
            set
            {
                // Position 0, recno, is skipped because it is constant and has no setter. Each
                // cast must match the boxed type exactly, or the unboxing throws
                // InvalidCastException. For example, a boxed long in slot 4 fails. Setters run in
                // order, so a failure part way through leaves the earlier fields already written.
                herd       =(int     )value[1];
                hfr        =(byte    )value[2];
                type       =(short   )value[3];
                ctl        =(int     )value[4];
                date       =(int     )value[5];
                seq        =(byte    )value[6];
                vers       =(byte    )value[7];
                Data       =(string  )value[8];
                Data2      =(string  )value[9];
            }
        }
        /// <summary>
        ///    This method allows a new but identical copy of a record to be created.
        /// </summary>
        /// <remarks>
        ///    This method is normally not needed by clients.  
        /// 
        ///    Used as a utility by the DB4CLR sytem and not normally used by anyone else.
        /// </remarks>
        /// <returns>A new Object of the record that is a copy of this one.</returns>
        [DB4RecordToolGend()]
        public object Clone()
        {
            // The new instance has no buffer unless this one has one.
            UDef11fx aRec          =new UDef11fx();
            aRec._DB4Rec_nVerN     =this._DB4Rec_nVerN       ;
            aRec._DB4Rec_nRecLth   =this._DB4Rec_nRecLth     ;
            if(_DB4Rec_baDataRecord!=null)
            {
                // The record bytes are copied, so setters on the clone never change this instance.
                // The work buffer is not copied; the clone allocates its own on first use.
                aRec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                aRec._DB4Rec_ms           =new MemoryStream(aRec._DB4Rec_baDataRecord);
                aRec._DB4Rec_br           =new BinaryReader(aRec._DB4Rec_ms);
                aRec._DB4Rec_bw           =new BinaryWriter(aRec._DB4Rec_ms);
            }
            return aRec;
        }
        internal void _DB4Rec_ChkNullGets()
        {
            // Checking only the stream is enough, because the buffer, reader and writer are always
            // assigned together with it.
            if( (object)_DB4Rec_ms==null) 
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // The deleted-field check comes before SetEmpty, so a rejected set leaves a record
            // with no buffer still without one.
            if(nDeleted!=0) 
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if(_DB4Rec_ms==null)SetEmpty();
        }
        /// <summary>
        /// The persisted field information repeats the offsets and lengths of _DB4Rec_Flds,
        /// including the 52-byte strings at 23 and 75. Both must be changed together.
        /// </summary>
        [DB4RecordPersistFldInfoAttribute(11,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Is4ByteInt,typeof(DB4RecordNullPlaceHolder),"ctl","ctl","System.Int32","ctl", false, (short)5, false, false,(short)4,"","","","","","",1)]
        [DB4RecordPersistRecInfoAttribute(20,1,7,50,"UDef11fx",10,false)]
        [DB4RecordPersistFldInfoAttribute(19,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Is1Byte,typeof(DB4RecordNullPlaceHolder),"seq","seq","System.Byte","seq", false, (short)7, false, false,(short)6,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(22,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Is1Byte,typeof(DB4RecordNullPlaceHolder),"vers","vers","System.Byte","vers", false, (short)0, false, false,(short)7,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(23,52,0,"LANNOLOR.DB4CLR.DB4.InitString",DB4RecFldType.IsString,typeof(DB4RecordNullPlaceHolder),"Data","Data","System.String","Data", false, (short)0, false, false,(short)8,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(15,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Is4ByteInt,typeof(DB4RecordNullPlaceHolder),"date","date","System.Int32","date", false, (short)6, false, false,(short)5,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(75,52,0,"LANNOLOR.DB4CLR.DB4.InitString",DB4RecFldType.IsString,typeof(DB4RecordNullPlaceHolder),"Data2","Data2","System.String","Data2", false, (short)0, false, false,(short)9,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(4,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Is4ByteInt,typeof(DB4RecordNullPlaceHolder),"herd","herd","System.Int32","herd", false, (short)2, false, false,(short)1,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(9,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Is2ByteInt,typeof(DB4RecordNullPlaceHolder),"type","type","System.Int16","type", false, (short)4, false, false,(short)3,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Is4ByteInt,12,"recno","recno","System.Int32","recno", false, (short)1, false, false,(short)0,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(8,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Is1Byte,typeof(DB4RecordNullPlaceHolder),"hfr","hfr","System.Byte","hfr", false, (short)3, false, false,(short)2,"","","","","","",1)]
        private static DB4Fld[] _DB4Rec_Flds     =new DB4Fld []{
new DB4Fld((short)         0,(short)         4,(short)         0,new Init(DB4.InitConstInt32BE )                                         ,(object)((int     )                          12 ),"recno"           ,"recno"           ,Type.GetType("System.Int32" ),(short)0,(short)         1,(short)         4)
,new DB4Fld((short)         4,(short)         4,(short)         0,new Init(DB4.InitZero        )                                         ,(object)null,"herd"            ,"herd"            ,Type.GetType("System.Int32" ),(short)0,(short)         1,(short)         4)
,new DB4Fld((short)         8,(short)         1,(short)         0,new Init(DB4.InitZero        )                                         ,(object)null,"hfr"             ,"hfr"             ,Type.GetType("System.Byte"  ),(short)0,(short)         1,(short)         1)
,new DB4Fld((short)         9,(short)         2,(short)         0,new Init(DB4.InitZero        )                                         ,(object)null,"type"            ,"type"            ,Type.GetType("System.Int16" ),(short)0,(short)         1,(short)         2)
,new DB4Fld((short)        11,(short)         4,(short)         0,new Init(DB4.InitZero        )                                         ,(object)null,"ctl"             ,"ctl"             ,Type.GetType("System.Int32" ),(short)0,(short)         1,(short)         4)
,new DB4Fld((short)        15,(short)         4,(short)         0,new Init(DB4.InitZero        )                                         ,(object)null,"date"            ,"date"            ,Type.GetType("System.Int32" ),(short)0,(short)         1,(short)         4)
,new DB4Fld((short)        19,(short)         1,(short)         0,new Init(DB4.InitZero        )                                         ,(object)null,"seq"             ,"seq"             ,Type.GetType("System.Byte"  ),(short)0,(short)         1,(short)         1)
,new DB4Fld((short)        22,(short)         1,(short)         0,new Init(DB4.InitZero        )                                         ,(object)null,"vers"            ,"vers"            ,Type.GetType("System.Byte"  ),(short)0,(short)         1,(short)         1)
,new DB4Fld((short)        23,(short)        52,(short)         0,new Init(DB4.InitString      )                                         ,(object)null,"Data"            ,"Data"            ,Type.GetType("System.String"),(short)0,(short)         1,(short)        52)
,new DB4Fld((short)        75,(short)        52,(short)         0,new Init(DB4.InitString      )                                         ,(object)null,"Data2"           ,"Data2"           ,Type.GetType("System.String"),(short)0,(short)         1,(short)        52)};

    }
}

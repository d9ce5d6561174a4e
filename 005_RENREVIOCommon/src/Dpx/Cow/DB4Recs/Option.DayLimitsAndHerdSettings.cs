/*
 * Exposes a run of fixed-position fields of the Option record as typed properties that read and
 * write directly in the record's in-memory byte buffer. Each value property takes a fixed entry of
 * the shared _DB4Rec_Flds table (indexes 26 through 45 here, one per field in declaration order).
 * It uses that entry's offset, and for strings its length, to call the DB4 Get or Put helper over
 * _DB4Rec_ms with _DB4Rec_br or _DB4Rec_bw. Getters call _DB4Rec_ChkNullGets and setters call
 * _DB4Rec_ChkEmpty before touching the stream. Companion properties with the suffixes
 * __IsConstant, __Type, __Length, __Reps and __RecordOffset return hard-coded metadata that never
 * consults the field table.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	public partial class Option :
	    object, IDB4Record, ICloneable
	{
	    /// <summary>
	    /// Byte field backed by field-table entry 26. Every value property below repeats this exact
	    /// get/set shape and changes only the table index, the DB4 helper and the declared type.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public byte dysdry
	    {
			get
			{
				// The null-get check is the first statement, so whatever it enforces takes effect
				// before the stream is positioned or read.
				_DB4Rec_ChkNullGets();
                // The position comes from _DB4Rec_Flds[26].nOffset, looked up at call time.
                // Editing a __RecordOffset constant therefore does not move where any accessor
                // reads or writes. The casts require _DB4Rec_ms and _DB4Rec_br to hold a
                // MemoryStream and a BinaryReader.
                return DB4.GetByte(_DB4Rec_Flds[26].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    // The check receives the field's deleted-version number from the table, not the
			    // incoming value, and it runs before PutByte. Its effect therefore applies before
			    // any byte of the buffer changes.
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
			    // Writes through _DB4Rec_bw into the same MemoryStream and at the same table
			    // offset that the getter reads, so getter and setter always address the same byte.
			    DB4.PutByte(_DB4Rec_Flds[26].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        /// <summary>
        /// False for this and every other field in this code: each value is stored in the buffer
        /// and has a setter, rather than being a fixed value.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool dysdry__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Reports the runtime type of the value that the dysdry accessor returns.
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type dysdry__Type
        {
            get
            {
                // Type.GetType with a full core-library name resolves to the same type as
                // typeof(byte), matching the property's declared byte type. If the property's type
                // is changed, this string has to change with it.
                return Type.GetType("System.Byte");
            }
        }
	    /// <summary>
	    /// Byte field on field-table entry 27; same access pattern as dysdry.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public byte dyspck
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[27].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
			    DB4.PutByte(_DB4Rec_Flds[27].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool dyspck__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type dyspck__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Width in bytes of the stored value. A byte occupies exactly one position in the buffer.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int dyspck__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// One occurrence, meaning a single value rather than a repeated group; every field here
        /// reports 1.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int dyspck__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Fixed byte position of dyspck in the record. The single-byte fields then follow back to
        /// back: dim1st at 87, dyslfd 88, dysgst 89, age1st 90, dyspck_h 91, dyslfd_h 92, dysopn_h
        /// 93, each at the previous offset plus 1.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int dyspck__RecordOffset
        {
            get
            {
                return 86;
            }
        }
	    /// <summary>
	    /// Byte field on field-table entry 28, reported at record offset 87.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public byte dim1st
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[28].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
			    DB4.PutByte(_DB4Rec_Flds[28].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool dim1st__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type dim1st__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp()]
        public int dim1st__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dim1st__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dim1st__RecordOffset
        {
            get
            {
                return 87;
            }
        }
	    /// <summary>
	    /// Byte field on field-table entry 29, reported at record offset 88.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public byte dyslfd
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[29].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
			    DB4.PutByte(_DB4Rec_Flds[29].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool dyslfd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type dyslfd__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp()]
        public int dyslfd__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dyslfd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dyslfd__RecordOffset
        {
            get
            {
                return 88;
            }
        }
	    /// <summary>
	    /// Byte field on field-table entry 30, reported at record offset 89.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public byte dysgst
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[30].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
			    DB4.PutByte(_DB4Rec_Flds[30].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool dysgst__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type dysgst__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp()]
        public int dysgst__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dysgst__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dysgst__RecordOffset
        {
            get
            {
                return 89;
            }
        }
	    /// <summary>
	    /// Byte field on field-table entry 31, reported at record offset 90.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public byte age1st
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[31].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
			    DB4.PutByte(_DB4Rec_Flds[31].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool age1st__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type age1st__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp()]
        public int age1st__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int age1st__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int age1st__RecordOffset
        {
            get
            {
                return 90;
            }
        }
	    /// <summary>
	    /// Byte field on field-table entry 32, reported at record offset 91.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public byte dyspck_h
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[32].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
			    DB4.PutByte(_DB4Rec_Flds[32].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool dyspck_h__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type dyspck_h__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp()]
        public int dyspck_h__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dyspck_h__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dyspck_h__RecordOffset
        {
            get
            {
                return 91;
            }
        }
	    /// <summary>
	    /// Byte field on field-table entry 33, reported at record offset 92.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public byte dyslfd_h
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[33].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
			    DB4.PutByte(_DB4Rec_Flds[33].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool dyslfd_h__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type dyslfd_h__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp()]
        public int dyslfd_h__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dyslfd_h__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dyslfd_h__RecordOffset
        {
            get
            {
                return 92;
            }
        }
	    /// <summary>
	    /// Byte field on field-table entry 34, reported at record offset 93.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public byte dysopn_h
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[34].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
			    DB4.PutByte(_DB4Rec_Flds[34].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool dysopn_h__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type dysopn_h__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp()]
        public int dysopn_h__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dysopn_h__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dysopn_h__RecordOffset
        {
            get
            {
                // Last single-byte field of the run. With a length of 1 it ends where crherd
                // begins: 93 + 1 = 94.
                return 93;
            }
        }
	    /// <summary>
	    /// Four-byte integer field on entry 35, read and written with GetInt and PutInt instead of
	    /// the byte helpers. The setter passes any int straight through; no range is enforced in
	    /// this code.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public int crherd
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[35].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
			    DB4.PutInt(_DB4Rec_Flds[35].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool crherd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type crherd__Type
        {
            get
            {
                // Resolves to the same type as typeof(int), matching the declared int property.
                return Type.GetType("System.Int32");
            }
        }

        [DB4RecordToolGendProp()]
        public int crherd__Length
        {
            get
            {
                // Four bytes, the size of an Int32. The integer block steps by this width: crherd
                // at 94, f5herd at 98 = 94 + 4, f10herd at 102 = 98 + 4, and bs_type starts at 106
                // = 102 + 4.
                return 4;
            }
        }

        [DB4RecordToolGendProp()]
        public int crherd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int crherd__RecordOffset
        {
            get
            {
                return 94;
            }
        }
	    /// <summary>
	    /// Integer field on entry 36 with the same GetInt/PutInt pattern, reported at offset 98.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public int f5herd
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[36].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
			    DB4.PutInt(_DB4Rec_Flds[36].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool f5herd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type f5herd__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        [DB4RecordToolGendProp()]
        public int f5herd__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp()]
        public int f5herd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int f5herd__RecordOffset
        {
            get
            {
                return 98;
            }
        }
	    /// <summary>
	    /// Integer field on entry 37, reported at offset 102, the last of the three four-byte
	    /// integers.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public int f10herd
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[37].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
			    DB4.PutInt(_DB4Rec_Flds[37].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool f10herd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type f10herd__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        [DB4RecordToolGendProp()]
        public int f10herd__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp()]
        public int f10herd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int f10herd__RecordOffset
        {
            get
            {
                return 102;
            }
        }
	    /// <summary>
	    /// String field on entry 38. Unlike the numeric accessors, it passes the entry's nLth to
	    /// both GetString and PutString. The number of bytes read or written therefore comes from
	    /// the field table, not from bs_type__Length, and DB4 decides how a value of a different
	    /// length is stored.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public string bs_type
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
			    DB4.PutString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool bs_type__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type bs_type__Type
        {
            get
            {
                // Resolves to the same type as typeof(string).
                return Type.GetType("System.String");
            }
        }

        [DB4RecordToolGendProp()]
        public int bs_type__Length
        {
            get
            {
                // Reported length is 1, yet the next field, bs_parm, starts at 109, three bytes
                // after 106. Offsets in this record therefore cannot be computed by summing the
                // __Length values; use the __RecordOffset constants or the table offsets.
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int bs_type__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int bs_type__RecordOffset
        {
            get
            {
                // Starts right after f10herd, at 102 + 4 = 106.
                return 106;
            }
        }
	    /// <summary>
	    /// String field on entry 39; its width for reads and writes also comes from that entry's
	    /// nLth.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public string bs_parm
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetString(_DB4Rec_Flds[39].nOffset, _DB4Rec_Flds[39].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
			    DB4.PutString(_DB4Rec_Flds[39].nOffset, _DB4Rec_Flds[39].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool bs_parm__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type bs_parm__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        [DB4RecordToolGendProp()]
        public int bs_parm__Length
        {
            get
            {
                // Reported length 4, so its bytes would span 109 to 112. The next field, bs_sno,
                // is reported at 115.
                return 4;
            }
        }

        [DB4RecordToolGendProp()]
        public int bs_parm__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int bs_parm__RecordOffset
        {
            get
            {
                return 109;
            }
        }
	    /// <summary>
	    /// String field on entry 40, reported at offset 115. It is followed by h_retn at 118.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public string bs_sno
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetString(_DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
			    DB4.PutString(_DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool bs_sno__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type bs_sno__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        [DB4RecordToolGendProp()]
        public int bs_sno__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int bs_sno__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int bs_sno__RecordOffset
        {
            get
            {
                return 115;
            }
        }
	    /// <summary>
	    /// String field on entry 41, reported at offset 118 with a length of 1.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public string h_retn
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
			    DB4.PutString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool h_retn__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type h_retn__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        [DB4RecordToolGendProp()]
        public int h_retn__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int h_retn__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int h_retn__RecordOffset
        {
            get
            {
                return 118;
            }
        }
	    /// <summary>
	    /// Two-byte field on entry 42, read and written with GetShort and PutShort. Values range
	    /// over Int16, from -32768 to 32767; an int must be cast explicitly to assign it.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public short h_bdte
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[42].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
			    DB4.PutShort(_DB4Rec_Flds[42].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool h_bdte__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type h_bdte__Type
        {
            get
            {
                // Resolves to the same type as typeof(short), matching the declared short
                // property.
                return Type.GetType("System.Int16");
            }
        }

        [DB4RecordToolGendProp()]
        public int h_bdte__Length
        {
            get
            {
                // Two bytes, the size of an Int16. The pair steps by this width: h_bdte at 121,
                // h_edte at 121 + 2 = 123, and herdbrd starts at 123 + 2 = 125.
                return 2;
            }
        }

        [DB4RecordToolGendProp()]
        public int h_bdte__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int h_bdte__RecordOffset
        {
            get
            {
                return 121;
            }
        }
	    /// <summary>
	    /// Two-byte field on entry 43 with the same GetShort/PutShort pattern, reported at offset
	    /// 123.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public short h_edte
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[43].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
			    DB4.PutShort(_DB4Rec_Flds[43].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool h_edte__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type h_edte__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        [DB4RecordToolGendProp()]
        public int h_edte__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp()]
        public int h_edte__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int h_edte__RecordOffset
        {
            get
            {
                return 123;
            }
        }
	    /// <summary>
	    /// String field on entry 44, reported at offset 125. Its read and write width comes from
	    /// the entry's nLth.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public string herdbrd
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetString(_DB4Rec_Flds[44].nOffset, _DB4Rec_Flds[44].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
			    DB4.PutString(_DB4Rec_Flds[44].nOffset, _DB4Rec_Flds[44].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool herdbrd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type herdbrd__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        [DB4RecordToolGendProp()]
        public int herdbrd__Length
        {
            get
            {
                // Reported length is 1, while the next field, dccfld, is reported at 128, three
                // bytes after 125.
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int herdbrd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int herdbrd__RecordOffset
        {
            get
            {
                return 125;
            }
        }
	    /// <summary>
	    /// Byte field on entry 45, the highest field-table index used by the accessors here,
	    /// reported at offset 128.
	    /// </summary>
	    [DB4RecordToolGendProp()]
	    [DB4RecordField()]
	    public byte dccfld
	    {
			get
			{
				_DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[45].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
			    _DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
			    DB4.PutByte(_DB4Rec_Flds[45].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
        }

        [DB4RecordToolGendProp()]
        public bool dccfld__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type dccfld__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp()]
        public int dccfld__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dccfld__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int dccfld__RecordOffset
        {
            get
            {
                return 128;
            }
        }

        /// <summary>
        /// Metadata for arc_cows: not constant, length 1, one repetition, at offset 129. That
        /// position follows dccfld directly, 128 + 1 = 129.
        /// </summary>
        [DB4RecordToolGendProp()]
        public bool arc_cows__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public int arc_cows__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int arc_cows__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int arc_cows__RecordOffset
        {
            get
            {
                // Highest offset reported here. A single byte at 129 means the fields described
                // here span offsets 86 through 129.
                return 129;
            }
        }
	}
}

using System;
using LANNOLOR.DB4CLR;
using System.Windows.Forms;
using System.IO;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	[DB4RecordAttribute(Legacy = true)]
	public partial class PLact : IDB4Record, ICloneable
	{
		/// <summary>
		/// Version read with the record. It starts at 0 and is only copied by Clone.
		/// </summary>
		private Int16 _DB4Rec_nVerN = 0;
		/// <summary>
		/// Definition version passed to GetByteArray and reported by RecDefVer.
		/// </summary>
		private const Int16 _DB4Rec_nCurrVer = 1;

		/// <summary>
		/// Key length in bytes: recno (1) + herd (4) + ctl (4) + lno (1) = 10, so the key covers
		/// offsets 0 to 9. Changing the size or order of any key field must change this value.
		/// </summary>
		private const Int16 _DB4Rec_nKeyLth = 10;

		/// <summary>
		/// The first four fields in declaration order are key fields, numbered 1 to 4 by
		/// KeyFieldNumber.
		/// </summary>
		private const Int16 _DB4Rec_nKeyFlds = 4;

		/// <summary>
		/// Total field count. It sizes ItemArray and must equal the number of index constants and
		/// entries in _DB4Rec_Flds.
		/// </summary>
		private const Int16 _DB4Rec_nFlds = 39;

		private const Int16 _DB4Rec_nBitFlds = 0;

		/// <summary>
		/// Slack added after the record length when the work buffer is allocated.
		/// </summary>
		private const Int16 _DB4Rec_nExtraBytes = 50;

		/// <summary>
		/// Defined record length: the last field, Pro365, sits at offset 93 with length 2, so 93 +
		/// 2 = 95.
		/// </summary>
		private const Int16 _DB4Rec_nDefRecLth = 95;

		private const String _DB4Rec_strRecType = "PLact";

		private const Boolean _DB4Rec_bLegacy = true;

		/// <summary>
		/// Index constants give each field's position in _DB4Rec_Flds and in ItemArray. They must
		/// stay in the same order as the field table.
		/// </summary>
		private const Int16 _DB4Rec_recno_Index = 0;

		private const Int16 _DB4Rec_herd_Index = 1;

		private const Int16 _DB4Rec_ctl_Index = 2;

		private const Int16 _DB4Rec_lno_Index = 3;

		private const Int16 _DB4Rec_ver_Index = 4;

		private const Int16 _DB4Rec_ClvDate_Index = 5;

		private const Int16 _DB4Rec_Prevdry_Index = 6;

		private const Int16 _DB4Rec_Typet_Index = 7;

		private const Int16 _DB4Rec_TimesBrd_Index = 8;

		private const Int16 _DB4Rec_Dsb_Index = 9;

		private const Int16 _DB4Rec_Days305_Index = 10;

		private const Int16 _DB4Rec_Milk305_Index = 11;

		private const Int16 _DB4Rec_Fat305_Index = 12;

		private const Int16 _DB4Rec_Pro305_Index = 13;

		private const Int16 _DB4Rec_MilkME_Index = 14;

		private const Int16 _DB4Rec_FatME_Index = 15;

		private const Int16 _DB4Rec_RvMilk_Index = 16;

		private const Int16 _DB4Rec_PCar_Index = 17;

		private const Int16 _DB4Rec_PctFat305_Index = 18;

		private const Int16 _DB4Rec_PctPro305_Index = 19;

		private const Int16 _DB4Rec_RvFat_Index = 20;

		private const Int16 _DB4Rec_DaysCmp_Index = 21;

		private const Int16 _DB4Rec_Dol_Index = 22;

		private const Int16 _DB4Rec_Mcmp_Index = 23;

		private const Int16 _DB4Rec_Fcmp_Index = 24;

		private const Int16 _DB4Rec_Pcmp_Index = 25;

		private const Int16 _DB4Rec_CalfId_Index = 26;

		private const Int16 _DB4Rec_CalfSex_Index = 27;

		private const Int16 _DB4Rec_CalfSire_Index = 28;

		private const Int16 _DB4Rec_RvPro_Index = 29;

		private const Int16 _DB4Rec_RvPct_Index = 30;

		private const Int16 _DB4Rec_RvBasisCde_Index = 31;

		private const Int16 _DB4Rec_ProME_Index = 32;

		private const Int16 _DB4Rec_Scs305_Index = 33;

		private const Int16 _DB4Rec_Scs365_Index = 34;

		private const Int16 _DB4Rec_Dol365_Index = 35;

		private const Int16 _DB4Rec_Milk365_Index = 36;

		private const Int16 _DB4Rec_Fat365_Index = 37;

		private const Int16 _DB4Rec_Pro365_Index = 38;

		/// <summary>
		/// recno is a constant byte, initialised by InitConstByte to 4, and it is the first key
		/// field.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue = 4, KeyFieldNumber = 1)]
		private DB4RF _recno;
		/// <summary>
		/// herd and ctl are stored big-endian (LongBE) so the byte-wise key sorts numerically. The
		/// non-key Long fields use GetInt and PutInt instead.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.LongBE, KeyFieldNumber = 2)]
		private DB4RF _herd;
		[DB4RecFldAttribute(DB4RecFldType.LongBE, KeyFieldNumber = 3)]
		private DB4RF _ctl;
		[DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = 4)]
		private DB4RF _lno;
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _ver;
		/// <summary>
		/// ClvDate uses the plain Long layout, not big-endian like the key integers.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Long)]
		private DB4RF _ClvDate;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Prevdry;
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _Typet;
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _TimesBrd;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Dsb;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Days305;
		[DB4RecFldAttribute(DB4RecFldType.Long)]
		private DB4RF _Milk305;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Fat305;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Pro305;
		[DB4RecFldAttribute(DB4RecFldType.Long)]
		private DB4RF _MilkME;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _FatME;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _RvMilk;
		/// <summary>
		/// Character fields are fixed-width ASCIIZ strings. Their Length is the byte width in the
		/// record.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Character, Length = 1)]
		private DB4RF _PCar;
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _PctFat305;
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _PctPro305;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _RvFat;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _DaysCmp;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Dol;
		[DB4RecFldAttribute(DB4RecFldType.Long)]
		private DB4RF _Mcmp;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Fcmp;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Pcmp;
		/// <summary>
		/// CalfId occupies 9 bytes at offsets 56 to 64, so CalfSex starts at 65.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Character, Length = 9)]
		private DB4RF _CalfId;
		[DB4RecFldAttribute(DB4RecFldType.Character, Length = 1)]
		private DB4RF _CalfSex;
		[DB4RecFldAttribute(DB4RecFldType.Character, Length = 9)]
		private DB4RF _CalfSire;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _RvPro;
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _RvPct;
		[DB4RecFldAttribute(DB4RecFldType.Character, Length = 1)]
		private DB4RF _RvBasisCde;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _ProME;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Scs305;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Scs365;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Dol365;
		[DB4RecFldAttribute(DB4RecFldType.Long)]
		private DB4RF _Milk365;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Fat365;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Pro365;

		private Byte[] _DB4Rec_baWorkBuffer = null;
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private Byte[] _DB4Rec_baDataRecord;
		private Int16 _DB4Rec_nRecLth;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Accepts any buffer. No type byte is checked, even though recno is constant 4.
		/// </summary>
		public Boolean IsCorrectType(Byte[] aRec) { return true; }

		/// <summary>
		/// No fix-up is done after a read.
		/// </summary>
		public void PostRead()
		{
		}
        /// <summary>Returns the data length of data field recno.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 recno__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field recno is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 recno__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field recno in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 recno__RecordOffset
		{
			get { return 0; }
		}

        /// <summary>Returns true if data field recno is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean recno__IsConstant
		{
			get { return true; }
		}

        /// <summary>Returns the data type of data field recno.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type recno__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

        /// <summary>Data field recno constant value</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte recno
		{
			// The value comes from the constant data in the field table, not from the buffer, so
			// it can be read even when the record has no buffer.
			get { return (Byte)_DB4Rec_Flds[0].oConstData; }
		}

        /// <summary>Returns the data length of data field herd.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 herd__Length
		{
			get { return 4; }
		}

        /// <summary>Returns the number of times data field herd is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 herd__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field herd in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 herd__RecordOffset
		{
			get { return 1; }
		}

        /// <summary>Returns true if data field herd is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean herd__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field herd.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type herd__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

        /// <summary>Value of data field herd</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 herd
		{
            // Reads 4 bytes big-endian at offset 1. Big-endian order keeps the raw key bytes
            // sorting in the same order as the number.
            get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Writes big-endian to match the getter. Using PutInt here would scramble the key
            // order.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field ctl.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ctl__Length
		{
			get { return 4; }
		}

        /// <summary>Returns the number of times data field ctl is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ctl__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field ctl in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ctl__RecordOffset
		{
			get { return 5; }
		}

        /// <summary>Returns true if data field ctl is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean ctl__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field ctl.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type ctl__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

        /// <summary>Value of data field ctl</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 ctl
		{
            // Big-endian key field at offset 5, like herd.
            get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field lno.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 lno__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field lno is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 lno__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field lno in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 lno__RecordOffset
		{
			get { return 9; }
		}

        /// <summary>Returns true if data field lno is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean lno__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field lno.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type lno__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

        /// <summary>Value of data field lno</summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public Byte lno
		{
            // The last key byte, at offset 9. The key ends here, at 10 bytes.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field ver.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ver__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field ver is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ver__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field ver in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ver__RecordOffset
		{
			get { return 10; }
		}

        /// <summary>Returns true if data field ver is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean ver__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field ver.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type ver__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

        /// <summary>Value of data field ver</summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public Byte ver
		{
            // ver is the first non-key field, at offset 10.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field ClvDate.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ClvDate__Length
		{
			get { return 4; }
		}

        /// <summary>Returns the number of times data field ClvDate is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ClvDate__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field ClvDate in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ClvDate__RecordOffset
		{
			get { return 11; }
		}

        /// <summary>Returns true if data field ClvDate is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean ClvDate__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field ClvDate.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type ClvDate__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

        /// <summary>Value of data field ClvDate</summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public Int32 ClvDate
		{
            // ClvDate is read with GetInt, not the big-endian form used by the key fields.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Prevdry.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Prevdry__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Prevdry is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Prevdry__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Prevdry in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Prevdry__RecordOffset
		{
			get { return 15; }
		}

        /// <summary>Returns true if data field Prevdry is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Prevdry__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Prevdry.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Prevdry__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Prevdry</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Prevdry
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Typet.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Typet__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field Typet is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Typet__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Typet in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Typet__RecordOffset
		{
			get { return 17; }
		}

        /// <summary>Returns true if data field Typet is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Typet__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Typet.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Typet__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

        /// <summary>Value of data field Typet</summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public Byte Typet
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field TimesBrd.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 TimesBrd__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field TimesBrd is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 TimesBrd__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field TimesBrd in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 TimesBrd__RecordOffset
		{
			get { return 18; }
		}

        /// <summary>Returns true if data field TimesBrd is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean TimesBrd__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field TimesBrd.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type TimesBrd__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

        /// <summary>Value of data field TimesBrd</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte TimesBrd
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Dsb.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Dsb__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Dsb is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Dsb__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Dsb in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Dsb__RecordOffset
		{
			get { return 19; }
		}

        /// <summary>Returns true if data field Dsb is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Dsb__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Dsb.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Dsb__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Dsb</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Dsb
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Days305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Days305__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Days305 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Days305__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Days305 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Days305__RecordOffset
		{
			get { return 21; }
		}

        /// <summary>Returns true if data field Days305 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Days305__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Days305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Days305__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Days305</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Days305
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Milk305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Milk305__Length
		{
			get { return 4; }
		}

        /// <summary>Returns the number of times data field Milk305 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Milk305__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Milk305 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Milk305__RecordOffset
		{
			get { return 23; }
		}

        /// <summary>Returns true if data field Milk305 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Milk305__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Milk305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Milk305__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

        /// <summary>Value of data field Milk305</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 Milk305
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Fat305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Fat305__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Fat305 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Fat305__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Fat305 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Fat305__RecordOffset
		{
			get { return 27; }
		}

        /// <summary>Returns true if data field Fat305 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Fat305__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Fat305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Fat305__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Fat305</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Fat305
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Pro305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Pro305__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Pro305 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Pro305__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Pro305 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Pro305__RecordOffset
		{
			get { return 29; }
		}

        /// <summary>Returns true if data field Pro305 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Pro305__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Pro305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Pro305__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Pro305</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Pro305
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field MilkME.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 MilkME__Length
		{
			get { return 4; }
		}

        /// <summary>Returns the number of times data field MilkME is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 MilkME__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field MilkME in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 MilkME__RecordOffset
		{
			get { return 31; }
		}

        /// <summary>Returns true if data field MilkME is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean MilkME__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field MilkME.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type MilkME__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

        /// <summary>Value of data field MilkME</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 MilkME
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field FatME.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 FatME__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field FatME is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 FatME__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field FatME in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 FatME__RecordOffset
		{
			get { return 35; }
		}

        /// <summary>Returns true if data field FatME is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean FatME__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field FatME.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type FatME__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field FatME</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 FatME
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field RvMilk.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvMilk__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field RvMilk is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvMilk__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field RvMilk in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvMilk__RecordOffset
		{
			get { return 37; }
		}

        /// <summary>Returns true if data field RvMilk is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean RvMilk__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field RvMilk.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type RvMilk__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field RvMilk</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 RvMilk
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field PCar.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 PCar__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field PCar is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 PCar__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field PCar in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 PCar__RecordOffset
		{
			get { return 39; }
		}

        /// <summary>Returns true if data field PCar is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean PCar__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field PCar.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type PCar__Type
		{
			get { return Type.GetType("System.String"); }
		}
        /// <summary>Value of data field PCar</summary>
        /// <summary>Value should be ASCIIZ with a max. of 1 character</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public String PCar
		{
            // The string is read up to the field width of 1 byte. With a terminator counted in the
            // width, at most 1 character fits.
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_br); }
            // The setter writes within the 1-byte width. How longer input is handled depends on
            // PutASCIIZString.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field PctFat305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 PctFat305__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field PctFat305 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 PctFat305__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field PctFat305 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 PctFat305__RecordOffset
		{
			get { return 40; }
		}

        /// <summary>Returns true if data field PctFat305 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean PctFat305__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field PctFat305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type PctFat305__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

        /// <summary>Value of data field PctFat305</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte PctFat305
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field PctPro305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 PctPro305__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field PctPro305 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 PctPro305__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field PctPro305 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 PctPro305__RecordOffset
		{
			get { return 41; }
		}

        /// <summary>Returns true if data field PctPro305 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean PctPro305__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field PctPro305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type PctPro305__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

        /// <summary>Value of data field PctPro305</summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public Byte PctPro305
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field RvFat.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvFat__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field RvFat is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvFat__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field RvFat in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvFat__RecordOffset
		{
			get { return 42; }
		}

        /// <summary>Returns true if data field RvFat is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean RvFat__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field RvFat.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type RvFat__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field RvFat</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 RvFat
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field DaysCmp.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 DaysCmp__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field DaysCmp is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 DaysCmp__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field DaysCmp in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 DaysCmp__RecordOffset
		{
			get { return 44; }
		}

        /// <summary>Returns true if data field DaysCmp is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean DaysCmp__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field DaysCmp.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type DaysCmp__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field DaysCmp</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 DaysCmp
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Dol.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Dol__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Dol is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Dol__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Dol in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Dol__RecordOffset
		{
			get { return 46; }
		}

        /// <summary>Returns true if data field Dol is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Dol__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Dol.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Dol__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Dol</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Dol
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Mcmp.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Mcmp__Length
		{
			get { return 4; }
		}

        /// <summary>Returns the number of times data field Mcmp is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Mcmp__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Mcmp in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Mcmp__RecordOffset
		{
			get { return 48; }
		}

        /// <summary>Returns true if data field Mcmp is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Mcmp__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Mcmp.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Mcmp__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

        /// <summary>Value of data field Mcmp</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 Mcmp
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Fcmp.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Fcmp__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Fcmp is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Fcmp__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Fcmp in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Fcmp__RecordOffset
		{
			get { return 52; }
		}

        /// <summary>Returns true if data field Fcmp is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Fcmp__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Fcmp.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Fcmp__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Fcmp</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Fcmp
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Pcmp.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Pcmp__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Pcmp is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Pcmp__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Pcmp in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Pcmp__RecordOffset
		{
			get { return 54; }
		}

        /// <summary>Returns true if data field Pcmp is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Pcmp__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Pcmp.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Pcmp__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Pcmp</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Pcmp
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field CalfId.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 CalfId__Length
		{
			get { return 9; }
		}

        /// <summary>Returns the number of times data field CalfId is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 CalfId__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field CalfId in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 CalfId__RecordOffset
		{
			get { return 56; }
		}

        /// <summary>Returns true if data field CalfId is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean CalfId__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field CalfId.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type CalfId__Type
		{
			get { return Type.GetType("System.String"); }
		}
        /// <summary>Value of data field CalfId</summary>
        /// <summary>Value should be ASCIIZ with a max. of 9 characters</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public String CalfId
		{
            // The string is read from the 9 bytes at offset 56.
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field CalfSex.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 CalfSex__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field CalfSex is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 CalfSex__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field CalfSex in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 CalfSex__RecordOffset
		{
			get { return 65; }
		}

        /// <summary>Returns true if data field CalfSex is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean CalfSex__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field CalfSex.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type CalfSex__Type
		{
			get { return Type.GetType("System.String"); }
		}
        /// <summary>Value of data field CalfSex</summary>
        /// <summary>Value should be ASCIIZ with a max. of 1 character</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public String CalfSex
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[27].nOffset, _DB4Rec_Flds[27].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[27].nOffset, _DB4Rec_Flds[27].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field CalfSire.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 CalfSire__Length
		{
			get { return 9; }
		}

        /// <summary>Returns the number of times data field CalfSire is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 CalfSire__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field CalfSire in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 CalfSire__RecordOffset
		{
			get { return 66; }
		}

        /// <summary>Returns true if data field CalfSire is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean CalfSire__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field CalfSire.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type CalfSire__Type
		{
			get { return Type.GetType("System.String"); }
		}
        /// <summary>Value of data field CalfSire</summary>
        /// <summary>Value should be ASCIIZ with a max. of 9 characters</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public String CalfSire
		{
            // The string is read from the 9 bytes at offset 66, ending at 74 just before RvPro at
            // 75.
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[28].nOffset, _DB4Rec_Flds[28].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[28].nOffset, _DB4Rec_Flds[28].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field RvPro.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvPro__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field RvPro is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvPro__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field RvPro in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvPro__RecordOffset
		{
			get { return 75; }
		}

        /// <summary>Returns true if data field RvPro is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean RvPro__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field RvPro.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type RvPro__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field RvPro</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 RvPro
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field RvPct.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvPct__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field RvPct is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvPct__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field RvPct in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvPct__RecordOffset
		{
			get { return 77; }
		}

        /// <summary>Returns true if data field RvPct is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean RvPct__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field RvPct.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type RvPct__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

        /// <summary>Value of data field RvPct</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte RvPct
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field RvBasisCde.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvBasisCde__Length
		{
			get { return 1; }
		}

        /// <summary>Returns the number of times data field RvBasisCde is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvBasisCde__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field RvBasisCde in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 RvBasisCde__RecordOffset
		{
			get { return 78; }
		}

        /// <summary>Returns true if data field RvBasisCde is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean RvBasisCde__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field RvBasisCde.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type RvBasisCde__Type
		{
			get { return Type.GetType("System.String"); }
		}
        /// <summary>Value of data field RvBasisCde</summary>
        /// <summary>Value should be ASCIIZ with a max. of 1 character</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public String RvBasisCde
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[31].nOffset, _DB4Rec_Flds[31].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[31].nOffset, _DB4Rec_Flds[31].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field ProME.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ProME__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field ProME is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ProME__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field ProME in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 ProME__RecordOffset
		{
			get { return 79; }
		}

        /// <summary>Returns true if data field ProME is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean ProME__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field ProME.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type ProME__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field ProME</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 ProME
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Scs305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Scs305__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Scs305 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Scs305__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Scs305 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Scs305__RecordOffset
		{
			get { return 81; }
		}

        /// <summary>Returns true if data field Scs305 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Scs305__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Scs305.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Scs305__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Scs305</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Scs305
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Scs365.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Scs365__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Scs365 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Scs365__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Scs365 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Scs365__RecordOffset
		{
			get { return 83; }
		}

        /// <summary>Returns true if data field Scs365 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Scs365__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Scs365.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Scs365__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Scs365</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Scs365
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Dol365.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Dol365__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Dol365 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Dol365__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Dol365 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Dol365__RecordOffset
		{
			get { return 85; }
		}

        /// <summary>Returns true if data field Dol365 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Dol365__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Dol365.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Dol365__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Dol365</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Dol365
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Milk365.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Milk365__Length
		{
			get { return 4; }
		}

        /// <summary>Returns the number of times data field Milk365 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Milk365__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Milk365 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Milk365__RecordOffset
		{
			get { return 87; }
		}

        /// <summary>Returns true if data field Milk365 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Milk365__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Milk365.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Milk365__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

        /// <summary>Value of data field Milk365</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 Milk365
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Fat365.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Fat365__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Fat365 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Fat365__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Fat365 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Fat365__RecordOffset
		{
			get { return 91; }
		}

        /// <summary>Returns true if data field Fat365 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Fat365__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Fat365.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Fat365__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Fat365</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Fat365
		{
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

        /// <summary>Returns the data length of data field Pro365.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Pro365__Length
		{
			get { return 2; }
		}

        /// <summary>Returns the number of times data field Pro365 is repeated.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Pro365__Reps
		{
			get { return 1; }
		}

        /// <summary>Returns the offset of data field Pro365 in the record.</summary>
		[DB4RecordToolGendPropAttribute]
		public Int32 Pro365__RecordOffset
		{
			get { return 93; }
		}

        /// <summary>Returns true if data field Pro365 is a constant.</summary>
		[DB4RecordToolGendPropAttribute]
		public Boolean Pro365__IsConstant
		{
			get { return false; }
		}

        /// <summary>Returns the data type of data field Pro365.</summary>
		[DB4RecordToolGendPropAttribute]
		public Type Pro365__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

        /// <summary>Value of data field Pro365</summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Pro365
		{
            // Pro365 is the last field: bytes 93 and 94, which close the 95-byte record.
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// This method is never called. It only touches each marker field so the attribute-bearing
		/// fields count as used.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_recno.dummy = 0;
			_herd.dummy = 0;
			_ctl.dummy = 0;
			_lno.dummy = 0;
			_ver.dummy = 0;
			_ClvDate.dummy = 0;
			_Prevdry.dummy = 0;
			_Typet.dummy = 0;
			_TimesBrd.dummy = 0;
			_Dsb.dummy = 0;
			_Days305.dummy = 0;
			_Milk305.dummy = 0;
			_Fat305.dummy = 0;
			_Pro305.dummy = 0;
			_MilkME.dummy = 0;
			_FatME.dummy = 0;
			_RvMilk.dummy = 0;
			_PCar.dummy = 0;
			_PctFat305.dummy = 0;
			_PctPro305.dummy = 0;
			_RvFat.dummy = 0;
			_DaysCmp.dummy = 0;
			_Dol.dummy = 0;
			_Mcmp.dummy = 0;
			_Fcmp.dummy = 0;
			_Pcmp.dummy = 0;
			_CalfId.dummy = 0;
			_CalfSex.dummy = 0;
			_CalfSire.dummy = 0;
			_RvPro.dummy = 0;
			_RvPct.dummy = 0;
			_RvBasisCde.dummy = 0;
			_ProME.dummy = 0;
			_Scs305.dummy = 0;
			_Scs365.dummy = 0;
			_Dol365.dummy = 0;
			_Milk365.dummy = 0;
			_Fat365.dummy = 0;
			_Pro365.dummy = 0;
		}
		/// <summary>
		/// The persisted layout repeats offsets, lengths and key numbers from the field table
		/// below. Both must change together: record header key length 10, version 1, 4 key fields,
		/// 50 extra bytes, 39 fields.
		/// </summary>
		[DB4RecordPersistRecInfo(10, 1, 4, 50, "PLact", 39, true)]

		[DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 4, "recno", "recno", "System.Byte", "recno", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(9, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "lno", "lno", "System.Byte", "lno", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(10, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "ver", "ver", "System.Byte", "ver", false, (short)0, false, false, (short)4, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(11, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "ClvDate", "ClvDate", "System.Int32", "ClvDate", false, (short)0, false, false, (short)5, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(15, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Prevdry", "Prevdry", "System.Int16", "Prevdry", false, (short)0, false, false, (short)6, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Typet", "Typet", "System.Byte", "Typet", false, (short)0, false, false, (short)7, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(18, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "TimesBrd", "TimesBrd", "System.Byte", "TimesBrd", false, (short)0, false, false, (short)8, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(19, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Dsb", "Dsb", "System.Int16", "Dsb", false, (short)0, false, false, (short)9, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Days305", "Days305", "System.Int16", "Days305", false, (short)0, false, false, (short)10, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(23, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "Milk305", "Milk305", "System.Int32", "Milk305", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(27, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Fat305", "Fat305", "System.Int16", "Fat305", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(29, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Pro305", "Pro305", "System.Int16", "Pro305", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(31, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "MilkME", "MilkME", "System.Int32", "MilkME", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(35, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "FatME", "FatME", "System.Int16", "FatME", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(37, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "RvMilk", "RvMilk", "System.Int16", "RvMilk", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(39, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Character, typeof(DB4RecordNullPlaceHolder), "PCar", "PCar", "System.String", "PCar", false, (short)0, false, false, (short)17, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(40, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "PctFat305", "PctFat305", "System.Byte", "PctFat305", false, (short)0, false, false, (short)18, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(41, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "PctPro305", "PctPro305", "System.Byte", "PctPro305", false, (short)0, false, false, (short)19, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(42, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "RvFat", "RvFat", "System.Int16", "RvFat", false, (short)0, false, false, (short)20, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(44, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "DaysCmp", "DaysCmp", "System.Int16", "DaysCmp", false, (short)0, false, false, (short)21, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(46, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Dol", "Dol", "System.Int16", "Dol", false, (short)0, false, false, (short)22, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "Mcmp", "Mcmp", "System.Int32", "Mcmp", false, (short)0, false, false, (short)23, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Fcmp", "Fcmp", "System.Int16", "Fcmp", false, (short)0, false, false, (short)24, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Pcmp", "Pcmp", "System.Int16", "Pcmp", false, (short)0, false, false, (short)25, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(56, 9, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Character, typeof(DB4RecordNullPlaceHolder), "CalfId", "CalfId", "System.String", "CalfId", false, (short)0, false, false, (short)26, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(65, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Character, typeof(DB4RecordNullPlaceHolder), "CalfSex", "CalfSex", "System.String", "CalfSex", false, (short)0, false, false, (short)27, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(66, 9, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Character, typeof(DB4RecordNullPlaceHolder), "CalfSire", "CalfSire", "System.String", "CalfSire", false, (short)0, false, false, (short)28, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(75, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "RvPro", "RvPro", "System.Int16", "RvPro", false, (short)0, false, false, (short)29, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(77, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "RvPct", "RvPct", "System.Byte", "RvPct", false, (short)0, false, false, (short)30, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(78, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Character, typeof(DB4RecordNullPlaceHolder), "RvBasisCde", "RvBasisCde", "System.String", "RvBasisCde", false, (short)0, false, false, (short)31, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(79, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "ProME", "ProME", "System.Int16", "ProME", false, (short)0, false, false, (short)32, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(81, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Scs305", "Scs305", "System.Int16", "Scs305", false, (short)0, false, false, (short)33, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(83, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Scs365", "Scs365", "System.Int16", "Scs365", false, (short)0, false, false, (short)34, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(85, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Dol365", "Dol365", "System.Int16", "Dol365", false, (short)0, false, false, (short)35, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(87, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "Milk365", "Milk365", "System.Int32", "Milk365", false, (short)0, false, false, (short)36, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(91, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Fat365", "Fat365", "System.Int16", "Fat365", false, (short)0, false, false, (short)37, "", "", "", "", "", "", (short)1),
		 DB4RecordPersistFldInfo(93, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Pro365", "Pro365", "System.Int16", "Pro365", false, (short)0, false, false, (short)38, "", "", "", "", "", "", (short)1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] { 
             new DB4Fld (0, 1, 0, new Init (DB4.InitConstByte), (Object)(Byte)4, "recno", "recno", Type.GetType ("System.Byte"), 0, 1 ,1),new DB4Fld (1, 4, 0, new Init (DB4.InitZero), (Object)null, "herd", "herd", Type.GetType ("System.Int32"), 0, 1 ,4),new DB4Fld (5, 4, 0, new Init (DB4.InitZero), (Object)null, "ctl", "ctl", Type.GetType ("System.Int32"), 0, 1 ,4),new DB4Fld (9, 1, 0, new Init (DB4.InitZero), (Object)null, "lno", "lno", Type.GetType ("System.Byte"), 0, 1 ,1),new DB4Fld (10, 1, 0, new Init (DB4.InitZero), (Object)null, "ver", "ver", Type.GetType ("System.Byte"), 0, 1 ,1),new DB4Fld (11, 4, 0, new Init (DB4.InitZero), (Object)null, "ClvDate", "ClvDate", Type.GetType ("System.Int32"), 0, 1 ,4),new DB4Fld (15, 2, 0, new Init (DB4.InitZero), (Object)null, "Prevdry", "Prevdry", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (17, 1, 0, new Init (DB4.InitZero), (Object)null, "Typet", "Typet", Type.GetType ("System.Byte"), 0, 1 ,1),new DB4Fld (18, 1, 0, new Init (DB4.InitZero), (Object)null, "TimesBrd", "TimesBrd", Type.GetType ("System.Byte"), 0, 1 ,1),new DB4Fld (19, 2, 0, new Init (DB4.InitZero), (Object)null, "Dsb", "Dsb", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (21, 2, 0, new Init (DB4.InitZero), (Object)null, "Days305", "Days305", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (23, 4, 0, new Init (DB4.InitZero), (Object)null, "Milk305", "Milk305", Type.GetType ("System.Int32"), 0, 1 ,4),new DB4Fld (27, 2, 0, new Init (DB4.InitZero), (Object)null, "Fat305", "Fat305", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (29, 2, 0, new Init (DB4.InitZero), (Object)null, "Pro305", "Pro305", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (31, 4, 0, new Init (DB4.InitZero), (Object)null, "MilkME", "MilkME", Type.GetType ("System.Int32"), 0, 1 ,4),new DB4Fld (35, 2, 0, new Init (DB4.InitZero), (Object)null, "FatME", "FatME", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (37, 2, 0, new Init (DB4.InitZero), (Object)null, "RvMilk", "RvMilk", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (39, 1, 0, new Init (DB4.InitZero), (Object)null, "PCar", "PCar", Type.GetType ("System.String"), 0, 1 ,1),new DB4Fld (40, 1, 0, new Init (DB4.InitZero), (Object)null, "PctFat305", "PctFat305", Type.GetType ("System.Byte"), 0, 1 ,1),new DB4Fld (41, 1, 0, new Init (DB4.InitZero), (Object)null, "PctPro305", "PctPro305", Type.GetType ("System.Byte"), 0, 1 ,1),new DB4Fld (42, 2, 0, new Init (DB4.InitZero), (Object)null, "RvFat", "RvFat", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (44, 2, 0, new Init (DB4.InitZero), (Object)null, "DaysCmp", "DaysCmp", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (46, 2, 0, new Init (DB4.InitZero), (Object)null, "Dol", "Dol", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (48, 4, 0, new Init (DB4.InitZero), (Object)null, "Mcmp", "Mcmp", Type.GetType ("System.Int32"), 0, 1 ,4),new DB4Fld (52, 2, 0, new Init (DB4.InitZero), (Object)null, "Fcmp", "Fcmp", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (54, 2, 0, new Init (DB4.InitZero), (Object)null, "Pcmp", "Pcmp", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (56, 9, 0, new Init (DB4.InitZero), (Object)null, "CalfId", "CalfId", Type.GetType ("System.String"), 0, 1 ,9),new DB4Fld (65, 1, 0, new Init (DB4.InitZero), (Object)null, "CalfSex", "CalfSex", Type.GetType ("System.String"), 0, 1 ,1),new DB4Fld (66, 9, 0, new Init (DB4.InitZero), (Object)null, "CalfSire", "CalfSire", Type.GetType ("System.String"), 0, 1 ,9),new DB4Fld (75, 2, 0, new Init (DB4.InitZero), (Object)null, "RvPro", "RvPro", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (77, 1, 0, new Init (DB4.InitZero), (Object)null, "RvPct", "RvPct", Type.GetType ("System.Byte"), 0, 1 ,1),new DB4Fld (78, 1, 0, new Init (DB4.InitZero), (Object)null, "RvBasisCde", "RvBasisCde", Type.GetType ("System.String"), 0, 1 ,1),new DB4Fld (79, 2, 0, new Init (DB4.InitZero), (Object)null, "ProME", "ProME", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (81, 2, 0, new Init (DB4.InitZero), (Object)null, "Scs305", "Scs305", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (83, 2, 0, new Init (DB4.InitZero), (Object)null, "Scs365", "Scs365", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (85, 2, 0, new Init (DB4.InitZero), (Object)null, "Dol365", "Dol365", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (87, 4, 0, new Init (DB4.InitZero), (Object)null, "Milk365", "Milk365", Type.GetType ("System.Int32"), 0, 1 ,4),new DB4Fld (91, 2, 0, new Init (DB4.InitZero), (Object)null, "Fat365", "Fat365", Type.GetType ("System.Int16"), 0, 1 ,2),new DB4Fld (93, 2, 0, new Init (DB4.InitZero), (Object)null, "Pro365", "Pro365", Type.GetType ("System.Int16"), 0, 1 ,2)
			                                        };
		/// <summary>
		/// Version of the loaded record. It is distinct from RecDefVer, the version of this
		/// definition.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Int16 RecVer
		{
			get { return _DB4Rec_nVerN; }
		}

		[DB4RecordToolGendAttribute]
		public Int16 RecDefVer
		{
			get { return _DB4Rec_nCurrVer; }
		}

		[DB4RecordToolGendAttribute]
		public Int16 KeyLth
		{
			get { return _DB4Rec_nKeyLth; }
		}

		[DB4RecordToolGendAttribute]
		public Boolean Legacy
		{
			get { return _DB4Rec_bLegacy; }
		}

		[DB4RecordToolGendAttribute]
		public Byte[] WorkBuffer
		{
            get
            {
                // The work buffer is built once, on first access. Its size is the record length
                // plus 50 extra bytes. With fields ending at offset 95, that gives 95 + 50 = 145
                // bytes, assuming RecordLth sums the field lengths. The preallocated streams are
                // tied to this array, not to the data record streams.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    _DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
		}

		/// <summary>
		/// The out length is the stored record length, not the length of the returned array. The
		/// array is produced under the current definition version and the 10-byte key length.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Byte[] GetByteArray(out Int16 nRecLth) { nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth); }
		[DB4RecordToolGendAttribute]
		public void InitConstants() { DB4.InitConstants(this); }

		[DB4RecordToolGendAttribute]
		public Byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }

		/// <summary>
		/// There are no bit fields, so the bit-field hooks do nothing.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(Int16 nIndex) { }

		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(Int16 nIndex) { }

		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// InitKey needs live streams, so an empty record is created first when none exist.
			if (_DB4Rec_ms == null)
				SetEmpty();
			// Only the first four fields form the key: recno, herd, ctl and lno. Their sizes 1 + 4
			// + 4 + 1 give the key length of 10.
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() { }

		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get { return _DB4Rec_Flds; }
		}

		[DB4RecordToolGendAttribute]
		public Int16 ExtraBytes
		{
			get { return _DB4Rec_nExtraBytes; }
		}

		[DB4RecordToolGendAttribute]
		public Int16 RecordLth
		{
			// This returns the defined length of 95. The length of the data actually loaded is
			// kept separately and is returned by GetByteArray.
			get { return _DB4Rec_nDefRecLth; }
		}

		[DB4RecordToolGendAttribute]
		public String RecordType
		{
			get	{ return _DB4Rec_strRecType; }
		}

		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			get { return _DB4Rec_ms; }
		}

		[DB4RecordToolGendAttribute]
		public BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}

		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}

		[DB4RecordToolGendAttribute]
		public Byte[] ByteArray
		{
			// This may be null until a record is loaded or made empty.
			get { return _DB4Rec_baDataRecord; }
		}

		[DB4RecordToolGendAttribute]
		public Int16 CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}

        /// <summary>
        /// Get or set the record as an array of data fields in the same order
        /// as they are defined for the record. 
        /// </summary>
        /// <value>Array for the data fields in the exact order they are defined for the record.</value>
		[DB4RecordToolGendAttribute]
		public Object[] ItemArray
		{
            // Reads every field through its getter, so this throws when the record has no buffer.
            // Slots are filled using the index constants, which follow declaration order 0 to 38.
            get
            {
                    // The array length is the field count, 39, matching index constants 0 to 38.
                    Object[] arr = new Object[_DB4Rec_nFlds];

                    arr[_DB4Rec_recno_Index] = recno;
                    arr[_DB4Rec_herd_Index] = herd;
                    arr[_DB4Rec_ctl_Index] = ctl;
                    arr[_DB4Rec_lno_Index] = lno;
                    arr[_DB4Rec_ver_Index] = ver;
                    arr[_DB4Rec_ClvDate_Index] = ClvDate;
                    arr[_DB4Rec_Prevdry_Index] = Prevdry;
                    arr[_DB4Rec_Typet_Index] = Typet;
                    arr[_DB4Rec_TimesBrd_Index] = TimesBrd;
                    arr[_DB4Rec_Dsb_Index] = Dsb;
                    arr[_DB4Rec_Days305_Index] = Days305;
                    arr[_DB4Rec_Milk305_Index] = Milk305;
                    arr[_DB4Rec_Fat305_Index] = Fat305;
                    arr[_DB4Rec_Pro305_Index] = Pro305;
                    arr[_DB4Rec_MilkME_Index] = MilkME;
                    arr[_DB4Rec_FatME_Index] = FatME;
                    arr[_DB4Rec_RvMilk_Index] = RvMilk;
                    arr[_DB4Rec_PCar_Index] = PCar;
                    arr[_DB4Rec_PctFat305_Index] = PctFat305;
                    arr[_DB4Rec_PctPro305_Index] = PctPro305;
                    arr[_DB4Rec_RvFat_Index] = RvFat;
                    arr[_DB4Rec_DaysCmp_Index] = DaysCmp;
                    arr[_DB4Rec_Dol_Index] = Dol;
                    arr[_DB4Rec_Mcmp_Index] = Mcmp;
                    arr[_DB4Rec_Fcmp_Index] = Fcmp;
                    arr[_DB4Rec_Pcmp_Index] = Pcmp;
                    arr[_DB4Rec_CalfId_Index] = CalfId;
                    arr[_DB4Rec_CalfSex_Index] = CalfSex;
                    arr[_DB4Rec_CalfSire_Index] = CalfSire;
                    arr[_DB4Rec_RvPro_Index] = RvPro;
                    arr[_DB4Rec_RvPct_Index] = RvPct;
                    arr[_DB4Rec_RvBasisCde_Index] = RvBasisCde;
                    arr[_DB4Rec_ProME_Index] = ProME;
                    arr[_DB4Rec_Scs305_Index] = Scs305;
                    arr[_DB4Rec_Scs365_Index] = Scs365;
                    arr[_DB4Rec_Dol365_Index] = Dol365;
                    arr[_DB4Rec_Milk365_Index] = Milk365;
                    arr[_DB4Rec_Fat365_Index] = Fat365;
                    arr[_DB4Rec_Pro365_Index] = Pro365;
                    return arr;
            }

            // Writes every field except recno, which is a constant with no setter. Each element
            // must be boxed as the exact property type; for example, an Int32 in the Prevdry slot
            // throws InvalidCastException on unboxing. Fields are written in index order, so if a
            // cast fails partway, the fields before it are already changed. A null string element
            // is passed to the string setters as is.
            set
            {
                    herd = (Int32)value[_DB4Rec_herd_Index];
                    ctl = (Int32)value[_DB4Rec_ctl_Index];
                    lno = (Byte)value[_DB4Rec_lno_Index];
                    ver = (Byte)value[_DB4Rec_ver_Index];
                    ClvDate = (Int32)value[_DB4Rec_ClvDate_Index];
                    Prevdry = (Int16)value[_DB4Rec_Prevdry_Index];
                    Typet = (Byte)value[_DB4Rec_Typet_Index];
                    TimesBrd = (Byte)value[_DB4Rec_TimesBrd_Index];
                    Dsb = (Int16)value[_DB4Rec_Dsb_Index];
                    Days305 = (Int16)value[_DB4Rec_Days305_Index];
                    Milk305 = (Int32)value[_DB4Rec_Milk305_Index];
                    Fat305 = (Int16)value[_DB4Rec_Fat305_Index];
                    Pro305 = (Int16)value[_DB4Rec_Pro305_Index];
                    MilkME = (Int32)value[_DB4Rec_MilkME_Index];
                    FatME = (Int16)value[_DB4Rec_FatME_Index];
                    RvMilk = (Int16)value[_DB4Rec_RvMilk_Index];
                    PCar = (String)value[_DB4Rec_PCar_Index];
                    PctFat305 = (Byte)value[_DB4Rec_PctFat305_Index];
                    PctPro305 = (Byte)value[_DB4Rec_PctPro305_Index];
                    RvFat = (Int16)value[_DB4Rec_RvFat_Index];
                    DaysCmp = (Int16)value[_DB4Rec_DaysCmp_Index];
                    Dol = (Int16)value[_DB4Rec_Dol_Index];
                    Mcmp = (Int32)value[_DB4Rec_Mcmp_Index];
                    Fcmp = (Int16)value[_DB4Rec_Fcmp_Index];
                    Pcmp = (Int16)value[_DB4Rec_Pcmp_Index];
                    CalfId = (String)value[_DB4Rec_CalfId_Index];
                    CalfSex = (String)value[_DB4Rec_CalfSex_Index];
                    CalfSire = (String)value[_DB4Rec_CalfSire_Index];
                    RvPro = (Int16)value[_DB4Rec_RvPro_Index];
                    RvPct = (Byte)value[_DB4Rec_RvPct_Index];
                    RvBasisCde = (String)value[_DB4Rec_RvBasisCde_Index];
                    ProME = (Int16)value[_DB4Rec_ProME_Index];
                    Scs305 = (Int16)value[_DB4Rec_Scs305_Index];
                    Scs365 = (Int16)value[_DB4Rec_Scs365_Index];
                    Dol365 = (Int16)value[_DB4Rec_Dol365_Index];
                    Milk365 = (Int32)value[_DB4Rec_Milk365_Index];
                    Fat365 = (Int16)value[_DB4Rec_Fat365_Index];
                    Pro365 = (Int16)value[_DB4Rec_Pro365_Index];
            }
		}

		/// <summary>
		/// Copies the version, length and a fresh copy of the data bytes, so edits to the clone
		/// never reach this record's buffer. New streams are built over the copied array. When this
		/// record has no data buffer, the clone is left without streams too, so its getters throw
		/// until a setter or InitKey runs. The work buffer is not copied.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Object Clone()
		{
			PLact _newRec = new PLact();
			_newRec._DB4Rec_nVerN = this._DB4Rec_nVerN;

            _newRec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            if (this._DB4Rec_baDataRecord != null)
            {
                // The array is cloned rather than shared. Sharing it would let the reader and
                // writer of both records see each other's writes.
                _newRec._DB4Rec_baDataRecord = (Byte[])this._DB4Rec_baDataRecord.Clone();

                _newRec._DB4Rec_ms = new MemoryStream(_newRec._DB4Rec_baDataRecord);
                _newRec._DB4Rec_br = new BinaryReader(_newRec._DB4Rec_ms);
                _newRec._DB4Rec_bw = new BinaryWriter(_newRec._DB4Rec_ms);
            }
            return _newRec;
        }

		/// <summary>
		/// Guards every getter. Reading before any buffer exists throws instead of returning a
		/// default. Setters create the buffer on demand, but getters never do.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		/// <summary>
		/// Guards every setter. A field whose deleted-version number is non-zero cannot be written
		/// and throws. If no stream exists yet, the record is first made empty so the write has a
		/// buffer to land in. All fields here have a deleted-version of zero, so in this layout
		/// only the empty-record branch can fire.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
		{
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null)
				SetEmpty();
		}
	}
}

using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	/// <summary>
	/// This is the automatically generated <c>DB4Record</c> class 
	/// representing the <c>master</c> struct.
	/// </summary>
	public partial class Master : IDB4Record, ICloneable
	{

		#region ILDotUrea  -  short  -  2 bytes, at offset 1052 in Data
		/// <summary>
		/// Length of <c>ILDotUrea</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iLDotUrea__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>ILDotUrea</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iLDotUrea__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>ILDotUrea</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iLDotUrea__RecordOffset { get { return 1052; } }

		/// <summary>
		/// Is <c>ILDotUrea</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool iLDotUrea__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>ILDotUrea</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type iLDotUrea__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>ILDotUrea</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short iLDotUrea
		{
			get
			{
// This check always runs before the stream is touched. Any failure it raises happens before the
// read position is used.
_DB4Rec_ChkNullGets();
// The offset comes from entry 172 of the field table, not from iLDotUrea__RecordOffset. Both state
// offset 1052 for this field. If one is edited without the other, reads and the reported layout
// will disagree.
return DB4.GetShort(_DB4Rec_Flds[172].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The field's nDeletedVerN is checked before anything is written. If the check throws, the two
// bytes at the field's offset are left unchanged.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[172].nDeletedVerN);
// Exactly two bytes are written, matching iLDotUrea__Length. The stream and writer fields are cast
// explicitly, so an instance of any other type throws InvalidCastException here rather than
// writing.
DB4.PutShort(_DB4Rec_Flds[172].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //iLDotUrea


		#region ldotfcm  -  2 bytes, at offset 1054 in Data
		/// <summary>
		/// Length of <c>ldotfcm</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int ldotfcm__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>ldotfcm</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int ldotfcm__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>ldotfcm</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int ldotfcm__RecordOffset { get { return 1054; } }

		/// <summary>
		/// Is <c>ldotfcm</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool ldotfcm__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>ldotfcm</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type ldotfcm__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>ldotfcm</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short ldotfcm
		{
			// Every getter in this file follows the same two steps: first the guard, then a read
			// at the table offset. Keep that order if this pattern is edited.
			get
			{
_DB4Rec_ChkNullGets();
// Table entry 173 backs ldotfcm at 1054, which is 1052 + 2, right after iLDotUrea. Each entry from
// 172 to 191 sits two bytes past the one before, except around the string and byte fields.
return DB4.GetShort(_DB4Rec_Flds[173].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The index 173 must match the one used in the getter. If they differ, this property would read
// one field and write another.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[173].nDeletedVerN);
// A short is written at the offset from the table entry, not at ldotfcm__RecordOffset.
DB4.PutShort(_DB4Rec_Flds[173].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //ldotfcm


		#region ldotscc  -  short  -  2 bytes, at offset 1056 in Data
		/// <summary>
		/// Length of <c>ldotscc</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int ldotscc__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>ldotscc</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int ldotscc__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>ldotscc</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int ldotscc__RecordOffset { get { return 1056; } }

		/// <summary>
		/// Is <c>ldotscc</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool ldotscc__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>ldotscc</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type ldotscc__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>ldotscc</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short ldotscc
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 174 points to offset 1056. The next field is a one-byte string at 1058, so this short
// fills bytes 1056 and 1057.
return DB4.GetShort(_DB4Rec_Flds[174].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The check uses the same table entry as the write below, entry 174.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[174].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[174].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //ldotscc


		#region cLDotCMT  -  String  -  1 bytes, at offset 1058 in Data
		/// <summary>
		/// Length of <c>cLDotCMT</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cLDotCMT__Length { get { return 1; } }

		/// <summary>
		/// Number of repetitions of <c>cLDotCMT</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cLDotCMT__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>cLDotCMT</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cLDotCMT__RecordOffset { get { return 1058; } }

		/// <summary>
		/// Is <c>cLDotCMT</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool cLDotCMT__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>cLDotCMT</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type cLDotCMT__Type { get { return System.Type.GetType("System.String"); } }
		/// <summary>
		/// Gets/sets member <c>cLDotCMT</c>, which is of type String
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public string cLDotCMT
		{
			get
			{
// The guard comes first here as it does for the numeric fields. An empty or unloaded record is
// handled the same way whatever the field's type.
_DB4Rec_ChkNullGets();
// The string getter takes both offset and length from entry 175 of the field table, not from
// cLDotCMT__RecordOffset or cLDotCMT__Length. Changing those constants alone does not change which
// bytes are read; the table entry has to agree with them.
return DB4.GetString(_DB4Rec_Flds[175].nOffset,_DB4Rec_Flds[175].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The check runs before the write and gets entry 175's nDeletedVerN. If it throws, PutString is
// never reached and the record bytes stay as they were.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[175].nDeletedVerN);
// The write uses the length held in entry 175, so how many bytes are written follows the field
// table, not cLDotCMT__Length. The declared length here is 1 byte at offset 1058.
DB4.PutString(_DB4Rec_Flds[175].nOffset,_DB4Rec_Flds[175].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //cLDotCMT


		#region bLDotScs  -  Byte  -  1 bytes, at offset 1061 in Data
		/// <summary>
		/// Length of <c>bLDotScs</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bLDotScs__Length { get { return 1; } }

		/// <summary>
		/// Number of repetitions of <c>bLDotScs</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bLDotScs__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>bLDotScs</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bLDotScs__RecordOffset { get { return 1061; } }

		/// <summary>
		/// Is <c>bLDotScs</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool bLDotScs__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>bLDotScs</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type bLDotScs__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Gets/sets member <c>bLDotScs</c>, which is of type Byte
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public byte bLDotScs
		{
			get
			{
_DB4Rec_ChkNullGets();
// One byte is read from entry 176, declared at offset 1061. That does not directly follow the
// one-byte string at 1058, so the offsets here cannot be derived by summing lengths.
return DB4.GetByte(_DB4Rec_Flds[176].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The check comes before the one-byte write, as in every setter in this file.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[176].nDeletedVerN);
// The value is a byte, so only 0 to 255 can be stored. C# stops wider values at the caller's cast,
// not here.
DB4.PutByte(_DB4Rec_Flds[176].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //bLDotScs


		#region ldotval  -  short  -  2 bytes, at offset 1062 in Data
		/// <summary>
		/// Length of <c>ldotval</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int ldotval__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>ldotval</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int ldotval__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>ldotval</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int ldotval__RecordOffset { get { return 1062; } }

		/// <summary>
		/// Is <c>ldotval</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool ldotval__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>ldotval</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type ldotval__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>ldotval</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short ldotval
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 177 backs offset 1062, directly after the byte at 1061. From here on the fields are
// two-byte shorts again, at even offsets.
return DB4.GetShort(_DB4Rec_Flds[177].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// Entry 177's nDeletedVerN is checked against the record before the short is written.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[177].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[177].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //ldotval


		#region IncOvrFeed  -  short  -  2 bytes, at offset 1064 in Data
		/// <summary>
		/// Length of <c>IncOvrFeed</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int IncOvrFeed__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>IncOvrFeed</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int IncOvrFeed__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>IncOvrFeed</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int IncOvrFeed__RecordOffset { get { return 1064; } }

		/// <summary>
		/// Is <c>IncOvrFeed</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool IncOvrFeed__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>IncOvrFeed</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type IncOvrFeed__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>IncOvrFeed</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short IncOvrFeed
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 178 backs offset 1064. The table index and the offset rise together: each index step adds
// two bytes.
return DB4.GetShort(_DB4Rec_Flds[178].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The guard and the write both use entry 178. Keep them paired if this field is renumbered.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[178].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[178].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //IncOvrFeed


		#region pdotmlk  -  short  -  2 bytes, at offset 1066 in Data
		/// <summary>
		/// Length of <c>pdotmlk</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotmlk__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>pdotmlk</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotmlk__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>pdotmlk</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotmlk__RecordOffset { get { return 1066; } }

		/// <summary>
		/// Is <c>pdotmlk</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool pdotmlk__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>pdotmlk</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type pdotmlk__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>pdotmlk</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short pdotmlk
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 179 backs offset 1066. Stored values are limited to the Int16 range, -32768 to 32767.
return DB4.GetShort(_DB4Rec_Flds[179].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The write is reached only after the check on entry 179 returns.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[179].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[179].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //pdotmlk


		#region iPDotpf  -  short  -  2 bytes, at offset 1068 in Data
		/// <summary>
		/// Length of <c>iPDotpf</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotpf__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>iPDotpf</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotpf__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>iPDotpf</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotpf__RecordOffset { get { return 1068; } }

		/// <summary>
		/// Is <c>iPDotpf</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool iPDotpf__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>iPDotpf</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type iPDotpf__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>iPDotpf</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short iPDotpf
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 180 backs offset 1068.
return DB4.GetShort(_DB4Rec_Flds[180].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The guard comes before the two-byte write at entry 180's offset.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[180].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[180].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //iPDotpf


		#region pdotfat  -  short  -  2 bytes, at offset 1070 in Data
		/// <summary>
		/// Length of <c>pdotfat</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotfat__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>pdotfat</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotfat__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>pdotfat</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotfat__RecordOffset { get { return 1070; } }

		/// <summary>
		/// Is <c>pdotfat</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool pdotfat__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>pdotfat</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type pdotfat__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>pdotfat</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short pdotfat
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 181 backs offset 1070.
return DB4.GetShort(_DB4Rec_Flds[181].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The check and the write both use entry 181.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[181].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[181].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //pdotfat


		#region iPDotpp  -  short  -  2 bytes, at offset 1072 in Data
		/// <summary>
		/// Length of <c>iPDotpp</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotpp__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>iPDotpp</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotpp__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>iPDotpp</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotpp__RecordOffset { get { return 1072; } }

		/// <summary>
		/// Is <c>iPDotpp</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool iPDotpp__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>iPDotpp</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type iPDotpp__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>iPDotpp</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short iPDotpp
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 182 backs offset 1072.
return DB4.GetShort(_DB4Rec_Flds[182].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The guard comes before the write at entry 182.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[182].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[182].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //iPDotpp


		#region pdotpro  -  short  -  2 bytes, at offset 1074 in Data
		/// <summary>
		/// Length of <c>pdotpro</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotpro__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>pdotpro</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotpro__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>pdotpro</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotpro__RecordOffset { get { return 1074; } }

		/// <summary>
		/// Is <c>pdotpro</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool pdotpro__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>pdotpro</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type pdotpro__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>pdotpro</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short pdotpro
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 183 backs offset 1074.
return DB4.GetShort(_DB4Rec_Flds[183].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The check and the write both use entry 183.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[183].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[183].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //pdotpro


		#region PDotPS  -  short  -  2 bytes, at offset 1076 in Data
		/// <summary>
		/// Length of <c>PDotPS</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotPS__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>PDotPS</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotPS__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>PDotPS</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotPS__RecordOffset { get { return 1076; } }

		/// <summary>
		/// Is <c>PDotPS</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool PDotPS__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>PDotPS</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type PDotPS__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>PDotPS</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short PDotPS
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 184 backs offset 1076.
return DB4.GetShort(_DB4Rec_Flds[184].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The guard comes before the write at entry 184.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[184].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[184].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //PDotPS


		#region PDotSnf  -  short  -  2 bytes, at offset 1078 in Data
		/// <summary>
		/// Length of <c>PDotSnf</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotSnf__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>PDotSnf</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotSnf__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>PDotSnf</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotSnf__RecordOffset { get { return 1078; } }

		/// <summary>
		/// Is <c>PDotSnf</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool PDotSnf__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>PDotSnf</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type PDotSnf__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>PDotSnf</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short PDotSnf
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 185 backs offset 1078.
return DB4.GetShort(_DB4Rec_Flds[185].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The check and the write both use entry 185.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[185].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[185].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //PDotSnf


		#region PDotPCsn  -  short  -  2 bytes, at offset 1080 in Data
		/// <summary>
		/// Length of <c>PDotPCsn</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotPCsn__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>PDotPCsn</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotPCsn__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>PDotPCsn</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotPCsn__RecordOffset { get { return 1080; } }

		/// <summary>
		/// Is <c>PDotPCsn</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool PDotPCsn__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>PDotPCsn</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type PDotPCsn__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>PDotPCsn</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short PDotPCsn
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 186 backs offset 1080.
return DB4.GetShort(_DB4Rec_Flds[186].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The guard comes before the write at entry 186.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[186].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[186].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //PDotPCsn


		#region PDotCsn  -  short  -  2 bytes, at offset 1082 in Data
		/// <summary>
		/// Length of <c>PDotCsn</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotCsn__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>PDotCsn</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotCsn__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>PDotCsn</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotCsn__RecordOffset { get { return 1082; } }

		/// <summary>
		/// Is <c>PDotCsn</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool PDotCsn__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>PDotCsn</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type PDotCsn__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>PDotCsn</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short PDotCsn
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 187 backs offset 1082.
return DB4.GetShort(_DB4Rec_Flds[187].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The check and the write both use entry 187.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[187].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[187].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //PDotCsn


		#region PDotPLcts  -  short  -  2 bytes, at offset 1084 in Data
		/// <summary>
		/// Length of <c>PDotPLcts</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotPLcts__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>PDotPLcts</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotPLcts__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>PDotPLcts</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int PDotPLcts__RecordOffset { get { return 1084; } }

		/// <summary>
		/// Is <c>PDotPLcts</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool PDotPLcts__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>PDotPLcts</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type PDotPLcts__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>PDotPLcts</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short PDotPLcts
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 188 backs offset 1084.
return DB4.GetShort(_DB4Rec_Flds[188].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The guard comes before the write at entry 188.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[188].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[188].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //PDotPLcts


		#region iPDotLactose  -  short  -  2 bytes, at offset 1086 in Data
		/// <summary>
		/// Length of <c>iPDotLactose</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotLactose__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>iPDotLactose</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotLactose__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>iPDotLactose</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotLactose__RecordOffset { get { return 1086; } }

		/// <summary>
		/// Is <c>iPDotLactose</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool iPDotLactose__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>iPDotLactose</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type iPDotLactose__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>iPDotLactose</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short iPDotLactose
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 189 backs offset 1086.
return DB4.GetShort(_DB4Rec_Flds[189].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The check and the write both use entry 189.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[189].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[189].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //iPDotLactose


		#region iPDotUrea  -  short  -  2 bytes, at offset 1088 in Data
		/// <summary>
		/// Length of <c>iPDotUrea</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotUrea__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>iPDotUrea</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotUrea__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>iPDotUrea</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iPDotUrea__RecordOffset { get { return 1088; } }

		/// <summary>
		/// Is <c>iPDotUrea</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool iPDotUrea__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>iPDotUrea</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type iPDotUrea__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>iPDotUrea</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short iPDotUrea
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 190 backs offset 1088.
return DB4.GetShort(_DB4Rec_Flds[190].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The guard comes before the write at entry 190.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[190].nDeletedVerN);
DB4.PutShort(_DB4Rec_Flds[190].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //iPDotUrea


		#region pdotfcm  -  short  -  2 bytes, at offset 1090 in Data
		/// <summary>
		/// Length of <c>pdotfcm</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotfcm__Length { get { return 2; } }

		/// <summary>
		/// Number of repetitions of <c>pdotfcm</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotfcm__Reps { get { return 1; } }

		/// <summary>
		/// Offset (in bytes) of <c>pdotfcm</c> in Data
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int pdotfcm__RecordOffset { get { return 1090; } }

		/// <summary>
		/// Is <c>pdotfcm</c> constant
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool pdotfcm__IsConstant { get { return false; } }

		/// <summary>
		/// Type of <c>pdotfcm</c>
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type pdotfcm__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Gets/sets member <c>pdotfcm</c>, which is of type Int16
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short pdotfcm
		{
			get
			{
_DB4Rec_ChkNullGets();
// Entry 191 is the last field shown, at offset 1090. It runs through byte 1091: 1090 + 2 - 1.
// Counting from 1062 at entry 177 gives 1062 + (191 - 177) * 2 = 1090.
return DB4.GetShort(_DB4Rec_Flds[191].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);
			}
			set
			{
// The check and the write both use entry 191. Inserting a field before this one shifts the table
// indices, so every hard-coded index after it must move with them.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[191].nDeletedVerN);
// This writes the final two bytes of the fields shown, ending at offset 1091.
DB4.PutShort(_DB4Rec_Flds[191].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);
			}
		}

		#endregion //pdotfcm

	}
}

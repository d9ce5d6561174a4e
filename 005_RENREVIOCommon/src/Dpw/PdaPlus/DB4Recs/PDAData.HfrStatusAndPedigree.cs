#pragma warning disable 109

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
	using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
	using System;
	using LANNOLOR.DB4CLR;

	public partial class PDAData : IDB4Record, ICloneable
	{
		/// <summary>
		/// Field table entry 57. No length, offset or type properties for it appear here, so its
		/// fixed position can only be found through _DB4Rec_Flds[57].
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bStrings {
			// The guard runs before the read, so a record that fails _DB4Rec_ChkNullGets never
			// reaches the buffer. The read position is _DB4Rec_Flds[57].nOffset, taken from the
			// table each time the getter runs rather than fixed in code.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// The entry's nDeletedVerN goes to _DB4Rec_ChkEmpty before the write. The value is
			// already a byte, so it fits the single byte at that offset without narrowing.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[57].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#region Hfr_bBirthdate


		/// <summary>
		/// Field width in bytes. Each field in this file reports 1, which matches a single GetByte
		/// or PutByte call.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Hfr_bBirthdate__Length
		{
			get { return 1; }
		}
		/// <summary>
		/// Repeat count. 1 means a scalar, so the accessor takes no index, and Length times Reps
		/// gives the span of 1 byte.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Hfr_bBirthdate__Reps
		{
			get { return 1; }
		}
		/// <summary>
		/// Fixed byte position in the record layout. The value accessors below do not read this
		/// constant; they use _DB4Rec_Flds[58].nOffset instead.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Hfr_bBirthdate__RecordOffset
		{
			get { return 220; }
		}
		/// <summary>
		/// false means the accessor reads and writes the buffer and does not return a fixed value.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool Hfr_bBirthdate__IsConstant
		{
			get { return false; }
		}
		/// <summary>
		/// Type.GetType with the full name "System.Byte" resolves to the same type as typeof(byte).
		/// The lookup runs on every call to this getter.
		/// </summary>
		[DB4RecordToolGendProp]
		public System.Type Hfr_bBirthdate__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		/// <summary>
		/// Field table entry 58, at fixed offset 220. Across this file the entry number and the
		/// fixed offset rise together, one for one: 58 with 220, 59 with 221, up to 75 with 237.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte Hfr_bBirthdate
		{
			// Same pattern as the other byte fields: the null-read guard comes first, then one
			// byte is read at the offset from table entry 58.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// The delete-version number from the same entry 58 is checked before the byte is
			// written. Reads and writes for this field therefore use the same table entry.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[58].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bLactNo


		/// <summary>
		/// Metadata for the field after Hfr_bBirthdate. With a 1-byte length and 1 repeat, its
		/// offset is 220 + 1 = 221.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Hfr_bLactNo__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bLactNo__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bLactNo__RecordOffset
		{
			// 221 matches table entry 59, which the value accessor below uses.
			get { return 221; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bLactNo__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bLactNo__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bLactNo
		{
			// Reads entry 59 from the shared stream. The value is an unsigned byte from 0 to 255.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// A caller that starts from an int must cast to byte before assigning, because this
			// setter takes a byte.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[59].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bStatus


		[DB4RecordToolGendProp]
		public int Hfr_bStatus__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bStatus__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bStatus__RecordOffset
		{
			// Offset 222 sits directly after 221, with no gap between these one-byte fields.
			get { return 222; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bStatus__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bStatus__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte Hfr_bStatus
		{
			// Reads through table entry 60, the entry that pairs with fixed offset 222.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// The write guard uses entry 60's nDeletedVerN, the same entry the read uses, before
			// PutByte.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[60].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bBodyWtMisc


		[DB4RecordToolGendProp]
		public int Hfr_bBodyWtMisc__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bBodyWtMisc__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bBodyWtMisc__RecordOffset
		{
			// 223 is one past the previous field, because each field here is 1 byte long.
			get { return 223; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bBodyWtMisc__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bBodyWtMisc__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bBodyWtMisc
		{
			// Reads through table entry 61.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Checks and writes through entry 61, matching the getter.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[61].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bLeftHerdData


		[DB4RecordToolGendProp]
		public int Hfr_bLeftHerdData__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bLeftHerdData__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bLeftHerdData__RecordOffset
		{
			// Fixed offset 224, paired with table entry 62.
			get { return 224; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bLeftHerdData__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bLeftHerdData__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bLeftHerdData
		{
			// Reads through entry 62 after the null-read guard.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 62 after the delete-version guard.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bCalvDate


		[DB4RecordToolGendProp]
		public int Hfr_bCalvDate__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bCalvDate__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bCalvDate__RecordOffset
		{
			// Fixed offset 225, paired with table entry 63.
			get { return 225; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bCalvDate__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bCalvDate__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bCalvDate
		{
			// Entry 63. The stored byte is returned as is, with no conversion or validation.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 63. The setter does no range check beyond the byte type itself.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bLactTermDate


		[DB4RecordToolGendProp]
		public int Hfr_bLactTermDate__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bLactTermDate__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bLactTermDate__RecordOffset
		{
			// Fixed offset 226, paired with table entry 64.
			get { return 226; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bLactTermDate__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bLactTermDate__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bLactTermDate
		{
			// Reads through entry 64.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 64.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bLastTestDate


		[DB4RecordToolGendProp]
		public int Hfr_bLastTestDate__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bLastTestDate__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bLastTestDate__RecordOffset
		{
			// Fixed offset 227, paired with table entry 65.
			get { return 227; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bLastTestDate__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bLastTestDate__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bLastTestDate
		{
			// Reads through entry 65.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 65.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bPrevDaysDry


		[DB4RecordToolGendProp]
		public int Hfr_bPrevDaysDry__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bPrevDaysDry__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bPrevDaysDry__RecordOffset
		{
			// Fixed offset 228, paired with table entry 66.
			get { return 228; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bPrevDaysDry__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bPrevDaysDry__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte Hfr_bPrevDaysDry
		{
			// Reads through entry 66.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 66.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bCalfID


		[DB4RecordToolGendProp]
		public int Hfr_bCalfID__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bCalfID__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bCalfID__RecordOffset
		{
			// Fixed offset 229, paired with table entry 67.
			get { return 229; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bCalfID__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bCalfID__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte Hfr_bCalfID
		{
			// Reads through entry 67.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 67.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bCalfSire


		[DB4RecordToolGendProp]
		public int Hfr_bCalfSire__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bCalfSire__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bCalfSire__RecordOffset
		{
			// Fixed offset 230, paired with table entry 68.
			get { return 230; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bCalfSire__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bCalfSire__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bCalfSire
		{
			// Reads through entry 68.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 68.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bPermCAR


		[DB4RecordToolGendProp]
		public int Hfr_bPermCAR__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bPermCAR__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bPermCAR__RecordOffset
		{
			// Fixed offset 231, paired with table entry 69.
			get { return 231; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bPermCAR__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bPermCAR__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bPermCAR
		{
			// Reads through entry 69.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 69.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bTempCAR


		[DB4RecordToolGendProp]
		public int Hfr_bTempCAR__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bTempCAR__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bTempCAR__RecordOffset
		{
			// Fixed offset 232, paired with table entry 70.
			get { return 232; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bTempCAR__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bTempCAR__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte Hfr_bTempCAR
		{
			// Reads through entry 70.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 70.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bLastTestMilk


		[DB4RecordToolGendProp]
		public int Hfr_bLastTestMilk__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bLastTestMilk__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bLastTestMilk__RecordOffset
		{
			// Fixed offset 233, paired with table entry 71.
			get { return 233; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bLastTestMilk__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bLastTestMilk__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bLastTestMilk
		{
			// Reads through entry 71.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 71.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bDamBarnName


		[DB4RecordToolGendProp]
		public int Hfr_bDamBarnName__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bDamBarnName__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bDamBarnName__RecordOffset
		{
			// Fixed offset 234, paired with table entry 72.
			get { return 234; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bDamBarnName__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bDamBarnName__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte Hfr_bDamBarnName
		{
			// Reads through entry 72.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 72.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bDamRegData


		[DB4RecordToolGendProp]
		public int Hfr_bDamRegData__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bDamRegData__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bDamRegData__RecordOffset
		{
			// Fixed offset 235, paired with table entry 73.
			get { return 235; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bDamRegData__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bDamRegData__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte Hfr_bDamRegData
		{
			// Reads through entry 73.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 73.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bSireName


		[DB4RecordToolGendProp]
		public int Hfr_bSireName__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bSireName__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bSireName__RecordOffset
		{
			// Fixed offset 236, paired with table entry 74.
			get { return 236; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bSireName__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bSireName__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte Hfr_bSireName
		{
			// Reads through entry 74.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 74.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bSireRegData


		[DB4RecordToolGendProp]
		public int Hfr_bSireRegData__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bSireRegData__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bSireRegData__RecordOffset
		{
			// Fixed offset 237, paired with table entry 75. This is the last field in this file
			// with a value accessor.
			get { return 237; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bSireRegData__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bSireRegData__Type
		{
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte Hfr_bSireRegData
		{
			// Reads through entry 75.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes through entry 75. Every setter here takes the write guard from the same table
			// entry its getter reads.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		#endregion
		#region Hfr_bSexDamCtl


		/// <summary>
		/// Metadata for one more one-byte field, at fixed offset 238, one past 237.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Hfr_bSexDamCtl__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bSexDamCtl__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Hfr_bSexDamCtl__RecordOffset
		{
			// 238 follows the previous field's 237 with no gap.
			get { return 238; }
		}
		[DB4RecordToolGendProp]
		public bool Hfr_bSexDamCtl__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public System.Type Hfr_bSexDamCtl__Type
		{
			// Reports byte, like every other field in this file, so tools that read these
			// properties treat it as one unsigned byte.
			get { return Type.GetType("System.Byte"); } // BINARY
		}
		#endregion
	}
}

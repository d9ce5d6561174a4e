#region Using directives

using System;
using System.Data;
using LANNOLOR.DB4CLR;

#endregion

// Codes done according to these principles:
// 1. All public entities in banner language/market group term.
// 2. All private entities (fields/methods) in LANNOLOR nomenclature.
//    (Methods only implemented if there is a corresponding longdb method in LANNOLOR side.)
// 3. Both groups may call private methods.
// 4. Indenting done using tabs.


#region Project namespace

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	#region Class

	/// <summary>
	/// A product record for a DairyPlan X database.
	/// The class is auto-generated.
	/// </summary>
	public partial class DpxProd : IDB4Record, ICloneable
	{ 
	//////////////////////////////////////////////////////////////////
		#region Properties

		#region RelValPF


		/// <summary>
		///  Gets the data type of the field/property RelValPF.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type RelValPF__Type
		{
			// The type is resolved by name through Type.GetType on each call. It has to agree with
			// the GetByte and PutByte calls in the accessor below.
			get { return System.Type.GetType("System.Byte"); }
		}


		#endregion

		#region RelValPC


		/// <summary>
		///  Gets the length of the field/property RelValPC.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPC__Length
		{
			// Every RelVal field is a single byte with one repetition. Length multiplied by
			// repetitions gives the bytes the field takes in the record.
			get { return 1; }
		}

		/// <summary>
		///  Gets the repetition of the field/property RelValPC.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPC__Reps
		{
			// A repetition count of 1 means the field is a single value rather than an array, so
			// no index is applied to the offset.
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property RelValPC.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPC__RecordOffset
		{
			// RelValPC sits at byte 200 and the following one-byte relative values take 201 to
			// 204, so each offset is the previous offset plus the previous length.
			get { return 200; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property RelValPC is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool RelValPC__IsConstant
		{
			// False for every field shown, so all of them have both a getter and a setter.
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property RelValPC.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type RelValPC__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property RelValPC.
		///  Byte field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte RelValPC
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Descriptor 82 must describe the same byte that RelValPC__RecordOffset reports,
				// 200. Keep the hand-written offset and the descriptor in step.
				return DB4.GetByte(_DB4Rec_Flds[82].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				// Same order as the other setters: check against the field's deleted-version
				// number first, then write through the shared writer.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[82].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[82].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region RelValPD


		/// <summary>
		///  Gets the length of the field/property RelValPD.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPD__Length
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the repetition of the field/property RelValPD.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPD__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property RelValPD.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPD__RecordOffset
		{
			get { return 201; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property RelValPD is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool RelValPD__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property RelValPD.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type RelValPD__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property RelValPD.
		///  Byte field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte RelValPD
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// RelValPD uses descriptor 83 and byte 201.
				return DB4.GetByte(_DB4Rec_Flds[83].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[83].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[83].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region RelValPE


		/// <summary>
		///  Gets the length of the field/property RelValPE.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPE__Length
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the repetition of the field/property RelValPE.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPE__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property RelValPE.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPE__RecordOffset
		{
			get { return 202; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property RelValPE is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool RelValPE__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property RelValPE.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type RelValPE__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property RelValPE.
		///  Byte field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte RelValPE
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// RelValPE uses descriptor 84 and byte 202.
				return DB4.GetByte(_DB4Rec_Flds[84].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[84].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[84].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region RelValPY


		/// <summary>
		///  Gets the length of the field/property RelValPY.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPY__Length
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the repetition of the field/property RelValPY.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPY__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property RelValPY.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValPY__RecordOffset
		{
			get { return 203; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property RelValPY is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool RelValPY__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property RelValPY.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type RelValPY__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property RelValPY.
		///  Byte field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte RelValPY
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// RelValPY uses descriptor 85 and byte 203.
				return DB4.GetByte(_DB4Rec_Flds[85].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[85].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[85].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region RelValCD


		/// <summary>
		///  Gets the length of the field/property RelValCD.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValCD__Length
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the repetition of the field/property RelValCD.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValCD__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property RelValCD.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RelValCD__RecordOffset
		{
			get { return 204; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property RelValCD is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool RelValCD__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property RelValCD.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type RelValCD__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property RelValCD.
		///  Byte field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte RelValCD
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// RelValCD uses descriptor 86 and byte 204, the last one-byte field before the
				// two-byte totals begin.
				return DB4.GetByte(_DB4Rec_Flds[86].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[86].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[86].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdDays


		/// <summary>
		///  Gets the length of the field/property LtdDays.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdDays__Length
		{
			// This is the first two-byte field. It starts at 205, right after the single byte at
			// 204, so there is no padding or alignment in this record.
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdDays.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdDays__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdDays.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdDays__RecordOffset
		{
			get { return 205; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdDays is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdDays__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdDays.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdDays__Type
		{
			// The declared type, Int16, must match the short accessor below. A short can hold no
			// more than 32767 days.
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdDays.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short LtdDays
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// GetShort reads two bytes from 205, so bytes 205 and 206 belong to this field and
				// the next field starts at 207.
				return DB4.GetShort(_DB4Rec_Flds[87].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[87].nDeletedVerN);
				// PutShort writes both bytes. Writing a byte here instead would leave 206 stale.
				DB4.PutShort(_DB4Rec_Flds[87].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdMlk


		/// <summary>
		///  Gets the length of the field/property LtdMlk.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdMlk__Length
		{
			// LtdMlk is four bytes wide, so it runs from 207 to 210 and LtdFat starts at 207 + 4 =
			// 211.
			get { return 4; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdMlk.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdMlk__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdMlk.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdMlk__RecordOffset
		{
			get { return 207; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdMlk is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdMlk__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdMlk.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdMlk__Type
		{
			// The declared type, Int32, must agree with the GetInt and PutInt calls on descriptor
			// 88. Changing only one of them misreads bytes 207 to 210.
			get { return System.Type.GetType("System.Int32"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdMlk.
		///  Integer field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int LtdMlk
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[88].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[88].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[88].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdFat


		/// <summary>
		///  Gets the length of the field/property LtdFat.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdFat__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdFat.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdFat__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdFat.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdFat__RecordOffset
		{
			// 211 is the value that follows from LtdMlk's four bytes. From here on, each Ltd total
			// is two bytes, giving 213, 215, 217 and so on.
			get { return 211; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdFat is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdFat__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdFat.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdFat__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdFat.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short LtdFat
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Fat is read as a signed 16-bit value. Stored values above 32767 come back
				// negative.
				return DB4.GetShort(_DB4Rec_Flds[89].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[89].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[89].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdPro


		/// <summary>
		///  Gets the length of the field/property LtdPro.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdPro__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdPro.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdPro__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdPro.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdPro__RecordOffset
		{
			get { return 213; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdPro is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdPro__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdPro.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdPro__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdPro.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short LtdPro
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// LtdPro uses descriptor 90 at byte 213.
				return DB4.GetShort(_DB4Rec_Flds[90].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[90].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[90].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdVal


		/// <summary>
		///  Gets the length of the field/property LtdVal.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdVal__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdVal.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdVal__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdVal.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdVal__RecordOffset
		{
			get { return 215; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdVal is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdVal__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdVal.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdVal__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdVal.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short LtdVal
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// LtdVal uses descriptor 91 at byte 215.
				return DB4.GetShort(_DB4Rec_Flds[91].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[91].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[91].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdSnf


		/// <summary>
		///  Gets the length of the field/property LtdSnf.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdSnf__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdSnf.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdSnf__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdSnf.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdSnf__RecordOffset
		{
			get { return 217; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdSnf is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdSnf__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdSnf.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdSnf__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdSnf.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short LtdSnf
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// LtdSnf uses descriptor 92 at byte 217.
				return DB4.GetShort(_DB4Rec_Flds[92].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[92].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[92].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdCsn


		/// <summary>
		///  Gets the length of the field/property LtdCsn.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdCsn__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdCsn.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdCsn__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdCsn.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdCsn__RecordOffset
		{
			get { return 219; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdCsn is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdCsn__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdCsn.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdCsn__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdCsn.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short LtdCsn
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// LtdCsn uses descriptor 93 at byte 219.
				return DB4.GetShort(_DB4Rec_Flds[93].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[93].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[93].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdChs


		/// <summary>
		///  Gets the length of the field/property LtdChs.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdChs__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdChs.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdChs__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdChs.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdChs__RecordOffset
		{
			get { return 221; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdChs is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdChs__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdChs.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdChs__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdChs.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short LtdChs
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// LtdChs uses descriptor 94 at byte 221.
				return DB4.GetShort(_DB4Rec_Flds[94].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[94].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[94].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdChsAdj


		/// <summary>
		///  Gets the length of the field/property LtdChsAdj.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdChsAdj__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdChsAdj.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdChsAdj__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdChsAdj.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdChsAdj__RecordOffset
		{
			get { return 223; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdChsAdj is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdChsAdj__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdChsAdj.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdChsAdj__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdChsAdj.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short LtdChsAdj
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// LtdChsAdj uses descriptor 95 at byte 223, right after LtdChs.
				return DB4.GetShort(_DB4Rec_Flds[95].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[95].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[95].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdLactose


		/// <summary>
		///  Gets the length of the field/property LtdLactose.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdLactose__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdLactose.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdLactose__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdLactose.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdLactose__RecordOffset
		{
			get { return 225; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdLactose is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdLactose__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdLactose.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdLactose__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdLactose.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short LtdLactose
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// LtdLactose uses descriptor 96 at byte 225.
				return DB4.GetShort(_DB4Rec_Flds[96].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[96].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[96].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region LtdAvgSCS


		/// <summary>
		///  Gets the length of the field/property LtdAvgSCS.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdAvgSCS__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property LtdAvgSCS.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdAvgSCS__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property LtdAvgSCS.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int LtdAvgSCS__RecordOffset
		{
			get { return 227; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property LtdAvgSCS is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool LtdAvgSCS__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property LtdAvgSCS.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type LtdAvgSCS__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property LtdAvgSCS.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short LtdAvgSCS
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// LtdAvgSCS uses descriptor 97 at byte 227 and is the last of the
				// lactation-to-date fields. Its two bytes end at 228.
				return DB4.GetShort(_DB4Rec_Flds[97].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[97].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[97].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region Me305M


		/// <summary>
		///  Gets the length of the field/property Me305M.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305M__Length
		{
			// Me305M is four bytes, like LtdMlk. It occupies 229 to 232, so Me305F starts at 229 +
			// 4 = 233.
			get { return 4; }
		}

		/// <summary>
		///  Gets the repetition of the field/property Me305M.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305M__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property Me305M.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305M__RecordOffset
		{
			get { return 229; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property Me305M is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Me305M__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property Me305M.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type Me305M__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property Me305M.
		///  Integer field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int Me305M
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads four bytes through descriptor 98. The Int32 type and the length of 4 above
				// must stay consistent with GetInt.
				return DB4.GetInt(_DB4Rec_Flds[98].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[98].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[98].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region Me305F


		/// <summary>
		///  Gets the length of the field/property Me305F.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305F__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property Me305F.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305F__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property Me305F.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305F__RecordOffset
		{
			// 233 follows from Me305M's four bytes, and the next two-byte field lands at 235.
			get { return 233; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property Me305F is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Me305F__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property Me305F.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type Me305F__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property Me305F.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short Me305F
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Me305F uses descriptor 99 and is read as a signed short.
				return DB4.GetShort(_DB4Rec_Flds[99].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[99].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[99].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region Me305P


		/// <summary>
		///  Gets the length of the field/property Me305P.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305P__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property Me305P.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305P__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property Me305P.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305P__RecordOffset
		{
			get { return 235; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property Me305P is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Me305P__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property Me305P.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type Me305P__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// Gets or sets the value of the field/property Me305P.
		///  Short field
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short Me305P
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Me305P uses descriptor 100 at byte 235.
				return DB4.GetShort(_DB4Rec_Flds[100].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[100].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[100].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		#endregion

		#region Me305Snf


		/// <summary>
		///  Gets the length of the field/property Me305Snf.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305Snf__Length
		{
			get { return 2; }
		}

		/// <summary>
		///  Gets the repetition of the field/property Me305Snf.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305Snf__Reps
		{
			get { return 1; }
		}

		/// <summary>
		///  Gets the record offset of the field/property Me305Snf.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Me305Snf__RecordOffset
		{
			// Me305Snf starts at 237 with a length of 2, so the fields shown here end at byte 238.
			get { return 237; }
		}

		/// <summary>
		///  Gets a value indicating if the the field/property Me305Snf is constant.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Me305Snf__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		///  Gets the data type of the field/property Me305Snf.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type Me305Snf__Type
		{
			// This type has to match the short accessor used for Me305Snf wherever that accessor
			// is declared.
			get { return System.Type.GetType("System.Int16"); }
		}

		#endregion

		#endregion
	}

	#endregion
}

#endregion

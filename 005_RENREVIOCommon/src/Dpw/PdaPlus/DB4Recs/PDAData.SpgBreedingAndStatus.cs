/*
 * Exposes a run of one-byte fields of a PDAData record as typed properties. Each field is backed
 * by an entry in the shared field table _DB4Rec_Flds, using indices 95 through 113 here. Every
 * value getter calls _DB4Rec_ChkNullGets, then DB4.GetByte reads at the entry's nOffset through
 * _DB4Rec_ms and _DB4Rec_br. Every setter calls _DB4Rec_ChkEmpty with the entry's nDeletedVerN,
 * then DB4.PutByte writes through _DB4Rec_ms and _DB4Rec_bw. Beside most fields sit constant
 * descriptor properties giving length, repetition count, record offset, constancy and CLR type, so
 * _DB4Rec_Flds, _DB4Rec_ms and the instance's _DB4Rec_br or _DB4Rec_bw are the state all of these
 * accessors share.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
	using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
	public partial class PDAData: IDB4Record, ICloneable
	{
		/// <summary>
		/// Spg_bCowBarnName uses table entry 95. The value accessors below take the next index in
		/// declaration order, up to 113, one index per accessor, so each index must stay matched to
		/// the entry that describes its own field.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bCowBarnName {
			get {
				// The getters in this file call this guard with no argument before reading, so the
				// same check applies whichever field is read, and the read only happens once it
				// returns.
				_DB4Rec_ChkNullGets();				
				// The byte position comes from the table entry's nOffset at run time, not from any
				// Spg_..._RecordOffset constant. This accessor uses only nOffset, so editing a
				// descriptor constant does not move where the value is read or written.
				return DB4.GetByte(_DB4Rec_Flds[95].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				// The setter passes this field's own nDeletedVerN, so unlike the argument-free
				// getter check, the guard sees which field is being written. If it throws, the
				// PutByte below is never reached and the stored byte is left as it was.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[95].nDeletedVerN);
				// Writes exactly one byte. The setter itself does no range check, so any value
				// from 0 to 255 is passed straight to PutByte.
				DB4.PutByte(_DB4Rec_Flds[95].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Descriptor block for Spg_bCowRegData. These constant properties carry only
		/// DB4RecordToolGendProp, while the value accessor also carries DB4RecordField, so code
		/// that looks for DB4RecordField finds the byte accessors and not the descriptors.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int	Spg_bCowRegData__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bCowRegData__Reps		{ get {return Convert.ToInt32(1);} }
		/// <summary>
		/// Worked example: 273 plus the 1 byte from Length × Reps gives 274, exactly
		/// Spg_bPlannedSires__RecordOffset. The offsets go on rising by one per field up to 291 for
		/// Spg_bTempCAR, so these descriptors describe a packed run of one-byte fields with no
		/// gaps.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int	Spg_bCowRegData__RecordOffset{get {return Convert.ToInt32(273);} }
		/// <summary>
		/// Every IsConstant descriptor in this file returns false, and every field here that has a
		/// value accessor also has a setter.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool	Spg_bCowRegData__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		/// <summary>
		/// Type.GetType needs the namespace-qualified name "System.Byte" to resolve to
		/// typeof(byte), which matches the accessor's byte return type. A bare "Byte" would resolve
		/// to null.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type Spg_bCowRegData__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bCowRegData uses table entry 96, while its descriptor reports record offset 273.
		/// Index and offset are numbered apart, and across this file index n pairs with offset n +
		/// 177: 96 → 273 here, 113 → 290 for Spg_bPermCAR.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bCowRegData {
			get {
				_DB4Rec_ChkNullGets();				
				// Only the index differs from the Spg_bCowBarnName getter above. A wrong index
				// would silently read another field's byte, because every entry here has the same
				// one-byte shape.
				return DB4.GetByte(_DB4Rec_Flds[96].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[96].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[96].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bPlannedSires__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bPlannedSires__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bPlannedSires__RecordOffset{get {return Convert.ToInt32(274);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bPlannedSires__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bPlannedSires__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bPlannedSires uses entry 97, matching descriptor offset 274 by the n + 177 pairing.
		/// It keeps the same guard-then-access order as the other accessors.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bPlannedSires {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[97].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[97].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[97].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bBreeding__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bBreeding__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bBreeding__RecordOffset{get {return Convert.ToInt32(275);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bBreeding__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bBreeding__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bBreeding uses entry 98. Its getter returns the stored byte as is, with no masking,
		/// decoding or conversion in between.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bBreeding {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[98].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[98].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[98].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bVetCheck__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bVetCheck__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bVetCheck__RecordOffset{get {return Convert.ToInt32(276);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bVetCheck__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bVetCheck__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bVetCheck uses entry 99, matching descriptor offset 276.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bVetCheck {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[99].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[99].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[99].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bBodyCond__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bBodyCond__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bBodyCond__RecordOffset{get {return Convert.ToInt32(277);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bBodyCond__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bBodyCond__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bBodyCond uses entry 100, matching descriptor offset 277.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bBodyCond {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[100].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[100].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[100].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Spg_bStrings is described like every other field in this file: Length 1, Reps 1, type
		/// System.Byte.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int	Spg_bStrings__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bStrings__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bStrings__RecordOffset{get {return Convert.ToInt32(278);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bStrings__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bStrings__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bStrings uses entry 101 and moves one byte per read or write. No string data passes
		/// through this accessor.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bStrings {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[101].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[101].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[101].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bBirthdate__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bBirthdate__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bBirthdate__RecordOffset{get {return Convert.ToInt32(279);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bBirthdate__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bBirthdate__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bBirthdate uses entry 102. It is stored and returned as a single unconverted byte,
		/// and no date type is built or parsed here.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bBirthdate {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[102].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[102].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[102].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bLactNo__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bLactNo__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bLactNo__RecordOffset{get {return Convert.ToInt32(280);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bLactNo__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bLactNo__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bLactNo uses entry 103, matching descriptor offset 280.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bLactNo {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[103].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[103].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[103].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bStatus__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bStatus__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bStatus__RecordOffset{get {return Convert.ToInt32(281);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bStatus__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bStatus__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bStatus uses entry 104, matching descriptor offset 281.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bStatus {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[104].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[104].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[104].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bBodyWtMisc__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bBodyWtMisc__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bBodyWtMisc__RecordOffset{get {return Convert.ToInt32(282);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bBodyWtMisc__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bBodyWtMisc__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bBodyWtMisc uses entry 105, matching descriptor offset 282.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bBodyWtMisc {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[105].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[105].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[105].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bLeftHerdData__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bLeftHerdData__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bLeftHerdData__RecordOffset{get {return Convert.ToInt32(283);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bLeftHerdData__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bLeftHerdData__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bLeftHerdData uses entry 106, matching descriptor offset 283.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bLeftHerdData {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[106].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[106].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[106].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bCalvDate__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bCalvDate__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bCalvDate__RecordOffset{get {return Convert.ToInt32(284);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bCalvDate__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bCalvDate__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bCalvDate uses entry 107 and, like Spg_bBirthdate, returns one raw byte rather than
		/// a date.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bCalvDate {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[107].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[107].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[107].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bLactTermDate__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bLactTermDate__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bLactTermDate__RecordOffset{get {return Convert.ToInt32(285);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bLactTermDate__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bLactTermDate__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bLactTermDate uses entry 108, matching descriptor offset 285.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bLactTermDate {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[108].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[108].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[108].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bLastTestDate__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bLastTestDate__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bLastTestDate__RecordOffset{get {return Convert.ToInt32(286);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bLastTestDate__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bLastTestDate__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bLastTestDate uses entry 109, matching descriptor offset 286.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bLastTestDate {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[109].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[109].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[109].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bPrevDaysDry__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bPrevDaysDry__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bPrevDaysDry__RecordOffset{get {return Convert.ToInt32(287);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bPrevDaysDry__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bPrevDaysDry__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bPrevDaysDry uses entry 110. Being a byte, it can hold only 0 to 255, and the setter
		/// adds no scaling or clamping.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bPrevDaysDry {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[110].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[110].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[110].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bCalfID__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bCalfID__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bCalfID__RecordOffset{get {return Convert.ToInt32(288);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bCalfID__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bCalfID__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bCalfID uses entry 111, matching descriptor offset 288.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bCalfID {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[111].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[111].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[111].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bCalfSire__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bCalfSire__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bCalfSire__RecordOffset{get {return Convert.ToInt32(289);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bCalfSire__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bCalfSire__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bCalfSire uses entry 112, matching descriptor offset 289.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bCalfSire {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[112].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[112].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[112].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()]
		public int	Spg_bPermCAR__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bPermCAR__Reps		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bPermCAR__RecordOffset{get {return Convert.ToInt32(290);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bPermCAR__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		[DB4RecordToolGendProp()]
		public Type Spg_bPermCAR__Type		{ get {return Type.GetType("System.Byte");} }

		
		/// <summary>
		/// Spg_bPermCAR uses entry 113, the highest table index used in this file, paired with
		/// descriptor offset 290.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Spg_bPermCAR {
			get {
				_DB4Rec_ChkNullGets();				
				return DB4.GetByte(_DB4Rec_Flds[113].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[113].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[113].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Descriptor block for Spg_bTempCAR. Its record offset of 291 is 290 plus the one byte
		/// taken by Spg_bPermCAR, the last step of the run that starts at 273.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int	Spg_bTempCAR__Length		{ get {return Convert.ToInt32(1);} }
		[DB4RecordToolGendProp()]
		public int	Spg_bTempCAR__Reps		{ get {return Convert.ToInt32(1);} }
		/// <summary>
		/// 291 is the highest record offset reported in this file.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int	Spg_bTempCAR__RecordOffset{get {return Convert.ToInt32(291);} }
		[DB4RecordToolGendProp()]
		public bool	Spg_bTempCAR__IsConstant	{ get {return Convert.ToBoolean(false);} } 
		/// <summary>
		/// Same type resolution as the other descriptors: typeof(byte), one byte per field.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type Spg_bTempCAR__Type		{ get {return Type.GetType("System.Byte");} }

	}// END Class: PDAData
}

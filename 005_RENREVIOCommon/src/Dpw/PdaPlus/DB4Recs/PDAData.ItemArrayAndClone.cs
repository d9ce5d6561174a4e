/*
 * Converts the record's values to and from a flat object array, copies a record together with its
 * data bytes, and guards access to the memory stream over those bytes. ItemArray lays out 139
 * slots: seven header values, then three 44-slot blocks that repeat one field sequence under the
 * Cow_, Hfr_ and Spg_ prefixes. Its setter reads the same positions back. Clone creates the
 * buffer, stream, reader and writer together, and a null _DB4Rec_ms is the state both _DB4Rec_
 * helpers test for.
 */
namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
	using System;

	public partial class PDAData: LANNOLOR.DB4CLR.IDB4Record, ICloneable
	{
		#region Common
			
		#region RECORD FIELDS

			/// <summary>
			/// Exposes every record value by its position in one object array. The getter and
			/// setter must use identical indexes, so adding or moving a field means shifting every
			/// later slot in both, and changing the array length of 139 with them.
			/// </summary>
			[LANNOLOR.DB4CLR.DB4RecordToolGend()]
			public object[] ItemArray
			{
				get
				{
					// A fresh array is built on each read, so editing the returned array changes
					// nothing in the record until it is passed back through the setter.
					object[] recordValues = new object[139];
					recordValues[0] = bType;
					recordValues[1] = szName;
					recordValues[2] = bDeviceType;
					recordValues[3] = lHerd;
					recordValues[4] = iRpt;
					recordValues[5] = iSeq;
					recordValues[6] = szHerdnPath;
					// The Cow_ block occupies slots 7 to 50. Hfr_ and Spg_ repeat its order at
					// offsets of 44 and 88, so Cow_bBreeding at 10 pairs with Hfr_bBreeding at 54
					// and Spg_bBreeding at 98.
					recordValues[7] = Cow_bCowBarnName;
					recordValues[8] = Cow_bCowRegData;
					recordValues[9] = Cow_bPlannedSires;
					recordValues[10] = Cow_bBreeding;
					recordValues[11] = Cow_bVetCheck;
					recordValues[12] = Cow_bBodyCond;
					recordValues[13] = Cow_bStrings;
					recordValues[14] = Cow_bBirthdate;
					recordValues[15] = Cow_bLactNo;
					recordValues[16] = Cow_bStatus;
					// Each block holds five Int32 day counts, each right after a byte Amount slot.
					// Here they sit at 34/35, 37/38, 40/41, 43/44 and 49/50, and the later blocks
					// use the same pairs plus 44 or 88.
					recordValues[17] = Cow_bBodyWtMisc;
					recordValues[18] = Cow_bLeftHerdData;
					recordValues[19] = Cow_bCalvDate;
					recordValues[20] = Cow_bLactTermDate;
					recordValues[21] = Cow_bLastTestDate;
					recordValues[22] = Cow_bPrevDaysDry;
					recordValues[23] = Cow_bCalfID;
					recordValues[24] = Cow_bCalfSire;
					recordValues[25] = Cow_bPermCAR;
					recordValues[26] = Cow_bTempCAR;
					recordValues[27] = Cow_bLastTestMilk;
					recordValues[28] = Cow_bDamBarnName;
					recordValues[29] = Cow_bDamRegData;
					recordValues[30] = Cow_bSireName;
					recordValues[31] = Cow_bSireRegData;
					recordValues[32] = Cow_bSexDamCtl;
					// Second block, in the same sequence as slots 7 to 50 shifted by 44; for
					// example, slot 79 matches Cow_iBreedingNumDays at 35.
					recordValues[33] = Cow_bAllBreedings;
					recordValues[34] = Cow_bBreedingAmount;
					recordValues[35] = Cow_iBreedingNumDays;
					recordValues[36] = Cow_bHealth;
					recordValues[37] = Cow_bHealthAmount;
					recordValues[38] = Cow_iHealthNumDays;
					recordValues[39] = Cow_bMonthlyProd;
					recordValues[40] = Cow_bProdAmount;
					recordValues[41] = Cow_iProdNumDays;
					recordValues[42] = Cow_bDailyProd;
					recordValues[43] = Cow_bDProdAmount;
					recordValues[44] = Cow_iDProdNumDays;
					recordValues[45] = Cow_bPrevLact;
					recordValues[46] = Cow_bPTA;
					recordValues[47] = Cow_bPhysicalTraits;
					recordValues[48] = Cow_bUDF;
					recordValues[49] = Cow_bUDFAmount;
					recordValues[50] = Cow_iUDFNumDays;
					recordValues[51] = Hfr_bCowBarnName;
					recordValues[52] = Hfr_bCowRegData;
					recordValues[53] = Hfr_bPlannedSires;
					recordValues[54] = Hfr_bBreeding;
					recordValues[55] = Hfr_bVetCheck;
					recordValues[56] = Hfr_bBodyCond;
					recordValues[57] = Hfr_bStrings;
					recordValues[58] = Hfr_bBirthdate;
					recordValues[59] = Hfr_bLactNo;
					recordValues[60] = Hfr_bStatus;
					recordValues[61] = Hfr_bBodyWtMisc;
					recordValues[62] = Hfr_bLeftHerdData;
					recordValues[63] = Hfr_bCalvDate;
					recordValues[64] = Hfr_bLactTermDate;
					recordValues[65] = Hfr_bLastTestDate;
					recordValues[66] = Hfr_bPrevDaysDry;
					recordValues[67] = Hfr_bCalfID;
					recordValues[68] = Hfr_bCalfSire;
					recordValues[69] = Hfr_bPermCAR;
					recordValues[70] = Hfr_bTempCAR;
					recordValues[71] = Hfr_bLastTestMilk;
					recordValues[72] = Hfr_bDamBarnName;
					recordValues[73] = Hfr_bDamRegData;
					recordValues[74] = Hfr_bSireName;
					recordValues[75] = Hfr_bSireRegData;
					recordValues[76] = Hfr_bSexDamCtl;
					// Third block, shifted by 88 from the first; its last slot, 138, is the final
					// index of the 139-element array.
					recordValues[77] = Hfr_bAllBreedings;
					recordValues[78] = Hfr_bBreedingAmount;
					recordValues[79] = Hfr_iBreedingNumDays;
					recordValues[80] = Hfr_bHealth;
					recordValues[81] = Hfr_bHealthAmount;
					recordValues[82] = Hfr_iHealthNumDays;
					recordValues[83] = Hfr_bMonthlyProd;
					recordValues[84] = Hfr_bProdAmount;
					recordValues[85] = Hfr_iProdNumDays;
					recordValues[86] = Hfr_bDailyProd;
					recordValues[87] = Hfr_bDProdAmount;
					recordValues[88] = Hfr_iDProdNumDays;
					recordValues[89] = Hfr_bPrevLact;
					recordValues[90] = Hfr_bPTA;
					recordValues[91] = Hfr_bPhysicalTraits;
					recordValues[92] = Hfr_bUDF;
					recordValues[93] = Hfr_bUDFAmount;
					recordValues[94] = Hfr_iUDFNumDays;
					recordValues[95] = Spg_bCowBarnName;
					recordValues[96] = Spg_bCowRegData;
					recordValues[97] = Spg_bPlannedSires;
					recordValues[98] = Spg_bBreeding;
					recordValues[99] = Spg_bVetCheck;
					recordValues[100] = Spg_bBodyCond;
					recordValues[101] = Spg_bStrings;
					recordValues[102] = Spg_bBirthdate;
					recordValues[103] = Spg_bLactNo;
					recordValues[104] = Spg_bStatus;
					recordValues[105] = Spg_bBodyWtMisc;
					recordValues[106] = Spg_bLeftHerdData;
					recordValues[107] = Spg_bCalvDate;
					recordValues[108] = Spg_bLactTermDate;
					recordValues[109] = Spg_bLastTestDate;
					recordValues[110] = Spg_bPrevDaysDry;
					recordValues[111] = Spg_bCalfID;
					recordValues[112] = Spg_bCalfSire;
					recordValues[113] = Spg_bPermCAR;
					recordValues[114] = Spg_bTempCAR;
					recordValues[115] = Spg_bLastTestMilk;
					recordValues[116] = Spg_bDamBarnName;
					recordValues[117] = Spg_bDamRegData;
					recordValues[118] = Spg_bSireName;
					recordValues[119] = Spg_bSireRegData;
					recordValues[120] = Spg_bSexDamCtl;
					recordValues[121] = Spg_bAllBreedings;
					recordValues[122] = Spg_bBreedingAmount;
					recordValues[123] = Spg_iBreedingNumDays;
					recordValues[124] = Spg_bHealth;
					recordValues[125] = Spg_bHealthAmount;
					recordValues[126] = Spg_iHealthNumDays;
					recordValues[127] = Spg_bMonthlyProd;
					recordValues[128] = Spg_bProdAmount;
					recordValues[129] = Spg_iProdNumDays;
					recordValues[130] = Spg_bDailyProd;
					recordValues[131] = Spg_bDProdAmount;
					recordValues[132] = Spg_iDProdNumDays;
					recordValues[133] = Spg_bPrevLact;
					recordValues[134] = Spg_bPTA;
					recordValues[135] = Spg_bPhysicalTraits;
					recordValues[136] = Spg_bUDF;
					recordValues[137] = Spg_bUDFAmount;
					recordValues[138] = Spg_iUDFNumDays;
					
					// The values are boxed, so the array holds copies of the numeric fields, and
					// the two strings refer to the same string objects the record holds.
					return recordValues;
				}
				// Assignment starts at index 1, so slot 0 is produced by the getter but never read
				// here, and bType keeps its current value. The incoming array needs at least 139
				// elements. A shorter one throws IndexOutOfRangeException partway through, after
				// the earlier fields have already been overwritten.
				set
				{
					// A null element is accepted for the two string slots, 1 and 6, but a null in
					// any byte or Int32 slot throws when unboxed.
					szName = (string)value[1];
					// Each cast unboxes, so the element must hold exactly the boxed type. A byte
					// slot containing a boxed int, for example, throws InvalidCastException rather
					// than converting.
					bDeviceType = (byte)value[2];
					lHerd = (Int32)value[3];
					iRpt = (int)value[4];
					iSeq = (int)value[5];
					szHerdnPath = (string)value[6];
					Cow_bCowBarnName = (byte)value[7];
					Cow_bCowRegData = (byte)value[8];
					Cow_bPlannedSires = (byte)value[9];
					Cow_bBreeding = (byte)value[10];
					Cow_bVetCheck = (byte)value[11];
					Cow_bBodyCond = (byte)value[12];
					Cow_bStrings = (byte)value[13];
					Cow_bBirthdate = (byte)value[14];
					Cow_bLactNo = (byte)value[15];
					Cow_bStatus = (byte)value[16];
					Cow_bBodyWtMisc = (byte)value[17];
					Cow_bLeftHerdData = (byte)value[18];
					Cow_bCalvDate = (byte)value[19];
					Cow_bLactTermDate = (byte)value[20];
					Cow_bLastTestDate = (byte)value[21];
					Cow_bPrevDaysDry = (byte)value[22];
					Cow_bCalfID = (byte)value[23];
					Cow_bCalfSire = (byte)value[24];
					Cow_bPermCAR = (byte)value[25];
					Cow_bTempCAR = (byte)value[26];
					Cow_bLastTestMilk = (byte)value[27];
					Cow_bDamBarnName = (byte)value[28];
					Cow_bDamRegData = (byte)value[29];
					Cow_bSireName = (byte)value[30];
					Cow_bSireRegData = (byte)value[31];
					Cow_bSexDamCtl = (byte)value[32];
					Cow_bAllBreedings = (byte)value[33];
					Cow_bBreedingAmount = (byte)value[34];
					// The Int32 slots, 35, 38, 41, 44 and 50 and their shifted counterparts, need
					// a boxed Int32; a boxed byte fails here even though the value would fit.
					Cow_iBreedingNumDays = (Int32)value[35];
					Cow_bHealth = (byte)value[36];
					Cow_bHealthAmount = (byte)value[37];
					Cow_iHealthNumDays = (Int32)value[38];
					Cow_bMonthlyProd = (byte)value[39];
					Cow_bProdAmount = (byte)value[40];
					Cow_iProdNumDays = (Int32)value[41];
					Cow_bDailyProd = (byte)value[42];
					Cow_bDProdAmount = (byte)value[43];
					Cow_iDProdNumDays = (Int32)value[44];
					Cow_bPrevLact = (byte)value[45];
					Cow_bPTA = (byte)value[46];
					Cow_bPhysicalTraits = (byte)value[47];
					Cow_bUDF = (byte)value[48];
					Cow_bUDFAmount = (byte)value[49];
					Cow_iUDFNumDays = (Int32)value[50];
					Hfr_bCowBarnName = (byte)value[51];
					Hfr_bCowRegData = (byte)value[52];
					Hfr_bPlannedSires = (byte)value[53];
					Hfr_bBreeding = (byte)value[54];
					Hfr_bVetCheck = (byte)value[55];
					Hfr_bBodyCond = (byte)value[56];
					Hfr_bStrings = (byte)value[57];
					Hfr_bBirthdate = (byte)value[58];
					Hfr_bLactNo = (byte)value[59];
					Hfr_bStatus = (byte)value[60];
					Hfr_bBodyWtMisc = (byte)value[61];
					Hfr_bLeftHerdData = (byte)value[62];
					Hfr_bCalvDate = (byte)value[63];
					Hfr_bLactTermDate = (byte)value[64];
					Hfr_bLastTestDate = (byte)value[65];
					Hfr_bPrevDaysDry = (byte)value[66];
					Hfr_bCalfID = (byte)value[67];
					Hfr_bCalfSire = (byte)value[68];
					Hfr_bPermCAR = (byte)value[69];
					Hfr_bTempCAR = (byte)value[70];
					Hfr_bLastTestMilk = (byte)value[71];
					Hfr_bDamBarnName = (byte)value[72];
					Hfr_bDamRegData = (byte)value[73];
					Hfr_bSireName = (byte)value[74];
					Hfr_bSireRegData = (byte)value[75];
					Hfr_bSexDamCtl = (byte)value[76];
					Hfr_bAllBreedings = (byte)value[77];
					Hfr_bBreedingAmount = (byte)value[78];
					Hfr_iBreedingNumDays = (Int32)value[79];
					Hfr_bHealth = (byte)value[80];
					Hfr_bHealthAmount = (byte)value[81];
					Hfr_iHealthNumDays = (Int32)value[82];
					Hfr_bMonthlyProd = (byte)value[83];
					Hfr_bProdAmount = (byte)value[84];
					Hfr_iProdNumDays = (Int32)value[85];
					Hfr_bDailyProd = (byte)value[86];
					Hfr_bDProdAmount = (byte)value[87];
					Hfr_iDProdNumDays = (Int32)value[88];
					Hfr_bPrevLact = (byte)value[89];
					Hfr_bPTA = (byte)value[90];
					Hfr_bPhysicalTraits = (byte)value[91];
					Hfr_bUDF = (byte)value[92];
					Hfr_bUDFAmount = (byte)value[93];
					Hfr_iUDFNumDays = (Int32)value[94];
					Spg_bCowBarnName = (byte)value[95];
					Spg_bCowRegData = (byte)value[96];
					Spg_bPlannedSires = (byte)value[97];
					Spg_bBreeding = (byte)value[98];
					Spg_bVetCheck = (byte)value[99];
					Spg_bBodyCond = (byte)value[100];
					Spg_bStrings = (byte)value[101];
					Spg_bBirthdate = (byte)value[102];
					Spg_bLactNo = (byte)value[103];
					Spg_bStatus = (byte)value[104];
					Spg_bBodyWtMisc = (byte)value[105];
					Spg_bLeftHerdData = (byte)value[106];
					Spg_bCalvDate = (byte)value[107];
					Spg_bLactTermDate = (byte)value[108];
					Spg_bLastTestDate = (byte)value[109];
					Spg_bPrevDaysDry = (byte)value[110];
					Spg_bCalfID = (byte)value[111];
					Spg_bCalfSire = (byte)value[112];
					Spg_bPermCAR = (byte)value[113];
					Spg_bTempCAR = (byte)value[114];
					Spg_bLastTestMilk = (byte)value[115];
					Spg_bDamBarnName = (byte)value[116];
					Spg_bDamRegData = (byte)value[117];
					Spg_bSireName = (byte)value[118];
					Spg_bSireRegData = (byte)value[119];
					Spg_bSexDamCtl = (byte)value[120];
					Spg_bAllBreedings = (byte)value[121];
					Spg_bBreedingAmount = (byte)value[122];
					Spg_iBreedingNumDays = (Int32)value[123];
					Spg_bHealth = (byte)value[124];
					Spg_bHealthAmount = (byte)value[125];
					Spg_iHealthNumDays = (Int32)value[126];
					Spg_bMonthlyProd = (byte)value[127];
					Spg_bProdAmount = (byte)value[128];
					Spg_iProdNumDays = (Int32)value[129];
					Spg_bDailyProd = (byte)value[130];
					Spg_bDProdAmount = (byte)value[131];
					Spg_iDProdNumDays = (Int32)value[132];
					Spg_bPrevLact = (byte)value[133];
					Spg_bPTA = (byte)value[134];
					Spg_bPhysicalTraits = (byte)value[135];
					Spg_bUDF = (byte)value[136];
					Spg_bUDFAmount = (byte)value[137];
					Spg_iUDFNumDays = (Int32)value[138];
				}
			}
			#endregion RECORD FIELDS

#region RECORD INITIALIZERS

#endregion RECORD INITIALIZERS

#region USER METHODS

#endregion USER METHODS

		#endregion Common

		#region DB4Record RuntimeMethods

#region CLONING MEMBERS
		/// <summary>
		/// Creates a new record through the parameterless constructor. It carries over the version
		/// number, the record length and, when present, a separate copy of the data bytes with its
		/// own stream, reader and writer. When the source has no data bytes, the copy keeps
		/// whatever buffer state the constructor gives it, and _DB4Rec_baWorkBuffer is not copied
		/// at all.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public object Clone()
		{
			RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDAData ret = new RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDAData();
			ret._DB4Rec_nVerN = this._DB4Rec_nVerN;
			ret._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			if(this._DB4Rec_baDataRecord != null)
			{
				// Array.Clone copies the bytes into a new array, so writes through the copy's
				// writer never reach the source record's buffer.
				ret._DB4Rec_baDataRecord = (Byte[])(this._DB4Rec_baDataRecord.Clone());
				// A MemoryStream built over an existing array cannot grow beyond that array's
				// length, so writes through the copy are limited to the source's data size.
				ret._DB4Rec_ms = new System.IO.MemoryStream(ret._DB4Rec_baDataRecord);
				// Reader and writer wrap the same stream and therefore share one position, so a
				// read after a write continues from where the write stopped unless the position is
				// reset.
				ret._DB4Rec_br = new System.IO.BinaryReader(ret._DB4Rec_ms);
				ret._DB4Rec_bw = new System.IO.BinaryWriter(ret._DB4Rec_ms);
			}
			return ret;
		}
#endregion

		#region Field Helpers

		#endregion Field Helpers

#region API-CALLS
		/// <summary>
		/// Guard that throws a DB4Exception, with message text looked up under the key
		/// "GetNullRec", when the record has no backing stream; otherwise it returns without
		/// changing any state.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if(this._DB4Rec_ms == null)
				throw(new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec")));
		}

		/// <summary>
		/// Rejects a nonzero nDeleted with a DB4Exception keyed "SetDelFld" before anything else,
		/// so a deleted flag raises even when the stream is missing. With a zero flag and no stream
		/// it calls SetEmpty, and with a stream already present it does nothing.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
		{
			if(nDeleted != 0)
				throw(new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld")));
			if(this._DB4Rec_ms == null)
				this.SetEmpty();
		}

#endregion API-CALLS

		#region INSTANCE VARIABLES
		/// <summary>
		/// Version number, starting at 0 and copied unchanged by Clone.
		/// </summary>
		Int16 _DB4Rec_nVerN = 0;
		/// <summary>
		/// Clone does not copy this field, so a clone holds whatever the constructor leaves here.
		/// </summary>
		Byte[] _DB4Rec_baWorkBuffer = null;
		#endregion INSTANCE VARIABLES

		#endregion DB4Record RuntimeMethods
		#region ExtraCode

#region CONSTRUCTORS

#endregion CONSTRUCTORS

#region PROPERTIES

#endregion PROPERTIES

#region METHODS

#endregion METHODS


		#endregion ExtraCode

	}
	#region PARTIAL CLASSES
		#region Updated
		#endregion Updated
	#endregion PARTIAL CLASSES
}

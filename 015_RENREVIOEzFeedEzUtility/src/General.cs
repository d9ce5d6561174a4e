/*
 * Shared enumerations for pen feeding, report and graph options, detail-request bits, ration data
 * values, scale effects, tolerances, unloading amounts and record-update modes. Many members carry
 * attributes with display text or tooltips, and several enums give one value more than one name,
 * so the names compare equal. Where no value is written, C# numbers members from 0 in declaration
 * order, so inserting a member in the middle shifts every value after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Values start at 1, so default(PenFdngType), which is 0, matches no member.
	/// </summary>
	public enum PenFdngType
	{
		UnassignedAllRtns = 1,
		UnassignedThisRtn = 2,
		AssignedAllRtns   = 3,
		AssignedThisRtn   = 4,
		AllPens           = 5,
	}

	/// <summary>
	/// Members count down from Int32.MaxValue (0x7FFFFFFF) one step at a time, so NotSet, at
	/// 0x7FFFFFF6, is Int32.MaxValue minus 9.
	/// </summary>
	public enum PenGroupType
	{
		All                    = 0x7FFFFFFF,
		Custom                 = 0x7FFFFFFE,
		AutoRtn                = 0x7FFFFFFD,
		AutoClass              = 0x7FFFFFFC,
		BothBulkTanksAndPens   = 0x7FFFFFFB,
		OnlyBulkTanks          = 0x7FFFFFFA,
		OnlyPens               = 0x7FFFFFF9,
		PenData                = 0x7FFFFFF8,
		PenGroupData           = 0x7FFFFFF7,
		NotSet                 = 0x7FFFFFF6,
	}

	/// <summary>
	/// With no explicit values, PenMilkOnly is 0 and is therefore the default value, while
	/// NotSpecified is 4.
	/// </summary>
	public enum PenSmryMilkInfoSelection
	{
		PenMilkOnly,
		HerdMilkOnly,
		HerdMilkIfExists,
		PenMilkIfExists,
		NotSpecified,
	}

	/// <summary>
	/// Starts at 1, so an unset field of this type holds 0 and matches neither member.
	/// </summary>
	public enum PercOfDailyTtlChange
	{
		PercOfDailyTtlAsFed = 1,
		PercOfDailyTtlDmFed = 2,
	}

	/// <summary>
	/// BasicDay is another name for BasicDates, so both are 0.
	/// </summary>
	public enum ReportGraphDateType
	{
		BasicDates = 0,
		Advanced   = 1,
		BasicDay = BasicDates,
	}

	//Enumeration Item Attributes: DisplayName (name displayed on user interface.)
	public enum ReportGraphBasicDates
	{
		/// <summary>
		/// None is 0, the default value, and its display text is empty.
		/// </summary>
		[DisplayName("")]										None                = 0,
		[DisplayName("Today")]									Today               = 1,
		[DisplayName("1 Day Ago")]								OneDayAgo           = 2,
		[DisplayName("2 Days Ago")]								TwoDaysAgo          = 3,
		[DisplayName("3 Days Ago")]								ThreeDaysAgo        = 4,
		[DisplayName("Last 7 Days")]							Last7Days           = 5,
		[DisplayName("Current MTD")]							CurrentMTD          = 6,
		[DisplayName("1 Month Ago")]							OneMonthAgo         = 7,
		[DisplayName("2 Months Ago")]							TwoMonthsAgo        = 8,
		[DisplayName("3 Months Ago")]							ThreeMonthsAgo      = 9,
		[DisplayName("Same Month (1 year ago)")]				SameMonth1YearAgo   = 10,
	}

	/// <summary>
	/// OneObservation is another name for SingleObservation, so both are 0.
	/// </summary>
	public enum ReportGraphDateAdvancedType
	{
		SingleObservation = 0,
		MultiObservation  = 1,
		OneObservation = SingleObservation,
	}

	/// <summary>
	/// These sit at the top of the int range, the same numbers used by PenGroupType:
	/// AllIndividually equals PenGroupType.All, and AllCombined equals PenGroupType.Custom.
	/// </summary>
	public enum ReportGraphSelection
	{
		AllIndividually      = Int32.MaxValue,
		AllCombined          = Int32.MaxValue - 1,
		AllAutoRtnGrpsIndiv  = Int32.MaxValue - 2,
		AllAutoClassGrpsIndiv= Int32.MaxValue - 3,
		AllAutoRtnMilkGrpsIndiv = Int32.MaxValue - 4,
	}
    

	public enum ReportGraphSpecCategories
	{
		[DisplayName("Values")]				Values		= 0,
		[DisplayName("Dates")]				Dates		= 1,
		[DisplayName("Selections")]			Selection	= 2,
		[DisplayName("Sub-Totals/Filtering")]SubTotal	= 3,
		[DisplayName("Selection Trimming Options")] TrimType = 4,
	}

	/// <summary>
	/// Members 0 to 4 carry display names. Detail is 6, has no DisplayName, and no member uses 5.
	/// </summary>
	public enum ReportGraphSubTypes
	{
		[DisplayName("Pen")]					Pen				= 0,
		[DisplayName("Ingredient")]				InvIngr			= 1,
		[DisplayName("Ration")]					Ration			= 2,
		[DisplayName("Ration Ingredient")]		RtnIngr			= 3,
		[DisplayName("Load")]					FeederMixerLoad	= 4,
        Detail = 6,
	}

	/// <summary>
	/// GenericSummary, Reports and REPORT are all 0, and GRAPH is 1. Enum.ToString on a value
	/// shared by several names may return any one of them.
	/// </summary>
	public enum ReportGraphTypes
	{
		[DisplayName("Report")]					Report			= 0,
		[DisplayName("Graph")]					Graph				= 1,
		[DisplayName("Comparison Report")]		ReportComparison	= 2,
        GenericSummary = Report,
        Reports = Report,
        REPORT = Report,
        GRAPH = Graph,
	}

	/// <summary>
	/// Bit flags: each member except None and AllDetails is a single bit, combined with | and
	/// tested with &amp;. For example, TgtInfo | ActInfo gives 0x0C. The enum has no [Flags], so
	/// ToString on a combination that matches no member yields the number.
	/// </summary>
	public enum RequiredInfoDetail
	{
		None           = 0x00000,
		IngrValue      = 0x00001,		//Refill Cost

		BaseRtnInfo    = 0x00002,		//Base Ration Ingredient Percent (for addionally fed ingr)
		TgtInfo        = 0x00004,		//Target Amount, Target Delivery Amount, Target Percent of Daily Total
		ActInfo        = 0x00008,		//Actual Ingredient Amount, Actual Percent of Daily Total
		DevInfo        = 0x00010,		//Deviation Percent, Target Amount Deviation, Target Percent Deviation

		PenMilkInfo    = 0x00020,		//Pen Milk
		HerdMilkInfo   = 0x00040,		//Herd Milk

		SEInfo         = 0x00080,		//All Scale Effect

		DeliveryInfo   = 0x00100,
		PerHdInfo      = 0x00200,
		UsageInfo      = 0x00400,
		MixedInfo      = 0x00800,
		BegEndInvInfo  = 0x01000,
		PremixMakingInfo = 0x02000,

		UseTgtDmAndCostInfo = 0x04000,
		ChangeFromPrevValue = 0x08000,
		TimeOfDay           = 0x10000,
		SpreadRfsl          = 0x20000,
		ContRespInfo        = 0x40000,
		MixedInfo_NotStartOfDayAdj = 0x80000,	//Mixed info, except 'Start of the Day adjustment material'
		PenInfo                    = 0x100000, 
		ZinInfo                    = 0x200000, 
		Weather                    = 0x400000,
		ActInfo2 = 0x800000,
		Consumptions = 0x1000000,
		RtnDeliv = 0x2000000,
		Req_At_Most_One_Rec = 0x4000000,
		/// <summary>
		/// 0x7FFFFFF is 2^27 - 1, bits 0 through 26, so it includes every single flag up to
		/// Req_At_Most_One_Rec (0x4000000, bit 26).
		/// </summary>
		AllDetails = 0x7FFFFFF,
	}

	/// <summary>
	/// Implicitly numbered: UsageAsfedTgtUnits is 0, UsageAsfedTgtTons is 1, and counting on,
	/// BaseDmperc is 30 and BaseDmfedMCostPerTon is 38. Each member pairs a full Tooltip text with
	/// a shorter EZDescription.
	/// </summary>
	public enum RtnDataValues
	{
		[Tooltip("AsFed Target Usage (total lbs)"),         EZDescription("AsFed Tgt Usage (total lbs)")] UsageAsfedTgtUnits,
		[Tooltip("AsFed Target Usage (total tons)"),        EZDescription("AsFed Tgt Usage (total tons)")] UsageAsfedTgtTons,

		[Tooltip("AsFed Act Usage (total lbs)"),            EZDescription("AsFed Act Usage (total lbs)")] UsageAsfedActUnits,
		[Tooltip("AsFed Actual Usage (total tons)"),        EZDescription("AsFed Act Usage (total tons)")] UsageAsfedActTons,

		[Tooltip("DmFed Target Usage (total lbs)"),         EZDescription("DmFed Tgt Usage (total lbs)")] UsageDmfedTgtUnits,
		[Tooltip("DmFed Target Usage (total tons)"),        EZDescription("DmFed Tgt Usage (total tons)")] UsageDmfedTgtTons,

		[Tooltip("DmFed Actual Usage (total lbs)"),         EZDescription("DmFed Act Usage (total lbs)")] UsageDmfedActUnits,
		[Tooltip("DmFed Actual Usage (total tons)"),        EZDescription("DmFed Act Usage (total tons)")] UsageDmfedActTons,
                
		[Tooltip("Target Usage (dry matter %)"),            EZDescription("Tgt Usage (DM %)")] UsageTgtDmperc,
		[Tooltip("Actual Usage (dry matter %)"),            EZDescription("Act Usage (DM %)")] UsageActDmperc,
                

		[Tooltip("Ration Value Target Usage (total $)"),    EZDescription("Rtn Value Tgt Usage (total $)")] UsageCostTgt,

		[Tooltip("Ration Value AsFed Target Usage ($/lb)"), EZDescription("Rtn Value AsFed Tgt Usage ($/lb)")] UsageAsfedTgtCostPerUnit,
		[Tooltip("Ration Value AsFed Target Usage ($/ton)"),EZDescription("Rtn Value AsFed Tgt Usage ($/ton)")] UsageAsfedTgtCostPerTon,

		[Tooltip("Ration Value DmFed Target Usage ($/lb)"), EZDescription("Rtn Value DmFed Tgt Usage ($/lb)")] UsageDmfedTgtCostPerUnit,
		[Tooltip("Ration Value DmFed Target Usage ($/ton)"),EZDescription("Rtn Value DmFed Tgt Usage ($/ton)")] UsageDmfedTgtCostPerTon,


		[Tooltip("Ration Value Actual Usage (total $)"),    EZDescription("Rtn Value Act Usage (total $)")] UsageCostAct,        

		[Tooltip("Ration Value AsFed Actual Usage ($/lb)"), EZDescription("Rtn Value AsFed Act Usage ($/lb)")] UsageAsfedActCostPerUnit,
		[Tooltip("Ration Value AsFed Actual Usage ($/ton)"),EZDescription("Rtn Value AsFed Act Usage ($/ton)")] UsageAsfedActCostPerTon,

		[Tooltip("Ration Value DmFed Actual Usage ($/lb)"), EZDescription("Rtn Value DmFed Act Usage ($/lb)")] UsageDmfedActCostPerUnit,
		[Tooltip("Ration Value DmFed Actual Usage ($/ton)"),EZDescription("Rtn Value DmFed Act Usage ($/ton)")] UsageDmfedActCostPerTon,


		[Tooltip("Ration Value Target Usage Market (total $)"),    EZDescription("Rtn Value Tgt Usage Market (total $)")] UsageMcostTgt,
                
		[Tooltip("Ration Value AsFed Target Usage Market ($/lb)"), EZDescription("Rtn Value AsFed Tgt Usage Market ($/lb)")] UsageAsfedTgtMCostPerUnit,
		[Tooltip("Ration Value AsFed Target Usage Market ($/ton)"),EZDescription("Rtn Value AsFed Tgt Usage Market ($/ton)")] UsageAsfedTgtMCostPerTon,

		[Tooltip("Ration Value DmFed Target Usage Market ($/lb)"), EZDescription("Rtn Value DmFed Tgt Usage Market ($/lb)")] UsageDmfedTgtMCostPerUnit,
		[Tooltip("Ration Value DmFed Target Usage Market ($/ton)"),EZDescription("Rtn Value DmFed Tgt Usage Market ($/ton)")] UsageDmfedTgtMCostPerTon,


		[Tooltip("Ration Value Actual Usage Market (total $)"),    EZDescription("Rtn Value Act Usage Market (total $)")] UsageMcostAct,       
                
		[Tooltip("Ration Value AsFed Actual Usage Market ($/lb)"), EZDescription("Rtn Value AsFed Act Usage Market ($/lb)")] UsageAsfedActMCostPerUnit,
		[Tooltip("Ration Value AsFed Actual Usage Market ($/ton)"),EZDescription("Rtn Value AsFed Act Usage Market ($/ton)")] UsageAsfedActMCostPerTon,

		[Tooltip("Ration Value DmFed Actual Usage Market ($/lb)"), EZDescription("Rtn Value DmFed Act Usage Market ($/lb)")] UsageDmfedActMCostPerUnit,
		[Tooltip("Ration Value DmFed Actual Usage Market ($/ton)"),EZDescription("Rtn Value DmFed Act Usage Market ($/ton)")] UsageDmfedActMCostPerTon,


		
		[Tooltip("Base Ration (DM %)"),EZDescription("Base Rtn (DM %)")]  BaseDmperc,		
               
		[Tooltip("Cost Base Ration ($/lb AsFed)"),EZDescription("Cost Base Rtn ($/lb AsFed)")] BaseAsfedCostPerUnit,
		[Tooltip("Cost Base Ration ($/ton AsFed)"),EZDescription("Cost Base Rtn ($/ton AsFed)")] BaseAsfedCostPerTon,

		[Tooltip("Cost Base Ration ($/lb DmFed)"),EZDescription("Cost Base Rtn ($/lb DmFed)")]   BaseDmfedCostPerUnit,
		[Tooltip("Cost Base Ration ($/ton DmFed)"),EZDescription("Cost Base Rtn ($/ton DmFed)")] BaseDmfedCostPerTon,


		[Tooltip("MarketCost Base Ration ($/lb AsFed)"),EZDescription("MarketCost Base Rtn ($/lb AsFed)")] BaseAsfedMCostPerUnit,
		[Tooltip("MarketCost Base Ration ($/ton AsFed)"),EZDescription("MarketCost Base Rtn ($/ton AsFed)")] BaseAsfedMCostPerTon,

		[Tooltip("MarketCost Base Ration ($/lb DmFed)"),EZDescription("MarketCost Base Rtn ($/lb DmFed)")]   BaseDmfedMCostPerUnit,
		[Tooltip("MarketCost Base Ration ($/ton DmFed)"),EZDescription("MarketCost Base Rtn ($/ton DmFed)")] BaseDmfedMCostPerTon,
	}

	/// <summary>
	/// Implicitly numbered 0 (AsFedUnits) through 7 (DmFedPercOfRtn).
	/// </summary>
	public enum RtnIngrDataValues
	{
		AsFedUnits,
		AsFedTons,
		DmFedUnits,
		DmFedTons,
		Cost,
		MCost,
		AsFedPercOfRtn,
		DmFedPercOfRtn,
	}

	/// <summary>
	/// Numbered 1 through 14 with no gaps; 0 is not a member.
	/// </summary>
	public enum ScaleEffects
	{
		PrePause		= 1,
		PreMixingPause	= 2,
		PostMixingPause	= 3,
		SmallIngrHandling	= 4,
		Motion			= 5,
		MidIngrRevControl		= 6,
		ScaleTolerances	= 7,
		DeviceDelay = 8,
		Idle = 9,
		PostLoadingMixingPause = 10,
		PreUnloadingMixingPause = 11,
		PreUnloadingPause = 12,
		Unloading = 13,
		mineralTarget = 14,
	}

	/// <summary>
	/// Values 1 through 5, so the default 0 names no type.
	/// </summary>
	public enum SeDerivedClassType
	{
		IngrSe          = 1,
		RtnIngrSe       = 2,
		PenSe           = 3,
		LoadSe          = 4,
		RtnSe           = 5,
	}

	/// <summary>
	/// Implicit values 0 through 3, so Pen is the default.
	/// </summary>
	public enum SortBy
	{
		Pen,
		Fdng,
		Rtn,
		Load            //This is for Reconcilation report.
	}

	public enum TolObjType
	{
		Ingr,
		IngrGroup,
		RtnIngr,
		Pen,
		PenGroup,
		PenFdng,
	}

	public enum TolType
	{
		Standard,
		Custom,
		RptUnique,
	}
	/// <summary>
	/// Values 1 through 4 cover dry-matter and as-fed amounts, each per head or per pen; 0 is not a
	/// member.
	/// </summary>
	public enum UnldAmtType
	{
		DmfedPerHd     = 1,
		DmfedPerPen    = 2,
		AsfedPerHd     = 3,
		AsfedPerPen    = 4,
	}
	/// <summary>
	/// Only three distinct values exist, 0, 1 and 2, and every other name is an alias of one of
	/// them. A switch cannot list two aliases of the same value as separate case labels, because
	/// the compiler rejects them as duplicates.
	/// </summary>
	public enum UpdateRec
	{
		IfNoChange  = 0,
		IfNoConflicts=1,
		Always      =2,
		// Other spellings the callers use: refuse when the stored record changed since it was read
		IfNoChanges = IfNoChange, IfNotChanged = IfNoChange, IfUnchanged = IfNoChange, OnlyIfUnchanged = IfNoChange, IfRecChanged = IfNoChange,
		Never = IfNoChange, No = IfNoChange, NoOverride = IfNoChange, NoWithNotification = IfNoChange, NotAllowed = IfNoChange,
		DontUpdateAtAll = IfNoChange, Cancel = IfNoChange, AbortAlways = IfNoChange, Confirm = IfNoChange,
		// merge, refusing only on a conflict
		CheckForConflicts = IfNoConflicts, NoConflictsAllowed = IfNoConflicts, NoConflictsCheck = IfNoConflicts, Normally = IfNoConflicts,
		// write whatever changed
		OverWrite = Always, Force = Always, Override = Always, Unconditional = Always, AlwaysUpdateNoCheck = Always, NoChecking = Always,
		NoConflictChecks = Always, SimpleNoConflictChecking = Always, EvenIfConflicts = Always,
	}

	/// <summary>
	/// The explicit All = 2 matches the number it would get implicitly after Mix (0) and PreMix
	/// (1).
	/// </summary>
	public enum RationType
	{
		Mix,
		PreMix,
		All         = 2,
	}

	/// <summary>
	/// Implicit values run from AllRtns (0) to RtnFdngInPenGrp (9). AllRations is an alias of 0.
	/// </summary>
	public enum RLIDefType
	{
		AllRtns=0,
		AllRtnFdngs,
		AllRtnFdngsInFdng,
		Rtn,
		RtnFdng,
		AllRtnsInPenGrp,
		AllRtnFdngsInPenGrp,
		AllRtnFdngsInFdngInPenGrp,
		RtnInPenGrp,
		RtnFdngInPenGrp,
		AllRations = AllRtns,
	}

	/// <summary>
	/// Written in hex but numbered in sequence from 0 to 4, not as bits. 0x3 equals 0x1 | 0x2, so
	/// combining members with | would produce another member. The last attribute argument of each
	/// entry repeats that member's value.
	/// </summary>
	public enum WeatherNoteGenerationConditionType
	{
		[IngrCategoryAttribute("No note for this observation", true, true, 0)]				
		NoNote					= 0x0,		//Do not write a note for this temperaure type.
		
		[IngrCategoryAttribute("Always include for this this observation", true, true, 1)]	
		AlwaysInclude			= 0x1,		//This temperature type is to used.
		
		[IngrCategoryAttribute("If Less Than Value1", true, true, 2)]	
		LessThanValue			= 0x2,
		
		[IngrCategoryAttribute("If Greater Than Value1", true, true, 3)]	
		GreaterThanValue		= 0x3,
		
		[IngrCategoryAttribute("If Less Than Value1 or Greater Than Value2", true, true, 4)]	
		LessThanValueGreaterThanValue = 0x4
	}
}

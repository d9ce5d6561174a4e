/*
 * Holds one pen's settings record and its daily feeding totals for a date, and derives per-pen
 * figures, ratios and intake adjustments from them. Most setters write into the shared _sPen
 * record and raise _updateSPen, often with a narrower flag as well, so that changes to the record
 * can be told apart by kind. Per-pen values multiply per-head totals by PenCount, and cost or
 * dry-matter ratios divide by a per-head amount, returning 0 when that amount is zero. Appetite
 * and global adjustments are clamped to the bunk profile's limits and then turned into as-fed and
 * dry-matter amounts from the previous intake. Setting PenCount recalculates this pen and then
 * calls LoadTgtData.RecalcAll, and the static Get* switches are shared by every instance.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO;
using RENREVIO.EzFeed;
using RENREVIO.EzFeed.EzRecs;


namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Summary description for PenTgtData.
	/// </summary>
	public partial class PenTgtData : BaseUtility, IDispOrder
	{
		//--Pen Info Data
		private DateTime			_dateTime;
		/// <summary>
		/// Raised each time the dateTime setter runs, even when the new value equals the old one.
		/// </summary>
		private bool			_dateTimeChanged;
		
		private sPen			_sPenOrig;
		
		/// <summary>
		/// Exposed read-only through the internal Have* properties; _haveGroupItemData has no such
		/// property here.
		/// </summary>
		private bool			_haveCountData, _havePenFdngData, _haveScaleEffectData, _haveGroupItemData, _haveBunkData;

		/// <summary>
		/// Narrow change flags: each is raised by one setter, or a few, together with _updateSPen,
		/// so a change of that kind can be picked out from a general record change.
		/// </summary>
		private bool			_updateClassification;
		private bool			_updatePenValue;
		/// <summary>
		/// Raised by both the BunkProfileID and BunkProfileActive setters.
		/// </summary>
		private bool			_updateBunkInfo;
		private bool			_updatePenCapacity;
		private bool			_updatePenYardage;
		private bool			_updatePenMilkingsPerDay, _updatePenDistanceToParlor, _updatePenHoursInSun;
		private bool			_updateAllowPenMilkWtEntry;
		private EzDB			_ezDB;
		private sPen			_sPen;
		/// <summary>
		/// General dirty flag for _sPen, raised by nearly every setter that writes into the record;
		/// DispOrderTmp is the exception and leaves it alone.
		/// </summary>
		private bool			_updateSPen;
		/// <summary>
		/// Holds the count that PenCount reads and writes. ValuePerPen and YardagePerPen test it
		/// for null, but PenCount and the DailyTtl*PerPen totals read it without a check.
		/// </summary>
		private sPenTgtCount	_sPenTgtCount, _sPenTgtCountOrig;
		/// <summary>
		/// Raised by the PenCount setter, separately from _updateSPen, because the count lives in
		/// its own record.
		/// </summary>
		private bool			_updateSPenTgtCount;
		//--PenFdng Data
		private ArrayList		_penFdngTgtDatas;
		/// <summary>
		/// Per-head daily totals without refusal, returned by the DailyTtlNonRfsl*PerHd properties.
		/// </summary>
		private double			_dailyTtlNonRfslAsFed, _dailyTtlNonRfslDmFed;
		private bool			_dailyTtlWasPartOfAnAcceptedSuggestedChange;
		/// <summary>
		/// Per-head daily totals; the PerPen properties multiply these by PenCount and the
		/// cost-per-unit properties divide cost by them.
		/// </summary>
		private double			_dailyTtlAsFed, _dailyTtlDmFed;
		private double			_dailyTtlCostFed, _dailyTtlMCostFed;
		/// <summary>
		/// Per-head totals across all base rations; AllBaseRtnsDmFed is the denominator of
		/// DailyTtlPercOfAllBaseRtns.
		/// </summary>
		private double			_allBaseRtnsAsFed, _allBaseRtnsDmFed;
		private double			_allBaseRtnsCostFed, _allBaseRtnsMCostFed;
		private int				_numRtnsUsed;
		private int				_numFdngsIn, _numLoadsIn, _dispOrderTmp;
		
		private BunkProfileData	_bunkProfileData;
		
		private double			_tgtDailyTtlDmFed_xxHrsAgo;
		private HistPenFdngData	_histPFD_Rfsl;
		private ArrayList		_actRfslUnlds;
		
		//--Misc pen tgt information
		private sRfslLeft		_sRfslLeft;
		private sAppetiteAdj	_sAppetiteAdj;
		private sManureScore	_sManureScore;
		private int				_prevIntake_percDaysInvalid;
		private double			_tgtActDiff_nonRfsl_AsFedPerHd;
		private double			_tgtActDiff_nonRfsl_DmFedPerHd;
		private int				_tgtActDiff_percDaysInvalid;

		/// <summary>
		/// Static, so one table is shared by every PenTgtData instance.
		/// </summary>
		public static	Hashtable	AllPenTgtDatasHT	{ get { return _allPenTgtDatasHT; } }
		
		/// <summary>
		/// Any assignment, even of an unchanged value, marks the date as changed.
		/// </summary>
		public DateTime	dateTime		{ get { return _dateTime; }
											set { _dateTime = value;
													_dateTimeChanged = true;
											}
										}
		
		/// <summary>
		/// Drops the time of day, so two readings taken on the same day compare as equal.
		/// </summary>
		public DateTime	Date			{ get { return _dateTime.Date; } }
		
		public EzDB		ezDB			{ get { return _ezDB; } }
		
		public sPen		SPen			{ get { return _sPen; } }
		
		/// <summary>
		/// Writes go through SPen, which returns _sPen, so they change the same record as the
		/// setters that use _sPen directly.
		/// </summary>
		public string		Name			{ get { return this.SPen.name; }
												set { this.SPen.name = value;
														_updateSPen = true;
												}
											}
		public string		Name2			{ get { return this.SPen.name2; }
												set { this.SPen.name2 = value;
														_updateSPen = true;
												}
											}
		public int		HerdProgPenID				{ get { return this.SPen.herdProgPenID; }
														set { this.SPen.herdProgPenID = value;
																_updateSPen = true;
														}
													}
		public int		HerdProgFileID				{ get { return this.SPen.herdProgFileID; }
														set { this.SPen.herdProgFileID = value;
																_updateSPen = true;
														}
													}
		/// <summary>
		/// Changing the profile sets both _updateSPen and _updateBunkInfo, the same pair that
		/// BunkProfileActive sets.
		/// </summary>
		public int		BunkProfileID			{ get { return _sPen.bunkProfileID; }
													set { _sPen.bunkProfileID = value;
															_updateSPen = true;
															_updateBunkInfo = true;
													}
												}
		public string		BunkProfileName		{ get { return _bunkProfileName; } }
		
		/// <summary>
		/// Stored as a number: any non-zero value reads as true, and the setter always stores 1 or
		/// 0.
		/// </summary>
		public bool		BunkProfileActive		{ get { if (_sPen.bunkProfileActive == 0) { return false; } else { return true; } }
													set { if (value == true) {
															_sPen.bunkProfileActive = 1;
														} else {
															_sPen.bunkProfileActive = 0;
														}
															_updateSPen = true;
															_updateBunkInfo = true;
												}
												}
		public byte		HerdProgPenIDType			{ get { return this.SPen.herdProgPenIDType; }
														set { this.SPen.herdProgPenIDType = value;
																_updateSPen = true;
														}
													}
		public short	ImportCountAdd			{ get { return this.SPen.importCountAdd; }
													set { this.SPen.importCountAdd = value;
															_updateSPen = true;
													}
												}
		public byte		ImportCountAction			{ get { return this.SPen.importCountAction; }
														set { this.SPen.importCountAction = value;
																_updateSPen = true;
														}
													}
		public byte		ImportDimAction		{ get { return this.SPen.importDIM; }
													set { this.SPen.importDIM = value;
															_updateSPen = true;
													}
												}
		public byte		ImportDccAction			{ get { return this.SPen.importDCC; }
													set { this.SPen.importDCC = value;
															_updateSPen = true;
													}
												}
		public byte		ImportPercPregAction		{ get { return this.SPen.importPercPreg; }
														set { this.SPen.importPercPreg = value;
																_updateSPen = true;
														}
													}
		public byte		ImportAgeAction			{ get { return this.SPen.importAge; }
													set { this.SPen.importAge = value;
															_updateSPen = true;
													}
												}
		public byte		ImportLactAction		{ get { return this.SPen.importLact; }
													set { this.SPen.importLact = value;
															_updateSPen = true;
													}
												}
		/// <summary>
		/// The record stores the opposite flag, disAllowPenMilkWtEntry, so this property inverts
		/// it. A stored 0 reads as 1, and setting any non-zero value, such as 5, stores 0 and so
		/// allows entry.
		/// </summary>
		public byte		AllowPenMilkWtEntry		{ get { if (_sPen.disAllowPenMilkWtEntry == 0) { return 1; } else { return 0; } }
													set { if (value == 0) {
															_sPen.disAllowPenMilkWtEntry = 1;
														} else {
															_sPen.disAllowPenMilkWtEntry = 0;
														}
															_updateSPen = true;
															_updateAllowPenMilkWtEntry = true;
													}
												}
		/// <summary>
		/// When the value is anything other than 1, the seven dependent test-day import settings
		/// (Bf, Prot, Snf, Lactose, Os, Scc, Mun) are reset to 0. Setting 1 leaves them unchanged.
		/// </summary>
		public byte		ImportTdMilkAction		{ get { return this.SPen.importTdMilk; }
													set { _sPen.importTdMilk = value;
															_updateSPen = true;
															
															if (_sPen.importTdMilk != 1) {
																_sPen.importTdBf = 0;
																_sPen.importTdProt = 0;
																_sPen.importTdSnf = 0;
																_sPen.importTdLactose = 0;
																_sPen.importTdOs = 0;
																_sPen.importTdScc = 0;
																_sPen.importTdMun = 0;
															}
													}
												}
		public byte		ImportTdBfAction		{ get { return this.SPen.importTdBf; }
													set { this.SPen.importTdBf = value;
															_updateSPen = true;
													}
												}
		public byte		ImportTdProtAction		{ get { return this.SPen.importTdProt; }
													set { this.SPen.importTdProt = value;
															_updateSPen = true;
													}
												}
		public byte		ImportTdSnfAction		{ get { return this.SPen.importTdSnf; }
													set { this.SPen.importTdSnf = value;
															_updateSPen = true;
													}
												}
		public byte		ImportTdLactoseAction		{ get { return this.SPen.importTdLactose; }
														set { this.SPen.importTdLactose = value;
																_updateSPen = true;
														}
													}
		public byte		ImportTdOsAction		{ get { return this.SPen.importTdOs; }
													set { this.SPen.importTdOs = value;
															_updateSPen = true;
													}
												}
		public byte		ImportTdSccAction		{ get { return this.SPen.importTdScc; }
													set { this.SPen.importTdScc = value;
															_updateSPen = true;
													}
												}
		public byte		ImportTdMunAction		{ get { return this.SPen.importTdMun; }
													set { this.SPen.importTdMun = value;
															_updateSPen = true;
													}
												}
		public byte		RecipeNum				{ get { return this.SPen.recipeNum; }
													set { this.SPen.recipeNum = value;
														_updateSPen = true;
													}
												}
		/// <summary>
		/// Upper-cased both on read and on write, so a mixed-case value such as "ab1" is stored and
		/// returned as "AB1". A null value makes ToUpper throw a NullReferenceException.
		/// </summary>
		public string	ShortName				{ get { return this.SPen.shortName.ToUpper(); }
													set { this.SPen.shortName = value.ToUpper();
															_updateSPen = true;
													}
		}
		
		public string	ShortName2				{ get { return this.SPen.shortName2; }
													set { this.SPen.shortName2 = value;
															_updateSPen = true;
													}
		}
		
		/// <summary>
		/// Stored in the record and flagged for update, unlike DispOrderTmp below.
		/// </summary>
		public int		DispOrder					{ get { return _sPen.dispOrder; }
														set { _sPen.dispOrder = value;
																_updateSPen = true;
														}
													}
		/// <summary>
		/// Held only on this object and raises no flag, so it can be changed without marking the
		/// record dirty.
		/// </summary>
		public int		DispOrderTmp				{ get { return _dispOrderTmp; }
														set { _dispOrderTmp = value;
														}
													}
		public string		Description				{ get { return this.SPen.description; }
														set { this.SPen.description = value;
																_updateSPen = true;
														}
													}
		/// <summary>
		/// Raises _updatePenValue along with _updateSPen; ValuePerPen derives from this value.
		/// </summary>
		public double	ValuePerHd				{ get { return _sPen.valuePerHd; }
													set { _sPen.valuePerHd = value;
															_updatePenValue = true;
															_updateSPen = true;
													}
												}
		/// <summary>
		/// Per-head value times head count, e.g. 1200 × 150 head = 180000; 0 when there is no count
		/// record.
		/// </summary>
		public double	ValuePerPen				{ get { if (_sPenTgtCount != null) { return _sPen.valuePerHd * this.PenCount; } else { return 0.0; } } }

		public double	YardagePerHd			{ get { return _sPen.yardagePerHd; }
													set { _sPen.yardagePerHd = value;
														_updatePenYardage = true;
														_updateSPen = true;
													}
												}
		
		/// <summary>
		/// Same rule as ValuePerPen, e.g. 50 per head × 150 head = 7500.
		/// </summary>
		public double	YardagePerPen			{ get { if (_sPenTgtCount != null) { return _sPen.yardagePerHd * this.PenCount; } else { return 0.0; } } }


		/// <summary>
		/// Read-only; the record's id cannot be changed through this class.
		/// </summary>
		public int		PenID					{ get { return this.SPen.penID; } }
		
		public short		ActionID				{ get { return this.SPen.devicID; }
														set { this.SPen.devicID = value;
																_updateSPen = true;
														}
													}
		
		public byte		MilkingsPerDay			{ get { return _sPen.milkingsPerDay; }
													set { _sPen.milkingsPerDay = value;
														_updatePenMilkingsPerDay = true;
														_updateSPen = true;
													}
												}
		public int		DistanceToParlor		{ get { return _sPen.distanceToParlor; }
													set { _sPen.distanceToParlor = value;
													_updatePenDistanceToParlor = true;
													_updateSPen = true;
												}
											}
		public double	HoursInSun				{ get { return _sPen.hoursInSun; }
													set { _sPen.hoursInSun = value;
														_updatePenHoursInSun = true;
														_updateSPen = true;
													}
												}

		public ArrayList	PenFdngTgtDatas		{ get { return _penFdngTgtDatas; } }
		
		
		public double		AllBaseRtnsAsFed		{ get { return _allBaseRtnsAsFed; } }

		public double		AllBaseRtnsDmFed		{ get { return _allBaseRtnsDmFed; } }
		
		public int			NumRtnsUsed				{ get { return _numRtnsUsed; } }
		
		public int			NumFdngsIn				{ get { return _numFdngsIn; } }

		public int			NumLoadsIn				{ get { return _numLoadsIn; } }
		
		public sPenTgtCount	SPenTgtCount			{ get { return _sPenTgtCount; } }
		
		/// <summary>
		/// The getter reads SPenTgtCount without a null check. The setter stores the count and
		/// flags it first, then calls ReCalc(false) on this pen and then
		/// LoadTgtData.RecalcAll(_ezDB), so both recalculations see the new count. Every assignment
		/// pays for both recalculations, even when the value is unchanged.
		/// </summary>
		public int							PenCount				{ get { return this.SPenTgtCount.count;
																			}
																		set { this.SPenTgtCount.count = value;
																				_updateSPenTgtCount = true;
																				
																				this.ReCalc (false);
																				LoadTgtData.RecalcAll (_ezDB);
																		} 
																	}
		
		
		public int				Capacity			{ get { return _sPen.capacity; }
														set { _sPen.capacity = value;
																_updatePenCapacity = true;
																_updateSPen = true;
														}
													}

		public double			Capacity_PercUsed	{ get { if (_sPen.capacity != 0) { return (Convert.ToDouble (this.PenCount) / Convert.ToDouble (_sPen.capacity)); } else { return 0; } } }

		/// <summary>
		/// Negative when the pen is under capacity, e.g. 120 − 150 = −30; 0 when capacity is 0.
		/// </summary>
		public int				Capacity_Over		{ get { if (_sPen.capacity != 0) { return (this.PenCount - _sPen.capacity); } else { return 0; } } }


		/// <summary>
		/// The setter converts the enum to int and then to byte; Convert.ToByte throws an
		/// OverflowException for values outside 0..255.
		/// </summary>
		public PenClassification	PenClassification	{ 	get { return (PenClassification) this.SPen.penClassification; }
															set { this.SPen.penClassification = Convert.ToByte (Convert.ToInt32 (value));
																	_updateClassification = true;
																	_updateSPen = true;
															}
														}

		/// <summary>
		/// Raw classification codes 1, 2 and 8 count as milk pens. IsHospMilkPen covers code 2
		/// alone and IsMilkPenNotHosp covers 1 and 8, so those two split IsMilkPen between them.
		/// </summary>
		public bool				IsMilkPen				{ get { if (_sPen.penClassification == 1 || _sPen.penClassification == 2 || _sPen.penClassification == 8) { return true; } else { return false; } } }

		public bool				IsHospMilkPen			{ get { if (_sPen.penClassification == 2) { return true; } else { return false; } } }

		public bool				IsMilkPenNotHosp		{ get { if (_sPen.penClassification == 1 || _sPen.penClassification == 8) { return true; } else { return false; } } }

		
		/// <summary>
		/// Per-head amounts, despite the field names lacking PerHd.
		/// </summary>
		public double			DailyTtlNonRfslAsFedPerHd		{ get { return _dailyTtlNonRfslAsFed; } }		
		
		
		public double			DailyTtlNonRfslDmFedPerHd		{ get { return _dailyTtlNonRfslDmFed; } }		
		
		
		public double			DailyTtlAsFedPerHd		{ get { return _dailyTtlAsFed; } }
		
		
		/// <summary>
		/// Reads PenCount, so it needs a count record loaded, e.g. 110 per head × 150 head = 16500.
		/// </summary>
		public double			DailyTtlAsFedPerPen		{ get { return _dailyTtlAsFed * this.PenCount; } }

		
		public double			DailyTtlDmFedPerHd		{ get { return _dailyTtlDmFed; } }
		
		public double			DailyTtlDmFedPerPen		{ get { return _dailyTtlDmFed * this.PenCount; } }
		
		
		public bool					DailyTtlWasPartOfAnAcceptedSuggestedChange		{ get { return _dailyTtlWasPartOfAnAcceptedSuggestedChange; } }

		/// <summary>
		/// A fraction: 50 DM per head over 200 for all base rations gives 0.25; 0 when the
		/// base-ration total is 0.
		/// </summary>
		public double			DailyTtlPercOfAllBaseRtns					{ get { if (this.AllBaseRtnsDmFed != 0) { return (this.DailyTtlDmFedPerHd / this.AllBaseRtnsDmFed); } else { return 0; } } }

		
		/// <summary>
		/// Cost per head divided by as-fed per head, e.g. 4.00 / 100 = 0.04 per unit; 0 when
		/// nothing was fed.
		/// </summary>
		public double			DailyTtlCostPerUnitAsFed		{ get { if (this.DailyTtlAsFedPerHd != 0) { return (this.DailyTtlCostPerHd / this.DailyTtlAsFedPerHd); } else { return 0; } } }
		
		/// <summary>
		/// Scales the per-unit cost by EzDB.LbsPerTon; it inherits the 0 result when as-fed is 0.
		/// </summary>
		public double			DailyTtlCostPerTonAsFed			{ get { return (this.DailyTtlCostPerUnitAsFed * EzDB.LbsPerTon); } }
		
		/// <summary>
		/// Same as the as-fed form but divided by dry matter, e.g. 4.00 / 50 = 0.08 per unit.
		/// </summary>
		public double			DailyTtlCostPerUnitDmFed		{ get { if (this.DailyTtlDmFedPerHd != 0) { return (this.DailyTtlCostPerHd / this.DailyTtlDmFedPerHd); } else { return 0; } } }
		
		public double			DailyTtlCostPerTonDmFed			{ get { return (this.DailyTtlCostPerUnitDmFed * EzDB.LbsPerTon); } }
		
		public double			DailyTtlCostPerHd				{ get { return _dailyTtlCostFed; } }
				
		public double			DailyTtlCostPerPen				{ get { return (this.DailyTtlCostPerHd * this.PenCount); } }
		
		/// <summary>
		/// Same division as the cost version, using the MCost total instead of the cost total.
		/// </summary>
		public double			DailyTtlMCostPerUnitAsFed		{ get { if (this.DailyTtlAsFedPerHd != 0) { return (this.DailyTtlMCostPerHd / this.DailyTtlAsFedPerHd); } else { return 0; } } }
		
		public double			DailyTtlMCostPerTonAsFed		{ get { return (this.DailyTtlMCostPerUnitAsFed * EzDB.LbsPerTon); } }

		public double			DailyTtlMCostPerUnitDmFed		{ get { if (this.DailyTtlDmFedPerHd != 0) { return (this.DailyTtlMCostPerHd / this.DailyTtlDmFedPerHd); } else { return 0; } } }

		public double			DailyTtlMCostPerTonDmFed		{ get { return (this.DailyTtlMCostPerUnitDmFed * EzDB.LbsPerTon); } }
		
		public double			DailyTtlMCostPerHd				{ get { return _dailyTtlMCostFed; } }
		
		public double			DailyTtlMCostPerPen				{ get { return (this.DailyTtlMCostPerHd * this.PenCount); } }
		
		/// <summary>
		/// A fraction: 55 DM over 100 as-fed gives 0.55; 0 when as-fed is 0.
		/// </summary>
		public double			DailyTtlDmPerc					{ get { if (this.DailyTtlAsFedPerHd != 0) { return (this.DailyTtlDmFedPerHd / this.DailyTtlAsFedPerHd); } else { return 0; } } }
		
		
		internal bool			HaveCountData			{ get { return _haveCountData; } }

		internal bool			HavePenFdngData			{ get { return _havePenFdngData; } }

		internal bool			HaveScaleEffectData		{ get { return _haveScaleEffectData; } }

		
		/// <summary>
		/// These switches are static, so setting one changes it for every PenTgtData instance at
		/// once.
		/// </summary>
		public static bool			GetCountData					{ get { return _getCountData; }
																		set { _getCountData = value; }
																	}
		public static bool			GetPenFdngData					{ get { return _getPenFdngData; }
																		set { _getPenFdngData = value; }
																	}
																	
		public static bool			GetScaleEffectData				{ get { return _getScaleEffectData; }
																		set { _getScaleEffectData = value; }
																	}
		
		public static bool			GetCostData						{ get { return _getCostData; }
																		set { _getCostData = value; }
																	}
		
		public static bool			GetPfLoadIdData					{ get { return _getPfLoadIdData; }
																		set { _getPfLoadIdData = value; }
																	}
		public static bool			GetPfSiblingUnldTgtsData		{ get { return _getPfSiblingUnldTgtsData; }
																		set { _getPfSiblingUnldTgtsData = value; }
																	}
																	
		public static bool			GetPfFdngData					{ get { return _getPfFdngData; }
																		set { _getPfFdngData = value; }
																	}
										
		public static bool			GetBunkData						{ get { return _getBunkData; } 
																		set { _getBunkData = value; }
																	}
		
		
		internal bool			HaveBunkData			{ get { return _haveBunkData; } }
		
		public BunkProfileData			BunkProfileData			{ get { return _bunkProfileData; } }
		
		public double					PrevIntake_AsFedPerHd	{ get { return _prevIntake_AsFedPerHd; } }
		
		public double					PrevIntake_DmFedPerHd	{ get { return _prevIntake_DmFedPerHd; } }
		
		/// <summary>
		/// A fraction, e.g. 50 DM over 100 as-fed gives 0.5. The 0 returned for zero as-fed is
		/// checked by the as-fed adjustment properties before they divide by it.
		/// </summary>
		public double					PrevIntake_DmPerc		{ get { if (this.PrevIntake_AsFedPerHd != 0) { return ((double) (this.PrevIntake_DmFedPerHd / this.PrevIntake_AsFedPerHd)); } else { return 0; } } }
		
		public string					PrevIntake_Tooltip		{ get { return _prevIntake_Tooltip; } }
		
		public int						PrevIntake_PercDaysInvalid		{ get { return _prevIntake_percDaysInvalid; } }
		
		public sAppetiteAdj				SAppetiteAdj		{ get { return _sAppetiteAdj; } }
		
		
		/// <summary>
		/// Returns 0 both for a zero entry and for no entry; AppetiteAdjExists tells the two apart.
		/// </summary>
		public double					AppetiteAdj	{ get { if (_sAppetiteAdj != null) { return _sAppetiteAdj.appetiteAdj; } else { return 0; } } }
		
		public bool					AppetiteAdjExists	{ get { if (_sAppetiteAdj != null) { return true; } else { return false; } } }
		
		/// <summary>
		/// Clamps the entry's size to the profile's maximum and keeps its sign. With a maximum of
		/// 0.05, an entry of 0.08 gives 0.05, −0.08 gives −0.05 and 0.03 passes through. It returns
		/// 0 whenever no bunk profile is set.
		/// </summary>
		public double					AppetiteAdj_Allowed	{ get {
																double	ret_num = this.AppetiteAdj;
																
																if (_bunkProfileData == null) {
																	return 0;
																}
																
																if (Math.Abs (this.AppetiteAdj) > _bunkProfileData.AppetiteAdjustment_MaxAmtToChange) {
																	if (this.AppetiteAdj > 0) {
																		ret_num = _bunkProfileData.AppetiteAdjustment_MaxAmtToChange;
																	} else {
																		ret_num = _bunkProfileData.AppetiteAdjustment_MaxAmtToChange * -1;
																	}
																}
																
																return ret_num;
															}
														}
														
		/// <summary>
		/// Applied only with an active profile that uses appetite adjustments, and only when the
		/// previous DM intake is not the double.MinValue marker. The DM-basis amount is divided by
		/// the previous DM fraction: 0.05 × 50 / 0.5 = 5 as-fed per head. A zero DM fraction
		/// returns 0 instead of dividing.
		/// </summary>
		public double					AppetiteAdj_AsfedPerHd_Adjustment	{ get {
																				//--lbsAsfedPerHd
																				if (_bunkProfileData != null && this.BunkProfileActive && _bunkProfileData.AdjustForAppetiteAdjustments == 1 && _prevIntake_DmFedPerHd != double.MinValue) {
																					if (this.PrevIntake_DmPerc == 0) { return 0.0; }
																					return ((double) (this.AppetiteAdj_Allowed * _prevIntake_DmFedPerHd / this.PrevIntake_DmPerc));
																				} else {
																					return 0.0;
																				}
																			}
																	}
		
		/// <summary>
		/// Same conditions as the as-fed form, without the division: 0.05 × 50 DM = 2.5 DM per
		/// head.
		/// </summary>
		public double					AppetiteAdj_DmfedPerHd_Adjustment	{ get {
																				//--lbsDmfedPerHd
																				if (_bunkProfileData != null && this.BunkProfileActive && _bunkProfileData.AdjustForAppetiteAdjustments == 1 && _prevIntake_DmFedPerHd != double.MinValue) {
																					return ((double) (this.AppetiteAdj_Allowed * _prevIntake_DmFedPerHd));
																				} else {
																					return 0.0;
																				}
																			}
																	}

		/// <summary>
		/// After fixed explanatory text, exactly one branch is added: no profile, inactive profile,
		/// or whether the profile uses appetite entries. The maximum is printed ×100 with one
		/// decimal, so 0.05 shows as 5.0%.
		/// </summary>
		public string					AppetiteAdj_Tooltip		{ get {
																		System.Text.StringBuilder	tooltip = new System.Text.StringBuilder ();
																		
																		tooltip.Append ("'Appetite Adjustments' are entered daily for each pen to indicate necessary increases or decreases to intake.");
																		tooltip.Append ("\n- These adjustments are entered as positive or negative percentages of the 'Previous Intake'.");
																		tooltip.Append ("\n- Example: A '+0.5'% 'Appetite' adjustment is entered for a pen because BST shots were recently given.");
																		tooltip.Append ("\n- 'Appetite' adjustments are similar to 'Global' adjustments, however 'Global' adjustments are not entered for each pen, but apply to the entire operation.");
																		tooltip.Append ("\n");
																		
																		if (_bunkProfileData == null) {
																			tooltip.Append ("\n- There is not a Bunk Management profile selected for this pen.  A 'Desired Intake' (or a new 'Suggested Target') will not be calculated for this pen.");
																		} else if (this.BunkProfileActive == false) {
																			tooltip.Append ("\n- The Bunk Management profile selected for this pen is not active.  A 'Desired Intake' (or a new 'Suggested Target') will not be calculated for this pen.");
																		} else {
																			if (_bunkProfileData.AdjustForAppetiteAdjustments == 1) {
																				tooltip.Append ("\n- The Bunk Management profile for this pen uses 'Appetite Adjustment' entries to adjust the 'Desired Intake'.");
																				tooltip.Append (string.Format ("\n  - The Bunk Management profile for this pen limits the 'Appetite Adjustment' entries {0:F1}%.", (_bunkProfileData.AppetiteAdjustment_MaxAmtToChange * 100)));
																				if (_bunkProfileData.AdjustForGlobalAdjustments == 1) {
																					tooltip.Append ("\n  - Note: These 'Appetite Adjustments' will be made in addition to any 'Global Adjustments' made.");
																				}
																				tooltip.Append (string.Format ("\n  - Note: The 'Appetite Adjustments' are made on a DmFed basis.  (The AsFed adjustment is calculated using the Dm % of the 'Previous Intake')."));
																			} else {
																				tooltip.Append ("\n- The Bunk Management profile for this pen does not use 'Appetite Adjustment' entries to determine a 'Desired Intake'.");
																			}
																		}
																		
																		return tooltip.ToString ();
																	}
															}
		
		/// <summary>
		/// The increase or decrease sentence is left out when AppetiteAdj is exactly 0. The
		/// decrease branch multiplies by −1 so a positive size is printed next to the word
		/// "decreased". The "exceeds" note appears only when AppetiteAdj_Allowed clamped the entry,
		/// and the quoted previous intake is the as-fed figure.
		/// </summary>
		public string					AppetiteAdj_AdjustmentAsFed_Tooltip		{ get {
																					System.Text.StringBuilder	tooltip = new System.Text.StringBuilder ();
																					
																					if (_bunkProfileData == null) {
																						tooltip.Append ("\n- There is not a Bunk Management profile selected for this pen.  A 'Desired Intake' (or a new 'Suggested Target') will not be calculated for this pen.");
																					} else if (this.BunkProfileActive == false) {
																						tooltip.Append ("\n- The Bunk Management profile selected for this pen is not active.  A 'Desired Intake' (or a new 'Suggested Target') will not be calculated for this pen.");
																					} else {
																						if (_bunkProfileData.AdjustForAppetiteAdjustments == 1) {
																							if (this.AppetiteAdj > 0) {
																								tooltip.Append (string.Format ("This adjustment increased the 'Desired Intake' ({0:F1}% of the 'Previous Intake':{1:F1}) because the Bunk Profile for this pen uses 'Appetite Adjustments' to determine 'Desired Intakes'.", (this.AppetiteAdj_Allowed * 100), this.PrevIntake_AsFedPerHd)); ;
																							} else if (this.AppetiteAdj < 0) {
																								tooltip.Append (string.Format ("This adjustment decreased the 'Desired Intake' ({0:F1}% of the 'Previous Intake':{1:F1}) because the Bunk Profile for this pen uses 'Appetite Adjustments' to determine 'Desired Intakes'.", (this.AppetiteAdj_Allowed * -1 * 100), this.PrevIntake_AsFedPerHd)); ;
																							}
																							if (this.AppetiteAdj != this.AppetiteAdj_Allowed) {
																								tooltip.Append (string.Format ("\n - Note: The 'Appetite Adjustment' of {0:F1}% exceeds the {1:F1}% 'Maximum Allowed Appetite Adjustment' allowed by the Bunk Management profile for this pen.  The maximum value will be used.", (this.AppetiteAdj * 100), (this.AppetiteAdj_Allowed * 100))); ;
																							}
																							
																							tooltip.Append (string.Format ("\n - Note: The 'Appetite Adjustments' are made on a DmFed basis.  (The AsFed adjustment is calculated using the Dm % of the 'Previous Intake')."));
																						} else {
																							tooltip.Append ("No 'Appetite Adjustments' were used to determine the 'Desired Intake' because the Bunk Management profile selected for this pen does not use 'Appetite Adjustments' entries when determining 'Desired Intakes'.");
																						}
																					}
																					
																					return tooltip.ToString ();
																				}
																		}
		
		/// <summary>
		/// Same text and branches as the as-fed tooltip, except that it quotes
		/// PrevIntake_DmFedPerHd as the previous intake.
		/// </summary>
		public string					AppetiteAdj_AdjustmentDmFed_Tooltip		{ get {
																					System.Text.StringBuilder	tooltip = new System.Text.StringBuilder ();
																					
																					if (_bunkProfileData == null) {
																						tooltip.Append ("\n- There is not a Bunk Management profile selected for this pen.  A 'Desired Intake' (or a new 'Suggested Target') will not be calculated for this pen.");
																					} else if (this.BunkProfileActive == false) {
																						tooltip.Append ("\n- The Bunk Management profile selected for this pen is not active.  A 'Desired Intake' (or a new 'Suggested Target') will not be calculated for this pen.");
																					} else {
																						if (_bunkProfileData.AdjustForAppetiteAdjustments == 1) {
																							if (this.AppetiteAdj > 0) {
																								tooltip.Append (string.Format ("This adjustment increased the 'Desired Intake' ({0:F1}% of the 'Previous Intake':{1:F1}) because the Bunk Profile for this pen uses 'Appetite Adjustments' to determine 'Desired Intakes'.", (this.AppetiteAdj_Allowed * 100), this.PrevIntake_DmFedPerHd)); ;
																							} else if (this.AppetiteAdj < 0) {
																								tooltip.Append (string.Format ("This adjustment decreased the 'Desired Intake' ({0:F1}% of the 'Previous Intake':{1:F1}) because the Bunk Profile for this pen uses 'Appetite Adjustments' to determine 'Desired Intakes'.", (this.AppetiteAdj_Allowed * -1 * 100), this.PrevIntake_DmFedPerHd)); ;
																							}
																							if (this.AppetiteAdj != this.AppetiteAdj_Allowed) {
																								tooltip.Append (string.Format ("\n - Note: The 'Appetite Adjustment' of {0:F1}% exceeds the {1:F1}% 'Maximum Allowed Appetite Adjustment' allowed by the Bunk Management profile for this pen.  The maximum value will be used.", (this.AppetiteAdj * 100), (this.AppetiteAdj_Allowed * 100))); ;
																							}
																							tooltip.Append (string.Format ("\n - Note: The 'Appetite Adjustments' are made on a DmFed basis.  (The AsFed adjustment is calculated using the Dm % of the 'Previous Intake')."));
																						} else {
																							tooltip.Append ("No 'Appetite Adjustments' were used to determine the 'Desired Intake' because the Bunk Management profile selected for this pen does not use 'Appetite Adjustments' entries when determining 'Desired Intakes'.");
																						}
																					}
																					
																					return tooltip.ToString ();
																				}
																		}
		
		
		/// <summary>
		/// Read from the _sGlobalAdj record, falling back to 0 when none is present;
		/// GlobalAdjExists tells a zero entry from a missing one.
		/// </summary>
		public double							GlobalAdj		{ get { if (_sGlobalAdj != null) { return _sGlobalAdj.globalAdj; } else { return 0; } } }
		
		public bool							GlobalAdjExists		{ get { if (_sGlobalAdj != null) { return true; } else { return false; } } }
		
		/// <summary>
		/// Same clamp as AppetiteAdj_Allowed but against GlobalAdjustment_MaxAmtToChange, e.g.
		/// −0.04 with a maximum of 0.02 gives −0.02; 0 without a profile.
		/// </summary>
		public double						GlobalAdj_Allowed	{ get {
																		double	ret_num = this.GlobalAdj;
																		
																		if (_bunkProfileData == null) {
																			return 0;
																		}
																		
																		if (Math.Abs (this.GlobalAdj) > _bunkProfileData.GlobalAdjustment_MaxAmtToChange) {
																			if (this.GlobalAdj > 0) {
																				ret_num = _bunkProfileData.GlobalAdjustment_MaxAmtToChange;
																			} else {
																				ret_num = _bunkProfileData.GlobalAdjustment_MaxAmtToChange * -1;
																			}
																		}
																		
																		return ret_num;
																	}
															}
		/// <summary>
		/// Same conversion as the appetite as-fed adjustment, but gated on
		/// AdjustForGlobalAdjustments: 0.02 × 50 / 0.5 = 2 as-fed per head.
		/// </summary>
		public double						GlobalAdj_AsfedPerHd_Adjustment	{ get {
																				//--lbsAsfedPerHd
																				if (_bunkProfileData != null && this.BunkProfileActive && _bunkProfileData.AdjustForGlobalAdjustments == 1 && _prevIntake_DmFedPerHd != double.MinValue) {
																					if (this.PrevIntake_DmPerc == 0) { return 0.0; }
																					return ((double) (this.GlobalAdj_Allowed * _prevIntake_DmFedPerHd / this.PrevIntake_DmPerc));
																				} else {
																					return 0.0;
																				}
																			}
																	}

		/// <summary>
		/// DM-basis global adjustment, e.g. 0.02 × 50 = 1 DM per head, under the same gating as the
		/// as-fed form.
		/// </summary>
		public double						GlobalAdj_DmfedPerHd_Adjustment	{ get {
																				//--lbsDmfedPerHd
																				if (_bunkProfileData != null && this.BunkProfileActive && _bunkProfileData.AdjustForGlobalAdjustments == 1 && _prevIntake_DmFedPerHd != double.MinValue) {
																					return ((double) (this.GlobalAdj_Allowed * _prevIntake_DmFedPerHd));
																				} else {
																					return 0.0;
																				}
																			}
																	}

		/// <summary>
		/// Follows the same structure as the appetite tooltip and notes when appetite adjustments
		/// also apply, but it has no DmFed-basis note.
		/// </summary>
		public string					GlobalAdj_Tooltip		{ get {
																		System.Text.StringBuilder	tooltip = new System.Text.StringBuilder ();
																		

																		tooltip.Append ("'Global Adjustments' are entered daily for the entire operation to indicate necessary increases or decreases to intake..");
																		tooltip.Append ("\n- These adjustments are entered as positive or negative percentages of the 'Previous Intake'.");
																		tooltip.Append ("\n- Example: A '-0.5'% 'Global' adjustment is entered for a pen because the weather forecast indicate an extreme temperature increase.");
																		tooltip.Append ("\n- 'Global Adjustments' are similar to 'Appetite Adjustments', however 'Appetite Adjustments' are entered for each pen, and do not apply to the entire operation.");
																		tooltip.Append ("\n");
																		
																		if (_bunkProfileData == null) {
																			tooltip.Append ("\n- There is not a Bunk Management profile selected for this pen.  A 'Desired Intake' (or a new 'Suggested Target') will not be calculated for this pen.");
																		} else if (this.BunkProfileActive == false) {
																			tooltip.Append ("\n- The Bunk Management profile selected for this pen is not active.  A 'Desired Intake' (or a new 'Suggested Target') will not be calculated for this pen.");
																		} else {
																			if (_bunkProfileData.AdjustForGlobalAdjustments == 1) {
																				tooltip.Append ("\n- The Bunk Management profile for this pen uses 'Global Adjustment' entries to adjust the 'Desired Intake'.");
																				tooltip.Append (string.Format ("\n  - The Bunk Management profile for this pen limits the 'Global Adjustment' entries {0:F1}%.", (_bunkProfileData.GlobalAdjustment_MaxAmtToChange * 100)));
																				
																				if (_bunkProfileData.AdjustForAppetiteAdjustments == 1) {
																					tooltip.Append ("\n  - Note: These 'Global Adjustments' will be made in addition to any 'Appetite Adjustments' made.");
																				}
																				
																			} else {
																				tooltip.Append ("\n- The Bunk Management profile for this pen does not use 'Global Adjustment' entries to make adjustments to the 'Desired Intake'.");
																			}
																		}
																		
																		return tooltip.ToString ();
																	}
															}
		
	
	}
}

/*
 * Wraps one ingredient's records (sIngr, sIngrDm, sIngrDm_Comparative and sIngrInv) behind
 * properties, derives stock, cost and daily-usage figures from them, and writes edits back through
 * EzDB. Instances are cached in a static Hashtable keyed by ingredient ID and tied to one calendar
 * day: the Constructor overloads return the cached object when present and empty the whole cache
 * when called with another day. Static Get*Data switches decide which optional parts GetData
 * loads, and callers often switch one on around a fetch and then restore it. Setters only change
 * the in-memory record and raise an _update* flag. UpdateDb later compares each record with its
 * *Orig snapshot and the stored copy to merge or reject concurrent changes, and refreshes every
 * cached ingredient when a Dm, comparative or inventory record was written.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using LANNOLOR.DB4CLR;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Refresh() overrides the BaseUtility member. GetAllIngrDatas and AddIngr pass lists of these
	/// objects to DispOrderCollection for ordering.
	/// </summary>
	public class IngrData : BaseUtility, IDispOrder
	{
		/// <summary>
		/// Shared cache of IngrData objects keyed by ingredient ID (an int). It is emptied by
		/// ClearHashTables and ClearAll, and whenever a Constructor call arrives with a date on a
		/// different day from _hashDateTime. DeleteIngr removes the deleted ingredient's entry.
		/// </summary>
		private static Hashtable	_allIngrDatasHT		= new Hashtable();
		/// <summary>
		/// Day the cache belongs to; only its Date part is compared. ClearAll resets it to tick 0,
		/// so the next Constructor call adopts that call's own day.
		/// </summary>
		private static DateTime	_hashDateTime   		= DateTime.Now;

		/// <summary>
		/// Set only by the private constructor. Objects made by the internal constructor leave it
		/// null, and every member that reads _ezDB or ezDB needs it set.
		/// </summary>
		private EzDB			_ezDB;
		/// <summary>
		/// Day and time the object was built for. The GetData_* loaders, GetGroupItem, GetCompItem
		/// and the projection properties read it. Setting it through the dateTime property also
		/// raises _dateTimeChanged.
		/// </summary>
		private DateTime		_dateTime;
		/// <summary>
		/// DateTime.MinValue means the creation date has not been fetched yet. GetIngrCreationDate
		/// fills it once and then serves the cached value.
		/// </summary>
		private DateTime	_creationDate		= DateTime.MinValue;
		/// <summary>
		/// When true, UpdateDb(UpdateRec) saves at _dateTime instead of DateTime.Now. It is cleared
		/// only after a successful save.
		/// </summary>
		private bool			_dateTimeChanged;

		/// <summary>
		/// Working copy changed by the property setters. UpdateDb may replace it with a merged copy
		/// of the stored record.
		/// </summary>
		private	sIngr			_sIngr;
		/// <summary>
		/// Snapshot from the last load or save. UpdateDb uses it twice: fields that differ from
		/// _sIngr count as this object's edits, and a dateTime that differs from the stored row
		/// means someone else saved after the snapshot.
		/// </summary>
		private	sIngr			_sIngrOrig;
		/// <summary>
		/// Raised by nearly every sIngr setter. While it is false, UpdateDb skips the sIngr block
		/// and its category, surcharge and loading-alert side updates.
		/// </summary>
		private	bool			_updateSIngr;

		/// <summary>
		/// Working Dm record. It starts blank with only ingrID set, and Constructor fills it from
		/// the database.
		/// </summary>
		private	sIngrDm			_sIngrDm;
		/// <summary>
		/// Snapshot of the Dm record. It is null until Constructor or the internal constructor sets
		/// it, and Refresh skips the Dm reread while it is null.
		/// </summary>
		private	sIngrDm			_sIngrDmOrig;
		private	bool			_updateSIngrDm;

		/// <summary>
		/// Comparative record and its snapshot, kept the same way as the Dm pair. UpdateDb also
		/// copies a changed comparativeDm forward to later dates.
		/// </summary>
		private	sIngrDm_Comparative	_sIngrDm_Comparative;
		private	sIngrDm_Comparative	_sIngrDmOrig_Comparative;
		private	bool				_updateSIngrDm_Comparative;

		//SIngr flags for UpdateDb
		private	bool			_updateCategory;
		/// <summary>
		/// Each of these three flags asks UpdateDb for one extra EzDB call after PutIngredient. The
		/// matching setter raises it together with _updateSIngr, and it is cleared once that call
		/// has run, even if the call fails.
		/// </summary>
		private	bool			_updateSurchargeType;
		/// <summary>
		/// Set by LdingAlertMinTransitionTime; drives the UpdateLdingAlertMinTransitionTime call in
		/// UpdateDb.
		/// </summary>
		private bool			_updateLdingAlertMinTransitionTime;
		/// <summary>
		/// Set by LdingAlertMaxLoadingRateAllowed; drives the UpdateLdingAlertMaxLoadingRate call
		/// in UpdateDb.
		/// </summary>
		private bool			_updateLdingAlertMaxLoadingRate;

		/// <summary>
		/// Filled by GetData_Location through LocationData.Constructor and null until then.
		/// LocationName returns an empty string while it is null, and SLocationID reads through it
		/// directly.
		/// </summary>
		private	LocationData	_locationData;

		/// <summary>
		/// Daily Dm target usage. GetUsage zeroes it on every cached ingredient and then adds to
		/// it, or copies it from the history summary.
		/// </summary>
		private	double			_dailyTtlDmTgtUsage;
		/// <summary>
		/// Daily actual Dm usage. Only the history-summary branch of GetUsage sets it; the
		/// pen-target branch leaves it untouched.
		/// </summary>
		private	double			_dailyTtlDmActUsage;

		/// <summary>
		/// Inventory record. It starts blank with only ingrID set until GetData_Inventory reads the
		/// stored row.
		/// </summary>
		private	sIngrInv		_sIngrInv;
		/// <summary>
		/// Inventory snapshot. It stays null until inventory is loaded, and Refresh and Initialize
		/// check for null before using it.
		/// </summary>
		private	sIngrInv		_sIngrInvOrig;
		/// <summary>
		/// Raised by every inventory and cost setter. It makes UpdateDb run the inventory block,
		/// which can rewrite later days and recalc ending inventories.
		/// </summary>
		private	bool			_updateSIngrInv;
		/// <summary>
		/// Raised by SLocationID. It makes UpdateDb save _locationData with UpdateRec.Always.
		/// </summary>
		private	bool			_updateSLocation;

		/// <summary>
		/// Per-object markers that a loader has already run. GetData tests them so each part loads
		/// at most once per object, even across cache hits.
		/// </summary>
		private	bool			_haveInventoryData		= false;
		private	bool			_haveLocationData		= false;
		private	bool			_haveScaleEffectData	= false;
		private	bool			_haveCompItemData		= false;

		/// <summary>
		/// Process-wide switches read by GetData, shared by all instances. A part is loaded only
		/// when its switch is on and this object lacks it. ClearAll turns all four off.
		/// </summary>
		private	static	bool			_getLocationData		= false;
		private	static	bool			_getScaleEffectData		= false;
		private	static	bool			_getCompItemData		= false;
		private	static	bool			_getInventoryData		= false;

		// for IDispOrder
		private	int		_dispOrderTmp;

		/// <summary>
		/// Gives out the live cache, not a copy; DeleteIngr removes entries through it.
		/// </summary>
		public static Hashtable AllIngrDatasHT
		{
			get {return _allIngrDatasHT;}
		}

		/// <summary>
		/// The EzDB this object was built with; null for objects from the internal constructor.
		/// </summary>
		public	EzDB ezDB
		{
			get {return _ezDB;}
		}

		/// <summary>
		/// Changing the date here reloads nothing. Parts already loaded keep their old values
		/// because GetData skips them. Only later loaders and UpdateDb(UpdateRec) use the new date.
		/// </summary>
		public DateTime dateTime
		{
			get {return _dateTime;}
			set {_dateTime = value; _dateTimeChanged = true;} //M00011 new property DateTimeChanged
		}
		public	sIngr SIngr
		{
			get {return _sIngr;}
		}

		/// <summary>
		/// Any nonzero inactiveFlag counts as inactive. The setter stores 1 or 0 through
		/// Convert.ToByte.
		/// </summary>
		public bool Inactive
		{
			get
			{
				if (SIngr.inactiveFlag != 0) 
					return true; //inactive
				else
					return false;
			}
			set
			{
				SIngr.inactiveFlag = Convert.ToByte(value); 
				_updateSIngr = true;
			}
		}
		/// <summary>
		/// The setter does not raise _updateSIngr, so a new ID reaches the database only when
		/// another change makes the record dirty.
		/// </summary>
		public int IngrID
		{
			get {return SIngr.ingrID;}
			set {SIngr.ingrID = value;} //M00011 removed _updateSIngr = true
		}
		/// <summary>
		/// The setter silently ignores premixes (PreID &gt; 0) and leaves the record clean. Rename
		/// writes _sIngr.name directly and so bypasses this check.
		/// </summary>
		public string Name
		{
			get {return SIngr.name;}
			set {if(!IsPremix) { SIngr.name = value; _updateSIngr = true;}}
		}
		public string Name2
		{
			get {return SIngr.name2;}
			set {if(!IsPremix) { SIngr.name2 = value; _updateSIngr = true;}}
		}

		/// <summary>
		/// True exactly when IsPremix is false, matching the guard in the Name and Name2 setters.
		/// </summary>
		public bool IsRenameable
		{
			get	{ 
						if (!IsPremix)
							return true;
						return false;
				} 
		}

		public long DepleteDate
		{
			get {return SIngr.depleteDate;}
			set {SIngr.depleteDate = value; _updateSIngr = true;}
		}

		public int LocationID
		{
			get {return SIngr.locationID;}
			set {SIngr.locationID = value; _updateSIngr = true;}
		}

		/// <summary>
		/// Nonzero means the ingredient is itself a premix. UpdateDb forces inventory tracking on,
		/// GetUsage expands its share, and DeleteIngr cascades into the premix.
		/// </summary>
		public int PreID
		{
			get {return SIngr.preID;}
			set {SIngr.preID = value; _updateSIngr = true;}
		}

		/// <summary>
		/// Only a positive PreID counts here. GetUsage, UpdateDb and DeleteIngr test PreID != 0
		/// instead.
		/// </summary>
		public bool IsPremix
		{
			get {if (PreID > 0) return true; return false;}
		}

		public short RecipeNum
		{
			get {return SIngr.recipeNum;}
			set {SIngr.recipeNum = value; _updateSIngr = true;}
		}

		public short OutWarning
		{
			get {return SIngr.outWarning;}
			set {SIngr.outWarning = value; _updateSIngr = true;}
		}

		public string Description
		{
			get {return SIngr.description;}
			set {SIngr.description = value; _updateSIngr = true;}
		}
	
		/// <summary>
		/// Upper-cases on both read and write; setting "corn" stores and returns "CORN". A null
		/// value throws from ToUpper in the setter.
		/// </summary>
		public string ShortName
		{
			get {return SIngr.shortName.ToUpper();}
			set 
			{	
				SIngr.shortName = value.ToUpper(); 
				_updateSIngr = true;
			}
		}

		public string ShortName2
		{
			get {return SIngr.shortName2;}
			set {SIngr.shortName2 = value; _updateSIngr = true;}
		}

		/// <summary>
		/// Also raises _updateCategory, so UpdateDb reclassifies the ingredient and moves it
		/// between auto-category groups.
		/// </summary>
		public byte Category
		{
			get {return SIngr.category;}
			set {SIngr.category = value;  _updateCategory = true;  _updateSIngr = true;}
		}

		public byte DmLocked
		{
			get {return SIngr.DMLockedFlag;}
			set {SIngr.DMLockedFlag = value; _updateSIngr = true;}
		}

		/// <summary>
		/// Persisted display order, saved with sIngr. DispOrderTmp below is never saved.
		/// </summary>
		public int DispOrder
		{
			get {return _sIngr.dispOrder;}
			set {_sIngr.dispOrder = value; _updateSIngr = true;}
		}

		/// <summary>
		/// Scratch order value held only in memory and not part of any record.
		/// </summary>
		public int DispOrderTmp
		{
			get {return _dispOrderTmp;}
			set {_dispOrderTmp = value;}
		}

		/// <summary>
		/// The enum is stored as the byte deliveryBasisFlag; values are cast both ways without a
		/// range check.
		/// </summary>
		public IngrDeliveryBasis DeliveryBasis
		{
			get { return (IngrDeliveryBasis) SIngr.deliveryBasisFlag; }
			set {SIngr.deliveryBasisFlag = (byte)value; _updateSIngr = true;}
		}
		
		public double BaleWeight
		{
			get {return SIngr.baleWeight;}
			set {SIngr.baleWeight = value; _updateSIngr = true;}
		}

		/// <summary>
		/// One of five transfer-ingredient slots holding ingredient IDs. When an ingredient is
		/// deleted, DeleteIngr sets every slot pointing at it to 0 and saves the owner.
		/// </summary>
		public int TransferIngrID1
		{
			get {return SIngr.transferIngrID1;}
			set {SIngr.transferIngrID1 = value; _updateSIngr = true;}
		}

		public int TransferIngrID2
		{
			get {return SIngr.transferIngrID2;}
			set {SIngr.transferIngrID2 = value; _updateSIngr = true;}
		}

		public int TransferIngrID3
		{
			get {return SIngr.transferIngrID3;}
			set {SIngr.transferIngrID3 = value; _updateSIngr = true;}
		}

		public int TransferIngrID4
		{
			get {return SIngr.transferIngrID4;}
			set {SIngr.transferIngrID4 = value; _updateSIngr = true;}
		}

		public int TransferIngrID5
		{
			get {return SIngr.transferIngrID5;}
			set {SIngr.transferIngrID5 = value; _updateSIngr = true;}
		}

		/// <summary>
		/// Only a stored 1 means disallowed; any other byte reads as allowed. The setter writes 0
		/// for true and 1 for false.
		/// </summary>
		public bool AllowDelivery
		{
			get 
			{
				if (_sIngr.disallowDelivery == 1)
					return false;
				else
					return true;
			}
			set 
			{
				if (value)
					_sIngr.disallowDelivery = 0;
				else
					_sIngr.disallowDelivery = 1;

				_updateSIngr = true;
			}
		}

		/// <summary>
		/// Same 0/1 encoding as AllowDelivery, on disallowSold.
		/// </summary>
		public bool AllowSold
		{
			get 
			{
				if (_sIngr.disallowSold == 1)
					return false;
				else
					return true;
			}
			set 
			{
				if (value)
					_sIngr.disallowSold = 0;
				else
					_sIngr.disallowSold =  1;

				_updateSIngr = true;
			}
		}

		/// <summary>
		/// Same 0/1 encoding as AllowDelivery, on disallowTransfer.
		/// </summary>
		public bool AllowTransfer
		{
			get 
			{
				if (_sIngr.disallowTransfer == 1)
					return false;
				else
					return true;
			}
			set 
			{
				if (value)
					_sIngr.disallowTransfer = 0;
				else
					_sIngr.disallowTransfer = 1;

				_updateSIngr = true;
			}
		}

		/// <summary>
		/// Besides marking sIngr dirty, it raises _updateSurchargeType so UpdateDb also calls
		/// UpdateIngrSurchargeType.
		/// </summary>
		public IngrDeliverySurchargeType DeliverySurchargeType
		{
			get { return (IngrDeliverySurchargeType) SIngr.deliverySurchargeFlag; }
			set 
			{
				SIngr.deliverySurchargeFlag = (byte)value;
				_updateSurchargeType = true;
				_updateSIngr = true;
			}
		}

		/// <summary>
		/// Also raises _updateLdingAlertMinTransitionTime for the extra UpdateDb call. AddIngr can
		/// set the initial value through its transitionTime argument.
		/// </summary>
		public int LdingAlertMinTransitionTime
		{
			get { return _sIngr.ldingAlertMinTransitionTime; }
			set 
			{
				_sIngr.ldingAlertMinTransitionTime = value;
				_updateLdingAlertMinTransitionTime = true;
				_updateSIngr = true;
			}
		}

		/// <summary>
		/// Also raises _updateLdingAlertMaxLoadingRate for the extra UpdateDb call.
		/// </summary>
		public int LdingAlertMaxLoadingRateAllowed
		{
			get { return _sIngr.ldingAlertMaxLoadingRateAllowed; }
			set 
			{
				_sIngr.ldingAlertMaxLoadingRateAllowed = value;
				_updateLdingAlertMaxLoadingRate = true;
				_updateSIngr = true;
			}
		}

		/// <summary>
		/// Stored as a byte and cast to EZfeedExportType. AddIngr seeds this and the next four
		/// export switches from the Settings defaults.
		/// </summary>
		public EZfeedExportType ExportNameToEZweights
		{
			get { return (EZfeedExportType) _sIngr.exportNameToEZweights; }
			set 
			{
				_sIngr.exportNameToEZweights = (byte)value;
				_updateSIngr = true;
			}
		}

		public EZfeedExportType ExportDmPercToEZweights
		{
			get { return (EZfeedExportType) _sIngr.exportDmPercToEZweights; }
			set 
			{
				_sIngr.exportDmPercToEZweights = (byte)value;
				_updateSIngr = true;
			}
		}

		public EZfeedExportType ExportCostToEZweights
		{
			get { return (EZfeedExportType) _sIngr.exportCostToEZweights; }
			set 
			{
				_sIngr.exportCostToEZweights = (byte)value;
				_updateSIngr = true;
			}
		}

		public EZfeedExportType ExportTransferIngrsToEZweights
		{
			get { return (EZfeedExportType) _sIngr.exportTransferIngrsToEZweights; }
			set 
			{
				_sIngr.exportTransferIngrsToEZweights = (byte)value;
				_updateSIngr = true;
			}
		}

		public EZfeedExportType ExportAllowSettingToEZweights
		{
			get { return (EZfeedExportType) _sIngr.exportAllowSettingToEZweights; }
			set 
			{
				_sIngr.exportAllowSettingToEZweights = (byte)value;
				_updateSIngr = true;
			}
		}

		/// <summary>
		/// Read-only here. DeleteIngr sets it to 1 when it marks the ingredient deleted.
		/// </summary>
		public byte DeleteFlagSIngr
		{
			get {return SIngr.deletedFlag;}
		}

		/// <summary>
		/// Reads and writes through _locationData, which GetData_Location fills. Writing marks the
		/// location record, not sIngr, for saving.
		/// </summary>
		public int SLocationID
		{
			get {return _locationData.LocationID;}
			set {_locationData.LocationID = value; _updateSLocation = true;}
		}
			
		/// <summary>
		/// Empty string while location data has not been loaded.
		/// </summary>
		public string LocationName
		{
			get {if (_locationData == null) return String.Empty; return _locationData.Name;} //m10072
		}
		
		/// <summary>
		/// Replaces the whole Dm record and marks it dirty. _sIngrDmOrig is left alone, so UpdateDb
		/// still compares against the last loaded version.
		/// </summary>
		public	sIngrDm SIngrDm
		{
			get {return _sIngrDm;}
			set {_sIngrDm = value; _updateSIngrDm = true;}
		}

		/// <summary>
		/// Factor between Dm-fed and as-fed figures throughout this class: as-fed units = Dm-fed
		/// units / DmPerc. For example, with DmPerc 0.5, 1000 Dm-fed units are 2000 as-fed.
		/// </summary>
		public double DmPerc
		{
			get{return SIngrDm.dataValue;}
			set{SIngrDm.dataValue = value;  _updateSIngrDm = true;}
		}
		public byte DeleteFlagSIngrDm
		{
			get {return SIngrDm.deletedFlag;}
		}

		/// <summary>
		/// Returns the live record, so fields changed through it directly do not raise
		/// _updateSIngrInv.
		/// </summary>
		public	sIngrInv SIngrInv
		{
			get {return _sIngrInv;}
		}

		/// <summary>
		/// Stored ending inventory, in Dm-fed units. Every other inventory and cost-total view
		/// derives from it.
		/// </summary>
		public double EndInvUnitsDmFed
		{
			get {return SIngrInv.endInv;}
			set {SIngrInv.endInv = value; _updateSIngrInv = true;}
		}

		/// <summary>
		/// Tons are units / EzDB.LbsPerTon; the setter multiplies back and stores units.
		/// </summary>
		public double EndInvTonsDmFed
		{
			get {return EndInvUnitsDmFed / EzDB.LbsPerTon;}
			set {EndInvUnitsDmFed = value * EzDB.LbsPerTon; _updateSIngrInv = true;}
		}

		/// <summary>
		/// Returns 0 when DmPerc is 0 instead of dividing. The setter stores value * DmPerc, so
		/// 2000 as-fed at DmPerc 0.5 stores 1000; with DmPerc 0 any value stores 0.
		/// </summary>
		public double EndInvUnitsAsFed
		{
			get {if (DmPerc != 0)
					return EndInvUnitsDmFed / DmPerc;
				 return 0;
				}
			set {EndInvUnitsDmFed = value * DmPerc; _updateSIngrInv = true;}
		}

		/// <summary>
		/// Chains the as-fed unit conversion with the LbsPerTon scale, in both directions.
		/// </summary>
		public double EndInvTonsAsFed
		{
			get {return EndInvUnitsAsFed / EzDB.LbsPerTon;}
			set {EndInvUnitsAsFed = value * EzDB.LbsPerTon; _updateSIngrInv = true;}
		}

		/// <summary>
		/// Stored unitCost per Dm-fed unit; the cost views below derive from it.
		/// </summary>
		public double CostPerUnitDmFed
		{
			get {return SIngrInv.unitCost;}
			set {SIngrInv.unitCost = value; _updateSIngrInv = true;}
		}

		/// <summary>
		/// The setter marks the record dirty through the CostPerUnitDmFed setter it calls.
		/// </summary>
		public double CostPerTonDmFed
		{
			get {return CostPerUnitDmFed * EzDB.LbsPerTon;}
			set {CostPerUnitDmFed = value / EzDB.LbsPerTon;}
		}

		/// <summary>
		/// Cost scales the opposite way to quantity: cost per as-fed unit = cost per Dm-fed unit *
		/// DmPerc, so 4.00 at DmPerc 0.5 gives 2.00. The setter divides back and stores 0 when
		/// DmPerc is 0.
		/// </summary>
		public double CostPerUnitAsFed
		{
			get {return CostPerUnitDmFed *  DmPerc;}
			set {
					if (DmPerc != 0)
						CostPerUnitDmFed = value / DmPerc;
					else
						CostPerUnitDmFed = 0;

					 _updateSIngrInv = true;
				}
		}

		/// <summary>
		/// Combines the as-fed conversion with the LbsPerTon scale; 0 in and out when DmPerc is 0.
		/// </summary>
		public double CostPerTonAsFed
		{
			get {return CostPerUnitAsFed * EzDB.LbsPerTon;}
			set {CostPerUnitAsFed = value / EzDB.LbsPerTon; _updateSIngrInv = true;}
		}

		/// <summary>
		/// Total = Dm-fed unit cost * Dm-fed ending inventory. Setting 500 over 250 units stores a
		/// unit cost of 2; with no inventory the unit cost becomes 0.
		/// </summary>
		public double CostTtl
		{
			get {return CostPerUnitDmFed * EndInvUnitsDmFed;}
			set {
					if (EndInvUnitsDmFed != 0)
						CostPerUnitDmFed = value / EndInvUnitsDmFed;
					else
						CostPerUnitDmFed = 0;


					_updateSIngrInv = true;
				}
		}

		/// <summary>
		/// Second price, stored in unitValue, with the same per-unit, per-ton, as-fed and total
		/// views as the unitCost family above.
		/// </summary>
		public double MCostPerUnitDmFed
		{
			get {return SIngrInv.unitValue;}
			set {SIngrInv.unitValue = value; _updateSIngrInv = true;}
		}

		public double MCostPerTonDmFed
		{
			get {return MCostPerUnitDmFed * EzDB.LbsPerTon;}
			set {MCostPerUnitDmFed = value / EzDB.LbsPerTon; _updateSIngrInv = true;}
		}

		/// <summary>
		/// Multiplies by DmPerc on read. The setter stores 0 when DmPerc is 0.
		/// </summary>
		public double MCostPerUnitAsFed
		{
			get {return MCostPerUnitDmFed * DmPerc;}
			set {
					if (DmPerc != 0)
						MCostPerUnitDmFed = value / DmPerc;
					else
						MCostPerUnitDmFed = 0;

					 _updateSIngrInv = true;
				}
		}

		public double MCostPerTonAsFed
		{
			get {return MCostPerUnitAsFed * EzDB.LbsPerTon;}
			set {MCostPerUnitAsFed = value / EzDB.LbsPerTon; _updateSIngrInv = true;}
		}

		/// <summary>
		/// Spreads a total over the Dm-fed ending inventory, as CostTtl does, and stores 0 when
		/// there is none.
		/// </summary>
		public double MCostTtl
		{
			get {return MCostPerUnitDmFed * EndInvUnitsDmFed;}
			set {
					if (EndInvUnitsDmFed != 0)
						MCostPerUnitDmFed = value / EndInvUnitsDmFed;
					else
						MCostPerUnitDmFed = 0;

					_updateSIngrInv = true;
				}
		}

		/// <summary>
		/// UpdateDb forces it to 1 when PreID is nonzero. When it is 0 at save time, endInv, ttlFed
		/// and ttlMisc are zeroed.
		/// </summary>
		public byte TrackInventoryFlag
		{
			get {return _sIngrInv.trackInventoryFlag;}
			set {_sIngrInv.trackInventoryFlag = value; _updateSIngrInv = true;}
		}

		public byte DeleteFlagSIngrInv
		{
			get {return SIngrInv.deletedFlag;}
		}

		/// <summary>
		/// Internal read-only views of the per-object loaded markers.
		/// </summary>
		internal	bool			HaveInventoryData	{get {return _haveInventoryData;}}
		internal	bool			HaveLocationData	{get {return _haveLocationData;}}
		internal	bool			HaveScaleEffectData	{get {return _haveScaleEffectData;}}
		internal	bool			HaveCompItemData	{get {return _haveCompItemData;}}

		/// <summary>
		/// Static accessors for the load switches; changing one affects GetData on every instance.
		/// </summary>
		public static	bool	GetInventoryData	{get {return _getInventoryData;} set {_getInventoryData = value;}}
		public static	bool	GetLocationData		{get {return _getLocationData;} set {_getLocationData = value;}}
		public static	bool	GetScaleEffectData	{get {return _getScaleEffectData;} set {_getScaleEffectData = value;}}
		public static	bool	GetCompItemData		{get {return _getCompItemData;} set {_getCompItemData = value;}}
		
		/// <summary>
		/// Target minus actual, floored at 0. A target of 800 and actual use of 300 give 500;
		/// actual use of 900 gives 0.
		/// </summary>
		public double DmFedDailyTtlRemainingUsageUnits
		{
			get
			{
                if (_dailyTtlDmTgtUsage > _dailyTtlDmActUsage)
                    return _dailyTtlDmTgtUsage - _dailyTtlDmActUsage;
                return (0);
			}
		}

		/// <summary>
		/// Same floor-at-zero rule on the as-fed values. Both sides are 0 when DmPerc is 0.
		/// </summary>
		public double AsFedDailyTtlRemainingUsageUnits
		{
			get 
			{
				if (AsFedDailyTtlTgtUsageUnits > AsFedDailyTtlActUsageUnits)
					return AsFedDailyTtlTgtUsageUnits - AsFedDailyTtlActUsageUnits;
				return (0);
			}
		}

		/// <summary>
		/// As-fed remainder scaled by EzDB.LbsPerTon.
		/// </summary>
		public double AsFedDailyTtlRemainingUsageTons
		{
			get {return AsFedDailyTtlRemainingUsageUnits / EzDB.LbsPerTon;}
		}

		public double DmFedDailyTtlActUsageUnits
		{
			get {return _dailyTtlDmActUsage;}
		}
		public double DmFedDailyTtlActUsageTons
		{
			get {return _dailyTtlDmActUsage / EzDB.LbsPerTon;}
		}

		/// <summary>
		/// Returns 0 when DmPerc is 0 instead of dividing.
		/// </summary>
		public double AsFedDailyTtlActUsageUnits
		{
			get {if (DmPerc == 0)
					return 0;
				 return _dailyTtlDmActUsage / DmPerc;
				}
		}
		public double AsFedDailyTtlActUsageTons
		{
			get {return AsFedDailyTtlActUsageUnits / EzDB.LbsPerTon;}
		}

		public double DmFedDailyTtlTgtUsageUnits
		{
			get {return _dailyTtlDmTgtUsage;}
		}
		public double DmFedDailyTtlTgtUsageTons
		{
			get {return _dailyTtlDmTgtUsage / EzDB.LbsPerTon;}
		}

		/// <summary>
		/// Returns 0 when DmPerc is 0; otherwise the Dm target divided by DmPerc.
		/// </summary>
		public double AsFedDailyTtlTgtUsageUnits
		{
			get {if (DmPerc == 0)
					return 0;
				 return _dailyTtlDmTgtUsage / DmPerc;
				}
		}
		public double AsFedDailyTtlTgtUsageTons
		{
			get {return AsFedDailyTtlTgtUsageUnits / EzDB.LbsPerTon;}
		}

		/// <summary>
		/// Priced on target usage, not actual: a target of 500 units at 0.10 per unit gives 50.
		/// </summary>
		public double CostDailyTtlUsage
		{
			get {return _dailyTtlDmTgtUsage * CostPerUnitDmFed;}
		}

		/// <summary>
		/// Same as CostDailyTtlUsage but priced with unitValue.
		/// </summary>
		public double MCostDailyTtlUsage
		{
			get {return _dailyTtlDmTgtUsage * MCostPerUnitDmFed;}
		}

		/// <summary>
		/// Stored ending inventory minus what is still to be fed today. It can go negative: 300 on
		/// hand with 500 still to feed gives -200.
		/// </summary>
		public double EndInvUnitsDmFed_RemainingAfterToday
		{
			get{return _sIngrInv.endInv - DmFedDailyTtlRemainingUsageUnits;}
		}

		/// <summary>
		/// Days the stock lasts after today at the daily target, fractional part included. Example:
		/// endInv 2300, target 500, actual 300 leaves 200 for today and 2100 after it, which is 4.2
		/// days. Returns 0 when the target is 0, stock is not positive, or the result is not
		/// positive.
		/// </summary>
		public double ProjNumDaysLeftAfterToday
		{
			get
			{
				if (_dailyTtlDmTgtUsage == 0  ||  _sIngrInv.endInv <= 0)
					return 0;

				double	projDays = EndInvUnitsDmFed_RemainingAfterToday / _dailyTtlDmTgtUsage;
				if (projDays > 0)
					return projDays;
				return 0;
			}
		}

		/// <summary>
		/// Counts the projected days from the last tick of dateTime's day. With 4.2 days, the
		/// result is 4.2 days after that day's final tick. DateTime.MaxValue is returned when the
		/// day count is not below the span left before MaxValue.
		/// </summary>
		public DateTime ProjDepleteDate
		{
			get
			{
				DateTime	projDsolvTime	= DateTime.MaxValue;
				// The span from dateTime to DateTime.MaxValue, used as the upper bound on the day
				// count.
				TimeSpan	tsDiffAsPossible= DateTime.MaxValue - dateTime;

				if (ProjNumDaysLeftAfterToday < tsDiffAsPossible.TotalDays)
				{
					// Built in steps: midnight of dateTime's day, plus one day, minus one tick.
					DateTime	tdyAtMidnight	= dateTime;
					tdyAtMidnight				= tdyAtMidnight.Date;
					tdyAtMidnight				= tdyAtMidnight.AddDays(1);
					tdyAtMidnight				= tdyAtMidnight.AddTicks(-1);

					projDsolvTime				= tdyAtMidnight.AddDays(ProjNumDaysLeftAfterToday);
				}

				return projDsolvTime;
			}
		}

		/// <summary>
		/// "almost never" marks the same overflow case as ProjDepleteDate; otherwise it is the
		/// short date in the current culture.
		/// </summary>
		public string ProjDepleteDate_Str
		{
			get
			{
				string		dateStr			= "almost never";
				TimeSpan	tsDiffAsPossible= DateTime.MaxValue - dateTime;

				if (ProjNumDaysLeftAfterToday < tsDiffAsPossible.TotalDays)
				{
					dateStr = ProjDepleteDate.ToShortDateString();
				}

				return dateStr;
			}
		}

		/// <summary>
		/// Fractional part of the projected days: 4.2 days gives 0.2, the share of the final day's
		/// target that stock still covers.
		/// </summary>
		public double ProjPercFedFinalDay
		{
			get
			{
				if (ProjNumDaysLeftAfterToday <= 0)
					return 0;

				double	percOfFinalDay;
				double	numDaysTrunc;
	
				numDaysTrunc		= Math.Truncate(ProjNumDaysLeftAfterToday);
				percOfFinalDay		= ProjNumDaysLeftAfterToday - numDaysTrunc;
				return percOfFinalDay;
			}
		}

		/// <summary>
		/// Chooses among four texts: projected days remain; no days but positive stock; tracking is
		/// off; otherwise the plain default sentence.
		/// </summary>
		public	string	ProjDepleteDate_Tooltip
		{
			get
			{
                string toolTip = "Projected depletion date at target usage.";

				if (ProjNumDaysLeftAfterToday > 0)
                {
					// The last figure is the final day's shortfall: target tons minus the covered
					// share. At 5 tons a day with 0.2 covered, it shows 4 tons short.
					toolTip = string.Format("Projected depletion date at target usage. ({0}: {1:F2} tons remaining to be fed, {2:F2} day(s)@{3:F2} tons/day, {4}: {5:F2} tons short).", 
							dateTime.ToShortDateString(), AsFedDailyTtlRemainingUsageTons, 
							ProjNumDaysLeftAfterToday, 
							AsFedDailyTtlTgtUsageTons, 
							ProjDepleteDate_Str,
							AsFedDailyTtlTgtUsageTons - AsFedDailyTtlTgtUsageTons*ProjPercFedFinalDay);
				} else if (_sIngrInv.endInv > 0)
                {
					// Reached when stock is positive but no projected days remain, including a
					// zero target. Shortfall is the as-fed tons still to feed today minus the
					// as-fed tons on hand.
					toolTip = string.Format("Projected depletion date at target usage. ({0}: {1:F2} tons remaining to be fed, {2:F2} tons short).",
							dateTime.ToShortDateString(), AsFedDailyTtlRemainingUsageTons, AsFedDailyTtlRemainingUsageTons - EndInvTonsAsFed);
				} else if (TrackInventoryFlag == 0)
				{
					toolTip = "No projected depletion date.  Inventory is not tracked for this ingredient.";
				}

				return toolTip;
			}
		}

		/// <summary>
		/// Replaces the whole comparative record and marks it dirty, leaving the snapshot as the
		/// comparison base.
		/// </summary>
		public	sIngrDm_Comparative	SIngrDm_Comparative
		{
			get {return _sIngrDm_Comparative;}
			set {_sIngrDm_Comparative = value; _updateSIngrDm_Comparative = true;}
		}

		/// <summary>
		/// Alternative factor applied the same way as DmPerc, but to the comparative record.
		/// </summary>
		public double DmPerc_Comparative
		{
			get {return _sIngrDm_Comparative.comparativeDm;}
			set {_sIngrDm_Comparative.comparativeDm = value; _updateSIngrDm_Comparative = true;}
		}

		public byte DeleteFlagSIngrDm_Comparative
		{
			get {return SIngrDm_Comparative.deletedFlag;}
		}

		/// <summary>
		/// The stored Dm-fed stock converted with the comparative factor; 0 when that factor is 0.
		/// </summary>
		public double EndInvUnitsAsFed_Comparative
		{
			get {if (DmPerc_Comparative != 0)
					return EndInvUnitsDmFed / DmPerc_Comparative;
				 return 0;
				}
		}

		/// <summary>
		/// Takes its divisor from Settings.unitOfMeas rather than EzDB.LbsPerTon: 2000 when it is
		/// 0, otherwise 1000. So 4000 units read as 2 or 4.
		/// </summary>
		public double EndInvTonsAsFed_Comparative
		{
			get 
			{
				if (_ezDB.Settings.unitOfMeas == 0)
					return EndInvUnitsAsFed_Comparative / 2000;
				else
					return EndInvUnitsAsFed_Comparative / 1000;
			}
		}

		/// <summary>
		/// Multiplies the Dm-fed unit cost by the comparative factor, like CostPerUnitAsFed without
		/// the zero guard.
		/// </summary>
		public double CostPerUnitAsFed_Comparative
		{
			get {return CostPerUnitDmFed*DmPerc_Comparative;}
		}

		/// <summary>
		/// Multiplies by 2000 when Settings.unitOfMeas is 0 and by 1000 otherwise.
		/// </summary>
		public double CostPerTonAsFed_Comparative
		{
			get 
			{
				if (_ezDB.Settings.unitOfMeas == 0)
					return CostPerUnitAsFed_Comparative * 2000;
				else
					return CostPerUnitAsFed_Comparative * 1000;
			}
		}

		/// <summary>
		/// unitValue counterpart of CostPerUnitAsFed_Comparative.
		/// </summary>
		public double MCostPerUnitAsFed_Comparative
		{
			get {return MCostPerUnitDmFed*DmPerc_Comparative;}
		}

		/// <summary>
		/// Same 2000 or 1000 choice as CostPerTonAsFed_Comparative.
		/// </summary>
		public double MCostPerTonAsFed_Comparative
		{
			get 
			{
				if (_ezDB.Settings.unitOfMeas == 0)
					return MCostPerUnitAsFed_Comparative * 2000;
				else
					return MCostPerUnitAsFed_Comparative * 1000;
			}
		}

		/// <summary>
		/// Actual Dm usage converted with the comparative factor; 0 when that factor is 0.
		/// </summary>
		public double AsFedDailyTtlActUsageUnits_Comparative
		{
			get {if (DmPerc_Comparative == 0)
					return 0;
				 return _dailyTtlDmActUsage / DmPerc_Comparative;
				}
		}

		/// <summary>
		/// Divides by 2000 when Settings.unitOfMeas is 0 and by 1000 otherwise.
		/// </summary>
		public double AsFedDailyTtlActUsageTons_Comparative
		{
			get 
			{
				if (_ezDB.Settings.unitOfMeas == 0)
					return AsFedDailyTtlActUsageUnits_Comparative / 2000;
				else
					return AsFedDailyTtlActUsageUnits_Comparative / 1000;
			}
		}

		/// <summary>
		/// Target Dm usage converted with the comparative factor; 0 when that factor is 0.
		/// </summary>
		public double AsFedDailyTtlTgtUsageUnits_Comparative
		{
			get {if (DmPerc_Comparative == 0)
					return 0;
				 return _dailyTtlDmTgtUsage / DmPerc_Comparative;
				}
		}

		/// <summary>
		/// Same unitOfMeas divisor rule as the actual-usage version.
		/// </summary>
		public double AsFedDailyTtlTgtUsageTons_Comparative
		{
			get 
			{
				if (_ezDB.Settings.unitOfMeas == 0)
					return AsFedDailyTtlTgtUsageUnits_Comparative / 2000;
				else
					return AsFedDailyTtlTgtUsageUnits_Comparative / 1000;
			}
		}

		
		/// <summary>
		/// Returns the cached IngrData for ingrID or builds one. On a cache hit only GetData runs,
		/// loading newly switched-on parts; sIngr and Dm are not reread. On a miss it reads sIngr
		/// for dt, builds the object, runs GetData, caches it, then reads the Dm and comparative
		/// records and snapshots them. A step failure gives RequestNotSuccessful; an exception
		/// gives Failed with ingrData set to null.
		/// </summary>
		[EZMethodInfo("Building/retrieving ingredient information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, int ingrID, out IngrData ingrData)
		{
			ingrData = null;
			EZRC ezRC = EZRC.Successful;
			
			try
			{
				// Only the Date parts are compared. Calls at 08:00 and 17:00 on one day share the
				// cache; the first call for another day empties it and moves the cache to that
				// day.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					ClearHashTables(ezDB);
				}

				if ( _allIngrDatasHT.ContainsKey(ingrID))
				{
					ingrData = (IngrData) _allIngrDatasHT[ingrID];
					// A hit can still reach the database: GetData loads any part whose switch was
					// turned on after this object was cached.
					ezRC = ingrData.GetData();
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					// for some reason we do not have the data, so retrieve it first.
					sIngr		ingr = new sIngr();
					// GetIngredient looks the record up by the ID set here and fills the rest of
					// it.
					ingr.ingrID = ingrID;
            
					ezRC = ezDB.GetIngredient(dt, ref ingr);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// The private constructor leaves Dm, comparative and inventory as blank
					// records carrying only ingrID.
					IngrData	iData = new IngrData(ezDB, dt, ingr);

					ezRC = iData.GetData();
					// Assigned before the result check, so on a GetData failure the out value is
					// the new object, which has not been cached.
					ingrData = iData;
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Guarded because Hashtable.Add throws on a duplicate key.
					if (!_allIngrDatasHT.ContainsKey(ingrID))
						_allIngrDatasHT.Add(ingrID, ingrData);

					// The Dm record is read for this sIngr at dt, and its snapshot is taken only
					// after the read.
					ezRC = ezDB.GetIngredientDryMatter(ingrData._sIngr, dt, ref ingrData._sIngrDm);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ingrData._sIngrDmOrig = (sIngrDm)ingrData._sIngrDm.Clone();
					// The comparative record is passed without ref, so the call works on the
					// object ingrData already holds; the snapshot follows.
					ezRC = ezDB.GetIngredientDryMatter_Comparative(ingrData._sIngr, dt, ingrData._sIngrDm_Comparative);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					ingrData._sIngrDmOrig_Comparative = (sIngrDm_Comparative)ingrData._sIngrDm_Comparative.Clone();
				}
			}
			catch (Exception e)
			{
				ingrData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Same cache rules as the ID overload. On a miss, the caller's sIngr is used as is,
		/// without being reread. The new object keeps that same instance as its working record, so
		/// later edits through the object also change the caller's instance.
		/// </summary>
		[EZMethodInfo("Building/retrieving ingredient information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sIngr ingr, out IngrData ingrData)
		{
			EZRC ezRC = EZRC.Successful;

			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					ClearHashTables(ezDB);
				}

				// Hit: the cached object is returned and the ingr argument is not used.
				if ( _allIngrDatasHT.ContainsKey(ingr.ingrID))
				{
					ingrData = (IngrData) _allIngrDatasHT[ingr.ingrID];
					ezRC = ingrData.GetData();
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					// No GetIngredient call here; ingr is trusted to be a complete record.
					IngrData	iData = new IngrData(ezDB, dt, ingr);

					ezRC = iData.GetData();
					ingrData = iData;
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					if (!_allIngrDatasHT.ContainsKey(ingr.ingrID))
						_allIngrDatasHT.Add(ingr.ingrID, ingrData);

					ezRC = ezDB.GetIngredientDryMatter(ingrData._sIngr, dt, ref ingrData._sIngrDm);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ingrData._sIngrDmOrig = (sIngrDm)ingrData._sIngrDm.Clone();

					ezRC = ezDB.GetIngredientDryMatter_Comparative(ingrData._sIngr, dt, ingrData._sIngrDm_Comparative);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ingrData._sIngrDmOrig_Comparative = (sIngrDm_Comparative)ingrData._sIngrDm_Comparative.Clone();
				}

			}
			catch (Exception e)
			{
				ingrData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), ingr.ingrID, ingr.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Wraps four caller-supplied records and snapshots each one with Clone, so every argument
		/// must be non-null. _ezDB and _dateTime keep their defaults, and the object is not added
		/// to the cache.
		/// </summary>
		internal IngrData(sIngr ingr, sIngrDm ingrDm, sIngrInv ingrInv, sIngrDm_Comparative ingrDm_Comparative)
		{
			_sIngr		  = ingr;
			_sIngrOrig	  = (sIngr)ingr.Clone();

			_sIngrDm	  = ingrDm;
			_sIngrDmOrig  = (sIngrDm) ingrDm.Clone();

			_sIngrDm_Comparative	  = ingrDm_Comparative;
			_sIngrDmOrig_Comparative  = (sIngrDm_Comparative) ingrDm_Comparative.Clone();

			_sIngrInv	  = ingrInv;
			_sIngrInvOrig = (sIngrInv)ingrInv.Clone();
		}

		/// <summary>
		/// Starts the Dm, comparative and inventory records blank, carrying only ingrID.
		/// Constructor fills Dm and comparative, and GetData_Inventory fills inventory; until then
		/// their snapshots are null.
		/// </summary>
		private IngrData(EzDB ezDB, DateTime dt, sIngr ingr)
		{
			_ezDB		  = ezDB;
			_dateTime	  = dt;

			_sIngr		  = ingr;
			_sIngrOrig	  = (sIngr)_sIngr.Clone();

			_sIngrDm = new sIngrDm();
			_sIngrDm.ingrID = ingr.ingrID;

			_sIngrDm_Comparative = new sIngrDm_Comparative();
			_sIngrDm_Comparative.ingrID = ingr.ingrID;

			_sIngrInv = new sIngrInv();
			_sIngrInv.ingrID = ingr.ingrID;

			_updateSIngr = false;
		}

		/// <summary>
		/// Empties the cache, resets its day to tick 0 and turns all four static load switches off.
		/// ClearHashTables only empties the cache.
		/// </summary>
		[EZMethodInfo("Clearing all ingredient information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				_allIngrDatasHT.Clear();
				_hashDateTime			= new DateTime(0);
				_getLocationData		= false;
				_getScaleEffectData		= false;
				_getCompItemData		= false;
				_getInventoryData		= false;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Rereads this ingredient at the dates stored in its own snapshots and runs the dependent
		/// recalcs. It passes useNewDateTime false, so the DateTime it builds is never used.
		/// </summary>
		[EZMethodInfo("Refreshing ingredient information")]
		public override EZRC Refresh()
		{
			EZRC ezRC = EZRC.Successful;
            
			try
			{
				DateTime	newDateTime = new DateTime(0);
                
				ezRC = Refresh(true, false, newDateTime);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  IngrID: {0} Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0} Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		// useNewDateTime is for callers who are not certain if IngrData dateTime is stored in the database yet.
		[EZMethodInfo("Refreshing ingredient information")]
		public EZRC Refresh(bool callRecalcAlls, bool useNewDateTime, DateTime newDateTime)
		{
			// Rereads sIngr, then each of inventory, Dm and comparative whose snapshot exists,
			// either at newDateTime or at the date held in that snapshot. Each snapshot is renewed
			// right after its reread. With callRecalcAlls, the premix, ration, pen-target and
			// load-target recalcs follow. Any failure logs, returns RequestNotSuccessful and skips
			// the remaining steps.
			EZRC ezRC = EZRC.Successful;

			try
			{
				if (useNewDateTime)
				{
					// Rereads into the existing working record; unsaved edits on it are replaced
					// by the stored values.
					ezRC = _ezDB.GetIngredient(newDateTime, ref _sIngr);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  IngrID: {0} Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					// The snapshot's dateTime ticks select which stored version is reread.
					ezRC = _ezDB.GetIngredient(new DateTime(_sIngrOrig.dateTime), ref _sIngr);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  IngrID: {0} Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				_sIngrOrig = (sIngr)_sIngr.Clone();

				// A null snapshot means inventory was never loaded for this object, so it is not
				// reread.
				if (_sIngrInvOrig != null)
				{
					if (useNewDateTime)
					{
						// Inventory is kept per day, so only the Date part of newDateTime is
						// passed.
						ezRC = _ezDB.GetIngredientInventory(IngrID, newDateTime.Date, ref _sIngrInv);
					}
					else
					{
						ezRC = _ezDB.GetIngredientInventory(IngrID, new DateTime(_sIngrInvOrig.date), ref _sIngrInv);
					}
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  IngrID: {0} Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_sIngrInvOrig = (sIngrInv)_sIngrInv.Clone();
				}

				if (_sIngrDmOrig != null)
				{
					if (useNewDateTime)
					{
						ezRC = _ezDB.GetIngredientDryMatter(IngrID, newDateTime, ref _sIngrDm);
					}
					else
					{
						ezRC = _ezDB.GetIngredientDryMatter(IngrID, new DateTime(_sIngrDmOrig.dateTime), ref _sIngrDm);
					}
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  IngrID: {0} Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_sIngrDmOrig = (sIngrDm)_sIngrDm.Clone();
				}

				if (_sIngrDmOrig_Comparative != null)
				{
					if (useNewDateTime)
					{
						ezRC = _ezDB.GetIngredientDryMatter_Comparative(IngrID, newDateTime, _sIngrDm_Comparative);
					}
					else
					{
						ezRC = _ezDB.GetIngredientDryMatter_Comparative(IngrID, new DateTime(_sIngrDmOrig_Comparative.dateTime), _sIngrDm_Comparative);
					}
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  IngrID: {0} Ingr name: {1}", _sIngrDmOrig_Comparative.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_sIngrDmOrig_Comparative = (sIngrDm_Comparative)_sIngrDm_Comparative.Clone();
				}

				// RefreshAll passes false here so the four recalcs run once after all ingredients,
				// not once per ingredient.
				if (!callRecalcAlls)
					return ezRC;

				// Run in this fixed order; the first failure stops the rest.
				ezRC = PreData.ReCalcAll(_ezDB);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezRC = RtnData.ReCalcAll(_ezDB);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezRC = PenTgtData.ReCalcAll(_ezDB);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezRC = LoadTgtData.RecalcAll(_ezDB);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0} Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
		
		// useNewDateTime and newDateTime are for callers who are not certain if dateTime is stored in the database yet.
		[EZMethodInfo("Refreshing all ingredient information")]
		public static EZRC RefreshAll(EzDB ezDB, bool useNewDateTime, DateTime newDateTime)
		{
			// Refreshes every cached IngrData without its own recalcs, then runs the four recalcs
			// once. UpdateDb calls it with useNewDateTime true and the save date, so every cached
			// record is reread as of that date.
			EZRC ezRC = EZRC.Successful;
			try
			{
				// Iterates a copy of the cache values rather than the Hashtable itself.
				ArrayList al = new ArrayList(_allIngrDatasHT.Values);
                
				foreach (IngrData idata in al)
				{
					ezRC = idata.Refresh(false, useNewDateTime, newDateTime);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				ezRC = PreData.ReCalcAll(ezDB);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezRC = RtnData.ReCalcAll(ezDB);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ezRC = PenTgtData.ReCalcAll(ezDB);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezRC = LoadTgtData.RecalcAll(ezDB);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Calls Initialize on each working record and each snapshot. The inventory snapshot is
		/// skipped while null.
		/// </summary>
		[EZMethodInfo("Initializing an ingredient")]
		public EZRC Initialize()
		{
			EZRC ezRC = EZRC.Successful;

			try
			{
				_sIngr.Initialize();
				_sIngrOrig.Initialize();
				_sIngrDm.Initialize();
				_sIngrDmOrig.Initialize();
				_sIngrDm_Comparative.Initialize();
				_sIngrDmOrig_Comparative.Initialize();
				_sIngrInv.Initialize();
				if (_sIngrInvOrig != null)
					_sIngrInvOrig.Initialize();
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0} Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Reads every ingredient row for dt and gets each IngrData through the ID Constructor, so
		/// day-based cache clearing applies. Each is appended to the caller's list, which is then
		/// sorted by display order. If sorting throws, the error is logged, the unsorted list is
		/// kept and Successful is returned.
		/// </summary>
		[EZMethodInfo("Building/retrieving information for all ingredients")]
		public static EZRC GetAllIngrDatas(EzDB ezDB, DateTime dt, ref ArrayList ingrDatas)
		{
			EZRC ezRC = EZRC.Successful;
			
			try
			{
				ArrayList allIngrs = new ArrayList();
				ezRC = ezDB.GetIngredients(ref allIngrs, dt);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach (sIngr ingr in allIngrs)
				{
					IngrData	ingrData;

					// The ID overload rereads sIngr on a cache miss; a hit returns the cached
					// object.
					ezRC = Constructor(ezDB, dt, ingr.ingrID, out ingrData);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ingrDatas.Add(ingrData);
				}
				try
				{
					DispOrderCollection	dElems = new DispOrderCollection(ezDB, ingrDatas);
					dElems.Sort();
					// The caller's reference is replaced by the sorted list that
					// DispOrderCollection returns.
					ingrDatas = dElems.Objects;
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), e, EZErrorLevel.cCritical);
					ezRC = EZRC.Successful;
				}
			}
			catch (Exception e)
			{
				// On an exception the caller's list reference is set to null.
				ingrDatas = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Same flow as the overload above, limited to ingredients listed as items of ingrGroupID
		/// at dt.
		/// </summary>
		[EZMethodInfo("Building/retrieving information for all ingredients")]
		public static EZRC GetAllIngrDatas(EzDB ezDB, DateTime dt, int ingrGroupID, ref ArrayList ingrDatas)
		{
			EZRC ezRC = EZRC.Successful;
			
			try
			{
				ArrayList allIgis = new ArrayList();
				ezRC = ezDB.GetIngrGroupItems(ingrGroupID, dt, ref allIgis);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach (sIngrGroupItem ingrGroupItem in allIgis)
				{
					IngrData	ingrData;
					ezRC = Constructor(ezDB, dt, ingrGroupItem.ingrID, out ingrData);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ingrDatas.Add(ingrData);
				}
				try
				{
					DispOrderCollection	dElems = new DispOrderCollection(ezDB, ingrDatas);
					dElems.Sort();
					ingrDatas = dElems.Objects;
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), e, EZErrorLevel.cCritical);
					ezRC = EZRC.Successful;
				}
			}
			catch (Exception e)
			{
				ingrDatas = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrGroupID: {1}", dt.ToString("G"), ingrGroupID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Loads, in order, inventory, location, scale effects and component items, each only when
		/// its static switch is on and this object lacks it. It stops at the first failure, and
		/// parts loaded before that stay loaded. A later call after turning another switch on loads
		/// just that part.
		/// </summary>
		[EZMethodInfo("Retrieving ingredient information from the database")]
		public EZRC GetData()
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				if (GetInventoryData && !HaveInventoryData)
				{
					ezRC = GetData_Inventory(); 
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				if (GetLocationData && !HaveLocationData)
				{
					ezRC = GetData_Location(); 
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				if (GetScaleEffectData && !HaveScaleEffectData)
				{
					ezRC = GetData_SeTgts(); 
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				if (GetCompItemData && !HaveCompItemData)
				{
					ezRC = GetData_CompItems(); 
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Fills daily Dm target usage for every cached ingredient on day dt, and actual usage too
		/// in summary mode. GetInventoryData is switched on here and left on after the call.
		/// </summary>
		[EZMethodInfo("Calculating ingredient target usage information")]
		public static EZRC GetUsage(EzDB ezDB, DateTime dt, bool bUseIngrSmry)
		{
			EZRC ezRC = EZRC.Successful;
			
			try
			{
				GetInventoryData	= true;

				ArrayList iDatas = new ArrayList();

				// Just calling this method will update the IngrData inventory info.
				ezRC = GetAllIngrDatas(ezDB, dt, ref iDatas);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Works on every cached object. After the call above this is all ingredients for
				// dt, plus any cached earlier on the same day.
				ArrayList iDatasAl = new ArrayList(_allIngrDatasHT.Values);

				// Without the summary, targets are rebuilt from pen feeding targets, and actual
				// usage keeps whatever it held before.
				if (!bUseIngrSmry) //M0174
				{
					
					// Last tick of dt's day, so the pen targets in force at the end of the day are
					// used.
					DateTime finalTime			= dt.Date.AddDays(1).AddTicks(-1);

					// set daily ttl usage to zero
					foreach (IngrData iData in iDatasAl)
					{
						// Only the target is reset; each pass below adds to it.
						iData._dailyTtlDmTgtUsage	= 0;
					}

					// Both PenTgtData switches are saved so they can be restored right after the
					// fetch succeeds.
					bool	prevGetPenCountData	= PenTgtData.GetCountData;
					bool	prevGetFdngData		= PenTgtData.GetPenFdngData;
					PenTgtData.GetCountData		= true;
					PenTgtData.GetPenFdngData	= true;

					ArrayList pTDatas = new ArrayList();
                
					// Just calling this method will update the PenTgt FdngEvent info.
					ezRC = PenTgtData.GetAllPenTgtDatas(ezDB, finalTime, ref pTDatas);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					PenTgtData.GetCountData		= prevGetPenCountData;
					PenTgtData.GetPenFdngData	= prevGetFdngData;

					// to save calls below to get premix datas from the database
					//  we will get all of them here, once and for all.
					bool	prevPreIngrData	= PreData.GetIngrData;
					bool	prevPreLdSzData	= PreData.GetPreIngrData;
					PreData.GetIngrData		= true;
					PreData.GetPreIngrData	= true;

					// Only pen feedings with IncludeInTtls equal to 1 and a positive DmFedPerPen
					// contribute.
					foreach (PenTgtData pTD in pTDatas)
					{
						foreach (PenFdngTgtData pFTD in pTD.PenFdngTgtDatas)
						{
							// if this is active
							if (pFTD.IncludeInTtls == 1 && pFTD.DmFedPerPen > 0)
							{
								foreach (RtnIngrData rID in pFTD.RtnData.RtnIngrDatas)
								{
									// A ration ingredient's share is DmFedPerPen * DmFedPercOfRtn.
									// For example, 1000 * 0.25 adds 250 to that ingredient's
									// target.
									double	mixFdng	= pFTD.DmFedPerPen * rID.DmFedPercOfRtn;
									rID.IngrData._dailyTtlDmTgtUsage += mixFdng; 
									
									// A premix ingredient passes its share down to the premix's
									// own ingredients. The expansion covers two levels: a premix
									// within a premix is expanded once more.
									if (rID.IngrData.PreID != 0)
									{
										PreData	premix;
										ezRC = PreData.Constructor(ezDB, finalTime, RationType.PreMix, rID.IngrData.PreID, out premix);
										if (ezRC != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											return EZRC.RequestNotSuccessful;
										}
										foreach (PreIngrData pIData in premix.PreIngrDatas)
										{
											// Second-level share: 250 going into the premix with a
											// DmFedPercOfPre of 0.4 adds 100.
											double	preMixFdng	= mixFdng * pIData.DmFedPercOfPre;
											pIData.IngrData._dailyTtlDmTgtUsage += preMixFdng; 
											
											if (pIData.IngrData.PreID != 0)
											{
												PreData	premix2;
												ezRC = PreData.Constructor(ezDB, finalTime, RationType.PreMix, pIData.IngrData.PreID, out premix2);
												if (ezRC != EZRC.Successful)
												{
													ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
													return EZRC.RequestNotSuccessful;
												}
												foreach (PreIngrData pI2Data in premix2.PreIngrDatas)
												{
													double	preMixFdng2	= preMixFdng * pI2Data.DmFedPercOfPre;
													pI2Data.IngrData._dailyTtlDmTgtUsage += preMixFdng2; 
												}
											}
										}
									}
								}
							}
						}
					}
					// Restores the PreData switches saved before the loop.
					PreData.GetIngrData			= prevPreIngrData;
					PreData.GetPreIngrData		= prevPreLdSzData;
				}
				else
				{
					// Summary mode reads a one-day history summary per ingredient, requiring at
					// most one record. It copies both actual and target Dm usage from the summary.
					HistSmry._reqInfoAttrib	= new RequiredInfoAttribute(RequiredInfoDetail.Req_At_Most_One_Rec);
					HistIngrSmry	hSmry	= new HistIngrSmry(ezDB);
					ArrayList		ingrIDs	= new ArrayList(1);

					foreach (IngrData iData in iDatasAl)
					{
						iData._dailyTtlDmTgtUsage	= 0;
						iData._dailyTtlDmActUsage	= 0;

						// One reused ID list holding only the current ingredient's ID.
						ingrIDs.Clear();
						ingrIDs.Add(iData.IngrID);

						// Every date argument is dt's day, and only this ingredient's ID is
						// requested.
						ezRC = hSmry.Get(dt.Date, dt.Date, ezDB, dt.Date, dt.Date, dt.Date, dt.Date, ingrIDs, new ArrayList(), null, null, null, null, null, null, ActInfoTrimType.None, new ArrayList());
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							hSmry				= null;
							// Returns the summary call's own code rather than
							// RequestNotSuccessful.
							return ezRC;
						}
						iData._dailyTtlDmActUsage	= hSmry.UsageDmFedActUnits;
						iData._dailyTtlDmTgtUsage	= hSmry.UsageDmFedTgtUnits;
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Loads all ingredients for dt and returns the first, in display order, whose Name equals
		/// "Refusal Ingredient" exactly. The match is case-sensitive. With no match both out values
		/// stay false and null.
		/// </summary>
		[EZMethodInfo("Checking for the existence of a refusal ingredient")]
		public static EZRC HaveDefaultRefusalIngr(EzDB ezDB, DateTime dt, out bool bHaveIngrRefusal, out IngrData refusalIngr)
		{
			EZRC ezRC                   = EZRC.Successful;
			bHaveIngrRefusal            = false;
			refusalIngr                 = null;
			try
			{
				ArrayList iDatasAl = new ArrayList();

				ezRC = GetAllIngrDatas(ezDB, dt, ref iDatasAl);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					bHaveIngrRefusal            = false;
					refusalIngr                 = null;
					return EZRC.RequestNotSuccessful;
				}

				for (int i = 0; i < iDatasAl.Count; i++)
				{
					IngrData    iData = (IngrData)iDatasAl[i];
					if (iData.Name == "Refusal Ingredient")
					{
						bHaveIngrRefusal    = true;
						refusalIngr         = iData;
						return EZRC.Successful;
					}
				}

				bHaveIngrRefusal            = false;
				refusalIngr                 = null;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRC;
		}
			
		/// <summary>
		/// Reads the inventory row for _dateTime using the current sIngr, snapshots it and marks
		/// inventory loaded. On failure the loaded marker stays false, so a later GetData tries
		/// again.
		/// </summary>
		[EZMethodInfo("Retrieving ingredient inventory information from the database")]
		EZRC GetData_Inventory()
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				ezRC = _ezDB.GetIngredientInventory(_sIngr, _dateTime, ref _sIngrInv, true);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_sIngrInvOrig = (sIngrInv)_sIngrInv.Clone();
				_haveInventoryData = true;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Builds the location object for the current LocationID at _dateTime and marks location
		/// loaded.
		/// </summary>
		[EZMethodInfo("Retrieving ingredient location information from the database")]
		EZRC GetData_Location()
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				ezRC = LocationData.Constructor(_ezDB, _dateTime, LocationID, out _locationData);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_haveLocationData = true;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Reads the scale-effect rows for _dateTime and builds an IngrSeTgtData for each. Only
		/// each call's success is checked; this class keeps no reference to the results.
		/// </summary>
		[EZMethodInfo("Retrieving ingredient scale effect information from the database")]
		EZRC GetData_SeTgts()
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				ArrayList iSeTgts = new ArrayList();

				ezRC = _ezDB.GetIngrSeTgts(_dateTime, IngrID, ref iSeTgts);
				if(ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach (sIngrSeTgt iSet in iSeTgts)
				{
					IngrSeTgtData	iSeTgtData;
					ezRC = IngrSeTgtData.Constructor(_ezDB, _dateTime, iSet, out iSeTgtData);
					if(ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				_haveScaleEffectData = true;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Same pattern as GetData_SeTgts for component-item rows and IngrCompItemData.
		/// </summary>
		[EZMethodInfo("Retrieving ingredient component data from the database")]
		EZRC GetData_CompItems()
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				ArrayList iCompItems = new ArrayList();

				ezRC = _ezDB.GetIngrComponentItems(_dateTime, IngrID, ref iCompItems);
				if(ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach (sIngrComponentItem iCise in iCompItems)
				{
					IngrCompItemData	iCiseData;
					ezRC = IngrCompItemData.Constructor(_ezDB, _dateTime, iCise, out iCiseData);
					if(ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				_haveCompItemData = true;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Fetched once per object and cached. While _creationDate is MinValue the database is
		/// asked again, and a failed fetch returns with creationDate still MinValue.
		/// </summary>
		[EZMethodInfo("Retrieving ingredient creation date from the database")]
		public EZRC GetIngrCreationDate(out DateTime creationDate)
		{
			EZRC ezRC = EZRC.Successful;
			creationDate = _creationDate; // m8400 day was off by one

			if (_creationDate == DateTime.MinValue)
			{
				try
				{
					ezRC = _ezDB.GetIngredientCreationDate(_sIngrOrig.ingrID, out _creationDate);
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return ezRC;
					}
					creationDate = _creationDate;
				}
				catch (Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
					return EZRC.Failed;
				}
			}
			return ezRC;
		}

		
		/// <summary>
		/// Writes each dirty record at dt, in the order sIngr, Dm, comparative, inventory. Each
		/// block reads the stored version at dt; if its stamp differs from the snapshot,
		/// NoWithNotification rejects the save, and otherwise this object's changed fields are
		/// merged onto the stored copy. After any Dm, comparative or inventory write, every cached
		/// ingredient is refreshed at dt with recalcs. Location, scale effects, group items and
		/// component items are then saved with UpdateRec.Always.
		/// </summary>
		[EZMethodInfo("Saving changed ingredient information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC ezRC = EZRC.Successful;

			try
			{
				// m9407  This flag saves us from calling recalc alls when there is really no need.
				// m10032 It would seem that the things chosen herein do affect RTNs and
				//        therefore do need a recalc
				bool	dbUpdate = false;

				if (_updateSIngr)
				{
					// Fresh record for the stored version, keyed by this ingredient's ID.
					sIngr	tSIngr = new sIngr();
					tSIngr.ingrID = _sIngr.ingrID;

					ezRC = _ezDB.GetIngredient(dt, ref tSIngr);
					// A failed read is tolerated only when dt is today. In that case tSIngr takes
					// a copy of the original record, so the conflict check below finds no change.
					if(ezRC != EZRC.Successful) // This handles am/pm differences.
					{
						if (dt.Date != DateTime.Now.Date)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						tSIngr = (sIngr)_sIngrOrig.Clone();
					}

					// Drops the last logged error, such as one left by a tolerated failed read,
					// and resets ezRC to match.
					ezDB.Errors.ClearLastStackTraceError();
					ezRC = EZRC.Successful;

					// Different stamps mean the record was saved by someone else after our
					// snapshot.
					if (_sIngrOrig.dateTime != tSIngr.dateTime)
					{
						if (updateRec == UpdateRec.NoWithNotification)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// Merge rule for each field: if this object changed it (snapshot differs
						// from working), our value goes onto the stored copy. It is a conflict
						// when the stored value also differs from ours. Example: we changed name A
						// to B and storage holds C, a conflict; storage still A, no conflict, and
						// B is written.
						bool	hadConflict = false;
						if (_sIngrOrig.userID != _sIngr.userID)
						{
							if (tSIngr.userID != _sIngr.userID)
								hadConflict = true;
							tSIngr.userID = _sIngr.userID;
						}
						if (_sIngrOrig.baleWeight != _sIngr.baleWeight)
						{
							if (tSIngr.baleWeight != _sIngr.baleWeight)
								hadConflict = true;
							tSIngr.baleWeight = _sIngr.baleWeight;
						}
						if (_sIngrOrig.depleteDate != _sIngr.depleteDate)
						{
							if (tSIngr.depleteDate != _sIngr.depleteDate)
								hadConflict = true;
							tSIngr.depleteDate = _sIngr.depleteDate;
						}
						if (_sIngrOrig.locationID != _sIngr.locationID)
						{
							if (tSIngr.locationID	!= _sIngr.locationID)
								hadConflict = true;
							tSIngr.locationID = _sIngr.locationID;
						}
						if (_sIngrOrig.preID != _sIngr.preID)
						{
							if (tSIngr.preID != _sIngr.preID)
								hadConflict	  = true;
							tSIngr.preID	  = _sIngr.preID;
						}
						if (_sIngrOrig.opLocaleID != _sIngr.opLocaleID)
						{
							if (tSIngr.opLocaleID	 != _sIngr.opLocaleID)
								hadConflict		  = true;
							tSIngr.opLocaleID		  = _sIngr.opLocaleID;
						}
						if (_sIngrOrig.deplLinkIngrID != _sIngr.deplLinkIngrID)
						{
							if (tSIngr.deplLinkIngrID != _sIngr.deplLinkIngrID)
								hadConflict			  = true;
							tSIngr.deplLinkIngrID	  = _sIngr.deplLinkIngrID;
						}
						if (_sIngrOrig.dispOrder != _sIngr.dispOrder)
						{
							if (tSIngr.dispOrder != _sIngr.dispOrder)
								hadConflict		 = true;
							tSIngr.dispOrder	 = _sIngr.dispOrder;
						}
						if (_sIngrOrig.version != _sIngr.version)
						{
							if (tSIngr.version != _sIngr.version)
								hadConflict	  = true;
							tSIngr.version	  = _sIngr.version;
						}
						if (_sIngrOrig.devicID != _sIngr.devicID)
						{
							if (tSIngr.devicID != _sIngr.devicID)
								hadConflict		= true;
							tSIngr.devicID		= _sIngr.devicID;
						}
						if (_sIngrOrig.recipeNum != _sIngr.recipeNum)
						{
							if (tSIngr.recipeNum != _sIngr.recipeNum)
								hadConflict		 = true;
							tSIngr.recipeNum	 = _sIngr.recipeNum;
						}
						if (_sIngrOrig.outWarning != _sIngr.outWarning)
						{
							if (tSIngr.outWarning != _sIngr.outWarning)
								hadConflict		 = true;
							tSIngr.outWarning	 = _sIngr.outWarning;
						}
						if (_sIngrOrig.name != _sIngr.name)
						{
							if (tSIngr.name != _sIngr.name)
								hadConflict	 = true;
							tSIngr.name		 = _sIngr.name;
						}
						if (_sIngrOrig.name2 != _sIngr.name2)
						{
							if (tSIngr.name2 != _sIngr.name2)
								hadConflict	 = true;
							tSIngr.name2	 = _sIngr.name2;
						}
						if (_sIngrOrig.description != _sIngr.description)
						{
							if (tSIngr.description != _sIngr.description)
								hadConflict		 = true;
							tSIngr.description	 = _sIngr.description;
						}
						if (_sIngrOrig.shortName != _sIngr.shortName)
						{
							if (tSIngr.shortName != _sIngr.shortName)
								hadConflict		 = true;
							tSIngr.shortName	 = _sIngr.shortName;
						}
						if (_sIngrOrig.shortName2 != _sIngr.shortName2)
						{
							if (tSIngr.shortName2 != _sIngr.shortName2)
								hadConflict		  = true;
							tSIngr.shortName2	  = _sIngr.shortName2;
						}
						if (_sIngrOrig.category != _sIngr.category)
						{
							if (tSIngr.category	 != _sIngr.category)
								hadConflict		 = true;
							tSIngr.category		 = _sIngr.category;
						}
						if (_sIngrOrig.deplLinkType != _sIngr.deplLinkType)
						{
							if (tSIngr.deplLinkType	 != _sIngr.deplLinkType)
								hadConflict		     = true;
							tSIngr.deplLinkType		 = _sIngr.deplLinkType;
						}
						if (_sIngrOrig.DMLockedFlag != _sIngr.DMLockedFlag)
						{
							if (tSIngr.DMLockedFlag != _sIngr.DMLockedFlag)
								hadConflict			= true;
							tSIngr.DMLockedFlag	    = _sIngr.DMLockedFlag;
						}
						if (_sIngrOrig.deliveryBasisFlag != _sIngr.deliveryBasisFlag)
						{
							if (tSIngr.deliveryBasisFlag != _sIngr.deliveryBasisFlag)
								hadConflict			     = true;
							tSIngr.deliveryBasisFlag	 = _sIngr.deliveryBasisFlag;
						}

						if (_sIngrOrig.deletedFlag != _sIngr.deletedFlag)
						{
							if (tSIngr.deletedFlag != _sIngr.deletedFlag)
								hadConflict		   = true;
							tSIngr.deletedFlag	   = _sIngr.deletedFlag;
						}

						if (_sIngrOrig.transferIngrID1 != _sIngr.transferIngrID1)
						{
							if (tSIngr.transferIngrID1 != _sIngr.transferIngrID1)
								hadConflict			   = true;
							tSIngr.transferIngrID1	   = _sIngr.transferIngrID1;
						}
						if (_sIngrOrig.transferIngrID2 != _sIngr.transferIngrID2)
						{
							if (tSIngr.transferIngrID2 != _sIngr.transferIngrID2)
								hadConflict			   = true;
							tSIngr.transferIngrID2	   = _sIngr.transferIngrID2;
						}
						if (_sIngrOrig.transferIngrID3 != _sIngr.transferIngrID3)
						{
							if (tSIngr.transferIngrID3 != _sIngr.transferIngrID3)
								hadConflict			   = true;
							tSIngr.transferIngrID3	   = _sIngr.transferIngrID3;
						}
						if (_sIngrOrig.transferIngrID4 != _sIngr.transferIngrID4)
						{
							if (tSIngr.transferIngrID4 != _sIngr.transferIngrID4)
								hadConflict			   = true;
							tSIngr.transferIngrID4	   = _sIngr.transferIngrID4;
						}
						if (_sIngrOrig.transferIngrID5 != _sIngr.transferIngrID5)
						{
							if (tSIngr.transferIngrID5 != _sIngr.transferIngrID5)
								hadConflict			   = true;
							tSIngr.transferIngrID5	   = _sIngr.transferIngrID5;
						}
						if (_sIngrOrig.disallowDelivery != _sIngr.disallowDelivery)
						{
							if (tSIngr.disallowDelivery != _sIngr.disallowDelivery)
								hadConflict				= true;
							tSIngr.disallowDelivery		= _sIngr.disallowDelivery;
						}
						if (_sIngrOrig.disallowSold != _sIngr.disallowSold)
						{
							if (tSIngr.disallowSold	!= _sIngr.disallowSold)
								hadConflict				= true;
							tSIngr.disallowSold			= _sIngr.disallowSold;
						}
						if (_sIngrOrig.disallowTransfer != _sIngr.disallowTransfer)
						{
							if (tSIngr.disallowTransfer != _sIngr.disallowTransfer)
								hadConflict					= true;
							tSIngr.disallowTransfer			= _sIngr.disallowTransfer;
						}
						if (_sIngrOrig.deliverySurchargeFlag != _sIngr.deliverySurchargeFlag)
						{
							if (tSIngr.deliverySurchargeFlag != _sIngr.deliverySurchargeFlag)
								hadConflict						 = true;
							tSIngr.deliverySurchargeFlag			= _sIngr.deliverySurchargeFlag;
						}

						if (_sIngrOrig.ldingAlertMaxLoadingRateAllowed != _sIngr.ldingAlertMaxLoadingRateAllowed)
						{
							if (tSIngr.ldingAlertMaxLoadingRateAllowed != _sIngr.ldingAlertMaxLoadingRateAllowed)
								hadConflict								= true;
							tSIngr.ldingAlertMaxLoadingRateAllowed		= _sIngr.ldingAlertMaxLoadingRateAllowed;
						}
						if (_sIngrOrig.ldingAlertMinTransitionTime != _sIngr.ldingAlertMinTransitionTime)
						{
							if (tSIngr.ldingAlertMinTransitionTime != _sIngr.ldingAlertMinTransitionTime)
								hadConflict								= true;
							tSIngr.ldingAlertMinTransitionTime			= _sIngr.ldingAlertMinTransitionTime;
						}

						if (_sIngrOrig.exportNameToEZweights != _sIngr.exportNameToEZweights)
						{
							if (tSIngr.exportNameToEZweights	!= _sIngr.exportNameToEZweights)
								hadConflict							= true;
							tSIngr.exportNameToEZweights			= _sIngr.exportNameToEZweights;
						}
						if (_sIngrOrig.exportDmPercToEZweights !=	 _sIngr.exportDmPercToEZweights)
						{
							if (tSIngr.exportDmPercToEZweights != _sIngr.exportDmPercToEZweights)
								hadConflict							= true;
							tSIngr.exportDmPercToEZweights			= _sIngr.exportDmPercToEZweights;
						}
						if (_sIngrOrig.exportCostToEZweights != _sIngr.exportCostToEZweights)
						{
							if (tSIngr.exportCostToEZweights != _sIngr.exportCostToEZweights)
								hadConflict						 = true;
							tSIngr.exportCostToEZweights		 = _sIngr.exportCostToEZweights;
						}
						if (_sIngrOrig.exportTransferIngrsToEZweights != _sIngr.exportTransferIngrsToEZweights)
						{
							if (tSIngr.exportTransferIngrsToEZweights != _sIngr.exportTransferIngrsToEZweights)
								hadConflict									 = true;
							tSIngr.exportTransferIngrsToEZweights			 = _sIngr.exportTransferIngrsToEZweights;
						}
						if (_sIngrOrig.exportAllowSettingToEZweights != _sIngr.exportAllowSettingToEZweights)
						{
							if (tSIngr.exportAllowSettingToEZweights != _sIngr.exportAllowSettingToEZweights)
								hadConflict									 = true;
							tSIngr.exportAllowSettingToEZweights			 = _sIngr.exportAllowSettingToEZweights;
						}
						// Only IfNoConflicts stops on a conflict. Other modes keep the merge,
						// where our changed fields override the stored ones.
						if (hadConflict && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// The working record becomes the merged copy, so fields we did not change
						// now hold the stored values.
						_sIngr = tSIngr;
					}
					// Stamped with dt's full ticks, time of day included; inventory rows use
					// dt.Date instead.
					_sIngr.dateTime = dt.Ticks;
					ezRC = _ezDB.PutIngredient(ref _sIngr);
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
						
					// A failed reclassification is only logged. Group membership moves only when
					// ingredient groups are cached: the old category's auto group is removed and
					// the new one's added.
					if (_updateCategory)
					{
						// m9710
						ezRC = _ezDB.UpdateIngrClassification(dt, _sIngr.ingrID, _sIngr.category);
						if (ezRC != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateCategory = false;

						if (IngrGroupData.AllIngrGroupDatasHT.Count != 0)
						{
							// _sIngrOrig still holds the category from before this save, because
							// the snapshot is renewed only at the end of this block.
							ezRC = IngrGroupData.Remove_AutoCatGroup(_ezDB, dt, _sIngrOrig);
							if(ezRC != EZRC.Successful) 
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							ezRC = IngrGroupData.Add_AutoCatGroup(_ezDB, dt, _sIngr);
							if(ezRC != EZRC.Successful) 
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
					}

					if (_updateSurchargeType)
					{
						// M00014 don't error out if this fails
						ezRC = _ezDB.UpdateIngrSurchargeType(dt, _sIngr.ingrID, _sIngr.deliverySurchargeFlag);
						if (ezRC != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateSurchargeType = false;
					}

					if (_updateLdingAlertMaxLoadingRate)
					{
						// M00014 don't error out if this fails
						ezRC = _ezDB.UpdateLdingAlertMaxLoadingRate(dt, _sIngr.ingrID, _sIngr.ldingAlertMaxLoadingRateAllowed);
						if (ezRC != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateLdingAlertMaxLoadingRate = false;
					}

					if (_updateLdingAlertMinTransitionTime)
					{
						// M00014 don't error out if this fails
						ezRC = _ezDB.UpdateLdingAlertMinTransitionTime(dt, _sIngr.ingrID, _sIngr.ldingAlertMinTransitionTime);
						if (ezRC != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateLdingAlertMinTransitionTime = false;
					}

					_sIngrOrig = (sIngr)_sIngr.Clone(); //GUI gets the bookmark

					//GUI gets the data user selected
					_sIngrOrig.dateTime = dt.Ticks;
					// Cleared only after every side update, so an early return above leaves the
					// record dirty for the next UpdateDb.
					_updateSIngr = false;
				}
				// Same read, compare and merge as the sIngr block, except that a failed read
				// always aborts.
				if (_updateSIngrDm)
				{
					sIngrDm	tSIngrDm = new sIngrDm();
					tSIngrDm.ingrID = _sIngrDm.ingrID;
					ezRC = _ezDB.GetIngredientDryMatter(_sIngr, dt, ref tSIngrDm);
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if (_sIngrDmOrig.dateTime != tSIngrDm.dateTime)
					{
						if (updateRec == UpdateRec.NoWithNotification)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						bool	hadConflict	= false;
						if (_sIngrDmOrig.userID !=  _sIngrDm.userID)
						{
							if (tSIngrDm.userID != _sIngrDm.userID)
								hadConflict = true;
							tSIngrDm.userID	= _sIngrDm.userID;
						}
						if (_sIngrDmOrig.dataValue != _sIngrDm.dataValue)
						{
							if (tSIngrDm.dataValue != _sIngrDm.dataValue)
								hadConflict	= true;
							tSIngrDm.dataValue	= _sIngrDm.dataValue;
						}
						if (_sIngrDmOrig.mixerID != _sIngrDm.mixerID)
						{
							if (tSIngrDm.mixerID != _sIngrDm.mixerID)
								hadConflict	= true;
							tSIngrDm.mixerID	= _sIngrDm.mixerID;
						}
						if (_sIngrDmOrig.notUsedID != _sIngrDm.notUsedID)
						{
							if (tSIngrDm.notUsedID	!= _sIngrDm.notUsedID)
								hadConflict			= true;
							tSIngrDm.notUsedID		= _sIngrDm.notUsedID;
						}
						
						if (_sIngrDmOrig.version != _sIngrDm.version)
						{
							if (tSIngrDm.version != _sIngrDm.version)
								hadConflict		 = true;
							tSIngrDm.version	 = _sIngrDm.version;
						}
						if (_sIngrDmOrig.devicID != _sIngrDm.devicID)
						{
							if (tSIngrDm.devicID != _sIngrDm.devicID)
								hadConflict			= true;
							tSIngrDm.devicID		= _sIngrDm.devicID;
						}

						if (_sIngrDmOrig.deletedFlag != _sIngrDm.deletedFlag)
						{
							if (tSIngrDm.deletedFlag != _sIngrDm.deletedFlag)
								hadConflict			 = true;
							tSIngrDm.deletedFlag	 = _sIngrDm.deletedFlag;
						}
						
						if (hadConflict && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						_sIngrDm		= tSIngrDm;
					}
					_sIngrDm.dateTime = dt.Ticks;
					ezRC = _ezDB.PutIngredientDryMatter(ref _sIngrDm, true, true);
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// When dt falls on another day than _dateTime, the Dm record is reread at
					// _dateTime before the snapshot below is taken.
					if (_dateTime.Date != dt.Date)
					{
						ezRC = _ezDB.GetIngredientDryMatter(_sIngr, _dateTime, ref _sIngrDm);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

						// Marks that the refresh-and-recalc pass near the end of the method is
						// needed.
						dbUpdate = true;

					_sIngrDmOrig	 = (sIngrDm)_sIngrDm.Clone();
					_updateSIngrDm	 = false;
				}

				// Same read, compare and merge steps, applied to the comparative record.
				if (_updateSIngrDm_Comparative)
				{
					sIngrDm_Comparative	tSIngrDm_Comparative = new sIngrDm_Comparative();
					tSIngrDm_Comparative.ingrID = _sIngrDm_Comparative.ingrID;
					ezRC = _ezDB.GetIngredientDryMatter_Comparative(_sIngr, dt, tSIngrDm_Comparative);
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// M00010 check if comp Dm changed, we have to recalc all dates past current date.
					bool	needSubSeqRecalc	= false;
					// Compared before any merge; a changed comparativeDm later triggers the copy
					// forward to later dates.
					if (_sIngrDmOrig_Comparative.comparativeDm != _sIngrDm_Comparative.comparativeDm)
					{
						needSubSeqRecalc	= true;
					}


					if (_sIngrDmOrig_Comparative.dateTime != tSIngrDm_Comparative.dateTime)
					{
						if (updateRec == UpdateRec.NoWithNotification)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						bool	hadConflict	= false;
						if (_sIngrDmOrig_Comparative.userID !=  _sIngrDm_Comparative.userID)
						{
							if (tSIngrDm_Comparative.userID != _sIngrDm_Comparative.userID)
								hadConflict = true;
							tSIngrDm_Comparative.userID	= _sIngrDm_Comparative.userID;
						}
						if (_sIngrDmOrig_Comparative.comparativeDm != _sIngrDm_Comparative.comparativeDm)
						{
							if (tSIngrDm_Comparative.comparativeDm != _sIngrDm_Comparative.comparativeDm)
								hadConflict	= true;
							tSIngrDm_Comparative.comparativeDm	= _sIngrDm_Comparative.comparativeDm;
						}
						if (_sIngrDmOrig_Comparative.mixerID != _sIngrDm_Comparative.mixerID)
						{
							if (tSIngrDm_Comparative.mixerID != _sIngrDm_Comparative.mixerID)
								hadConflict	= true;
							tSIngrDm_Comparative.mixerID	= _sIngrDm_Comparative.mixerID;
						}
						if (_sIngrDmOrig_Comparative.notUsedID != _sIngrDm_Comparative.notUsedID)
						{
							if (tSIngrDm_Comparative.notUsedID	!= _sIngrDm_Comparative.notUsedID)
								hadConflict			= true;
							tSIngrDm_Comparative.notUsedID		= _sIngrDm_Comparative.notUsedID;
						}
						
						if (_sIngrDmOrig_Comparative.version != _sIngrDm_Comparative.version)
						{
							if (tSIngrDm_Comparative.version != _sIngrDm_Comparative.version)
								hadConflict		 = true;
							tSIngrDm_Comparative.version	 = _sIngrDm_Comparative.version;
						}
						if (_sIngrDmOrig_Comparative.devicID != _sIngrDm_Comparative.devicID)
						{
							if (tSIngrDm_Comparative.devicID != _sIngrDm_Comparative.devicID)
								hadConflict			= true;
							tSIngrDm_Comparative.devicID		= _sIngrDm_Comparative.devicID;
						}

						if (_sIngrDmOrig_Comparative.deletedFlag != _sIngrDm_Comparative.deletedFlag)
						{
							if (tSIngrDm_Comparative.deletedFlag != _sIngrDm_Comparative.deletedFlag)
								hadConflict			 = true;
							tSIngrDm_Comparative.deletedFlag	 = _sIngrDm_Comparative.deletedFlag;
						}
						
						if (hadConflict && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						_sIngrDm_Comparative		= tSIngrDm_Comparative;
					}
					_sIngrDm_Comparative.dateTime = dt.Ticks;
					ezRC = _ezDB.PutIngredientDryMatter_Comparative(_sIngrDm_Comparative, true, false);
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// When dt falls on another day than _dateTime, the comparative record is
					// reread at _dateTime before its snapshot is taken.
					if (_dateTime.Date != dt.Date)
					{
						ezRC = _ezDB.GetIngredientDryMatter_Comparative(_sIngr, _dateTime, _sIngrDm_Comparative);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

						dbUpdate = true;
					
					_sIngrDmOrig_Comparative	 = (sIngrDm_Comparative)_sIngrDm_Comparative.Clone();
					_updateSIngrDm_Comparative	 = false;

					// Only for a day before today: every comparative record after dt up to now
					// gets the new comparativeDm. An edit five days back rewrites whichever later
					// records exist in that span.
					if (dt.Date < DateTime.Now.Date && needSubSeqRecalc)
					{
						ArrayList	dmConds		= new ArrayList();
						// dt.AddTicks(1) leaves out the record just written at dt.
						ezRC = _ezDB.GetIngrDm_ComparativeRecs_All(dt.AddTicks(1), DateTime.Now, IngrID, ref dmConds);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(),  EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
				
						for (int i = 0; i < dmConds.Count; i++)
						{
							sIngrDm_Comparative	sIDmC	= (sIngrDm_Comparative)dmConds [i];
							sIDmC.comparativeDm		= _sIngrDm_Comparative.comparativeDm;

							ezRC = _ezDB.PutIngredientDryMatter_Comparative(sIDmC, false, false);
							if (ezRC != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(),  EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
					}
				}

				// Inventory block: change markers are computed first, then tracking rules are
				// applied, then the usual merge and save.
				if (_updateSIngrInv)
				{
					sIngrInv	tSIngrInv = new sIngrInv();
					tSIngrInv.ingrID = _sIngrInv.ingrID;
					ezRC = _ezDB.GetIngredientInventory(_sIngr, dt, ref tSIngrInv);
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					bool	costChanged		= false;
					bool	mcostChanged	= false;
					bool	trackInv		= false;

					// A unit-cost change counts only when the snapshot did not track inventory. A
					// unitValue change always counts.
					if (_sIngrInvOrig.trackInventoryFlag == 0)
					{
						if (_sIngrInvOrig.unitCost != _sIngrInv.unitCost)
						{
							costChanged		= true;
						}
					}
					if (_sIngrInvOrig.unitValue != _sIngrInv.unitValue)
					{
						mcostChanged		= true;
					}
					if (_sIngrInvOrig.trackInventoryFlag != _sIngrInv.trackInventoryFlag)
					{
						trackInv		= true;
					}

					// Any nonzero PreID forces tracking on before the save.
					if (_sIngr.preID != 0)
					{
						_sIngrInv.trackInventoryFlag = 1;
					}

					// With tracking off, stock and running totals are zeroed before saving.
					if (_sIngrInv.trackInventoryFlag == 0)
					{
						_sIngrInv.endInv		= 0;
						_sIngrInv.ttlFed		= 0;
						_sIngrInv.ttlMisc		= 0;
					}

					// Inventory rows are kept per day, so the snapshot's date serves as the change
					// marker.
					if (_sIngrInvOrig.date != tSIngrInv.date)
					{
						if (updateRec == UpdateRec.NoWithNotification)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						bool	hadConflict = false;
						if (_sIngrInvOrig.userID != _sIngrInv.userID)
						{
							if (tSIngrInv.userID != _sIngrInv.userID)
								hadConflict = true;
							tSIngrInv.userID = _sIngrInv.userID;
						}
						if (_sIngrInvOrig.unitCost != _sIngrInv.unitCost)
						{
							if (tSIngrInv.unitCost != _sIngrInv.unitCost)
								hadConflict		 = true;
							tSIngrInv.unitCost	 = _sIngrInv.unitCost;
						}
						if (_sIngrInvOrig.endInv != _sIngrInv.endInv)
						{
							if (tSIngrInv.endInv != _sIngrInv.endInv)
								hadConflict		 = true;
							tSIngrInv.endInv	 = _sIngrInv.endInv;
						}
						if (_sIngrInvOrig.unitValue != _sIngrInv.unitValue)
						{
							if (tSIngrInv.unitValue != _sIngrInv.unitValue)
								hadConflict		 = true;
							tSIngrInv.unitValue	 = _sIngrInv.unitValue;
						}
						if (_sIngrInvOrig.ttlFed != _sIngrInv.ttlFed)
						{
							if (tSIngrInv.ttlFed != _sIngrInv.ttlFed)
								hadConflict		 = true;
							tSIngrInv.ttlFed	 = _sIngrInv.ttlFed;
						}
						if (_sIngrInvOrig.ttlMisc != _sIngrInv.ttlMisc)
						{
							if (tSIngrInv.ttlMisc != _sIngrInv.ttlMisc)
								hadConflict		 = true;
							tSIngrInv.ttlMisc	 = _sIngrInv.ttlMisc;
						}
						if (_sIngrInvOrig.version != _sIngrInv.version)
						{
							if (tSIngrInv.version != _sIngrInv.version)
								hadConflict		  = true;
							tSIngrInv.version	  = _sIngrInv.version;
						}
						if (_sIngrInvOrig.devicID != _sIngrInv.devicID)
						{
							if (tSIngrInv.devicID != _sIngrInv.devicID)
								hadConflict		 = true;
							tSIngrInv.devicID	 = _sIngrInv.devicID;
						}
						if (_sIngrInvOrig.unitCostChanged != _sIngrInv.unitCostChanged)
						{
							if (tSIngrInv.unitCostChanged != _sIngrInv.unitCostChanged)
								hadConflict				  = true;
							tSIngrInv.unitCostChanged	  = _sIngrInv.unitCostChanged;
						}
						if (_sIngrInvOrig.trackInventoryFlag != _sIngrInv.trackInventoryFlag)
						{
							if (tSIngrInv.trackInventoryFlag != _sIngrInv.trackInventoryFlag)
								hadConflict						  = true;
							tSIngrInv.trackInventoryFlag	  = _sIngrInv.trackInventoryFlag;
						}
						if (_sIngrInvOrig.deletedFlag != _sIngrInv.deletedFlag)
						{
							if (tSIngrInv.deletedFlag != _sIngrInv.deletedFlag)
								hadConflict			 = true;
							tSIngrInv.deletedFlag	 = _sIngrInv.deletedFlag;
						}
						if (hadConflict && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						_sIngrInv		= tSIngrInv;
					}
					
					// Stored at dt's day, with the time of day dropped.
					_sIngrInv.date = dt.Date.Ticks;
					ezRC = _ezDB.PutIngredientInventory(ref _sIngrInv);
					if(ezRC != EZRC.Successful) 
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					dbUpdate = true;

					_sIngrInvOrig		 = (sIngrInv)_sIngrInv.Clone();
					// The snapshot keeps dt's day. Unlike Dm, inventory is not reread at
					// _dateTime.
					_sIngrInvOrig.date	 = dt.Date.Ticks;
					_updateSIngrInv		 = false;

					// For a past day, each later day up to today is read and updated: the changed
					// tracking flag, the new unitValue, and the new unitCost on days that do not
					// track inventory. Saving three days back rewrites the rows for the next two
					// days and today.
					if (dt.Date < DateTime.Now.Date && (trackInv || costChanged || mcostChanged))
					{
						// One record object is reused for every later day, and each read refills
						// it before it is written.
						sIngrInv			newDayInv	= new sIngrInv(); // m10143
					
						DateTime			dayAfter			= dt.Date.AddDays(1);

						while (dayAfter <= DateTime.Now.Date)
						{
							ezRC = _ezDB.GetIngredientInventory(IngrID, dayAfter.Date, ref newDayInv);
							if (ezRC != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}

							if (trackInv)
								newDayInv.trackInventoryFlag	= _sIngrInv.trackInventoryFlag;
							
							if (costChanged && newDayInv.trackInventoryFlag == 0)
								newDayInv.unitCost				= _sIngrInv.unitCost;

							if (mcostChanged)
								newDayInv.unitValue				= _sIngrInv.unitValue;

							ezRC = _ezDB.PutIngredientInventory(ref newDayInv);
							if (ezRC != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}

							dayAfter			= dayAfter.AddDays(1);
						}
					}

					// Any of the three changes triggers a recalc of ending inventories starting at
					// dt's day.
					if (trackInv || costChanged || mcostChanged)
					{
						ezRC = _ezDB.IngrUpdate_RecalcEndingInventories(dt.Date, IngrID);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
				}

				// Runs after all record writes so the refresh sees them. It rereads every cached
				// ingredient at dt, this one included.
				if (dbUpdate)
				{
					ezRC = RefreshAll(_ezDB, true, dt);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// Saves the location whenever SLocationID was set, with UpdateRec.Always.
				if (_updateSLocation)
				{
					ezRC = _locationData.UpdateDb(dt, UpdateRec.Always);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// Saves every cached scale effect for this ingredient across all mixers, changed
				// or not. The cache is nested by ingredient ID, then mixer ID, then effect type.
				if (IngrSeTgtData.AllIngrSeTgtDatasHT.ContainsKey(IngrID))
				{
					foreach (Hashtable mixerID in new ArrayList(((Hashtable)IngrSeTgtData.AllIngrSeTgtDatasHT[IngrID]).Values))
					{
						foreach (IngrSeTgtData	sSe in new ArrayList(mixerID.Values))
						{
							ezRC = sSe.UpdateDb(dt, UpdateRec.Always);
							if (ezRC != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
					}
				}

				// Saves every cached group item for this ingredient with UpdateRec.Always.
				if (IngrGroupItemData.AllIngrGroupItemDatasHT.ContainsKey(IngrID))
				{

					foreach (IngrGroupItemData iGid in new ArrayList(((Hashtable)IngrGroupItemData.AllIngrGroupItemDatasHT[IngrID]).Values))
					{
						ezRC = iGid.UpdateDb(dt, UpdateRec.Always);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
				}
				// Saves every cached component item for this ingredient with UpdateRec.Always.
				if (IngrCompItemData.AllIngrCompItemDatasHT.ContainsKey(IngrID))
				{
					foreach (IngrCompItemData iCid in new ArrayList(((Hashtable)IngrCompItemData.AllIngrCompItemDatasHT[IngrID]).Values))
					{
						ezRC = iCid.UpdateDb(dt, UpdateRec.Always);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, Ingr name: {2}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Saves at _dateTime when dateTime was set since the last successful save, otherwise at
		/// DateTime.Now. After a failure _dateTimeChanged stays set, so a retry uses the same date.
		/// </summary>
		[EZMethodInfo("Saving changed ingredient information to the database")]
		public	EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				if (_dateTimeChanged) //M00011 new UpdateDb() will always update using the dateTime property chosen by user.
					ezRC = UpdateDb(_dateTime, updateRec);
				else
					ezRC = UpdateDb(DateTime.Now, updateRec);

				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_dateTimeChanged = false; //M00011 so in GUI the dateTime flag is reset after every UpdateDb() call.
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Creates an ingredient on dt's day. It takes a display order after the current
		/// ingredients and a new ID from EzDB, then writes the sIngr, Dm, comparative and inventory
		/// rows and builds the cached IngrData with inventory loaded. It adds a default motion
		/// scale effect for mixer 0, plus a scale-tolerance effect when scaleTolerance is given. A
		/// failing step returns RequestNotSuccessful, and rows already written stay written.
		/// </summary>
		[EZMethodInfo("Adding a new ingredient")]
		public static EZRC AddIngr(EzDB ezDB, DateTime dt, string name, string sName, double dm, double compDm, byte ingrCategory, out IngrData ingrData, Nullable<int> scaleTolerance = null, Nullable<int> transitionTime = null)
		{
			ingrData		= null;
			EZRC ezRC		= EZRC.Successful;
			try
			{
				ArrayList ingrList = new ArrayList();
				ezRC = GetAllIngrDatas(ezDB, dt, ref ingrList);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Display order is derived from the list of every ingredient loaded just above.
				DispOrderCollection	dOrder	= new DispOrderCollection(ezDB, ingrList);
				int					newDisp	= 0;

				ezRC = dOrder.GetDispOrder(ingrList.Count, out newDisp);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				int newIngrID	= 0;
				ezRC = ezDB.GetNextAvailableIngrID(out newIngrID);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//M00011 SIngr
				sIngr	sI				= new sIngr();
				// The new rows are stamped with dt's day, not its time of day.
				sI.ingrID				= newIngrID;
				sI.dispOrder			= newDisp;
				sI.dateTime				= dt.Date.Ticks;
				sI.name					= name;
				sI.shortName			= sName;
				// New ingredients start with DMLockedFlag 1 and with export switches taken from
				// the Settings defaults.
				sI.DMLockedFlag			= 1;
				sI.category				= ingrCategory;
				sI.exportNameToEZweights = ezDB.Settings.defaultExportIngrNameToEZweights;
				sI.exportDmPercToEZweights = ezDB.Settings.defaultExportIngrDmPercToEZweights;
				sI.exportCostToEZweights = ezDB.Settings.defaultExportIngrCostToEZweights;
				sI.exportTransferIngrsToEZweights = ezDB.Settings.defaultExportIngrTransferSettingsToEZweights;
				sI.exportAllowSettingToEZweights = ezDB.Settings.defaultExportIngrAllowSettingsToEZweights;
				sI.depleteDate			= new DateTime(1800, 1, 1, 0,0,0).Ticks;
				// Only the transition time goes onto sIngr; scaleTolerance becomes a scale effect
				// further down.
				if (transitionTime != null)
					sI.ldingAlertMinTransitionTime	= transitionTime.Value;

				ezRC = ezDB.PutIngredient(ref sI);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				CurrentRecs.ClearAll(ezDB);

				//M00011 SIngrDm
				ezDB._skipIngrUpdate	= true;
				// _skipIngrUpdate is raised around each Dm write and lowered before the result is
				// checked, so a failed write still lowers it.
				sIngrDm	sID				= new sIngrDm();
				sID.ingrID				= sI.ingrID;
				sID.dateTime			= dt.Date.Ticks;
				sID.dataValue			= dm;
				ezRC = ezDB.PutIngredientDryMatter(ref sID, true, true);
				ezDB._skipIngrUpdate = false;
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezDB._skipIngrUpdate = true;
				sIngrDm_Comparative	sID_comp = new sIngrDm_Comparative();
				sID_comp.ingrID				= sI.ingrID;
				sID_comp.dateTime			= dt.Date.Ticks;
				sID_comp.comparativeDm		= compDm;
				ezRC = ezDB.PutIngredientDryMatter_Comparative(sID_comp, true, true);
				ezDB._skipIngrUpdate = false;
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//M00011 SIngrInv
				sIngrInv	sE		= new sIngrInv();
				sE.ingrID			= sI.ingrID;
				sE.date				= dt.Date.Ticks;
				// New ingredients start with inventory tracking off.
				sE.trackInventoryFlag = 0;
				ezRC = ezDB.PutIngredientInventory(ref sE, true);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Inventory is switched on so Constructor loads the row just written. The previous
				// switch value is put back only after a successful Constructor call.
				bool	oldgetVal = GetInventoryData;
				GetInventoryData = true;
				// The sIngr overload uses sI as is instead of reading it back.
				ezRC = Constructor(ezDB, dt, sI, out ingrData);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				GetInventoryData = oldgetVal;

				// M00011 If rqd, can be finalized in GUI: AddScaleEffect, Length = default ingredient motion
				GenericScaleEffect  genMotnEffect;
				// Mixer 0 and dt's day. Length comes from Settings.defaultIngrMotion, and the
				// effect is then saved.
				ezRC = ingrData.AddScaleEffect(dt.Date, 0, ScaleEffects.Motion, out genMotnEffect);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				genMotnEffect.Length	= ezDB.Settings.defaultIngrMotion;
				ezRC = genMotnEffect.UpdateDb(UpdateRec.Always);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (scaleTolerance != null)
				{
					// AddScaleEffect, Length = scaleTolerance
					ezRC = ingrData.AddScaleEffect(dt.Date, 0, ScaleEffects.ScaleTolerances, out genMotnEffect);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					genMotnEffect.Length	= scaleTolerance.Value;
					ezRC = genMotnEffect.UpdateDb(UpdateRec.Always);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, Ingr name: {1}", dt.ToString("G"), name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Shorthand for the full overload with a comparative Dm of 0 and no scale tolerance or
		/// transition time.
		/// </summary>
		[EZMethodInfo("Adding a new ingredient")]
		public static EZRC AddIngr(EzDB ezDB, DateTime dt, string name, string sName, double dm, byte ingrCategory, out IngrData ingrData)
		{
			ingrData		= null;
			EZRC ezRC		= EZRC.Successful;

			try
			{
				ezRC = AddIngr(ezDB, dt, name, sName, dm, 0, ingrCategory, out ingrData);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, Ingr name: {1}", dt.ToString("G"), name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Checks whether the ingredient can go and, with Operation.Delete, removes it together
		/// with its dependents. Use in any ration or premix blocks it: RequestNotSuccessful is
		/// returned with the list in relatedDeletesMsg. Otherwise tolerance, component, group and
		/// scale-effect items get the same operation, and a premix also cascades into its premix
		/// rows, load sizes, list items, load target and ration. Last, under Delete with nothing
		/// undeletable, transfer slots are cleared and the four records marked deleted.
		/// </summary>
		[EZMethodInfo("Deleting an ingredient")]
		public EZRC DeleteIngr(EzDB ezDB, System.DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC ezRC			= EZRC.Successful;
			okToDelete			= true;

			relatedDeletesMsg	= "";
			try
			{
				// Header for the list of records to be deleted. It is replaced by the blocking
				// message if any ration or premix uses the ingredient.
				relatedDeletesMsg	= " Records to be deleted:\n";
				string	cannotDeleteMsg	= "";


				// The ration switch is turned on for this fetch and restored after it succeeds.
				bool		oldRJdValue		= RtnData.GetRtnIngrData;
				RtnData.GetRtnIngrData		= true;
				ArrayList	alRD = new ArrayList();
				ezRC = RtnData.GetAllRtnDatas (ezDB, dt, ref alRD);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				RtnData.GetRtnIngrData		= oldRJdValue;

				foreach (RtnData rD in alRD)
				{
					foreach (RtnIngrData rID in rD.RtnIngrDatas)
					{
						// Every ration using the ingredient is listed; all of them are collected
						// before the decision is made.
						if (rID.IngrID == IngrID)
						{
							okToDelete			= false;
							cannotDeleteMsg		= cannotDeleteMsg + String.Format ("     ration: {0} \n", rD.Name);
						}
					}
				}

				// Both PreData switches are saved and turned on so premix ingredient lists are
				// loaded.
				bool oldpdmValue1		= PreData.GetIngrData;
				bool oldpdmValue2		= PreData.GetPreIngrData;
				PreData.GetIngrData		= true;
				PreData.GetPreIngrData	= true;

				ArrayList preDatas = new ArrayList();
				ezRC = PreData.GetAllPreDatas(ezDB, dt, ref preDatas);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				PreData.GetIngrData		= oldpdmValue1; 
				PreData.GetPreIngrData	= oldpdmValue2; 

				foreach (PreData pD in preDatas)
				{
					foreach (PreIngrData pID in pD.PreIngrDatas)
					{
						if (pID.IngrID == IngrID)
						{
							okToDelete			= false;
							cannotDeleteMsg		= cannotDeleteMsg + String.Format ("     premix:{0} \n", pD.Name);
						}
					}
				}

				if (!okToDelete)
				{
					relatedDeletesMsg = "The ingr cannot be deleted because it is used in the following:\n" + cannotDeleteMsg;
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, relatedDeletesMsg, EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ArrayList tols = new ArrayList();
				ezRC = TolItemData.Get(ezDB, TolObjType.Ingr, IngrID, out tols);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Tolerance items with an identity of 0 are skipped. The rest are deleted only
				// when operation is Delete.
				for (int i = 0; i < tols.Count; i++)
				{
					TolItemData tolItem = (TolItemData)tols[i];
					if (tolItem.TolIdentID != 0 && operation == Operation.Delete)
					{
						ezRC = tolItem.DeleteTolItem();// No point in allowing annot delete if this doesn't stick

						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
				}

				bool	oldCompGet	    = GetCompItemData;
				bool	oldScaleeffct	= GetScaleEffectData;

				// Loads component items and scale effects for this object if it has not already,
				// before the lists below are gathered.
				GetCompItemData		= true;
				GetScaleEffectData  = true;
				ArrayList cD = new ArrayList();
				ezRC = GetData();
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				GetCompItemData = oldCompGet;//Allows us to set back old settings for other potential users.
				GetScaleEffectData = oldScaleeffct;

				ArrayList ingrDatas = new ArrayList();
				// Fills the list only when this ingredient's component items are cached; otherwise
				// it stays empty.
				ezRC = GetCompItemDatas(ref ingrDatas);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				
				for (int i = 0; i < ingrDatas.Count; i++)
				{
					IngrCompItemData cid = (IngrCompItemData)ingrDatas[i];
					bool	deletable = false;
					string	relatedDeletesMsgTmp = "";
					// Each dependent reports whether it is deletable and adds its own message. Any
					// one that is not deletable clears okToDelete, but the loop still visits the
					// rest.
					ezRC = cid.DeleteIngrCompItem(ezDB, dt, operation, out deletable, out relatedDeletesMsgTmp);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if (!deletable)
						okToDelete = false;
					relatedDeletesMsg = relatedDeletesMsg + relatedDeletesMsgTmp;
				}
				
				ingrDatas.Clear();
				// The list is replaced through IngrGroupItemData.Get's out parameter.
				ezRC = GetGroupItemDatas(ref ingrDatas);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				
				for (int i = 0; i < ingrDatas.Count; i++)
				{
					IngrGroupItemData ingrGroupItem = (IngrGroupItemData)ingrDatas[i];
					bool	deletable = false;
					string	relatedDeletesMsgTmp = "";
					ezRC = ingrGroupItem.DeleteGroupItem(ezDB, dt, operation, out deletable, out relatedDeletesMsgTmp);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if (!deletable)
						okToDelete = false;
					relatedDeletesMsg = relatedDeletesMsg + relatedDeletesMsgTmp;
				}

				ingrDatas.Clear();
				// Reads only the scale-effect cache; effects not cached are not visited.
				ezRC = GetSeTgtDatas(ref ingrDatas);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				
				for (int i = 0; i < ingrDatas.Count; i++)
				{
					IngrSeTgtData ingrSeTgtData = (IngrSeTgtData)ingrDatas[i];
					bool	deletable = false;
					string	relatedDeletesMsgTmp = "";
					ezRC = ingrSeTgtData.DeleteScaleEffect(ezDB, dt, operation, out deletable, out relatedDeletesMsgTmp);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if (!deletable)
						okToDelete = false;
					relatedDeletesMsg = relatedDeletesMsg + relatedDeletesMsgTmp;
				}

				// M00010
				if (PreID != 0)
				{
					PreData.RecalcingPremixesNow	= true;

					PreData	premix;
					// The premix that this ingredient stands for, read at dt.
					ezRC = PreData.Constructor(ezDB, dt, RationType.PreMix, PreID, out premix);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						PreData.RecalcingPremixesNow = false;
						return EZRC.RequestNotSuccessful;
					}
					// The PreData switches are saved in reused locals and restored right after
					// premix.GetData, whether it succeeds or fails.
					oldScaleeffct		= PreData.GetScaleEffectData;
					oldpdmValue2		= PreData.GetPreIngrData;
					oldpdmValue1		= PreData.GetIngrData;
					bool	oldVal3		= PreData.GetMaxLdSizeData;
					PreData.GetScaleEffectData	= true;
					PreData.GetPreIngrData		= true;
					PreData.GetIngrData			= true;
					PreData.GetMaxLdSizeData	= true;
					ezRC = premix.GetData();
					PreData.GetScaleEffectData	= oldScaleeffct;
					PreData.GetPreIngrData		= oldpdmValue2; 
					PreData.GetIngrData			= oldpdmValue1;
					PreData.GetMaxLdSizeData	= oldVal3;


					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						PreData.RecalcingPremixesNow = false;
						return EZRC.RequestNotSuccessful;
					}
					
					for (int i = 0; i < premix.PreIngrDatas.Count; i++)
					{
						PreIngrData	premixIngr = (PreIngrData)premix.PreIngrDatas[i];
						bool	deletable = false;
						string	relatedDeletesMsgTmp = "";
						ezRC = premixIngr.DeletePreIngr(ezDB, dt, operation, out deletable, out relatedDeletesMsgTmp);
						if (ezRC != EZRC.Successful)
						{
							PreData.RecalcingPremixesNow = false;
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// Under Delete the index steps back after each item. This relies on
						// DeletePreIngr removing the item from PreIngrDatas; other operations
						// simply advance.
						if (operation == Operation.Delete)
							i--;
						if (!deletable)
							okToDelete = false;
						relatedDeletesMsg = relatedDeletesMsg + relatedDeletesMsgTmp;
					}


					for (int i = 0; i < premix.PreMaxLdSizeDatas.Count; i++)
					{
						PreMaxLdSizeData	premixLDSize = (PreMaxLdSizeData)premix.PreMaxLdSizeDatas[i];
						bool	deletable = false;
						string	relatedDeletesMsgTmp = "";
						ezRC = premixLDSize.DeleteMaxLdSize(ezDB, dt, operation, out deletable, out relatedDeletesMsgTmp);
						if (ezRC != EZRC.Successful)
						{
							PreData.RecalcingPremixesNow = false;
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// Same step-back rule as above, applied to PreMaxLdSizeDatas.
						if (operation == Operation.Delete)
							i--;
						if (!deletable)
							okToDelete = false;
						relatedDeletesMsg = relatedDeletesMsg + relatedDeletesMsgTmp;
					}

					ArrayList	rlds	= new ArrayList();
					ezRC = RtnListData.GetAllRtnListDatas(ezDB, dt, ref rlds);	
					if (ezRC != EZRC.Successful)
					{
						PreData.RecalcingPremixesNow = false;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					foreach (RtnListData rld in rlds)
					{
						for (int i = 0; i < rld.RtnListItemDatas.Count; i++)
						{
							bool		deactive = false;
							RtnListItemData	rli = (RtnListItemData)rld.RtnListItemDatas[i];
							// Ration list items match when they point at the premix's RtnID,
							// either as a ration or as a ration feeding.
							if (rli.DefinitionType == RLIDefType.Rtn && rli.ItemID == premix.RtnID)
								deactive = true;
							else if (rli.DefinitionType == RLIDefType.RtnFdng && rli.ItemID == premix.RtnID)
								deactive = true;

							if (deactive) // found one
							{
								bool	deletable = false;
								string	relatedDeletesMsgTmp = "";
								ezRC = rli.DeleteRtnListItem(ezDB, dt, operation, out deletable, out relatedDeletesMsgTmp);
								if (ezRC != EZRC.Successful)
								{
									ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									PreData.RecalcingPremixesNow = false;
									return EZRC.RequestNotSuccessful;
								}
								if (!deletable)
									okToDelete = false;
								relatedDeletesMsg = relatedDeletesMsg + relatedDeletesMsgTmp;
							}
						}
					}

					ArrayList	ldls	= new ArrayList();
					ezRC = LoadListData.GetAllLoadListDatas(ezDB, dt, ref ldls);
					if (ezRC != EZRC.Successful)
					{
						PreData.RecalcingPremixesNow = false;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					foreach (LoadListData ldl in ldls)
					{
						for (int i = 0; i < ldl.LoadListItemDatas.Count; i++)
						{
							bool			deactive = false;
							LoadListItemData	lli = (LoadListItemData)ldl.LoadListItemDatas[i];
							// Load list items refer to a premix by its negated RtnID, so RtnID 12
							// appears as ItemID -12. The load target below uses the same key.
							if (lli.DefinitionType == CombListItemDefType.PreMix && lli.ItemID == premix.RtnID*-1)
								deactive = true;
							if (deactive) // found one
							{
								bool	deletable = false;
								string	relatedDeletesMsgTmp = "";
								ezRC = lli.DeleteLoadListItem(ezDB, dt, operation, out deletable, out relatedDeletesMsgTmp);
								if (ezRC != EZRC.Successful)
								{
									ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									PreData.RecalcingPremixesNow = false;
									return EZRC.RequestNotSuccessful;
								}
								if (!deletable)
									okToDelete = false;
								relatedDeletesMsg = relatedDeletesMsg + relatedDeletesMsgTmp;
							}
						}
					}

					sLoadTgt sLT = new sLoadTgt();
					sLT.loadID = premix.RtnID * -1;
					// The load target is read under every operation; it and the ration row are
					// marked deleted only under Delete.
					ezRC = ezDB.GetLoadTgt(dt, ref sLT);
					if (ezRC != EZRC.Successful)
					{
						PreData.RecalcingPremixesNow = false;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if (operation == Operation.Delete)
					{
						sLT.deletedFlag = 1;
						sLT.dateTime	= dt.Ticks;
						ezRC = ezDB.PutLoadTgt (ref sLT);
						if(ezRC != EZRC.Successful) 
						{
							PreData.RecalcingPremixesNow = false;
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					if (operation == Operation.Delete)
					{
						premix.SRtn.deletedFlag = 1;
						premix.SRtn.dateTime	= dt.Ticks;
						ezRC = ezDB.PutRation(premix.SRtn);
						if(ezRC != EZRC.Successful) 
						{
							PreData.RecalcingPremixesNow = false;
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					// Appended under every operation, so a check-only run also lists the ration
					// row.
					relatedDeletesMsg = relatedDeletesMsg + string.Format("Rtn record for rtnID:{0}\n", premix.RtnID);
				
					if (operation == Operation.Delete)
					{
						// Under Delete the premix leaves the PreData cache as well.
						if (PreData.AllPreDatasHT.ContainsKey(PreID))
						{
							PreData.AllPreDatasHT.Remove(PreID);
						}
					}
				}
				
				// Reached only with Delete and no blocker found in the cascade. Under any other
				// operation the method just builds relatedDeletesMsg.
				if (operation == Operation.Delete && okToDelete)
				{
					ArrayList iDatas = new ArrayList();

					// Every ingredient whose transfer slot points at this one gets that slot set
					// to 0 and is saved before this ingredient is marked deleted.
					ezRC = GetAllIngrDatas(ezDB, dt, ref iDatas);
					if (ezRC != EZRC.Successful)
					{
						PreData.RecalcingPremixesNow = false;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}


					foreach (IngrData iData in iDatas)
					{
						bool	updateNeeded = false;
						if (iData.TransferIngrID1 == IngrID)
						{
							iData.TransferIngrID1 = 0;
							updateNeeded = true;
						}
						if (iData.TransferIngrID2 == IngrID)
						{
							iData.TransferIngrID2 = 0;
							updateNeeded = true;
						}
						if (iData.TransferIngrID3 == IngrID)
						{
							iData.TransferIngrID3 = 0;
							updateNeeded = true;
						}
						if (iData.TransferIngrID4 == IngrID)
						{
							iData.TransferIngrID4 = 0;
							updateNeeded = true;
						}
						if (iData.TransferIngrID5 == IngrID)
						{
							iData.TransferIngrID5 = 0;
							updateNeeded = true;
						}

						if (updateNeeded)
						{
							ezRC = iData.UpdateDb(dt, UpdateRec.Always);
							if(ezRC != EZRC.Successful) 
							{
								PreData.RecalcingPremixesNow = false;
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
					}


					// Each record is flagged deleted and stamped dt. The cache entry is dropped
					// right after the sIngr write.
					_sIngr.deletedFlag	= 1;
					_sIngr.dateTime	= dt.Ticks;
					ezRC = ezDB.PutIngredient(ref _sIngr);
					if(ezRC != EZRC.Successful) 
					{
						PreData.RecalcingPremixesNow = false;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					if (AllIngrDatasHT.ContainsKey(IngrID))
					{
						AllIngrDatasHT.Remove(IngrID);
					}

					_sIngrDm.deletedFlag	= 1;
					_sIngrDm.dateTime	= dt.Ticks;
					ezRC = ezDB.PutIngredientDryMatter(ref _sIngrDm, true, false);
					if(ezRC != EZRC.Successful) 
					{
						PreData.RecalcingPremixesNow = false;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					
					_sIngrDm_Comparative.deletedFlag	= 1;
					_sIngrDm_Comparative.dateTime	= dt.Ticks;
					ezRC = ezDB.PutIngredientDryMatter_Comparative(_sIngrDm_Comparative, true, true);
					if(ezRC != EZRC.Successful) 
					{
						PreData.RecalcingPremixesNow = false;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					
					_sIngrInv.deletedFlag	= 1;
					// The inventory row is stamped with dt's day.
					_sIngrInv.date	= dt.Date.Ticks;
					ezRC = ezDB.PutIngredientInventory(ref _sIngrInv);
					if(ezRC != EZRC.Successful) 
					{
						PreData.RecalcingPremixesNow = false;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				// Appended for every operation that gets this far, including runs where okToDelete
				// turned false during the cascade.
				relatedDeletesMsg = relatedDeletesMsg + string.Format("Ingr record for ingrID:{0}\n ", IngrID);
				relatedDeletesMsg = relatedDeletesMsg + string.Format("IngrDm record for ingrID:{0}\n ", IngrID);
				relatedDeletesMsg = relatedDeletesMsg + string.Format("IngrInv record for ingrID:{0}\n ", IngrID);

			}
			catch (Exception e)
			{
				PreData.RecalcingPremixesNow = false;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			// The premix recalc flag is cleared on normal exit. The catch block and the early
			// returns after it is set clear it as well.
			PreData.RecalcingPremixesNow = false;
			return ezRC;
		}


		/// <summary>
		/// Writes newName straight into _sIngr, skipping the Name setter's premix check, then saves
		/// through UpdateDb(UpdateRec). The save date is therefore _dateTime if dateTime was set,
		/// otherwise now.
		/// </summary>
		[EZMethodInfo("Renaming an ingredient")]
		internal EZRC Rename(string newName)
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				_sIngr.name = newName;
				_updateSIngr = true;
				ezRC = UpdateDb(UpdateRec.Always); 
				if(ezRC != EZRC.Successful) 
				{
					PreData.RecalcingPremixesNow = false;
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}, new name: {2}", _sIngrOrig.ingrID, _sIngrOrig.name, newName), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Empties only the cache; the cache day and the load switches are left as they are.
		/// </summary>
		[EZMethodInfo("Clearing all ingredient information in memory")]
		public static EZRC ClearHashTables(EzDB ezDB)
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				_allIngrDatasHT.Clear();
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
			
		/// <summary>
		/// Passes bGetDeletedRec false to the full overload and returns which lookup matched in
		/// sDisplayMsg.
		/// </summary>
		[EZMethodInfo("Retrieving a specific scale effect for an ingredient")]
		public EZRC GetScaleEffect(DateTime dt, int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE, out string sDisplayMsg)
		{
			EZRC ezRC = EZRC.Successful;
			genSE = null;
			sDisplayMsg = "";
			try
			{
				ezRC = GetScaleEffect(dt, mixerID, type, requestedSeOnly, out genSE, false, out sDisplayMsg);// M10058 bDeleted added - always false for most calls.
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, Ingr name: {2}, MixerID: {3}, ScaleEffect type:{4}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name, mixerID, type.ToString()), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Same as the overload above, with the match message discarded.
		/// </summary>
		[EZMethodInfo("Retrieving a specific scale effect for an ingredient")]
		public EZRC GetScaleEffect(DateTime dt, int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE)
		{
			EZRC ezRC = EZRC.Successful;
			genSE = null;
			try
			{
				string su;
				ezRC = GetScaleEffect(dt, mixerID, type, requestedSeOnly, out genSE, false, out su);// M10058 bDeleted added - always false for most calls.
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, Ingr name: {2}, MixerID: {3}, ScaleEffect type:{4}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name, mixerID, type.ToString()), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		// M10058 bGetDeletedRec
		[EZMethodInfo("Retrieving a specific scale effect for an ingredient")]
		public EZRC GetScaleEffect(DateTime dt, int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE, bool bGetDeletedRec,
									out string sDisplayMsg)
		{
			// Looks up this ingredient's effect for mixerID with error logging suppressed. When it
			// is missing, requestedSeOnly is false and mixerID is nonzero, it falls back to mixer
			// 0. sDisplayMsg names which entry was found: mixer 7 without its own entry returns
			// the mixer-0 entry with the default-mixer text.
			sDisplayMsg = "";//m10072			
			EZRC ezRC = EZRC.Successful;
			genSE = null;
			try
			{
				// Suppression is switched back off on every exit path below, including the catch.
				_ezDB.Errors.SupressErrors = true;
				IngrSeTgtData	ingrSeTgt;
				ezRC = IngrSeTgtData.Constructor(_ezDB, dt, IngrID, mixerID, type, out ingrSeTgt, bGetDeletedRec);
				if (ezRC == EZRC.Successful)
				{
					sDisplayMsg = "this ingr (default) - this mixer"; //m10072
					genSE = ingrSeTgt;
					_ezDB.Errors.SupressErrors = false;
					return ezRC;
				}
				// A hard failure is logged, but the fallback below still runs when it applies.
				if (ezRC == EZRC.Failed)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
				if (!requestedSeOnly && mixerID != 0)
				{
					if (ezRC == EZRC.RequestNotSuccessful)
					{
						// A plain not-found from the first lookup is dropped from the log before
						// the fallback.
						ezDB.Errors.ClearLastStackTraceError();
					}
					ezRC = IngrSeTgtData.Constructor(_ezDB, dt, IngrID, 0, type, out ingrSeTgt, bGetDeletedRec);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						_ezDB.Errors.SupressErrors = false;
						return EZRC.RequestNotSuccessful;
					}
					sDisplayMsg = "this ingr (default) - default mixer";////m10072
					genSE = ingrSeTgt;
				} else if (ezRC == EZRC.RequestNotSuccessful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
				_ezDB.Errors.SupressErrors = false;

			}
			catch (Exception e)
			{
				_ezDB.Errors.SupressErrors = false;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, Ingr name: {2}, MixerID: {3}, ScaleEffect type:{4}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name, mixerID, type.ToString()), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
		
		/// <summary>
		/// Appends this ingredient's cached scale effects for every mixer; nothing is added when
		/// none are cached. It reads only the cache, never the database.
		/// </summary>
		[EZMethodInfo("Retrieving ingredient scale effect information from the database")]
		public EZRC GetSeTgtDatas(ref ArrayList iSeTDs)
		{
			EZRC ezRC = EZRC.Successful;
			try
			{

				if (IngrSeTgtData.AllIngrSeTgtDatasHT.ContainsKey(IngrID))
				{
					Hashtable mixerIDs = (Hashtable)IngrSeTgtData.AllIngrSeTgtDatasHT[IngrID];
					ArrayList alMs = new ArrayList(mixerIDs.Values);
					foreach (Hashtable mixID in alMs)
					{
						ArrayList alTs = new ArrayList(mixID.Values);
						foreach (IngrSeTgtData iSeTD in alTs)
						{
							iSeTDs.Add(iSeTD);
						}
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Writes a new effect row stamped dt, then files the new object in
		/// IngrSeTgtData.AllIngrSeTgtDatasHT under ingredient, mixer and effect type, creating the
		/// inner tables as needed. If that slot is already taken, the old object stays cached and
		/// only the caller gets the new one. The object is built with _dateTime, not dt.
		/// </summary>
		[EZMethodInfo("Adding an ingredient scale effect")]
		public EZRC AddScaleEffect(DateTime dt, int mixerID, ScaleEffects seType, out GenericScaleEffect ingrSeTD)
		{
			ingrSeTD = null;
			EZRC ezRC = EZRC.Successful;
			try
			{
				sIngrSeTgt	iSET = new sIngrSeTgt();
				iSET.ingrID			= IngrID;
				iSET.mixerID		= mixerID;
				iSET.scaleEffectID	= (int)seType;
				iSET.dateTime		= dt.Ticks;

				ezRC = _ezDB.PutIngrSeTgt(ref iSET);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				IngrSeTgtData	iSeTD = new IngrSeTgtData(_ezDB, _dateTime, iSET);
				if (!IngrSeTgtData.AllIngrSeTgtDatasHT.ContainsKey(iSET.ingrID))
					IngrSeTgtData.AllIngrSeTgtDatasHT.Add(iSET.ingrID, new Hashtable());

				Hashtable mixTraits = (Hashtable)IngrSeTgtData.AllIngrSeTgtDatasHT[iSET.ingrID];
				if (!mixTraits.ContainsKey(iSET.mixerID))
					mixTraits.Add(iSET.mixerID, new Hashtable());

				Hashtable traits = (Hashtable)mixTraits[iSET.mixerID];
				if (!traits.ContainsKey(iSET.scaleEffectID))
					traits.Add(iSET.scaleEffectID, iSeTD);

				ingrSeTD = iSeTD;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}, MixerID: {2}, ScaleEffect type:{3}", _sIngrOrig.ingrID, _sIngrOrig.name, mixerID, seType.ToString()), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Looks up this ingredient's item in ingrGroupID at _dateTime.
		/// </summary>
		[EZMethodInfo("Retrieving a group setting for an ingredient")]
		public EZRC GetGroupItem(int ingrGroupID, out IngrGroupItemData iGroupItemData)
		{
			EZRC ezRC = EZRC.Successful;
			iGroupItemData = null;
			try
			{
				ezRC = IngrGroupItemData.Get(_ezDB, _dateTime, ingrGroupID, IngrID, out iGroupItemData);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}, IngrGroupID: {2}", _sIngrOrig.ingrID, _sIngrOrig.name, ingrGroupID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// IngrGroupItemData.Get replaces the caller's list through its out parameter.
		/// </summary>
		[EZMethodInfo("Retrieving ingredient group item information from the database")]
		public EZRC GetGroupItemDatas(ref ArrayList ingrGroupItemDatas)
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				ezRC = IngrGroupItemData.Get(_dateTime, _ezDB, IngrID, out ingrGroupItemDatas);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Adds this ingredient to ingrGroupID at dt through IngrGroupItemData.AddGroupItem.
		/// </summary>
		[EZMethodInfo("Adding an ingredient to an ingredient group")]
		public EZRC AddGroupItem(DateTime dt, int ingrGroupID, out IngrGroupItemData ingrGroupItemData)
		{
			ingrGroupItemData = null;
			EZRC ezRC = EZRC.Successful;
			try
			{
				ezRC = IngrGroupItemData.AddGroupItem(_ezDB, dt, ingrGroupID, IngrID, out ingrGroupItemData);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, Ingr name: {2}, IngrGroupID: {3}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name, ingrGroupID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Builds the component setting for ingrCompID at _dateTime.
		/// </summary>
		[EZMethodInfo("Retrieving a component setting for an ingredient")]
		public EZRC GetCompItem(int ingrCompID, out IngrCompItemData iCompItemData)
		{
			EZRC ezRC = EZRC.Successful;
			iCompItemData = null;
			try
			{
				ezRC = IngrCompItemData.Constructor(_ezDB, _dateTime, IngrID, ingrCompID, out iCompItemData);
				if(ezRC != EZRC.Successful) 
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1} IngrComponentID:{2}", _sIngrOrig.ingrID, _sIngrOrig.name, ingrCompID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Replaces the caller's list with a copy of the cached component items, and leaves it
		/// untouched when none are cached.
		/// </summary>
		[EZMethodInfo("Retrieving ingredient component item information from the database")]
		public EZRC GetCompItemDatas(ref ArrayList iCompItemDatas)
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				if (IngrCompItemData.AllIngrCompItemDatasHT.ContainsKey(IngrID))
				{
					Hashtable iCompItems = (Hashtable)IngrCompItemData.AllIngrCompItemDatasHT[IngrID];
					iCompItemDatas = new ArrayList(iCompItems.Values);
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}, Ingr name: {1}", _sIngrOrig.ingrID, _sIngrOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}

		/// <summary>
		/// Writes a component-item row stamped dt, then caches the new object under ingredient and
		/// component ID. An existing cache entry for that component is kept. The object is built
		/// with _dateTime.
		/// </summary>
		[EZMethodInfo("Adding a component setting for an ingredient")]
		public EZRC AddCompItem(DateTime dt, int compID, out IngrCompItemData ingrCompItemData)
		{
			ingrCompItemData = null;
			EZRC ezRC = EZRC.Successful;
			try
			{
				sIngrComponentItem	iCompItem = new sIngrComponentItem();
				iCompItem.ingrID		= IngrID;
				iCompItem.compID		= compID;
				iCompItem.dateTime	= dt.Ticks;
				ezRC = _ezDB.PutIngrComponentItem(ref iCompItem);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ingrCompItemData = new IngrCompItemData(_ezDB, _dateTime, iCompItem);
				if (!IngrCompItemData.AllIngrCompItemDatasHT.ContainsKey(iCompItem.ingrID))
					IngrCompItemData.AllIngrCompItemDatasHT.Add(iCompItem.ingrID, new Hashtable());

				Hashtable cI = (Hashtable)IngrCompItemData.AllIngrCompItemDatasHT[iCompItem.ingrID];
				if (!cI.ContainsKey(iCompItem.compID))
					cI.Add(iCompItem.compID, ingrCompItemData);

			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, Ingr name: {2}, IngrComponentID:{3}", dt.ToString("G"), _sIngrOrig.ingrID, _sIngrOrig.name, compID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}


		/// <summary>
		/// Walks each subcategory of each TalratixFeedCategory, building a text line with the
		/// category and subcategory IDs and names; it returns Failed only if the walk throws.
		/// </summary>
		[EZMethodInfo("")]
		public static EZRC TestCategories(EzDB ezDB)
		{
			EZRC ezRC				= EZRC.Successful;
			try
			{
				for (int c = 0; c < TalratixFeedCategory.Categories.Count; c++)
				{
					TalratixFeedCategory kfc = TalratixFeedCategory.Categories[c];
					for (int s = 0; s < kfc.SubCategories.Count; s++)
					{
						TalratixFeedSubCategory kfsc = kfc.SubCategories[s];
						string msg				   = string.Format("Category ID: {0}, Category Name:{1}, SubCategory Description:{2}, SubCategoryID:{3}", kfc.CategoryID, kfc.Name, kfsc.Description, kfsc.SubCategoryID);
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
	}
}

/*
 * Wraps one stored bulk milk weight record, keyed by day, pen group ID and sub ID. It exposes the
 * record's weights, components and ticket data, and derives per-head, per-pen, corrected, gallon,
 * liter and value figures from the stored weight plus the parent totals' pen count and price.
 * Setters change an in-memory copy and mark it dirty. UpdateDb later writes either a
 * field-by-field merge into the freshly read stored record or, for a placeholder never saved, a
 * new record with a new scale ticket. A static three-level table caches instances by day, pen
 * group and sub ID, and Get, AddBulkMilkWt, UpdateDb and Delete read or maintain it alongside the
 * parent BulkMilkTtlsData's list; AddBulkMilkWt, UpdateDb and Delete each end a successful change
 * by calling BulkMilkTtlsData.ReCalcMilkTotals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility {
	public class BulkMilkWtData {

		private EzDB _ezDB;
		/// <summary>
		/// Parent totals for this pen group and day; they supply PenCount, the pen group's name and
		/// milk prices, and hold the list this record is added to or removed from.
		/// </summary>
		private BulkMilkTtlsData _parentBulkMilkTtlsData;

		/// <summary>
		/// Working copy of the record; setters write here, and UpdateDb replaces it with the merged
		/// record it sends to the database.
		/// </summary>
		private sBulkMilkWt _sBulkMilkWt;
		/// <summary>
		/// Snapshot of the record as last read or saved, used by UpdateDb to find which fields
		/// changed; null marks a placeholder from CreateBogus_BulkMilkWt that has never been
		/// stored.
		/// </summary>
		private sBulkMilkWt _sBulkMilkWtOrig;
		/// <summary>
		/// Dirty flag set by each setter that changes a stored field; UpdateDb does nothing while
		/// it is false and clears it after a successful save.
		/// </summary>
		private bool _updateSBulkMilkWt;
		/// <summary>
		/// Shared cache for all instances: day (time of day zero) maps to a Hashtable keyed by pen
		/// group ID, which maps to a Hashtable of sub ID to BulkMilkWtData.
		/// </summary>
		private static Hashtable _allBulkMilkWtDatasHT = new Hashtable();

		public static Hashtable AllBulkMilkWtDatasHT {
			get { return _allBulkMilkWtDatasHT; }
		}

		public EzDB ezDB {
			get { return _ezDB; }
		}

		public BulkMilkTtlsData ParentBulkMilkTtlsData {
			get {
				return _parentBulkMilkTtlsData;
			}
		}

		public int PenCount {
			get { return _parentBulkMilkTtlsData.PenCount; }
		}

		public string CurrentName {
			get { return _parentBulkMilkTtlsData.HistPenGroupData.CurrentName; }
		}

		/// <summary>
		/// True once the record exists in the database; in this class only a placeholder from
		/// CreateBogus_BulkMilkWt has a null snapshot, and UpdateDb uses this to choose between
		/// merge-update and insert.
		/// </summary>
		public bool IsSaved {
			get {
				if (_sBulkMilkWtOrig == null) return false;
				return true;
			}
		}

		public sBulkMilkWt SBulkMilkWt {
			get { return _sBulkMilkWt; }
		}

		public DateTime Date {
			get { return new DateTime(_sBulkMilkWt.date); }
		}

		public int PenGroupID {
			get { return _sBulkMilkWt.penGroupID; }
		}

		public int SubID {
			get { return _sBulkMilkWt.subID; }
		}

		public byte PerHdFlag {
			get { return _sBulkMilkWt.perHdFlag; }
		}

		/// <summary>
		/// perHdFlag 1 means the stored weight is already per head; otherwise the stored per-pen
		/// weight is divided by PenCount. Example: milkWeight 5000, flag 0, PenCount 100 gives 50;
		/// with PenCount 0 the result is 0 rather than infinity.
		/// </summary>
		public double MilkWeightPerHd {
			get {
				if (_sBulkMilkWt.perHdFlag == 1) return _sBulkMilkWt.milkWeight;

				if (PenCount != 0) {
					return _sBulkMilkWt.milkWeight / PenCount;
				} else {
					return 0.0;
				}
			}
			// Stores the value as per head by setting the flag, so the meaning of milkWeight
			// follows whichever of the two setters was used last.
			set {
				_sBulkMilkWt.milkWeight = value;
				_sBulkMilkWt.perHdFlag = 1;
				_updateSBulkMilkWt = true;
			}
		}

		/// <summary>
		/// Mirror of MilkWeightPerHd: a per-head value of 50 with PenCount 100 gives 5000, while a
		/// per-pen value is returned as stored.
		/// </summary>
		public double MilkWeightPerPen {
			get {
				if (_sBulkMilkWt.perHdFlag == 1) {
					return _sBulkMilkWt.milkWeight * PenCount;
				} else {
					return _sBulkMilkWt.milkWeight;
				}
			}
			set {
				_sBulkMilkWt.milkWeight = value;
				_sBulkMilkWt.perHdFlag = 0;
				_updateSBulkMilkWt = true;
			}
		}

		/// <summary>
		/// Computed only when butterfat is nonzero, otherwise 0. The butterfat term uses pounds of
		/// butterfat derived from the same per-head weight, so a zero per-head weight also gives 0.
		/// </summary>
		public double MilkFcmWeightPerHd {
			get {
				if (Butterfat != 0.0) return 0.4318 * MilkWeightPerHd + 16.2338 * ButterfatLbsPerHd;

				return 0.0;
			}
		}

		public double MilkFcmWeightPerPen {
			get {
				if (Butterfat != 0.0) return 0.4318 * MilkWeightPerPen + 16.2338 * ButterfatLbsPerPen;

				return 0.0;
			}
		}

		/// <summary>
		/// Requires both butterfat and solids-not-fat to be nonzero; the milk term is subtracted
		/// here, unlike the protein-based variant below where it is added.
		/// </summary>
		public double MilkEcmSnfWeightPerHd {
			get {
				if (Butterfat != 0.0 && SolidsNotFat != 0.0)
					return 7.09 * SolidsNotFatLbsPerHd + 13.30 * ButterfatLbsPerHd - 0.081 * MilkWeightPerHd;

				return 0.0;
			}
		}

		public double MilkEcmSnfWeightPerPen {
			get {
				if (Butterfat != 0.0 && SolidsNotFat != 0.0)
					return 7.09 * SolidsNotFatLbsPerPen + 13.30 * ButterfatLbsPerPen - 0.081 * MilkWeightPerPen;

				return 0.0;
			}
		}

		/// <summary>
		/// Requires both butterfat and protein to be nonzero, else 0.
		/// </summary>
		public double MilkEcmProtWeightPerHd {
			get {
				if (Butterfat != 0.0 && Protein != 0.0)
					return 7.6 * ProteinLbsPerHd + 12.95 * ButterfatLbsPerHd + 0.3268 * MilkWeightPerHd;

				return 0.0;
			}
		}

		public double MilkEcmProtWeightPerPen {
			get {
				if (Butterfat != 0.0 && Protein != 0.0)
					return 7.6 * ProteinLbsPerPen + 12.95 * ButterfatLbsPerPen + 0.3268 * MilkWeightPerPen;

				return 0.0;
			}
		}

		/// <summary>
		/// Setting routes through MilkWeightPerHd, so the stored value becomes a per-head weight
		/// and the record is marked dirty; reading divides by the same 8.6 factor, so a set
		/// followed by a get returns the same number.
		/// </summary>
		public double MilkGallonsPerHd {
			get { return MilkWeightPerHd / 8.6; }
			set { MilkWeightPerHd = value * 8.6; }
		}

		/// <summary>
		/// The setter goes through MilkWeightPerPen and so clears perHdFlag.
		/// </summary>
		public double MilkGallonsPerPen {
			get { return MilkWeightPerPen / 8.6; }
			set { MilkWeightPerPen = value * 8.6; }
		}

		/// <summary>
		/// The corrected gallon and liter figures are read-only; they divide the corrected weights
		/// and inherit their zero cases.
		/// </summary>
		public double MilkFcmGallonsPerHd {
			get { return MilkFcmWeightPerHd / 8.6; }
		}

		public double MilkFcmGallonsPerPen {
			get { return MilkFcmWeightPerPen / 8.6; }
		}

		public double MilkEcmSnfGallonsPerHd {
			get { return MilkEcmSnfWeightPerHd / 8.6; }
		}

		public double MilkEcmSnfGallonsPerPen {
			get { return MilkEcmSnfWeightPerPen / 8.6; }
		}

		public double MilkEcmProtGallonsPerHd {
			get { return MilkEcmProtWeightPerHd / 8.6; }
		}

		public double MilkEcmProtGallonsPerPen {
			get { return MilkEcmProtWeightPerPen / 8.6; }
		}

		/// <summary>
		/// Per-instance factor; the constructor multiplies it by kg per lb when the unit setting is
		/// 1, so every liter property below converts from kilograms in that mode.
		/// </summary>
		double LBS_PER_LITER_OF_MILK = 2.27188006;
		/// <summary>
		/// The setter stores a per-head weight via MilkWeightPerHd; in pounds mode, 10 liters times
		/// 2.27188006 stores about 22.72.
		/// </summary>
		public double MilkLitersPerHd {
			get { return MilkWeightPerHd / LBS_PER_LITER_OF_MILK; }
			set { MilkWeightPerHd = value * LBS_PER_LITER_OF_MILK; }
		}

		public double MilkLitersPerPen {
			get { return MilkWeightPerPen / LBS_PER_LITER_OF_MILK; }
			set { MilkWeightPerPen = value * LBS_PER_LITER_OF_MILK; }
		}

		public double MilkFcmLitersPerHd {
			get { return MilkFcmWeightPerHd / LBS_PER_LITER_OF_MILK; }
		}

		public double MilkFcmLitersPerPen {
			get { return MilkFcmWeightPerPen / LBS_PER_LITER_OF_MILK; }
		}

		public double MilkEcmSnfLitersPerHd {
			get { return MilkEcmSnfWeightPerHd / LBS_PER_LITER_OF_MILK; }
		}

		public double MilkEcmSnfLitersPerPen {
			get { return MilkEcmSnfWeightPerPen / LBS_PER_LITER_OF_MILK; }
		}

		public double MilkEcmProtLitersPerHd {
			get { return MilkEcmProtWeightPerHd / LBS_PER_LITER_OF_MILK; }
		}

		public double MilkEcmProtLitersPerPen {
			get { return MilkEcmProtWeightPerPen / LBS_PER_LITER_OF_MILK; }
		}

		public double MilkValuePerHd {
			// Both the per-head and per-pen values multiply pounds by price, so the two use the same unit.
			get { return MilkWeightPerHd * MilkPricePerUnit; }
		}

		/// <summary>
		/// Uses the parent's price per unit; MilkPricePerCwt is exposed separately and not used
		/// here.
		/// </summary>
		public double MilkValuePerPen {
			get { return MilkWeightPerPen * MilkPricePerUnit; }
		}

		/// <summary>
		/// Date-time values are stored as tick counts and rebuilt on read.
		/// </summary>
		public DateTime pickupDateTime {
			get { return new DateTime(_sBulkMilkWt.pickupDateTime); }
			set {
				_sBulkMilkWt.pickupDateTime = value.Ticks;
				_updateSBulkMilkWt = true;
			}
		}

		public DateTime OnsiteTareDateTime {
			get { return new DateTime(_sBulkMilkWt.onsiteTareDateTime); }
			set {
				_sBulkMilkWt.onsiteTareDateTime = value.Ticks;
				_updateSBulkMilkWt = true;
			}
		}

		public DateTime OnsiteGrossDateTime {
			get { return new DateTime(_sBulkMilkWt.onsiteGrossDateTime); }
			set {
				_sBulkMilkWt.onsiteGrossDateTime = value.Ticks;
				_updateSBulkMilkWt = true;
			}
		}

		/// <summary>
		/// Net onsite weight: a single ticket returns its gross as the net, and gross/tare returns
		/// gross minus tare (80000 and 30000 give 50000). Any other combination, such as a tare
		/// still waiting for its gross, returns 0.
		/// </summary>
		public double OnsiteWeightLbs {
			get {
				if (_sBulkMilkWt.onsiteGrossType == 2) { //single ticket
					return _sBulkMilkWt.onsiteGross;
				}

				if (_sBulkMilkWt.onsiteGrossType == 1 && _sBulkMilkWt.onsiteTareType == 1) { //gross/tare
					return _sBulkMilkWt.onsiteGross - _sBulkMilkWt.onsiteTare;
				}
				return 0;

			}
			// Setting a net switches the record to single-ticket mode and zeroes the tare. When
			// setMilkWeightWithOnsiteNet is 1, the milk weight is also replaced as a per-pen
			// value, which clears perHdFlag.
			set {
				_sBulkMilkWt.onsiteTareType = 0;
				_sBulkMilkWt.onsiteGrossType = 2;
				_sBulkMilkWt.onsiteTare = 0.0;
				_sBulkMilkWt.onsiteGross = value;
				_updateSBulkMilkWt = true;

				if (_ezDB.Settings.setMilkWeightWithOnsiteNet == 1) {
					MilkWeightPerPen = OnsiteWeightLbs;
				}
			}
		}

		/// <summary>
		/// Same as OnsiteWeightLbs but in tons, converted with EzDB.LbsPerTon in both directions.
		/// </summary>
		public double OnsiteWeightTons {
			get {
				return OnsiteWeightLbs / EzDB.LbsPerTon;
			}
			set {
				_sBulkMilkWt.onsiteTareType = 0;
				_sBulkMilkWt.onsiteGrossType = 2;
				_sBulkMilkWt.onsiteTare = 0.0;
				_sBulkMilkWt.onsiteGross = value * EzDB.LbsPerTon;
				_updateSBulkMilkWt = true;

				if (_ezDB.Settings.setMilkWeightWithOnsiteNet == 1) {
					MilkWeightPerPen = OnsiteWeightLbs;
				}
			}
		}

		/// <summary>
		/// Returns 0 unless a tare has been recorded as gross/tare type 1.
		/// </summary>
		public double OnsiteTare {
			get {
				if (_sBulkMilkWt.onsiteTareType == 1) return _sBulkMilkWt.onsiteTare;
				return 0;
			}
			// Entering a tare moves the record to gross/tare mode; a single-ticket gross is
			// discarded, leaving the gross missing. With setMilkWeightWithOnsiteNet on, the milk
			// weight is then recomputed from a net of 0 until a gross is entered.
			set {
				_sBulkMilkWt.onsiteTareType = 1;
				if (_sBulkMilkWt.onsiteGrossType == 2) {
					_sBulkMilkWt.onsiteGrossType = 0;
					_sBulkMilkWt.onsiteGross = 0;
				}
				_sBulkMilkWt.onsiteTare = value;
				_updateSBulkMilkWt = true;

				if (_ezDB.Settings.setMilkWeightWithOnsiteNet == 1) {
					MilkWeightPerPen = OnsiteWeightLbs;
				}
			}
		}

		/// <summary>
		/// Read-only here; UpdateDb assigns a fresh scale ticket when a placeholder is first saved.
		/// </summary>
		public int OnsiteTicketNum {
			get {
				return _sBulkMilkWt.onsiteTicketNum;
			}
		}

		public bool IsMissingOnsiteTare { //Only applies to gross/tare
			get {
				if (_sBulkMilkWt.onsiteGrossType == 1 && _sBulkMilkWt.onsiteTareType != 1)
					return true;
				return false;
			}
		}

		/// <summary>
		/// Returns 0 unless the gross is type 1, so a single-ticket value is reported through
		/// OnsiteWeightLbs, not here.
		/// </summary>
		public double OnsiteGross {
			get {
				if (_sBulkMilkWt.onsiteGrossType == 1) return _sBulkMilkWt.onsiteGross;
				return 0;
			}
			// Sets gross/tare type on the gross without touching the tare type; the net stays 0
			// until the tare is also type 1.
			set {
				_sBulkMilkWt.onsiteGrossType = 1;
				_sBulkMilkWt.onsiteGross = value;
				_updateSBulkMilkWt = true;

				if (_ezDB.Settings.setMilkWeightWithOnsiteNet == 1) {
					MilkWeightPerPen = OnsiteWeightLbs;
				}
			}
		}

		public bool IsMissingOnsiteGross {
			get {
				if (_sBulkMilkWt.onsiteTareType == 1 && _sBulkMilkWt.onsiteGrossType != 1) return true;
				return false;
			}
		}

		public int BrokerID {
			get { return _sBulkMilkWt.brokerID; }
			set {
				_sBulkMilkWt.brokerID = value;
				_updateSBulkMilkWt = true;
			}
		}

		/// <summary>
		/// Display name only; it is not part of the stored record, starts as dashes, and is filled
		/// by AddBulkMilkWt or by UpdateDb when the broker ID changes. Its setter does not mark the
		/// record dirty.
		/// </summary>
		private String _brokerName = "-------";

		public String BrokerName {
			get {
				return _brokerName;
			}
			set {
				_brokerName = value;
			}
		}

		/// <summary>
		/// With setMilkWeightWithBrokerWeight on, the broker weight also becomes the per-pen milk
		/// weight.
		/// </summary>
		public Double BrokerWeightLbs {
			get { return _sBulkMilkWt.brokerWeight; }
			set {
				_sBulkMilkWt.brokerWeight = value;
				_updateSBulkMilkWt = true;
				if (_ezDB.Settings.setMilkWeightWithBrokerWeight == 1) {
					MilkWeightPerPen = BrokerWeightLbs;
				}
			}
		}

		public Double BrokerWeightTons {
			get { return _sBulkMilkWt.brokerWeight / EzDB.LbsPerTon; }
			set {
				_sBulkMilkWt.brokerWeight = value * EzDB.LbsPerTon;
				_updateSBulkMilkWt = true;
				if (_ezDB.Settings.setMilkWeightWithBrokerWeight == 1) {
					MilkWeightPerPen = BrokerWeightLbs;
				}
			}
		}

		/// <summary>
		/// Reads the current ticket number and falls back to the older field when it is 0; setting
		/// clears the older field so the new number alone is in effect.
		/// </summary>
		public Int64 BrokerTicketNum {
			get {
				if(_sBulkMilkWt.brokerTicketNum != 0)
					return _sBulkMilkWt.brokerTicketNum;
				return _sBulkMilkWt.brokerTicketNumOld;
			}
			set {
				_sBulkMilkWt.brokerTicketNumOld = 0;
				_sBulkMilkWt.brokerTicketNum = value;
				_updateSBulkMilkWt = true;
			}
		}

		/// <summary>
		/// Broker weight minus onsite net; since an incomplete onsite weighing reads as 0, the
		/// difference is then the whole broker weight.
		/// </summary>
		public double BrokerOnsiteWeightDiffLbs {
			get { return _sBulkMilkWt.brokerWeight - OnsiteWeightLbs; }
		}

		public double BrokerOnsiteWeightDiffTons {
			get { return BrokerOnsiteWeightDiffLbs / EzDB.LbsPerTon; }
		}

		public Double MeasuredWeightLbs {
			get { return _sBulkMilkWt.measuredWeight; }
			set {
				_sBulkMilkWt.measuredWeight = value;
				_updateSBulkMilkWt = true;
			}
		}

		public Double MeasuredWeightTons {
			get { return _sBulkMilkWt.measuredWeight / EzDB.LbsPerTon; }
			set {
				_sBulkMilkWt.measuredWeight = value * EzDB.LbsPerTon;
				_updateSBulkMilkWt = true;
			}
		}

		public Double Butterfat {
			get { return _sBulkMilkWt.butterfat; }
			set {
				_sBulkMilkWt.butterfat = value;
				_updateSBulkMilkWt = true;
			}
		}

		/// <summary>
		/// Component values are multiplied directly by the weight, so a butterfat of 0.04 on 5000
		/// per pen gives 200 pounds, while a stored 4 would give 20000.
		/// </summary>
		public double ButterfatLbsPerPen {
			get { return _sBulkMilkWt.butterfat * MilkWeightPerPen; }
		}

		public double ButterfatLbsPerHd {
			get { return _sBulkMilkWt.butterfat * MilkWeightPerHd; }
		}

		public Double Protein {
			get {
				return _sBulkMilkWt.protein;
			}
			set {
				_sBulkMilkWt.protein = value;
				_updateSBulkMilkWt = true;
			}
		}

		public double ProteinLbsPerPen {
			get { return _sBulkMilkWt.protein * MilkWeightPerPen; }
		}

		public double ProteinLbsPerHd {
			get { return _sBulkMilkWt.protein * MilkWeightPerHd; }
		}

		public Double Lactose {
			get {
				return _sBulkMilkWt.lactose;
			}
			set {
				_sBulkMilkWt.lactose = value;
				_updateSBulkMilkWt = true;
			}
		}

		/// <summary>
		/// Lactose and other solids pounds exist only on a per-pen basis.
		/// </summary>
		public double LactoseLbs {
			get { return _sBulkMilkWt.lactose * MilkWeightPerPen; }
		}

		public Double SolidsNotFat {
			get {
				return _sBulkMilkWt.solidsNotFat;
			}
			set {
				_sBulkMilkWt.solidsNotFat = value;
				_updateSBulkMilkWt = true;
			}
		}

		public double SolidsNotFatLbsPerPen {
			get { return _sBulkMilkWt.solidsNotFat * MilkWeightPerPen; }
		}

		public double SolidsNotFatLbsPerHd {
			get { return _sBulkMilkWt.solidsNotFat * MilkWeightPerHd; }
		}

		public Double OtherSolids {
			get {
				return _sBulkMilkWt.otherSolids;
			}
			set {
				_sBulkMilkWt.otherSolids = value;
				_updateSBulkMilkWt = true;
			}
		}

		public double OtherSolidsLbs {
			get { return _sBulkMilkWt.otherSolids * MilkWeightPerPen; }
		}

		public Double SomaticCellCount {
			get {
				return _sBulkMilkWt.somaticCellCount;
			}
			set {
				_sBulkMilkWt.somaticCellCount = value;
				_updateSBulkMilkWt = true;
			}
		}

		public Double StandardPlateCount {
			get {
				return _sBulkMilkWt.standardPlateCount;
			}
			set {
				_sBulkMilkWt.standardPlateCount = value;
				_updateSBulkMilkWt = true;
			}
		}

		public Double LabPasteurizedCount {
			get {
				return _sBulkMilkWt.labPasteurizedCount;
			}
			set {
				_sBulkMilkWt.labPasteurizedCount = value;
				_updateSBulkMilkWt = true;
			}
		}

		public Double PreIncubatedCount {
			get {
				return _sBulkMilkWt.preIncubatedCount;
			}
			set {
				_sBulkMilkWt.preIncubatedCount = value;
				_updateSBulkMilkWt = true;
			}
		}

		public Double Coli {
			get {
				return _sBulkMilkWt.coli;
			}
			set {
				_sBulkMilkWt.coli = value;
				_updateSBulkMilkWt = true;
			}
		}

		public Double FreezePoint {
			get {
				return _sBulkMilkWt.freezePoint;
			}
			set {
				_sBulkMilkWt.freezePoint = value;
				_updateSBulkMilkWt = true;
			}
		}

		public Double Temperature {
			get { return _sBulkMilkWt.temp; }
			set {
				_sBulkMilkWt.temp = value;
				_updateSBulkMilkWt = true;
			}
		}

		public Double MUN {
			get {
				return _sBulkMilkWt.MUN;
			}
			set {
				_sBulkMilkWt.MUN = value;
				_updateSBulkMilkWt = true;
			}
		}

		public String Comment {
			get {
				return _sBulkMilkWt.comment;
			}
			set {
				_sBulkMilkWt.comment = value;
				_updateSBulkMilkWt = true;
			}
		}

		public String Invoice {
			get {
				return _sBulkMilkWt.invoice;
			}
			set {
				_sBulkMilkWt.invoice = value;
				_updateSBulkMilkWt = true;
			}
		}

		public String Tank {
			get {
				return _sBulkMilkWt.tank;
			}
			set {
				_sBulkMilkWt.tank = value;
				_updateSBulkMilkWt = true;
			}
		}

		/// <summary>
		/// Any nonzero stored byte reads as true; writing stores 1 or 0.
		/// </summary>
		public bool ReconciledFlag {
			get {
				return Convert.ToBoolean(_sBulkMilkWt.reconciledFlag);
			}
			set {
				_sBulkMilkWt.reconciledFlag = Convert.ToByte(value);
				_updateSBulkMilkWt = true;
			}
		}

		public String TruckNum {
			get {
				return _sBulkMilkWt.truckNum;
			}
			set {
				_sBulkMilkWt.truckNum = value;
				_updateSBulkMilkWt = true;
			}
		}

		public String BillOfLading {
			get {
				return _sBulkMilkWt.billOfLading;
			}
			set {
				_sBulkMilkWt.billOfLading = value;
				_updateSBulkMilkWt = true;
			}
		}

		/// <summary>
		/// Prices come from the parent totals, not from this record.
		/// </summary>
		public double MilkPricePerUnit {
			get { return _parentBulkMilkTtlsData.MilkPricePerUnit; }
		}

		public double MilkPricePerCwt {
			get { return _parentBulkMilkTtlsData.MilkPricePerCwt; }
		}

		/// <summary>
		/// Takes a clone of the incoming record as the snapshot, so later setter changes to the
		/// working copy can be told apart from what was loaded.
		/// </summary>
		public BulkMilkWtData(EzDB ezDB, DateTime dt, sBulkMilkWt bulkMilkWt, BulkMilkTtlsData parentBulkMilkTtlsData) {

			_ezDB = ezDB;
			_parentBulkMilkTtlsData = parentBulkMilkTtlsData;

			_sBulkMilkWt = bulkMilkWt;
			_sBulkMilkWtOrig = (sBulkMilkWt)bulkMilkWt.Clone();

			// The factor is scaled once per instance, here at construction.
			if (_ezDB.Settings.unitOfMeas == 1) {
				LBS_PER_LITER_OF_MILK *= 0.45359237;  // kg/lb
			}

		}

		/// <summary>
		/// Empties only this class's weight cache; parent totals and the database are untouched.
		/// </summary>
		[EZMethodInfo("Clearing all pen group information")]
		public static EZRC ClearAll(EzDB ezDB) {
			EZRC ezrc = EZRC.Successful;

			try {
				_allBulkMilkWtDatasHT.Clear();

			} catch (Exception ex) {
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Builds the parent totals for the normalized window first, then looks the record up in
		/// the cache by day, pen group ID and sub ID. A miss at any level logs a critical error
		/// with the window and day and returns RequestNotSuccessful; an exception returns Failed.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical pen information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penGroupID, int subID, out BulkMilkWtData bulkMilkWtData) {
			bulkMilkWtData = null;
			EZRC ezrc = EZRC.Successful;
			try {

				// The cache is keyed by the day alone, so the time of day must be dropped before
				// lookup.
				dt = dt.Date;
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				ezrc = BulkMilkTtlsData.Build(ezDB, buildStart, buildEnd);
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (_allBulkMilkWtDatasHT.ContainsKey(dt)) {
					Hashtable dateHT = (Hashtable)_allBulkMilkWtDatasHT[dt];
					if (dateHT.ContainsKey(penGroupID)) {
						Hashtable penIdHT = (Hashtable)dateHT[penGroupID];
						if (penIdHT.ContainsKey(subID)) {
							bulkMilkWtData = (BulkMilkWtData)penIdHT[subID];
							return EZRC.Successful;
						}
					}
				}

				if (bulkMilkWtData == null) {
					string displayMessage = String.Format("Data not found.  Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"));
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, displayMessage, EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

			} catch (Exception ex) {
				string debugMessage = String.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"));
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), debugMessage, ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		[EZMethodInfo("Saving changed bulk milk weight information to the database")]
		public EZRC UpdateDb() {
			EZRC ezrc = EZRC.Successful;
			DateTime dt;
			try {
				// Nothing changed since the last save or load, so no database call and no
				// recalculation happen.
				if (_updateSBulkMilkWt == false) return ezrc;

				if (IsSaved) {
					dt = new DateTime(_sBulkMilkWt.date);
					DateTime oldDate = dt.Date;

					// * get record and put updated part. This saves us from overwriting a bulkMilkWtData changed from somewhere else.
					sBulkMilkWt newBulkMilkWt = new sBulkMilkWt();
					// Re-reads the stored record so fields changed elsewhere since this one was
					// loaded are kept; a failed read is reported as the record having been
					// deleted.
					ezrc = _ezDB.GetBulkMilkWt_Protected(_sBulkMilkWt.penGroupID, _sBulkMilkWt.subID, oldDate, out newBulkMilkWt);
					if (ezrc != EZRC.Successful) {
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("The record was deleted since last retrieved.  Date: {0}, PenID: {1}, SubID: {2}", Date.ToString("G"), _sBulkMilkWtOrig.penGroupID, _sBulkMilkWtOrig.subID), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Each field is copied only when it differs from the snapshot; fields left
					// untouched keep whatever the database now holds.
					if (_sBulkMilkWtOrig.pickupDateTime != _sBulkMilkWt.pickupDateTime) newBulkMilkWt.pickupDateTime = _sBulkMilkWt.pickupDateTime;
					if (_sBulkMilkWtOrig.onsiteTareDateTime != _sBulkMilkWt.onsiteTareDateTime) newBulkMilkWt.onsiteTareDateTime = _sBulkMilkWt.onsiteTareDateTime;
					if (_sBulkMilkWtOrig.onsiteGrossDateTime != _sBulkMilkWt.onsiteGrossDateTime) newBulkMilkWt.onsiteGrossDateTime = _sBulkMilkWt.onsiteGrossDateTime;
					if (_sBulkMilkWtOrig.milkWeight != _sBulkMilkWt.milkWeight) newBulkMilkWt.milkWeight = _sBulkMilkWt.milkWeight;
					if (_sBulkMilkWtOrig.measuredWeight != _sBulkMilkWt.measuredWeight) newBulkMilkWt.measuredWeight = _sBulkMilkWt.measuredWeight;
					if (_sBulkMilkWtOrig.brokerWeight != _sBulkMilkWt.brokerWeight) newBulkMilkWt.brokerWeight = _sBulkMilkWt.brokerWeight;
					if (_sBulkMilkWtOrig.onsiteTare != _sBulkMilkWt.onsiteTare) newBulkMilkWt.onsiteTare = _sBulkMilkWt.onsiteTare;
					if (_sBulkMilkWtOrig.onsiteGross != _sBulkMilkWt.onsiteGross) newBulkMilkWt.onsiteGross = _sBulkMilkWt.onsiteGross;
					if (_sBulkMilkWtOrig.onsiteTareType != _sBulkMilkWt.onsiteTareType) newBulkMilkWt.onsiteTareType = _sBulkMilkWt.onsiteTareType;
					if (_sBulkMilkWtOrig.onsiteGrossType != _sBulkMilkWt.onsiteGrossType) newBulkMilkWt.onsiteGrossType = _sBulkMilkWt.onsiteGrossType;
					if (_sBulkMilkWtOrig.onsiteTicketNum != _sBulkMilkWt.onsiteTicketNum) newBulkMilkWt.onsiteTicketNum = _sBulkMilkWt.onsiteTicketNum;
					if (_sBulkMilkWtOrig.butterfat != _sBulkMilkWt.butterfat) newBulkMilkWt.butterfat = _sBulkMilkWt.butterfat;
					if (_sBulkMilkWtOrig.protein != _sBulkMilkWt.protein) newBulkMilkWt.protein = _sBulkMilkWt.protein;
					if (_sBulkMilkWtOrig.lactose != _sBulkMilkWt.lactose) newBulkMilkWt.lactose = _sBulkMilkWt.lactose;
					if (_sBulkMilkWtOrig.solidsNotFat != _sBulkMilkWt.solidsNotFat) newBulkMilkWt.solidsNotFat = _sBulkMilkWt.solidsNotFat;
					if (_sBulkMilkWtOrig.otherSolids != _sBulkMilkWt.otherSolids) newBulkMilkWt.otherSolids = _sBulkMilkWt.otherSolids;
					if (_sBulkMilkWtOrig.somaticCellCount != _sBulkMilkWt.somaticCellCount) newBulkMilkWt.somaticCellCount = _sBulkMilkWt.somaticCellCount;
					if (_sBulkMilkWtOrig.standardPlateCount != _sBulkMilkWt.standardPlateCount) newBulkMilkWt.standardPlateCount = _sBulkMilkWt.standardPlateCount;
					if (_sBulkMilkWtOrig.labPasteurizedCount != _sBulkMilkWt.labPasteurizedCount) newBulkMilkWt.labPasteurizedCount = _sBulkMilkWt.labPasteurizedCount;
					if (_sBulkMilkWtOrig.preIncubatedCount != _sBulkMilkWt.preIncubatedCount) newBulkMilkWt.preIncubatedCount = _sBulkMilkWt.preIncubatedCount;
					if (_sBulkMilkWtOrig.coli != _sBulkMilkWt.coli) newBulkMilkWt.coli = _sBulkMilkWt.coli;
					if (_sBulkMilkWtOrig.freezePoint != _sBulkMilkWt.freezePoint) newBulkMilkWt.freezePoint = _sBulkMilkWt.freezePoint;
					if (_sBulkMilkWtOrig.temp != _sBulkMilkWt.temp) newBulkMilkWt.temp = _sBulkMilkWt.temp;
					if (_sBulkMilkWtOrig.MUN != _sBulkMilkWt.MUN) newBulkMilkWt.MUN = _sBulkMilkWt.MUN;
					if (_sBulkMilkWtOrig.comment != _sBulkMilkWt.comment) newBulkMilkWt.comment = _sBulkMilkWt.comment;
					if (_sBulkMilkWtOrig.invoice != _sBulkMilkWt.invoice) newBulkMilkWt.invoice = _sBulkMilkWt.invoice;
					if (_sBulkMilkWtOrig.tank != _sBulkMilkWt.tank) newBulkMilkWt.tank = _sBulkMilkWt.tank;
					if (_sBulkMilkWtOrig.perHdFlag != _sBulkMilkWt.perHdFlag) newBulkMilkWt.perHdFlag = _sBulkMilkWt.perHdFlag;
					if (_sBulkMilkWtOrig.reconciledFlag != _sBulkMilkWt.reconciledFlag) newBulkMilkWt.reconciledFlag = _sBulkMilkWt.reconciledFlag;
					if (_sBulkMilkWtOrig.truckNum != _sBulkMilkWt.truckNum) newBulkMilkWt.truckNum = _sBulkMilkWt.truckNum;
					if (_sBulkMilkWtOrig.billOfLading != _sBulkMilkWt.billOfLading) newBulkMilkWt.billOfLading = _sBulkMilkWt.billOfLading;
					if (_sBulkMilkWtOrig.ezWeightsLoadID != _sBulkMilkWt.ezWeightsLoadID) newBulkMilkWt.ezWeightsLoadID = _sBulkMilkWt.ezWeightsLoadID;
					if (_sBulkMilkWtOrig.lastEZweightsUpdate != _sBulkMilkWt.lastEZweightsUpdate) newBulkMilkWt.lastEZweightsUpdate = _sBulkMilkWt.lastEZweightsUpdate;
					if (_sBulkMilkWtOrig.ezWeightsID != _sBulkMilkWt.ezWeightsID) newBulkMilkWt.ezWeightsID = _sBulkMilkWt.ezWeightsID;
										
					// A changed broker ID also refreshes the cached display name; a lookup failure
					// is logged but does not stop the save.
					if (_sBulkMilkWtOrig.brokerID != _sBulkMilkWt.brokerID) {
						newBulkMilkWt.brokerID = _sBulkMilkWt.brokerID;
						if (newBulkMilkWt.brokerID == 0) {
							_brokerName = "";
						}
						else {
							ezrc = CurrentRecs.GetBrokerName(ezDB, newBulkMilkWt.brokerID, out _brokerName);
							if (ezrc != EZRC.Successful) {
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								ezrc = EZRC.Successful;
							}
						}
					}

					// Compares the effective ticket number before and after, each taken from the
					// current field or, when that is 0, the older one. Example: snapshot current 0
					// and old 55 gives 55; after setting 77 the old field is 0, so 77 is written.
					Int64 brokerTicketNumOld = _sBulkMilkWtOrig.brokerTicketNum != 0 ? _sBulkMilkWtOrig.brokerTicketNum : _sBulkMilkWtOrig.brokerTicketNumOld;
					Int64 brokerTicketNumNew = _sBulkMilkWt.brokerTicketNum != 0 ? _sBulkMilkWt.brokerTicketNum : _sBulkMilkWt.brokerTicketNumOld;
					if (brokerTicketNumOld != brokerTicketNumNew) {
						newBulkMilkWt.brokerTicketNum = brokerTicketNumNew;
					}

					// The merged record replaces the working copy before the update, so the
					// in-memory state matches what is written.
					_sBulkMilkWt = newBulkMilkWt;
					ezrc = _ezDB.UpdateBulkMilkWt(ref _sBulkMilkWt);
					if (ezrc != EZRC.Successful) {
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

				} else {
					// An unsaved placeholder with no milk weight, gross or tare is refused rather
					// than stored.
					if (_sBulkMilkWt.milkWeight == 0 && _sBulkMilkWt.onsiteGross == 0 && _sBulkMilkWt.onsiteTare == 0) {
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Cannot save a zero bulk milk weight.", EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					int ticketNum = 0;
					// A new record always receives the next scale ticket, replacing any onsite
					// ticket number already set.
					ezrc = _ezDB.GetNextScaleTicket(out ticketNum, true);
					if (ezrc != EZRC.Successful) {
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_sBulkMilkWt.onsiteTicketNum = ticketNum;

					// PutBulkMilkWt takes the record by ref, so anything it sets on it stays in
					// the working copy and in the snapshot taken below.
					ezrc = _ezDB.PutBulkMilkWt(ref _sBulkMilkWt);
					if (ezrc != EZRC.Successful) {
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Registers the newly stored record in the cache and the parent list so later
					// Get and Get_AllPossible calls find it.
					if (_allBulkMilkWtDatasHT.ContainsKey(Date) == false) {
						_allBulkMilkWtDatasHT.Add(Date, new Hashtable());
					}
					Hashtable bulkWtHT = (Hashtable)_allBulkMilkWtDatasHT[Date];
					if (bulkWtHT.ContainsKey(PenGroupID) == false) {
						bulkWtHT.Add(PenGroupID, new Hashtable());
					}
					Hashtable subHT = (Hashtable)bulkWtHT[PenGroupID];
					if (subHT.ContainsKey(SubID) == false) {
						subHT.Add(SubID, this);
					}

					this.ParentBulkMilkTtlsData.bulkMilkWtDatas.Add(this);
				}

				// Refreshing the snapshot after either path makes IsSaved true and makes the next
				// save diff against what was just written.
				_sBulkMilkWtOrig = (sBulkMilkWt)_sBulkMilkWt.Clone();
				_updateSBulkMilkWt = false;
				// Totals are recalculated only after a successful write.
				ezrc = BulkMilkTtlsData.ReCalcMilkTotals(ezDB);
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

			} catch (Exception ex) {
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenGroupID: {1}, SubID: {2}", Date.ToString("G"), _sBulkMilkWtOrig.penGroupID, _sBulkMilkWtOrig.subID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Inserts a fully specified record directly and returns its wrapper already cached and
		/// attached to its parent totals.
		/// </summary>
		[EZMethodInfo("Adding a bulk milk weight record")]
		public static EZRC AddBulkMilkWt(EzDB ezDB, DateTime date, int penGroupID, DateTime pickupDateTime, DateTime onsiteTareDateTime, DateTime onsiteGrossDateTime,
			double milkWeight, double measuredWeight, double brokerWeight, OnsiteType onsiteTareType, double onsiteTare, OnsiteType onsiteGrossType, double onsiteGross,
			double butterfat, double protein, double lactose, double solidsNotFat, double otherSolids, double somaticCellCount,
			double standardPlateCount, double labPasteurizedCount, double preIncubatedCount, double coli, double freezePoint, double temp, double MUN, string comment, string invoice, string tank,
			bool perHdFlag, bool reconciledFlag, string truckNum, string billOfLading, int brokerID, int onsiteTicketNum, Int64 ezWeightsId, Int64 ezWeightsLoadId, DateTime? lastEZweightUpdate, out BulkMilkWtData bulkMilkWtData) {

			bulkMilkWtData = null;
			EZRC ezrc = EZRC.Successful;
			try {
				date = date.Date;

				// The build window is widened to reach the record's day: the start becomes the
				// later of the cached start and the day, and the end becomes the later of the
				// cached end and the day, or the day itself when no end is set. Example: cached
				// days 1 to 5 and a record on day 10 give start 10 and end 10.
				DateTime buildStart = BulkMilkTtlsData.HtStartDate;
				if (buildStart < date) buildStart = date;
				DateTime buildEnd = BulkMilkTtlsData.HtEndDate;
				if (buildEnd.Ticks == 0) buildEnd = date;
				if (buildEnd < date) buildEnd = date;

				int subID = 0;
				// The sub ID comes from the database so several weights can exist for the same day
				// and pen group.
				ezrc = ezDB.GetNextAvailableBulkMilkWt_SubID(date, penGroupID, out subID);
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				BulkMilkTtlsData bulkMilkTtlsData;
				ezrc = BulkMilkTtlsData.Get(buildStart, buildEnd, ezDB, date, penGroupID, out bulkMilkTtlsData);
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sBulkMilkWt sBulkMilkWt = new sBulkMilkWt();
				sBulkMilkWt.date = date.Ticks;
				sBulkMilkWt.penGroupID = penGroupID;
				sBulkMilkWt.subID = subID;
				sBulkMilkWt.pickupDateTime = pickupDateTime.Ticks;
				sBulkMilkWt.onsiteTareDateTime = onsiteTareDateTime.Ticks;
				sBulkMilkWt.onsiteGrossDateTime = onsiteGrossDateTime.Ticks;
				sBulkMilkWt.milkWeight = milkWeight;
				sBulkMilkWt.measuredWeight = measuredWeight;
				sBulkMilkWt.brokerWeight = brokerWeight;
				sBulkMilkWt.milkWeight = milkWeight;
				sBulkMilkWt.onsiteTareType = (byte)onsiteTareType;
				sBulkMilkWt.onsiteTare = onsiteTare;
				sBulkMilkWt.onsiteGrossType = (byte)onsiteGrossType;
				sBulkMilkWt.onsiteGross = onsiteGross;
				sBulkMilkWt.butterfat = butterfat;
				sBulkMilkWt.protein = protein;
				sBulkMilkWt.lactose = lactose;
				sBulkMilkWt.solidsNotFat = solidsNotFat;
				sBulkMilkWt.otherSolids = otherSolids;
				sBulkMilkWt.somaticCellCount = somaticCellCount;
				sBulkMilkWt.standardPlateCount = standardPlateCount;
				sBulkMilkWt.labPasteurizedCount = labPasteurizedCount;
				sBulkMilkWt.preIncubatedCount = preIncubatedCount;
				sBulkMilkWt.coli = coli;
				sBulkMilkWt.freezePoint = freezePoint;
				sBulkMilkWt.temp = temp;
				sBulkMilkWt.MUN = MUN;
				sBulkMilkWt.comment = comment;
				sBulkMilkWt.invoice = invoice;
				sBulkMilkWt.tank = tank;
				sBulkMilkWt.perHdFlag = Convert.ToByte(perHdFlag);
				sBulkMilkWt.reconciledFlag = Convert.ToByte(reconciledFlag);
				sBulkMilkWt.truckNum = truckNum;
				sBulkMilkWt.billOfLading = billOfLading;
				sBulkMilkWt.brokerID = brokerID;
				sBulkMilkWt.onsiteTicketNum = onsiteTicketNum;
				sBulkMilkWt.ezWeightsID = ezWeightsId;
				sBulkMilkWt.ezWeightsLoadID = ezWeightsLoadId;
				// A null last-update time is stored as 0 ticks.
				sBulkMilkWt.lastEZweightsUpdate = lastEZweightUpdate==null? 0 : ((DateTime)lastEZweightUpdate).Ticks;

				ezrc = ezDB.PutBulkMilkWt(ref sBulkMilkWt);
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// The wrapper is built from the record after PutBulkMilkWt, so its snapshot is
				// non-null and IsSaved is true.
				bulkMilkWtData = new BulkMilkWtData(ezDB, date, sBulkMilkWt, bulkMilkTtlsData);

				if (brokerID == 0) {
					bulkMilkWtData._brokerName = "";
				}
				else {
					String brokerName = "";
					ezrc = CurrentRecs.GetBrokerName(ezDB, brokerID, out brokerName);
					// Failure to find the broker name is logged and the status reset, so the add
					// still reports success with an empty name.
					if (ezrc != EZRC.Successful) {
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
					}
					bulkMilkWtData._brokerName = brokerName;
				}
				
				if (_allBulkMilkWtDatasHT.ContainsKey(date) == false) {
					_allBulkMilkWtDatasHT.Add(date, new Hashtable());
				}
				Hashtable dateHT = (Hashtable)_allBulkMilkWtDatasHT[date];
				if (dateHT.ContainsKey(penGroupID) == false) {
					dateHT.Add(penGroupID, new Hashtable());
				}
				Hashtable bulkMilkWtDataHT = (Hashtable)dateHT[penGroupID];
				if (bulkMilkWtDataHT.ContainsKey(subID) == false) {
					bulkMilkWtDataHT.Add(subID, bulkMilkWtData);
				}

				bulkMilkTtlsData.bulkMilkWtDatas.Add(bulkMilkWtData);

				ezrc = BulkMilkTtlsData.ReCalcMilkTotals(ezDB);
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

			} catch (Exception ex) {
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenGroupID: {1}", date.ToString("G"), penGroupID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Builds an unsaved placeholder for a day and pen group with only the key fields set;
		/// nothing is written or cached, and the null snapshot makes UpdateDb insert it on first
		/// save.
		/// </summary>
		[EZMethodInfo("Adding a bulk milk weight record")]
		public static EZRC CreateBogus_BulkMilkWt(EzDB ezDB, DateTime date, int penGroupID, out BulkMilkWtData bulkMilkWtData) {

			bulkMilkWtData = null;
			EZRC ezrc = EZRC.Successful;
			try {

				date = date.Date;
				int subID = 0;
				ezrc = ezDB.GetNextAvailableBulkMilkWt_SubID(date, penGroupID, out subID);
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				BulkMilkTtlsData bulkMilkTtlsData;
				// Uses the cached build window unchanged, unlike AddBulkMilkWt, which widens it to
				// the day.
				ezrc = BulkMilkTtlsData.Get(BulkMilkTtlsData.HtStartDate, BulkMilkTtlsData.HtEndDate, ezDB, date, penGroupID, out bulkMilkTtlsData);
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sBulkMilkWt sBulkMilkWt = new sBulkMilkWt();
				sBulkMilkWt.date = date.Ticks;
				sBulkMilkWt.penGroupID = penGroupID;
				sBulkMilkWt.subID = subID;

				bulkMilkWtData = new BulkMilkWtData(ezDB, date, sBulkMilkWt, bulkMilkTtlsData);
				bulkMilkWtData._sBulkMilkWtOrig = null;

			} catch (Exception ex) {
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenGroupID: {1}", date.ToString("G"), penGroupID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Returns, for each whole day from start to end inclusive where the pen group is a bulk
		/// tank group that day, the cached records plus one placeholder for new entry, sorted by
		/// day then sub ID. Days without a pen group entry contribute nothing, and start later than
		/// end gives an empty list.
		/// </summary>
		[EZMethodInfo("Retrieving all possible bulk milk weight information.")]
		public static EZRC Get_AllPossible(DateTime buildStart, DateTime buildEnd, EzDB ezDB, int penGroupID, DateTime start, DateTime end, out List<BulkMilkWtData> bulkMilkWtDatas) {
			bulkMilkWtDatas = new List<BulkMilkWtData>();
			EZRC ezrc = EZRC.Successful;
			try {

				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				ezrc = BulkMilkTtlsData.Build(ezDB, buildStart, buildEnd);
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Dates are stepped by whole days from start, and both the pen group and the
				// milk-weight cache lookups use date.Date, since cached weights are keyed by date only.
				for (DateTime date = start; date <= end; date = date.AddDays(1)) {

					HistPenGroupData histPenGroupData = null;
					if (HistPenGroupData.AllHistPenGroupDatasHT.ContainsKey(date.Date)) {
						Hashtable dateHT = (Hashtable)HistPenGroupData.AllHistPenGroupDatasHT[date.Date];
						if (dateHT.ContainsKey(penGroupID)) {
							histPenGroupData = (HistPenGroupData)dateHT[penGroupID];
						}
					}
					if (histPenGroupData != null && histPenGroupData.IsBulkTankGroup) {
						Hashtable dateHT = null;

						// get the cached milk wts
						if (_allBulkMilkWtDatasHT.ContainsKey(date.Date)) {
							dateHT = (Hashtable)_allBulkMilkWtDatasHT[date.Date];
							if (dateHT.ContainsKey(penGroupID)) {

								Hashtable bulkMilkHT = (Hashtable)dateHT[penGroupID];
								ArrayList bulkMilkWtDataLst = new ArrayList(bulkMilkHT.Values);

								for (int i = 0; i < bulkMilkWtDataLst.Count; i++) {
									BulkMilkWtData bulkMilkWtData = (BulkMilkWtData)bulkMilkWtDataLst[i];
									bulkMilkWtDatas.Add(bulkMilkWtData);
								}
							}
						}

						// create a bogus one so the user can enter new data.
						BulkMilkWtData bogusbulkMilkWt;
						// A placeholder that cannot be made is logged and skipped, and the method
						// still returns Successful.
						ezrc = CreateBogus_BulkMilkWt(ezDB, date, penGroupID, out bogusbulkMilkWt);
						if (ezrc != EZRC.Successful) {
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezrc = EZRC.Successful;
						}
						else {
  							bulkMilkWtDatas.Add(bogusbulkMilkWt);
						}
					}
				}

				// Sorting with the shared comparer groups cached records and placeholders of the
				// same day together, ordered by sub ID.
				bulkMilkWtDatas.Sort(_histBulkMilkWtSorter);

			} catch (Exception ex) {
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return EZRC.Successful;
		}

		/// <summary>
		/// Either marks the stored record deleted or removes it, then drops this instance from the
		/// cache and parent list and recalculates totals.
		/// </summary>
		[EZMethodInfo("Deleting a pen milk record")]
		public EZRC Delete(bool bOnlyMarkAsDeleted) {
			EZRC ezrc = EZRC.Successful;
			try {
				DateTime dateTime = new DateTime(_sBulkMilkWt.date);
				DateTime date = dateTime.Date;

				if (bOnlyMarkAsDeleted) {
					//* get record and put updated part. This saves us from overwriting a penMilk changed from somewhere else.
					sBulkMilkWt newBulkMilkWt = new sBulkMilkWt();
					// Re-reads the stored record so only the deleted flag changes and other fields
					// edited elsewhere are kept.
					ezrc = _ezDB.GetBulkMilkWt_Protected(_sBulkMilkWt.penGroupID, _sBulkMilkWt.subID, date, out newBulkMilkWt);
					if (ezrc != EZRC.Successful) {
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("The record was deleted since last retrieved.  Date: {0}, PenGroupID: {1}", date.ToString("G"), this.PenGroupID), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					newBulkMilkWt.deletedFlag = 1;
					_sBulkMilkWt = newBulkMilkWt;

					ezrc = _ezDB.UpdateBulkMilkWt(ref _sBulkMilkWt);
					if (ezrc != EZRC.Successful) {
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				} else {
					// The date is negated just for the DeleteRecord call and negated back
					// afterward on both the failure and success paths, so Date and later reads see
					// the original value.
					_sBulkMilkWt.date *= -1;
					ezrc = _ezDB.DeleteRecord(_sBulkMilkWt);
					if (ezrc != EZRC.Successful) {
						_sBulkMilkWt.date *= -1;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_sBulkMilkWt.date *= -1;
				}

				// Cache removal uses the day computed before the negation.
				if (_allBulkMilkWtDatasHT.ContainsKey(date)) {
					Hashtable dateHT = (Hashtable)_allBulkMilkWtDatasHT[date];
					if (dateHT.ContainsKey(this.PenGroupID)) {
						Hashtable penGroupHT = (Hashtable)dateHT[this.PenGroupID];
						if (penGroupHT.ContainsKey(this.SubID)) {
							penGroupHT.Remove(this.SubID);
						}
					}
				}

				// The parent list holds this same instance, so removal by reference means the
				// following recalculation no longer sees it there.
				if (this.ParentBulkMilkTtlsData.bulkMilkWtDatas.Contains(this)) {
					this.ParentBulkMilkTtlsData.bulkMilkWtDatas.Remove(this);
				}

				ezrc = BulkMilkTtlsData.ReCalcMilkTotals(ezDB);
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}


			} catch (Exception ex) {
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date:{0}, PenGroupID: {1}, SubID:{2}", this.Date, this.PenGroupID, this.SubID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		private static HistBulkMilkWtSorter _histBulkMilkWtSorter = new HistBulkMilkWtSorter();
		/// <summary>
		/// Orders records by day ticks, then by sub ID ascending.
		/// </summary>
		public class HistBulkMilkWtSorter : IComparer<BulkMilkWtData> {

			public HistBulkMilkWtSorter() {
			}
			public int Compare(BulkMilkWtData x, BulkMilkWtData y) {
				Int64 xDate = x.Date.Ticks;
				Int64 yDate = y.Date.Ticks;
				Int64 xSubId = x.SubID;
				Int64 ySubId = y.SubID;
				if (xDate < yDate) return -1;
				if (xDate > yDate) return 1;
				if (xSubId < ySubId) return -1;
				return 1;
			}
		}

	}
}

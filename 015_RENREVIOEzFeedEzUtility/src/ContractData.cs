/*
 * Wraps one stored contract record (sContract) from EzDB, adds totals derived from its deliveries,
 * and writes edits back using optimistic concurrency. The static Get overloads read every contract
 * for a date, can drop closed ones, and build each wrapper through Constructor. Constructor keeps
 * wrappers in a static per-date cache, so repeated lookups for one calendar date share one
 * instance. GetData loads deliveries only when the static GetDeliveryData flag is set, then ReCalc
 * sums them. Setters edit a working copy and mark it dirty; UpdateDb compares a saved baseline
 * with the database record before it writes. New contracts come from AddContract, or from the
 * public constructor followed by Save.
 */
using System;
using System.Collections;
using System.Diagnostics;

using RENREVIO.EzFeed.EzRecs;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
	public class ContractData : BaseUtility, IDispOrder
	{
        /// <summary>
        /// Cache of wrappers keyed by contractID. It is shared by all callers and EzDB instances,
        /// and it is valid only for the calendar date in _hashDateTime.
        /// </summary>
        private static Hashtable _allContractDatasHT = new Hashtable();
        /// <summary>
        /// Date the cache belongs to. Constructor and Save clear the cache whenever they are given
        /// a different calendar date.
        /// </summary>
        private static DateTime _hashDateTime = DateTime.Now;

		public static Hashtable AllContractDatasHT {get{return(_allContractDatasHT);}}

		/// <summary>
		/// Earliest contract date found by the last Get call that ran with GetDeliveryData set.
		/// GetData_Deliveries passes it to InvActData.Get as the start of its lookup range.
		/// </summary>
		private static DateTime _oldestContractDate = DateTime.Now;
		/// <summary>
		/// Static switch shared by all instances. While it is false, GetData skips delivery
		/// loading, so Deliveries stays empty and the received totals stay at zero or keep earlier
		/// values.
		/// </summary>
		private static bool _getDeliveryData = false;
		/// <summary>
		/// Nothing in this class sets this to true. Unless a caller sets it, each GetData call with
		/// GetDeliveryData on reloads deliveries.
		/// </summary>
		private bool _haveDeliveryData = false;

		/// <summary>
		/// False for instances made with the public constructor until Save succeeds. GetData,
		/// Refresh, ReCalc and UpdateDb refuse to run on such an instance.
		/// </summary>
		private bool _isInDB = false;
		private EzDB _ezDB = null;
		private DateTime _dateTime;
		/// <summary>
		/// Lets UpdateDb(UpdateRec) read the record at _dateTime instead of DateTime.Now, but only
		/// after the dateTime setter has been used.
		/// </summary>
		private bool _dateTimeChanged = false;
		private sContract _sContract;
		/// <summary>
		/// Snapshot of the record as last read or written. UpdateDb compares it field by field with
		/// the working copy to find local edits, and with the database record to find changes made
		/// elsewhere.
		/// </summary>
		private sContract _sContractOrig;
		/// <summary>
		/// Dirty flag. When it is false, UpdateDb returns success without touching the database.
		/// </summary>
		private bool _updateSContract = false;

		//All the following are readonly (i.e. calculated)
		private ArrayList _deliveries = null;
		//calculated contract totals
		private double _ttlRcvdWeight = 0; //qty + deliveries received 
		private double _ttlRcvdCost = 0;
		/// <summary>
		/// ReCalc seeds both the broker and the onsite totals with the untracked received quantity
		/// before adding deliveries.
		/// </summary>
		private double _ttlBrokerDeliveryWeight = 0;
		private double _ttlOnsiteDeliveryWeight = 0;

        private int _dispOrderTmp;


		#region public properties
		public EzDB ezDB {get {return _ezDB;}}
		/// <summary>
		/// The setter also records that the date was set explicitly, which changes the date
		/// UpdateDb(UpdateRec) reads at.
		/// </summary>
		public DateTime dateTime {get {return _dateTime;} set {_dateTime = value; _dateTimeChanged = true;}}

		/// <summary>
		/// These four setters write the working copy but do not set _updateSContract. A change to
		/// these fields alone leaves UpdateDb a no-op, even though the merge there compares ingrID
		/// and brokerID.
		/// </summary>
		public int ContractID {get {return(SContract.contractID);} set {SContract.contractID = value;}}
        public int IngrID { get { return (SContract.ingrID); } set { SContract.ingrID = value; } }
        public int BrokerID { get { return (SContract.brokerID); } set { SContract.brokerID = value; } }
        public long ContractDate { get { return (SContract.date); } set { SContract.date = value; } }
		public string Name {get {return(SContract.name);} set {SContract.name = value; _updateSContract = true;}}

        public string Name2 { get { return (SContract.name2); } set { SContract.name2 = value; _updateSContract = true; } }

        /// <summary>
        /// Raw stored quantity in the same units as delivery pounds; the _Tons variants divide by
        /// EzDB.LbsPerTon.
        /// </summary>
        public double Quantity_Units
        {
            get 
            { 
                return(_sContract.quantity); 
            } 
            
            set
            {
                 SContract.quantity = value; 
                 _updateSContract = true;
            }
        }

        /// <summary>
        /// The value is converted on both get and set, so setting N tons stores N * EzDB.LbsPerTon
        /// units, and reading it back returns N.
        /// </summary>
        public double Quantity_Tons 
        {
            get 
            { 
                return(_sContract.quantity / EzDB.LbsPerTon); 
            } 
            
            set
            {
                SContract.quantity = value * EzDB.LbsPerTon; 
                _updateSContract = true;
            }
        }

		public double CostPerUnit {get {return(SContract.unitCost);} set {SContract.unitCost = value; _updateSContract = true;}}
		/// <summary>
		/// Stored cost is per unit, so the cost per ton is the unit cost multiplied by
		/// EzDB.LbsPerTon, and the setter divides by it.
		/// </summary>
		public double CostPerTon 
        {
            get 
            {
                    return(SContract.unitCost * EzDB.LbsPerTon); 
            }

            set 
            {
                SContract.unitCost = value / EzDB.LbsPerTon; 
                _updateSContract = true;
            }
        }
		public double CostTtl //Setter should only be called when UnitCost is implied; q > 0; else problems
		{
			get 
			{
                return (SContract.unitCost * SContract.quantity); 
			} 

			set 
			{
				// Derives the unit cost from the total. For example, quantity 500 and total 1000
				// store a unit cost of 2. With quantity 0 the unit cost becomes 0 and the total
				// given is lost, so set the quantity first.
				if (_sContract.quantity != 0)
				{
					_sContract.unitCost = value / _sContract.quantity;
				}
				else
				{
					_sContract.unitCost = 0;
				}
				_updateSContract = true;
			}
		}

		public double QuantityRcvdUntracked_Units {get {return(SContract.ttlAmtRcvdUntracked);} set {SContract.ttlAmtRcvdUntracked = value; _updateSContract = true;}}


        public double QuantityRcvdUntracked_Tons
        {
            get
            {
                return (SContract.ttlAmtRcvdUntracked / EzDB.LbsPerTon);
            }
            set
            {
                SContract.ttlAmtRcvdUntracked = value * EzDB.LbsPerTon;
                _updateSContract = true;
            }
        }

		public double CostRcvdUntracked_Ttl {get {return(SContract.ttlCostRcvdUntracked);} set {SContract.ttlCostRcvdUntracked = value; _updateSContract = true;}}
		/// <summary>
		/// The stored value is the total cost; the per-unit value is derived from it. The setter
		/// multiplies by the current untracked quantity, so set that quantity first. With quantity
		/// 0, setting 5 per unit stores a total of 0. With quantity 200, it stores 1000, and the
		/// getter returns 1000 / 200 = 5.
		/// </summary>
		public double CostRcvdUntracked_PerUnit
		{
			get 
			{
				if (QuantityRcvdUntracked_Units != 0) 
				{
                    return (SContract.ttlCostRcvdUntracked / QuantityRcvdUntracked_Units);
				} 
				return 0;
			} 

			set 
			{
                SContract.ttlCostRcvdUntracked = value * QuantityRcvdUntracked_Units;
				_updateSContract = true;
			}
		}

        /// <summary>
        /// Same as the per-unit version but measured in tons. Because the tons quantity is units /
        /// LbsPerTon, the per-ton cost equals the per-unit cost times LbsPerTon.
        /// </summary>
        public double CostRcvdUntracked_PerTon
        {
            get
            {
                if (QuantityRcvdUntracked_Tons != 0)
                {
                    return (SContract.ttlCostRcvdUntracked / QuantityRcvdUntracked_Tons);
                }
                return 0;
            }

            set
            {
                SContract.ttlCostRcvdUntracked = value * QuantityRcvdUntracked_Tons;
                _updateSContract = true;
            }
        }

		public long ContractEditDateTime {get {return(_sContract.editDateTime);} set {SContract.editDateTime = value; _updateSContract = true;}}
		public long StartDate {get {return(_sContract.startDate);} set {SContract.startDate = value; _updateSContract = true;}}
		public long EndDate {get {return(_sContract.endDate);} set {SContract.endDate = value; _updateSContract = true;}}
		public long ClosedDate {get {return(_sContract.closedDate);} set {SContract.closedDate = value; _updateSContract = true;}}
		/// <summary>
		/// Stored as a byte flag. ReCalc uses it to choose between the Dmfed and the Asfed delivery
		/// figures.
		/// </summary>
		public ContractDmBasis DmBasis {get {return((ContractDmBasis)_sContract.dmBasisFlag);} set {_sContract.dmBasisFlag = (byte) value; _updateSContract = true;}}
		public int DispOrder {get {return(_sContract.dispOrder);} set {SContract.dispOrder = value; _updateSContract = true;}}
		public int DispOrderTmp {get {return(_dispOrderTmp);} set {_dispOrderTmp = value;}}
		public short Version {get {return(_sContract.version);} set {SContract.version = value; _updateSContract = true;}}
		public short ActionID {get {return(_sContract.devicID);} set {SContract.devicID = value; _updateSContract = true;}}
		public string Comment {get {return(_sContract.comment);} set {SContract.comment = value; _updateSContract = true;}}

		public byte DeleteFlagSContract { get { return (SContract.deletedFlag); } }

		public sContract SContract {get {return(_sContract);}}

		public ArrayList Deliveries {get {return(_deliveries);}}
		public double TtlRcvdWeight_Units {get {return(_ttlRcvdWeight);}}
		public double TtlRcvdWeight_Tons {get {return(_ttlRcvdWeight /EzDB.LbsPerTon);}}

		public double TtlRcvdCost {get {return(_ttlRcvdCost);}}
		/// <summary>
		/// Can go negative when deliveries plus untracked receipts exceed the contracted quantity.
		/// </summary>
		public double Remaining_Units {get {return(Quantity_Units - _ttlRcvdWeight);}}
		public double Remaining_Tons {get {return(Remaining_Units/EzDB.LbsPerTon);}}
		public double TtlBrokerDeliveryWeight_Units {get {return(_ttlBrokerDeliveryWeight);}}
		public double TtlBrokerDeliveryWeight_Tons {get {return(_ttlBrokerDeliveryWeight/EzDB.LbsPerTon);}}
		public double TtlOnsiteDeliveryWeight_Units {get {return(_ttlOnsiteDeliveryWeight);}}
		public double TtlOnsiteDeliveryWeight_Tons {get {return(_ttlOnsiteDeliveryWeight/EzDB.LbsPerTon);}}

		/// <summary>
		/// Received weight minus the amount that an even delivery pace would have reached by
		/// _dateTime. For example, quantity 1000 over a 10-day contract with 4 days elapsed expects
		/// 400; with 500 received the result is 100 ahead. A negative result means behind schedule.
		/// </summary>
		public double AheadUnits 
		{
			get 
			{
                TimeSpan totalTm = new TimeSpan(_sContract.endDate - _sContract.startDate);
                // All dates are stored as DateTime ticks. Before startDate the elapsed span is
                // negative, so the expected amount is negative and the result exceeds the received
                // weight.
                TimeSpan elapsedTm = new TimeSpan(_dateTime.Ticks - _sContract.startDate);
				// After endDate the elapsed time is held to the full term, so the expected amount
				// stops at the full quantity.
				if (_dateTime.Ticks > _sContract.endDate)
				{
					elapsedTm = totalTm;
				}
				double ttlAheadWeight = 0;
				// A contract whose start equals its end has zero days, which would divide by zero.
				// The expected amount stays 0 and the result is just the received weight.
				if (totalTm.TotalDays != 0)
				{
					ttlAheadWeight = (_sContract.quantity/totalTm.TotalDays * elapsedTm.TotalDays);
				}
				return (_ttlRcvdWeight - ttlAheadWeight);
			}
		}

		public double AheadTons {get {return(AheadUnits/EzDB.LbsPerTon);}}

		public EZfeedExportType ExportToEZweights 
        {
            get 
            {
                return ((EZfeedExportType)_sContract.exportToEZweights);
            } 
            
            set 
            {
                _sContract.exportToEZweights = (byte)value; 
                _updateSContract = true;
            }
        }

		/// <summary>
		/// Static, so setting it affects every instance and every later Get or GetData call until
		/// ClearAll resets it.
		/// </summary>
		public static bool GetDeliveryData {get {return(_getDeliveryData);} set {_getDeliveryData = value;}}
		public bool HaveDeliveryData {get {return(_haveDeliveryData);} set {_haveDeliveryData = value;}}

        #endregion

		#region construction
		/// <summary>
		/// Returns the cached wrapper for contractID when the cache holds one for dt's date;
		/// otherwise it reads the record and caches a new one. On a cache hit, contractData is
		/// already assigned when GetData runs, so a GetData failure returns RequestNotSuccessful
		/// with the out value still set.
		/// </summary>
		[EZMethodInfo("Building/retrieving contract information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, int contractID, out ContractData contractData)
		{
			contractData = null;
			EZRC rc = EZRC.Successful;
			try
			{
				// Only the date part counts: two times on the same day share the cache, and a new
				// day empties it before the lookup.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllContractDatasHT.Clear();
				}

				// A cached instance keeps the EzDB it was built with; the ezDB argument here is
				// used only for error logging.
				if (_allContractDatasHT.ContainsKey(contractID))
				{
					contractData = (ContractData)_allContractDatasHT[contractID];
					rc = contractData.GetData();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					return rc;
				}

				sContract contract = new sContract();
				contract.contractID = contractID;
				// On a miss the record is read from the database, so the caller supplies only the
				// ID.
				rc = ezDB.GetContract(dt, contractID, out contract);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ContractData newContractData = new ContractData(ezDB, dt, contract);
				rc = newContractData.GetData();
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				contractData = newContractData;
				// The ID is checked again before Add, because Hashtable.Add throws on a duplicate
				// key.
				if (!_allContractDatasHT.ContainsKey(contractID))
				{
					_allContractDatasHT.Add(contractID, contractData);
				}
			}
			catch (Exception ex)
			{
				contractData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, ContractID: {1}", dt.ToString("G"), contractID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same as the ID overload, but a cache miss uses the given record without a database read.
		/// On a cache hit the given record is ignored and the cached instance is returned.
		/// </summary>
		[EZMethodInfo("Building/retrieving contract information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sContract contract, out ContractData contractData)
		{
			contractData = null;
			EZRC rc = EZRC.Successful;
			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllContractDatasHT.Clear();
				}

				if (_allContractDatasHT.ContainsKey(contract.contractID))
				{
					contractData = (ContractData)_allContractDatasHT[contract.contractID];
					rc = contractData.GetData();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					return rc;
				}

				ContractData newContractData = new ContractData(ezDB, dt, contract);
				rc = newContractData.GetData();
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				contractData = newContractData;
				if (!_allContractDatasHT.ContainsKey(contract.contractID))
				{
					_allContractDatasHT.Add(contract.contractID, contractData);
				}
			}
			catch (Exception ex)
			{
				contractData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, ContractID: {1} Contract name: {2}", dt.ToString("G"), contract.contractID, contract.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Builds a wrapper for a record that already exists in the database. The clone becomes the
		/// baseline, so edits to the working copy do not change it.
		/// </summary>
		[EZMethodInfo("Building/retrieving contract information")]
		private ContractData(EzDB ezDB, DateTime dt, sContract contract)
		{
			_isInDB = true;
			_ezDB = ezDB;
			_dateTime = dt;
			_sContract = contract;
			_sContractOrig = (sContract)contract.Clone();
			_updateSContract = false;
		}

		/// <summary>
		/// Builds an unsaved, in-memory contract. Most operations return RequestNotSuccessful until
		/// Save stores it and marks it as in the database.
		/// </summary>
		[EZMethodInfo("Building/retrieving contract information")]
		public ContractData(EzDB ezDB, DateTime dt)
		{
			_isInDB = false;
			_ezDB = ezDB;
			_dateTime = dt;
			_sContract = new sContract();
			_sContract.Initialize();
			_sContractOrig = (sContract)_sContract.Clone();
			_updateSContract = false;
		}
		#endregion

		#region retrieval
		/// <summary>
		/// Returns the contracts for dt, optionally without closed ones, as cached wrappers sorted
		/// by display order. When GetDeliveryData is on, it first recomputes the shared oldest
		/// contract date used by delivery lookups.
		/// </summary>
		[EZMethodInfo("Building/retrieving information for all contracts for a specific date")]
		public static EZRC Get(EzDB ezDB, DateTime dt, bool bGetClosedContracts, out ArrayList allContractDatas)
		{
			allContractDatas = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				ArrayList sContracts;
				rc = ezDB.GetContracts(dt, out sContracts);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (!bGetClosedContracts)
				{
					for (int i = 0; i < sContracts.Count; i++)
					{
						sContract contract = (sContract)sContracts[i];
						DateTime closedDate = new DateTime(contract.closedDate);
						// A closedDate of 0 means open. Otherwise a contract is dropped once its
						// close time is at or before dt, so one closed later the same day is kept.
						// After Remove the index steps back so the element that shifted into slot
						// i is not skipped.
						if (contract.closedDate > 0 && closedDate <= dt)
						{
							sContracts.Remove(contract);
							i--;
						}
					}
				}

				// The search starts at today, so the oldest date is never later than today.
				// Records with contractID 0 are ignored.
				if (GetDeliveryData)
				{
					_oldestContractDate = DateTime.Today;
					foreach (sContract contract in sContracts)
					{
						if (contract.contractID != 0)
						{
							DateTime contractDate = new DateTime(contract.date);
							if (contractDate < _oldestContractDate)
							{
								_oldestContractDate = contractDate;
							}
						}
					}
				}

				// Each wrapper goes through Constructor by ID, so one that is already cached is
				// reused and the others are read again from the database.
				foreach (sContract contract in sContracts)
				{
					ContractData contractData;
					rc = Constructor(ezDB, dt, contract.contractID, out contractData);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					allContractDatas.Add(contractData);
				}

				// The list is replaced by the sorted list from DispOrderCollection, not sorted in
				// place.
				DispOrderCollection dispOrderCollection = new DispOrderCollection(ezDB, allContractDatas);
				dispOrderCollection.Sort();
				allContractDatas = dispOrderCollection.Objects;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same filtering as the list overload, but the result is grouped by IngrID. Each key holds
		/// an unsorted ArrayList of that ingredient's wrappers in database order, and records with
		/// contractID 0 are included.
		/// </summary>
		[EZMethodInfo("Building/retrieving information for all contracts for a specific date")]
		public static EZRC Get(EzDB ezDB, DateTime dt, bool bGetClosedContracts, out Hashtable htContractDatas)
		{
			htContractDatas = new Hashtable();
			EZRC rc = EZRC.Successful;
			try
			{
				ArrayList sContracts;
				rc = ezDB.GetContracts(dt, out sContracts);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (!bGetClosedContracts)
				{
					for (int i = 0; i < sContracts.Count; i++)
					{
						sContract contract = (sContract)sContracts[i];
						DateTime closedDate = new DateTime(contract.closedDate);
						if (contract.closedDate > 0 && closedDate <= dt)
						{
							sContracts.Remove(contract);
							i--;
						}
					}
				}

				if (GetDeliveryData)
				{
					_oldestContractDate = DateTime.Today;
					foreach (sContract contract in sContracts)
					{
						if (contract.contractID != 0)
						{
							DateTime contractDate = new DateTime(contract.date);
							if (contractDate < _oldestContractDate)
							{
								_oldestContractDate = contractDate;
							}
						}
					}
				}

				foreach (sContract contract in sContracts)
				{
					ContractData contractData;
					rc = Constructor(ezDB, dt, contract.contractID, out contractData);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// A list for an ingredient is created the first time that IngrID appears, then
					// shared by its later contracts.
					if (!htContractDatas.ContainsKey(contractData.IngrID))
					{
						htContractDatas.Add(contractData.IngrID, new ArrayList());
					}
					ArrayList ingrContracts = (ArrayList)htContractDatas[contractData.IngrID];
					ingrContracts.Add(contractData);
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Like the list overload, but it keeps only contracts for ingrID with a non-zero
		/// contractID, and the oldest-date scan is limited to the same set.
		/// </summary>
		[EZMethodInfo("Building/retrieving information for all contracts for a specific date and ingredient")]
		public static EZRC Get(EzDB ezDB, DateTime dt, bool bGetClosedContracts, int ingrID, out ArrayList ingrContractDatas)
		{
			ingrContractDatas = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				ArrayList sContracts;
				rc = ezDB.GetContracts(dt, out sContracts);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (!bGetClosedContracts)
				{
					for (int i = 0; i < sContracts.Count; i++)
					{
						sContract contract = (sContract)sContracts[i];
						DateTime closedDate = new DateTime(contract.closedDate);
						if (contract.closedDate > 0 && closedDate <= dt)
						{
							sContracts.Remove(contract);
							i--;
						}
					}
				}

				if (GetDeliveryData)
				{
					_oldestContractDate = DateTime.Today;
					foreach (sContract contract in sContracts)
					{
						if (contract.contractID != 0 && contract.ingrID == ingrID)
						{
							DateTime contractDate = new DateTime(contract.date);
							if (contractDate < _oldestContractDate)
							{
								_oldestContractDate = contractDate;
							}
						}
					}
				}

				foreach (sContract contract in sContracts)
				{
					if (contract.contractID == 0 || contract.ingrID != ingrID)
					{
						continue;
					}

					ContractData contractData;
					rc = Constructor(ezDB, dt, contract.contractID, out contractData);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ingrContractDatas.Add(contractData);
				}

				DispOrderCollection dispOrderCollection = new DispOrderCollection(ezDB, ingrContractDatas);
				dispOrderCollection.Sort();
				ingrContractDatas = dispOrderCollection.Objects;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Refreshes derived data for a stored contract. Deliveries are loaded and totals
		/// recalculated only when GetDeliveryData is on and HaveDeliveryData is off.
		/// </summary>
		[EZMethodInfo("Retrieving contract information from the database")]
		public EZRC GetData()
		{
			// Deliveries is replaced before any check runs. When delivery loading is skipped, the
			// list is empty while the totals keep their last values.
			_deliveries = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				if (!_isInDB)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Cannot perform the requested operation on an 'in memory' ContractData", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (GetDeliveryData && !HaveDeliveryData)
				{
					rc = GetData_Deliveries();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ContractID: {0}, Contract name: {1}", _sContractOrig.contractID, _sContractOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Loads the deliveries received for this contract and its ingredient, then recomputes the
		/// totals. The range runs from the contract's date to today, or to its close date if it has
		/// one.
		/// </summary>
		[EZMethodInfo("Retrieving contract delivery information")]
		private EZRC GetData_Deliveries()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (!_isInDB)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Cannot perform the requested operation on an 'in memory' ContractData", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// ContractID 0 returns success with no deliveries and no ReCalc.
				if (ContractID == 0)
				{
					return rc;
				}

				DateTime fromDate = new DateTime(_sContract.date);
				DateTime toDate = DateTime.Today;
				if (ClosedDate > 0)
				{
					toDate = new DateTime(ClosedDate);
				}

				ArrayList ingrIDs = new ArrayList();
				ingrIDs.Add(IngrID);
				// The out argument replaces _deliveries directly; the first two arguments pass the
				// shared oldest contract date and today.
				rc = InvActData.Get(_oldestContractDate, DateTime.Today, _ezDB, fromDate, toDate, ingrIDs, ContractID, InvActionSmryType.Deliveries, out _deliveries);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				rc = ReCalc();
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ContractID: {0}, Contract name: {1}", _sContractOrig.contractID, _sContractOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Resets the shared static state. Setting the cache date to tick 0 makes the next
		/// Constructor call with any later date clear the cache again; the oldest contract date is
		/// left as it is.
		/// </summary>
		[EZMethodInfo("Clearing all contract information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				_allContractDatasHT.Clear();
				_hashDateTime = new DateTime(0);
				_getDeliveryData = false;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Re-reads the record at the baseline's date and makes it the new baseline. The working
		/// copy keeps its local edits. If the database record still matches the new baseline's date
		/// and edit time, a later UpdateDb writes the working copy without a merge.
		/// </summary>
		[EZMethodInfo("Refreshing contract information")]
		public override EZRC Refresh()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (!_isInDB)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Cannot perform the requested operation on an 'in memory' ContractData", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sContract dbContract;
				rc = _ezDB.GetContract(new DateTime(_sContractOrig.date), ContractID, out dbContract);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  ContractID: {0}, Contract name: {1}", _sContractOrig.contractID, _sContractOrig.name), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				_sContractOrig = dbContract;
				rc = ReCalc();
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ContractID: {0}, Contract name: {1}", _sContractOrig.contractID, _sContractOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Rebuilds the received totals from the untracked amounts plus each loaded delivery. The
		/// totals are not cumulative, so ReCalc can be called again.
		/// </summary>
		[EZMethodInfo("Calculating contract totals")]
		public EZRC ReCalc()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (!_isInDB)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Cannot perform the requested operation on an 'in memory' ContractData", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// For example, untracked 1000 with deliveries of 2000 and 3000 gives a received
				// weight of 6000.
				_ttlRcvdWeight = QuantityRcvdUntracked_Units;
				_ttlRcvdCost = CostRcvdUntracked_Ttl;
				_ttlBrokerDeliveryWeight = QuantityRcvdUntracked_Units;
				_ttlOnsiteDeliveryWeight = QuantityRcvdUntracked_Units;

				// Each delivery is cast to InvActData, and the Dmfed or Asfed figures are used
				// according to DmBasis.
				foreach (InvActData delivery in _deliveries)
				{
					if (DmBasis == ContractDmBasis.Dmfed)
					{
						_ttlRcvdWeight += delivery.Dmfed_Adj_Lbs_Unshrunk;
						_ttlRcvdCost += delivery.Dmfed_Adj_CostTotal_Unshrunk_ActionOnly;
						_ttlBrokerDeliveryWeight += delivery.Dmfed_Adj_BrokerLbs;
						_ttlOnsiteDeliveryWeight += delivery.Dmfed_Adj_OnsiteLbs;
					}
					else
					{
						_ttlRcvdWeight += delivery.Asfed_Adj_Lbs_Unshrunk;
						_ttlRcvdCost += delivery.Asfed_Adj_CostTotal_Unshrunk_ActionOnly;
						_ttlBrokerDeliveryWeight += delivery.Asfed_Adj_BrokerLbs;
						_ttlOnsiteDeliveryWeight += delivery.Asfed_Adj_OnsiteLbs;
					}
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ContractID: {0}, Contract name: {1}", _sContractOrig.contractID, _sContractOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion

		#region saving
		/// <summary>
		/// Stores an in-memory contract as a new record. It takes a display order placed after the
		/// open contracts for its date and a new ID, then caches the instance. The record's date
		/// field is left as set on the instance.
		/// </summary>
		[EZMethodInfo("Saving a new contract")]
		public EZRC Save()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				ArrayList currentContracts = new ArrayList();
				// This Get also fills the shared cache for this date with the existing contracts.
				rc = Get(ezDB, _dateTime.Date, false, out currentContracts);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				DispOrderCollection dispOrderCollection = new DispOrderCollection(ezDB, currentContracts);
				int dispOrder = 0;
				// The count of current contracts is used as the position to request from
				// DispOrderCollection.
				rc = dispOrderCollection.GetDispOrder(currentContracts.Count, out dispOrder);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				int newContractID = 0;
				rc = ezDB.GetNextAvailableContractID(out newContractID);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// ID, edit time and display order are written into the working copy before
				// PutContract. The copy passes by ref, so values written back by PutContract stay
				// in it.
				_sContract.contractID = newContractID;
				_sContract.editDateTime = DateTime.Now.Ticks;
				_sContract.dispOrder = dispOrder;
				rc = ezDB.PutContract(ref _sContract);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				_sContractOrig = (sContract)_sContract.Clone();

				// Checked before the instance is cached, so it is not added to a cache that
				// belongs to another day.
				if (_dateTime.Date != _hashDateTime.Date)
				{
					_hashDateTime = _dateTime.Date;
					AllContractDatasHT.Clear();
				}

				// Must be set before GetData, which refuses in-memory instances.
				_isInDB = true;
				rc = GetData();
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// The instance is cached under its new ID only if that ID is not already there.
				if (!_allContractDatasHT.ContainsKey(ContractID))
				{
					_allContractDatasHT.Add(ContractID, this);
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, Contract name: {1}, IngrID: {2}, BrokerID: {3}", _dateTime.ToString("G"), Name, IngrID, BrokerID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Writes pending edits using optimistic concurrency. If the database record's date or edit
		/// time no longer matches the baseline, IfUnchanged refuses, and any other mode merges the
		/// local edits into the database record. After a successful write the baseline is reset and
		/// the totals are recalculated.
		/// </summary>
		[EZMethodInfo("Saving changed contract information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (!_isInDB)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Cannot perform the requested operation on an 'in memory' ContractData", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// No setter that marks the record dirty has been used, so there is nothing to
				// write.
				if (!_updateSContract)
				{
					return rc;
				}

				sContract dbContract;
				rc = _ezDB.GetContract(dt, _sContract.contractID, out dbContract);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  ContractID: {0}, Contract name: {1}", _sContractOrig.contractID, _sContractOrig.name), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// The baseline's date and edit time act as the version stamp; any other writer
				// changes editDateTime on its own save.
				if (_sContractOrig.date != dbContract.date || _sContractOrig.editDateTime != dbContract.editDateTime)
				{
					//the record was changed by someone else since it was read
					if (updateRec == UpdateRec.IfUnchanged)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  ContractID: {0}, Contract name: {1}", _sContractOrig.contractID, _sContractOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					//merge our changes into the current record, noting fields that were changed differently by both
					bool conflict = false;
					// Only fields edited locally are copied into the database record, and the rest
					// keep their database values. A copied field counts as a conflict when the
					// database value differs from the local new value. For example, baseline 100
					// and local 150 conflict with a database value of 100 or 120, but not with
					// 150.
					if (_sContractOrig.userID != _sContract.userID)
					{
						if (dbContract.userID != _sContract.userID) conflict = true;
						dbContract.userID = _sContract.userID;
					}
					if (_sContractOrig.quantity != _sContract.quantity)
					{
						if (dbContract.quantity != _sContract.quantity) conflict = true;
						dbContract.quantity = _sContract.quantity;
					}
					if (_sContractOrig.unitCost != _sContract.unitCost)
					{
						if (dbContract.unitCost != _sContract.unitCost) conflict = true;
						dbContract.unitCost = _sContract.unitCost;
					}
					if (_sContractOrig.ttlAmtRcvdUntracked != _sContract.ttlAmtRcvdUntracked)
					{
						if (dbContract.ttlAmtRcvdUntracked != _sContract.ttlAmtRcvdUntracked) conflict = true;
						dbContract.ttlAmtRcvdUntracked = _sContract.ttlAmtRcvdUntracked;
					}
					if (_sContractOrig.ttlCostRcvdUntracked != _sContract.ttlCostRcvdUntracked)
					{
						if (dbContract.ttlCostRcvdUntracked != _sContract.ttlCostRcvdUntracked) conflict = true;
						dbContract.ttlCostRcvdUntracked = _sContract.ttlCostRcvdUntracked;
					}
					if (_sContractOrig.startDate != _sContract.startDate)
					{
						if (dbContract.startDate != _sContract.startDate) conflict = true;
						dbContract.startDate = _sContract.startDate;
					}
					if (_sContractOrig.endDate != _sContract.endDate)
					{
						if (dbContract.endDate != _sContract.endDate) conflict = true;
						dbContract.endDate = _sContract.endDate;
					}
					if (_sContractOrig.closedDate != _sContract.closedDate)
					{
						if (dbContract.closedDate != _sContract.closedDate) conflict = true;
						dbContract.closedDate = _sContract.closedDate;
					}
					if (_sContractOrig.dispOrder != _sContract.dispOrder)
					{
						if (dbContract.dispOrder != _sContract.dispOrder) conflict = true;
						dbContract.dispOrder = _sContract.dispOrder;
					}
					if (_sContractOrig.ingrID != _sContract.ingrID)
					{
						if (dbContract.ingrID != _sContract.ingrID) conflict = true;
						dbContract.ingrID = _sContract.ingrID;
					}
					if (_sContractOrig.brokerID != _sContract.brokerID)
					{
						if (dbContract.brokerID != _sContract.brokerID) conflict = true;
						dbContract.brokerID = _sContract.brokerID;
					}
					if (_sContractOrig.version != _sContract.version)
					{
						if (dbContract.version != _sContract.version) conflict = true;
						dbContract.version = _sContract.version;
					}
					if (_sContractOrig.devicID != _sContract.devicID)
					{
						if (dbContract.devicID != _sContract.devicID) conflict = true;
						dbContract.devicID = _sContract.devicID;
					}
					if (_sContractOrig.comment != _sContract.comment)
					{
						if (dbContract.comment != _sContract.comment) conflict = true;
						dbContract.comment = _sContract.comment;
					}
					if (_sContractOrig.name != _sContract.name)
					{
						if (dbContract.name != _sContract.name) conflict = true;
						dbContract.name = _sContract.name;
					}
					if (_sContractOrig.name2 != _sContract.name2)
					{
						if (dbContract.name2 != _sContract.name2) conflict = true;
						dbContract.name2 = _sContract.name2;
					}
					if (_sContractOrig.dmBasisFlag != _sContract.dmBasisFlag)
					{
						if (dbContract.dmBasisFlag != _sContract.dmBasisFlag) conflict = true;
						dbContract.dmBasisFlag = _sContract.dmBasisFlag;
					}
					if (_sContractOrig.deletedFlag != _sContract.deletedFlag)
					{
						if (dbContract.deletedFlag != _sContract.deletedFlag) conflict = true;
						dbContract.deletedFlag = _sContract.deletedFlag;
					}
					if (_sContractOrig.exportToEZweights != _sContract.exportToEZweights)
					{
						if (dbContract.exportToEZweights != _sContract.exportToEZweights) conflict = true;
						dbContract.exportToEZweights = _sContract.exportToEZweights;
					}

					// With IfNoConflicts, a single conflicting field rejects the whole update. Any
					// other mode that reaches this point writes the merged record anyway.
					if (conflict && updateRec == UpdateRec.IfNoConflicts)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  ContractID: {0}, Contract name: {1}", _sContractOrig.contractID, _sContractOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// The merged database record becomes the working copy, so fields not edited
					// locally take the values written elsewhere.
					_sContract = dbContract;
				}

				// One extra tick is added to the stamp, which keeps the new edit time from
				// matching a stamp set earlier in the same clock tick.
				_sContract.editDateTime = DateTime.Now.AddTicks(1).Ticks;
				rc = _ezDB.PutContract(ref _sContract);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// A fresh clone becomes the baseline, so the next UpdateDb compares against what
				// was just written.
				_sContractOrig = (sContract)_sContract.Clone();
				_updateSContract = false;

				rc = ReCalc();
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, ContractID: {1}, Contract name: {2}", dt.ToString("G"), _sContractOrig.contractID, _sContractOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Chooses the read date for the merge: the explicitly set dateTime if there is one,
		/// otherwise the current time. The explicit-date flag is cleared only after a successful
		/// update.
		/// </summary>
		[EZMethodInfo("Saving changed contract information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (!_isInDB)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Cannot perform the requested operation on an 'in memory' ContractData", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (_dateTimeChanged)
				{
					rc = UpdateDb(_dateTime, updateRec);
				}
				else
				{
					rc = UpdateDb(DateTime.Now, updateRec);
				}
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				_dateTimeChanged = false;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ContractID: {0}, Contract name: {1}", _sContractOrig.contractID, _sContractOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Creates and stores a new contract from the values given. The display order goes after
		/// the open contracts for dt, the export flag comes from settings, and the cached wrapper
		/// is returned.
		/// </summary>
		[EZMethodInfo("Adding a new contract")]
		public static EZRC AddContract(EzDB ezDB, DateTime dt, string name, int IngrID, int brokerID, long startDate, long endDate, double Quantity, double UnitCost, double TtlAmtRcvdUntracked, double TtlCostRcvdUntracked, ContractDmBasis dmBasis, out ContractData contractData)
		{
			contractData = null;
			EZRC rc = EZRC.Successful;
			try
			{
				ArrayList currentContracts = new ArrayList();
				rc = Get(ezDB, dt, false, out currentContracts);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				DispOrderCollection dispOrderCollection = new DispOrderCollection(ezDB, currentContracts);
				int dispOrder = 0;
				rc = dispOrderCollection.GetDispOrder(currentContracts.Count, out dispOrder);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				int newContractID = 0;
				rc = ezDB.GetNextAvailableContractID(out newContractID);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sContract contract = new sContract();
				contract.contractID = newContractID;
				// The contract date keeps only the day part of dt, stored as ticks.
				contract.date = dt.Date.Ticks;
				contract.editDateTime = DateTime.Now.Ticks;
				contract.name = name;
				contract.ingrID = IngrID;
				contract.dispOrder = dispOrder;
				contract.brokerID = brokerID;
				contract.startDate = startDate;
				contract.endDate = endDate;
				contract.quantity = Quantity;
				contract.unitCost = UnitCost;
				contract.ttlAmtRcvdUntracked = TtlAmtRcvdUntracked;
				contract.ttlCostRcvdUntracked = TtlCostRcvdUntracked;
				contract.dmBasisFlag = (byte)dmBasis;
				// This value is not a parameter; it comes from ezDB.Settings.
				contract.exportToEZweights = ezDB.Settings.defaultExportContractInfoToEZweights;

				rc = ezDB.PutContract(ref contract);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// The stored record is wrapped through the cache-aware Constructor, so the new
				// contract joins the cache for dt's date.
				rc = Constructor(ezDB, dt, contract, out contractData);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, Contract name: {1}, IngrID: {2}, BrokerID: {3}", dt.ToString("G"), name, IngrID, brokerID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Marks the contract deleted by setting deletedFlag to 1, not by removing the row, but
		/// only when the operation is Delete. Any other operation just builds the message listing
		/// what would be deleted. okToDelete is never set false here.
		/// </summary>
		[EZMethodInfo("Deleting a contract")]
		public EZRC DeleteContract(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC rc = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";
			try
			{
				relatedDeletesMsg = " Records to be deleted:\n";
				// This write does not go through UpdateDb, so there is no concurrency check and
				// the baseline is not updated.
				if (operation == Operation.Delete)
				{
					_sContract.deletedFlag = 1;
					_sContract.editDateTime = DateTime.Now.Ticks;
					rc = ezDB.PutContract(ref _sContract);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// The wrapper is removed from the cache, so a later Constructor call for this
					// ID reads the record again.
					AllContractDatasHT.Remove(ContractID);
				}
				// The record line is added for every operation, so a preview and an actual delete
				// return the same message.
				relatedDeletesMsg += string.Format("Contract record for contractID:{0}\n", ContractID);
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, ContractID: {1}, Contract name: {2}", dt.ToString("G"), _sContractOrig.contractID, _sContractOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion
	}
}

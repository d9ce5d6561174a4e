/*
 * Loads feeding-target data for pens on a given date and logs every failure to ezDB.Errors.
 * GetAllPenTgtDatas builds one PenTgtData per pen in a pen group and sorts them by display order.
 * GetData fills one pen's optional parts, each gated by a request flag and a matching loaded flag,
 * so each part is fetched at most once. GetData_PenFdngs pairs feeding routines with amounts,
 * sorts them and recalculates totals, while GetData_SeTgts builds scale-effect targets. Most
 * failures return RequestNotSuccessful, but failures on single items are logged and skipped.
 */
using System;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;

namespace RENREVIO.EzFeed.EzUtility
{
	
	// *************************************************************************************
	// <File> 
	// 	<Name>ezUtility/PenTgtData.cs</Name>
	// </File>
	// *************************************************************************************
	public partial class PenTgtData: BaseUtility, IDispOrder
     {
        #region Public methods
        [EZMethodInfo("Building/retrieving records for all pens")]
        public static EZRC GetAllPenTgtDatas(EzDB ezDB, DateTime dt, int penGroupID, ref ArrayList penTgtDatas)
		{
			// Returns Successful, RequestNotSuccessful when the group lookup fails, or Failed on
			// an unexpected exception.
			EZRC ezRC = EZRC.Successful;

			try
			{
				ArrayList tSPenGroupItems = new ArrayList();
				ezRC = ezDB.GetPenGroupItems(penGroupID, dt, ref tSPenGroupItems);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// A pen whose constructor fails is logged and skipped, so the result can hold
				// fewer entries than the group has items. Resetting ezRC keeps one skipped pen
				// from changing the method's result.
				foreach (sPenGroupItem sPenGroupItem in tSPenGroupItems)
				{
					PenTgtData penTgtData;

					ezRC = PenTgtData.Constructor(ezDB, dt, sPenGroupItem.penID, out penTgtData);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						ezRC = EZRC.Successful;
						continue;
					}

                    // Entries are appended to the caller's list, which is not cleared, so any
                    // entries it already held are sorted along with the new ones.
                    penTgtDatas.Add(penTgtData);
				}
				// A sort failure is logged but still returns Successful, leaving the list
				// unsorted.
				try
				{
					DispOrderCollection dispOrder = new DispOrderCollection(ezDB, penTgtDatas);
                    dispOrder.Sort();
					// The caller's reference is replaced by the sorted collection's object list.
					penTgtDatas = dispOrder.Objects;
				}
				catch (Exception fault)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
						String.Format("Unable to sort."),
						fault, EZErrorLevel.cCritical);
					ezRC = EZRC.Successful;
				}
			}
			catch (Exception fault)
			{
				// The caller's list may already be partly filled when this path returns Failed.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					String.Format("Date: {0}, PenGroupID: {1}", dt.ToString("G"), penGroupID),
					fault, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
        [EZMethodInfo("Initializing a pen")]
        public EZRC Initialize()
		{
			EZRC ezRC = EZRC.Successful;

			try
			{
				// Clears the current, original and count records before the update flags, feeding
				// list and totals below are reset.
				_sPen.Initialize();
				_sPenOrig.Initialize();
				_sPenTgtCount.Initialize();

				_updatePenValue = false;
				_updatePenCapacity = false;
				_updateClassification = false;

				_penFdngTgtDatas.Clear();

				// Daily fed totals are zeroed here, ahead of any recalculation.
				_dailyTtlNonRfslAsFed = 0.0;	_dailyTtlNonRfslDmFed = 0.0;
				_dailyTtlAsFed = 0.0;			_dailyTtlDmFed = 0.0;
				_dailyTtlCostFed = 0.0;

				_allBaseRtnsAsFed = 0.0;		_allBaseRtnsDmFed = 0.0;		_allBaseRtnsCostFed = 0.0;
			}
			catch (Exception fault)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), fault, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
        [EZMethodInfo("Retrieving pen information from the database")]
        public EZRC GetData()
		{
			EZRC ezRC = EZRC.Successful;

			try
			{
				DateTime tDt = DateTime.Now;
				// Every query below uses the pen's stored _dateTime, not the current time.
				tDt = _dateTime;

				//====================================
				// Methods
				//====================================
				// Count data
				if (GetCountData == true
					&& HaveCountData == false)
				{
					// A fresh count record is keyed by pen ID before the query fills it.
					_sPenTgtCount = new sPenTgtCount();
					_sPenTgtCount.penID = _sPen.penID;

					ezRC = _ezDB.GetPenTgtCount(tDt, ref _sPenTgtCount);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// The cloned snapshot is kept in _sPenTgtCountOrig, separate from the working
					// record.
					_sPenTgtCountOrig = (sPenTgtCount)_sPenTgtCount.Clone();

					// Setting the flag stops a later GetData call from querying the counts again.
					_haveCountData = true;
				}
				// Pen fdng data
				if (GetPenFdngData == true
					&& HavePenFdngData == false)
				{
					ezRC = GetData_PenFdngs();
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					// When feeding data is not requested or is already loaded, each existing entry
					// reloads its id, sibling and feeding data instead of the list being rebuilt.
					foreach (PenFdngTgtData penFdngTgtData in PenFdngTgtDatas)
					{
						// Id data
						penFdngTgtData.GetData_LoadIdData();
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezRC = EZRC.Successful;
							continue;
						}
						// Sibling data
						penFdngTgtData.GetData_LoadSiblingData();
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezRC = EZRC.Successful;
							continue;
						}
						// Fdng data (alleggedly the sibling count data)
						penFdngTgtData.GetData_FdngData();
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezRC = EZRC.Successful;
							continue;
						}
					}
				}
				// Scale effect data
				if (GetScaleEffectData == true
					&& HaveScaleEffectData == false)
				{
					ezRC = GetData_SeTgts();
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				//====================================
				// Attributes
				//====================================

				//================
				// Pen
				//================
				// Bunk profile
				if (BunkProfileID > 0)
				{
					// The name is looked up only for a positive profile ID, so a pen with ID 0
					// keeps its current name.
					ezRC = RENREVIO.EzFeed.EzUtility.CurrentRecs.GetBunkProfileName(ezDB, BunkProfileID, out _bunkProfileName);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				//================
				// Getbunk data after all the other results
				//================
				if (GetBunkData == true
					&& HaveBunkData == false
					&& _loadingBunkDataNow == false)
				{
					// Runs last, and only when bunk data is requested, not yet loaded and not
					// already being loaded, as tracked by _loadingBunkDataNow.
					ezRC = GetData_BunkInfo();
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch (Exception fault)
			{
				// The log entry records "-" in place of the date and uses the original pen record
				// for the ID and name.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					String.Format("Date: {0}, PenID: {1}, Pen name: {2}", 
					"-", _sPenOrig.penID, _sPenOrig.name), fault, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
		#endregion

		#region Private methods
		[EZMethodInfo("Retrieving pen feeding information from the database")]
        private EZRC GetData_PenFdngs()
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
				DateTime tDt = DateTime.Now;
				tDt = _dateTime;

				ArrayList penFdngTgtRtns = new ArrayList();
				ArrayList penFdngTgtAmts = new ArrayList();
				// Routines and amounts come back as two lists that are matched by position.
				ezRC = _ezDB.GetPenFdngTgtRtnsAndAmts(tDt, _sPen.penID, ref penFdngTgtRtns, ref penFdngTgtAmts);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Assemble the pen fdng data
				int index = 0;
				// Clearing first makes a reload replace the list rather than add to it.
				_penFdngTgtDatas.Clear();
				foreach (sPenFdngTgtRtn tPenFdngTgtRtn in penFdngTgtRtns)
				{
					// The index picks the amount at the same position as the routine. It advances
					// on both the skip and the success path, so after a failure at position 1, the
					// routine at position 2 is still paired with amounts[2].
					sPenFdngTgtAmt tPenFdngTgtAmt = (sPenFdngTgtAmt)penFdngTgtAmts[index];

					PenFdngTgtData penFdngTgtData;
					ezRC = PenFdngTgtData.Constructor(ezDB, tDt, this, tPenFdngTgtAmt, tPenFdngTgtRtn, out penFdngTgtData);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						ezRC = EZRC.Successful;
						index++;
						continue;
					}
					_penFdngTgtDatas.Add(penFdngTgtData);
					index++;
				}
				// Sort pen fdng datas
				try
				{
					// A sort failure is logged and the unsorted list is kept.
					_penFdngTgtDatas.Sort(new PenFdngTgtData.PenFdngTgtDataSorter());
				}
				catch (Exception fault)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						String.Format("Unable to sort."),
						fault, EZErrorLevel.cCritical);
					ezRC = EZRC.Successful;
				}

				// The flag is set before ReCalc runs, so it already reads true during the
				// recalculation.
				_havePenFdngData = true;	// Can used just after this

				// Recalculate all values
				ezRC = ReCalc(true);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				_havePenFdngData = true;
			}
			catch (Exception fault)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					String.Format("Date: {0}, PenID: {1}, Pen name: {2}", 
					"-", _sPenOrig.penID, _sPenOrig.name), fault, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
        [EZMethodInfo("Retrieving pen scale effect information from the database")]
        private EZRC GetData_SeTgts()
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
				ArrayList penSeTgts = new ArrayList();
				// Scale-effect targets are queried by the pen's ID for the stored date.
				ezRC = _ezDB.GetPenSeTgts(_dateTime, PenID, ref penSeTgts);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach (sPenSeTgt sPenSeTgt in penSeTgts)
				{
					PenSeTgtData penSeTgtData;
					ezRC = PenSeTgtData.Constructor(_ezDB, _dateTime, sPenSeTgt, out penSeTgtData);
					// An item that fails to build is logged and skipped, and ezRC is reset so the
					// method can still succeed.
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						ezRC = EZRC.Successful;
						continue;
					}
				}
				// The flag is set once the loop finishes, even when some items were skipped.
				_haveScaleEffectData = true;		// Can used just after this
			}
			catch (Exception fault)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					String.Format("Date: {0}, PenID: {1}, Pen name: {2}", 
					"-", _sPenOrig.penID, _sPenOrig.name), fault, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
		#endregion
	}
}

/*
 * Replays one ingredient's inventory history so each inventory action gets the dry-matter-fed
 * on-hand quantity and weighted unit cost in effect at its moment. BuildInvActData reads two
 * static caches, keyed by ingredient and then by day. It starts each day from the previous day's
 * closing totals, merges that day's inventory actions with its loading actions, sorts them and
 * walks them in order, calling SetVariables on each action before applying its effect.
 * SetVariables snapshots the running totals and fills in dry-matter percentages, contract and
 * broker names, and transfer options. RefreshInvActionRecords reloads records from the database
 * and overwrites matching cached entries in place.
 */
#region Using DL Summaries
using System;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
#endregion

#region Using Statements
#endregion


namespace RENREVIO.EzFeed.EzUtility
{
	public partial class InvActData
	{
		/// <summary>
		/// Used by SetVariables for error logging and for the transfer-ingredient lookups.
		/// </summary>
		private EzDB			_ezDB;
		/// <summary>
		/// The action record whose timestamp, type, weight and cost drive every property and the
		/// replay; RefreshInvActionRecords replaces it in place.
		/// </summary>
		private sInvAction		_sInvAction;
		/// <summary>
		/// Cloned copy of the record, reset whenever RefreshInvActionRecords overwrites
		/// _sInvAction.
		/// </summary>
		private sInvAction		_sInvActionOrig;
		/// <summary>
		/// Ingredient history for the action's day, saved by SetVariables; IsPremix and the
		/// transfer options read it.
		/// </summary>
		private HistIngrData _histIngrData;
		private IngrDeliverySurchargeType _ingrDefaultDeliverySurchargeType;
		/// <summary>
		/// Dry-matter percentage at the action's exact timestamp, set in SetVariables.
		/// </summary>
		private double _onHandDmPerc;
		/// <summary>
		/// Dry-matter percentage one tick before the action, so a DM record dated at the same
		/// instant is not used.
		/// </summary>
		private double _prevDmPerc;
		/// <summary>
		/// Running on-hand quantity handed in by BuildInvActData, the total built from the records
		/// that sorted before this action.
		/// </summary>
		private double _prevDmFedEndInv;
		/// <summary>
		/// Running weighted unit cost handed in alongside _prevDmFedEndInv.
		/// </summary>
		private double _prevDmFedUnitCost;
		/// <summary>
		/// Rebuilt by SetVariables; holds the string "delivery" and/or HistIngrData objects for
		/// allowed transfer ingredients, so readers must check each element's type.
		/// </summary>
		private ArrayList _transferIngrOptions;
		private IngrDeliveryBasis _ingrDefaultDeliveryBasis;

		/// <summary>
		/// Both names are filled by SetVariables only when the matching ID is non-zero; otherwise
		/// they keep their previous value.
		/// </summary>
		private string _brokerName;
		private string _contractName;
		

		public EzDB ezDB
		{
			get{return _ezDB;}
		}
		public DateTime Date
		{
			// dateTime is stored as ticks; Date drops the time of day, matching the day keys of
			// the caches.
			get{return new DateTime( _sInvAction.dateTime ).Date;}
		}
		public DateTime DateTime
		{
			get{return new DateTime( _sInvAction.dateTime );}
		}
		public int	IngrID
		{
			get{return _sInvAction.ingrID;}
		}
		public InvAdjType Type
		{
			// Raw int from the record; BuildInvActData compares these values by enum order to
			// break same-tick ties.
			get{ return (InvAdjType)_sInvAction.type; }
		}
		public int	ContractID
		{
			get{return _sInvAction.contractID;}
		}
		public int	BrokerID
		{
			get{return _sInvAction.brokerID;}
		}
		/// <summary>
		/// Per-pound surcharge added to the delivery unit cost in BuildInvActData's weighted
		/// average. Example: an explicit surcharge of 50 over 1000 shrunk lb gives 0.05.
		/// </summary>
		public double Dmfed_Adj_CostPerLb_Shrunk_SurchargeOnly
		{
			get
			{
				// An Explicit_Weight surcharge is stored as its total; spread it over the shrunk DM pounds.
				if ((SurchargeTypeType)SurchargeType == SurchargeTypeType.Explicit_Weight)
					return _sInvAction.deliveryWeightShrunk == 0 ? 0 : _sInvAction.surchargeShrunk / _sInvAction.deliveryWeightShrunk;
				// Any other surcharge type is taken as already per pound.
				return this._sInvAction.surchargeShrunk;
			}
		}
		public bool IsPremix
		{
			get
			{
				// Premix actions leave the running unit cost unchanged in BuildInvActData; without
				// history data an action counts as not premix.
				return _histIngrData != null && _histIngrData.SIngr.preID != 0;
			}
		}
		

		/// <summary>
		/// Cache of ingredient ID to a Hashtable of day (date only) to an ArrayList of sLdingAct;
		/// an entry with a different ingredient ID is treated by BuildInvActData as a by-product
		/// load.
		/// </summary>
		private static Hashtable _allLdingActsHT;
		/// <summary>
		/// Cache of ingredient ID to a Hashtable of day to an ArrayList of InvActData;
		/// BuildInvActData reads both caches directly, so a null cache throws and the build returns
		/// Failed.
		/// </summary>
		private static Hashtable _allInvActDatasHT;
		/// <summary>
		/// Upper bound of the cached range; RefreshInvActionRecords reloads from its start up to
		/// here.
		/// </summary>
		private static DateTime _htEndDate;
		/// <summary>
		/// Orders the merged day list of InvActData and sLdingAct objects.
		/// </summary>
		private static InvActSorter _invActSorter;

		/// <summary>
		/// With newInvActData null, replays every cached day of the ingredient and calls
		/// SetVariables on each stored action; otherwise replays only start's day and stops where
		/// newInvActData's moment falls, handing it the totals at that point. Returns Failed on an
		/// exception, RequestNotSuccessful on an unhandled lookup result, and otherwise the last
		/// code seen.
		/// </summary>
		[EZMethodInfo("Building/retrieving historical inventory action information.")]
		internal static EZRC BuildInvActData(EzDB ezDB, DateTime start, DateTime end, int ingrID, ref InvActData newInvActData)
		{
			EZRC tmpRC = EZRC.Successful;

			try
			{
				// Zero means no target time, so none of the early-stop checks below fire.
				long testDateTicks = 0;
				if(newInvActData != null)
				{
					testDateTicks = newInvActData.DateTime.Ticks;
				}

				ArrayList invActsAndLdingActsList = new ArrayList();
				Hashtable ingrInvHT = null;
				Hashtable ingrLdingHT = null;
				ArrayList invActDayArrList;
				ArrayList ldingActDayArrList;
				
				InvActData invActData;
				sLdingAct sLdingAct;

				ArrayList invActDaysList = new ArrayList();
				if(_allInvActDatasHT.ContainsKey(ingrID))
				{
					ingrInvHT = (Hashtable)_allInvActDatasHT[ingrID];
				}
				if(_allLdingActsHT.ContainsKey(ingrID))
				{
					ingrLdingHT = (Hashtable)_allLdingActsHT[ingrID];
				}
				
				// A full rebuild walks the cached day keys in Hashtable order; each day restarts
				// from the previous day's stored closing totals, so the order between days does
				// not matter.
				if(newInvActData == null)
				{
					if(ingrInvHT != null)
						invActDaysList = new ArrayList(ingrInvHT.Keys);
				}
				else
				{
					// For a single new action, only its own day is replayed.
					invActDaysList.Add(start.Date);
				}

				for(int i = 0; i < invActDaysList.Count; i++)
				{
					DateTime day = (DateTime)invActDaysList[i];
					double	tmpEndInv					= 0;
					double	tmpUnitCost					= 0;

					HistIngrData thisDay_HistIngrData;
					// Opening totals come from the previous day's history record.
					tmpRC = HistIngrData.Get(start, end, ezDB, day.AddDays(-1), ingrID, true, true, out thisDay_HistIngrData);
					// No history for the previous day means the day starts empty at zero cost; the
					// error is cleared so it is not reported.
					if(tmpRC == EZRC.RequestNotSuccessful)
					{
						tmpEndInv		= 0;
						tmpUnitCost		= 0;
						ezDB.Errors.ClearLastStackTraceError();
						tmpRC			= EZRC.RequestNotSuccessful;
					}
					else if(tmpRC == EZRC.Successful)
					{
						tmpEndInv		= thisDay_HistIngrData.EndInvDmFedUnits;
						tmpUnitCost		= thisDay_HistIngrData.CostPerUnitDmFed;
					}
					else
					{
						//Unhandled Error.
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}


					HistIngrData nextDay_HistIngrData;
					// Same-day history supplies the DM records for loads and is what SetVariables
					// stores; without it the whole day is skipped.
					tmpRC = HistIngrData.Get(start, end, ezDB, day, ingrID, true, true, out nextDay_HistIngrData);
					if(tmpRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						continue;
					}


					invActDayArrList = null;
					ldingActDayArrList = null;

					//Get inventory actions for this day.
					if( (ingrInvHT != null) && (ingrInvHT.ContainsKey(day)) )
					{
						invActDayArrList = (ArrayList)ingrInvHT[day];
					}

					//Get loading actions for this day.
					if( (ingrLdingHT != null) && (ingrLdingHT.ContainsKey(day)) )
					{
						ldingActDayArrList = (ArrayList)ingrLdingHT[day];
					}

					//Clear combined InvAction/LdingAction list.
					invActsAndLdingActsList.Clear();
										

					if(invActDayArrList != null)
						invActsAndLdingActsList.AddRange(invActDayArrList);

					if(ldingActDayArrList != null)
						invActsAndLdingActsList.AddRange(ldingActDayArrList);

					//Sort combined list.
					try
					{
						// A sort failure skips the whole day.
						invActsAndLdingActsList.Sort(_invActSorter);
					}
					catch(Exception x)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort loading/inventory actions records."), x, EZErrorLevel.cCritical);
						continue;
					}


					//Handle combined InvActAction/LoadingAction list.
					bool stillNeedToSetVars = false;
					for(int j = 0; j < invActsAndLdingActsList.Count; j++)
					{
						// An exact type test; anything that is not InvActData is cast to
						// sLdingAct.
						if(invActsAndLdingActsList[j].GetType() == typeof(InvActData))
						{
							//Process InvActData.

							invActData = (InvActData)invActsAndLdingActsList[j];

							if(testDateTicks != 0)
							{
								if(invActData.DateTime.Ticks >= testDateTicks)
								{
									// Stop before the first action strictly later than the new
									// one, or at the same tick with a higher type value; same-tick
									// actions with an equal or lower type are applied first.
									// Example: a new action at 10:00 stops the replay before a
									// 10:05 sale.
									if((invActData.DateTime.Ticks > testDateTicks ) || (invActData.DateTime.Ticks == testDateTicks && invActData.Type > newInvActData.Type))
									{
										if(newInvActData != null)
										{
											tmpRC = newInvActData.SetVariables(tmpEndInv, tmpUnitCost, nextDay_HistIngrData);
											if(tmpRC != EZRC.Successful)
											{
												//Unhandled Error.
												ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
												continue;
											}
										}
										stillNeedToSetVars = true;
										
										return EZRC.Successful;
									}
								}
							}

							// The action receives the totals as they stand before its own effect
							// is applied.
							tmpRC = invActData.SetVariables(tmpEndInv, tmpUnitCost, nextDay_HistIngrData);
							if(tmpRC != EZRC.Successful)
							{
								//Unhandled Error.
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								continue;
							}

							
							// Quantity effects by type; unit cost changes only for cost-bearing
							// types and never for premix.
							if( (invActData.Type == InvAdjType.InvSold) )
							{
								// The shrunk weight is added as stored, so its sign decides the
								// direction.
								tmpEndInv += invActData._sInvAction.deliveryWeightShrunk;
							}
							else if( (invActData.Type == InvAdjType.Delivery) )
							{
								//BEGIN: Delivery
								/* Weighted Average Cost */
								double	quantOnHandPrevious	= Math.Abs(tmpEndInv);
								// Weighted average example: 1000 lb on hand at 0.10 (100) plus a
								// 500 lb delivery at 0.12 with a 0.02 surcharge (70) gives 170 /
								// 1500 = 0.1133 per lb.
								double	costOnHandPrevious	= quantOnHandPrevious * tmpUnitCost;

								double	quantOnHandNew		= Math.Abs(invActData._sInvAction.deliveryWeightShrunk);
								double costOnHandNew = quantOnHandNew * (invActData._sInvAction.deliveryUnitCostShrunk + invActData.Dmfed_Adj_CostPerLb_Shrunk_SurchargeOnly);

								costOnHandPrevious	+= costOnHandNew;

								// Absolute values keep a negative on-hand balance from shrinking
								// the denominator; a zero denominator gives zero cost.
								double invDenom		= Math.Abs(tmpEndInv) + Math.Abs(invActData._sInvAction.deliveryWeightShrunk);
								tmpEndInv			+= invActData._sInvAction.deliveryWeightShrunk;

								if(!invActData.IsPremix)
								{
									tmpUnitCost			= (invDenom == 0)? 
															0 : costOnHandPrevious / invDenom;
								}
								//END: Delivery
							}
							else if(invActData.Type == InvAdjType.TransferTo)
							{
								//BEGIN: Transfer Away (as if sold)
								tmpEndInv -= invActData._sInvAction.deliveryWeightShrunk;
								//END: Transfer Away (as if sold)
							}
							else if(invActData.Type == InvAdjType.TransferFrom)
							{
								//BEGIN: Transfer In (as if delivered)
								double	quantOnHandPrevious	= Math.Abs(tmpEndInv);
								// A transfer in uses the same weighted average as a delivery, with
								// the record's unit cost and surcharge.
								double	costOnHandPrevious	= quantOnHandPrevious * tmpUnitCost;
								double	quantOnHandNew		= Math.Abs(invActData._sInvAction.deliveryWeightShrunk);

								double costOnHandNew = quantOnHandNew * (invActData._sInvAction.deliveryUnitCostShrunk + invActData.Dmfed_Adj_CostPerLb_Shrunk_SurchargeOnly);

								costOnHandPrevious	+= costOnHandNew;

								double invDenom		= Math.Abs(tmpEndInv) + Math.Abs(invActData._sInvAction.deliveryWeightShrunk);
								tmpEndInv			+= invActData._sInvAction.deliveryWeightShrunk;

								if(!invActData.IsPremix)
								{
									tmpUnitCost			= (invDenom == 0)? 
															0 : costOnHandPrevious / invDenom;
								}
								//END: Transfer In (as if delivered)
							}
							else if(invActData.Type == InvAdjType.InvAdj_ConstResult_WtAndCost)
							{
								//BEGIN: InvAdj_Const_WtAndCost
								if(!invActData.IsPremix)
								{
									// Sets absolute results that override the running totals.
									tmpUnitCost = invActData._sInvAction.deliveryUnitCostShrunk;
								}
								tmpEndInv			= invActData._sInvAction.deliveryWeightShrunk;
								//END: InvAdj_Const_WtAndCost
							}
							else if(invActData.Type == InvAdjType.InvAdj_ConstResult_CostOnly)
							{
								if(!invActData.IsPremix)
								{
									tmpUnitCost = invActData._sInvAction.deliveryUnitCostShrunk;
								}
							}
							else if(invActData.Type == InvAdjType.InvAdj_ConstResult_WtOnly)
							{
								// Weight is reset; the unit cost carries over.
								tmpEndInv = invActData._sInvAction.deliveryWeightShrunk;
							}
							else if(invActData.Type == InvAdjType.InvAdj_Misc_AtNoCost)
							{
								//BEGIN: InvAdj_Misc_AtNoCost
								double	oldCost		= tmpEndInv * tmpUnitCost;
								
								// Total value is kept while the quantity changes: 1000 lb at 0.10
								// plus 250 lb at no cost gives 100 / 1250 = 0.08.
								tmpEndInv			+= invActData._sInvAction.deliveryWeightShrunk;
								
								if(!invActData.IsPremix)
								{
									tmpUnitCost			= (tmpEndInv == 0)? 
										0 : oldCost / tmpEndInv;
								}
								//END: InvAdj_Misc_AtNoCost

							}
							else if(invActData.Type == InvAdjType.InvAdj_Misc_AtOnHandCost)
							{
								// Quantity changes at the existing unit cost.
								tmpEndInv += invActData._sInvAction.deliveryWeightShrunk;
							}


							// When the target time is after every record of the day, the new
							// action gets the day's closing totals.
							if( (testDateTicks > 0) && (j == (invActsAndLdingActsList.Count - 1)) )
							{
								if(newInvActData != null)
								{
									tmpRC = newInvActData.SetVariables(tmpEndInv, tmpUnitCost, nextDay_HistIngrData);
									if(tmpRC != EZRC.Successful)
									{
										//Unhandled Error.
										ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
										continue;
									}
								}
								stillNeedToSetVars = true;
										
								return EZRC.Successful;
							}
						}
						else
						{
							//Process loading action.

							sLdingAct = (sLdingAct)invActsAndLdingActsList[j];

							// A load strictly after the target time ends the replay; a load at the
							// same tick is applied first.
							if(testDateTicks > 0 && sLdingAct.dateTime > testDateTicks)
							{
							
								if(newInvActData != null)
								{
									tmpRC = newInvActData.SetVariables(tmpEndInv, tmpUnitCost, nextDay_HistIngrData);
									if(tmpRC != EZRC.Successful)
									{
										//Unhandled Error.
										ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
										continue;
									}
								}
								stillNeedToSetVars = true;
										
								return EZRC.Successful;
							}

							

						
							double dmPerc = 0;

							//It's an actual loading action, not loaded by-product from another ingredient loading.
							//BEGIN: actual loading action.
							if(sLdingAct.ingrID == ingrID)
							{
								// Picks the DM percentage in effect at the load. It uses the
								// current one when it is the only record or is dated at or before
								// the load; otherwise it takes the last record in list order dated
								// at or before the load, or 0 if none is. The loaded amount times
								// that value is then removed from the running total.
								if( (nextDay_HistIngrData.IngrDmRecs.Count == 1) || (nextDay_HistIngrData.SIngrDm.dateTime <= sLdingAct.dateTime) )
								{
									dmPerc = nextDay_HistIngrData.DmPerc;
								}
								else
								{
									foreach(sIngrDm sIngrDm in nextDay_HistIngrData.IngrDmRecs)
									{
										if(sIngrDm.dateTime <= sLdingAct.dateTime)
										{
											dmPerc = sIngrDm.dataValue;
										}
									}
								}

								//BEGIN: Loading
								tmpEndInv		-= sLdingAct.actLoadedAct * dmPerc;
								//END: Loading
							}
							//END: actual loading action.
							//BEGIN: loaded by-product action.
							else
							{
								HistIngrData loadedIngredHistIngrData;
								// A by-product load adds its amount at the loaded ingredient's DM
								// percentage at load time; a failed lookup skips only this record.
								tmpRC = HistIngrData.Get(start, end, ezDB, new DateTime(sLdingAct.dateTime), sLdingAct.ingrID, true, true, out loadedIngredHistIngrData);
								if(tmpRC != EZRC.Successful)
								{
									//Unhandled Error.
									ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									continue;
								}

								tmpEndInv += sLdingAct.actLoadedAct * loadedIngredHistIngrData.DmPerc;
							}
							//END: loaded by-product action.



							if( (testDateTicks > 0) && (j == (invActsAndLdingActsList.Count - 1)) )
							{
								if(newInvActData != null)
								{
									tmpRC = newInvActData.SetVariables(tmpEndInv, tmpUnitCost, nextDay_HistIngrData);
									if(tmpRC != EZRC.Successful)
									{
										//Unhandled Error.
										ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
										continue;
									}
								}
								stillNeedToSetVars = true;
										
								return EZRC.Successful;
							}
						}
					}//for j = ...  through invActs and ldingActs records.

					// Reached when no record ended the replay early, such as an empty day or no
					// target time; the new action then gets the day's closing totals.
					if(newInvActData != null && stillNeedToSetVars == false)
					{
						tmpRC = newInvActData.SetVariables(tmpEndInv, tmpUnitCost, nextDay_HistIngrData);
						if(tmpRC != EZRC.Successful)
						{
							//Unhandled Error.
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
					}
				}//for i = ... through days.
			}
			catch(Exception x)
			{
				// Any exception ends the whole build.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Start: {0}, End: {1}", start.ToString("G"), end.ToString("G")), x, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return tmpRC;
		}

		/// <summary>
		/// Snapshots the running totals passed in and fills the action's derived fields from
		/// thisDay_HistIngrData; a null one throws and ends in Failed. Returns RequestNotSuccessful
		/// on the first failed DM or name lookup, leaving the later fields unset.
		/// </summary>
		[EZMethodInfo("Clearing all historical inventory action from memory.")]
		private EZRC SetVariables(double tmpEndInv, double tmpUnitCost, HistIngrData thisDay_HistIngrData)
		{
			EZRC rc = EZRC.Successful;

			try
			{

				_histIngrData = thisDay_HistIngrData;


				_prevDmFedEndInv = tmpEndInv;
				_prevDmFedUnitCost = tmpUnitCost;

				_ingrDefaultDeliveryBasis = (IngrDeliveryBasis)thisDay_HistIngrData.SIngr.deliveryBasisFlag;
				

				// One tick earlier gives the DM percentage before any change dated at the action's
				// own instant.
				rc = thisDay_HistIngrData.GetDryMatter(this.DateTime.AddTicks(-1), out _prevDmPerc);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				rc = thisDay_HistIngrData.GetDryMatter(this.DateTime, out _onHandDmPerc);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				
				if(this.ContractID != 0)
				{
					rc = CurrentRecs.GetContractName(ezDB, this.ContractID, out _contractName);
					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				if(this.BrokerID != 0)
				{
					rc = CurrentRecs.GetBrokerName(ezDB, this.BrokerID, out _brokerName);
					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				


				// The list is rebuilt on each call so repeated calls do not pile up entries;
				// TransferFrom actions get no options.
				_transferIngrOptions.Clear();
				if(_histIngrData != null && this.Type != InvAdjType.TransferFrom)
				{
					if(_histIngrData.AllowDelivery)
					{
						_transferIngrOptions.Add("delivery");
					}
					if(_histIngrData.AllowTransfer)
					{
						HistIngrData transferIngrHistIngrData;
						int transferIngr = 0;


						transferIngr = _histIngrData.TransferIngrID1;
						// Each of the five slots is skipped when empty or when it points back to
						// this ingredient; a failed lookup drops that option and clears its error
						// so rc stays successful.
						if(transferIngr != 0 && transferIngr != this.IngrID)
						{
							rc = HistIngrData.Get(HistIngrData.HtStartDate_OriginalRequested, HistIngrData.HtEndDate_OriginalRequested, _ezDB, DateTime, transferIngr, HistIngrData.GetDmInfo, HistIngrData.GetInvInfo, out transferIngrHistIngrData);
							if(rc == EZRC.Successful)
							{
								_transferIngrOptions.Add(transferIngrHistIngrData);
							}
							else
							{
								rc = EZRC.Successful;
								_ezDB.Errors.ClearLastStackTraceError();
							}
						}

						transferIngr = _histIngrData.TransferIngrID2;
						if(transferIngr != 0 && transferIngr != this.IngrID)
						{
							rc = HistIngrData.Get(HistIngrData.HtStartDate_OriginalRequested, HistIngrData.HtEndDate_OriginalRequested, _ezDB, DateTime, transferIngr, HistIngrData.GetDmInfo, HistIngrData.GetInvInfo, out transferIngrHistIngrData);
							if(rc == EZRC.Successful)
							{
								_transferIngrOptions.Add(transferIngrHistIngrData);
							}
							else
							{
								rc = EZRC.Successful;
								_ezDB.Errors.ClearLastStackTraceError();
							}
						}

						transferIngr = _histIngrData.TransferIngrID3;
						if(transferIngr != 0 && transferIngr != this.IngrID)
						{
							rc = HistIngrData.Get(HistIngrData.HtStartDate_OriginalRequested, HistIngrData.HtEndDate_OriginalRequested, _ezDB, DateTime, transferIngr, HistIngrData.GetDmInfo, HistIngrData.GetInvInfo, out transferIngrHistIngrData);
							if(rc == EZRC.Successful)
							{
								_transferIngrOptions.Add(transferIngrHistIngrData);
							}
							else
							{
								rc = EZRC.Successful;
								_ezDB.Errors.ClearLastStackTraceError();
							}
						}

						transferIngr = _histIngrData.TransferIngrID4;
						if(transferIngr != 0 && transferIngr != this.IngrID)
						{
							rc = HistIngrData.Get(HistIngrData.HtStartDate_OriginalRequested, HistIngrData.HtEndDate_OriginalRequested, _ezDB, DateTime, transferIngr, HistIngrData.GetDmInfo, HistIngrData.GetInvInfo, out transferIngrHistIngrData);
							if(rc == EZRC.Successful)
							{
								_transferIngrOptions.Add(transferIngrHistIngrData);
							}
							else
							{
								rc = EZRC.Successful;
								_ezDB.Errors.ClearLastStackTraceError();
							}
						}

						transferIngr = _histIngrData.TransferIngrID5;
						if(transferIngr != 0 && transferIngr != this.IngrID)
						{
							rc = HistIngrData.Get(HistIngrData.HtStartDate_OriginalRequested, HistIngrData.HtEndDate_OriginalRequested, _ezDB, DateTime, transferIngr, HistIngrData.GetDmInfo, HistIngrData.GetInvInfo, out transferIngrHistIngrData);
							if(rc == EZRC.Successful)
							{
								_transferIngrOptions.Add(transferIngrHistIngrData);
							}
							else
							{
								rc = EZRC.Successful;
								_ezDB.Errors.ClearLastStackTraceError();
							}
						}
					}
				}


				
				// Read last, so it is updated only when every lookup above succeeded.
				_ingrDefaultDeliverySurchargeType = (IngrDeliverySurchargeType)thisDay_HistIngrData.SIngr.deliverySurchargeFlag;
			}
			catch(Exception x)
			{
				this.ezDB.Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Overwrites only cached actions that already exist; fetched records with no cached match
		/// are ignored, and nothing is removed. Matching is on ingredient, exact ticks and type.
		/// </summary>
		[EZMethodInfo("Refreshing inventory action information.")]
		internal static EZRC RefreshInvActionRecords(EzDB ezDB, DateTime start)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				start = start.Date;
				// The reload range runs from midnight of start's day to the cached end date.
				DateTime end = _htEndDate;

				ArrayList invActions;

				rc = ezDB.GetInvActions(start, end, out invActions);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach(sInvAction sInvAction in invActions)
				{
					DateTime tmpDate = new DateTime(sInvAction.dateTime);
					DateTime dateTime = tmpDate.Date;

					if(_allInvActDatasHT.ContainsKey(sInvAction.ingrID))
					{
						Hashtable invActDayAndActionsHT = (Hashtable)_allInvActDatasHT[sInvAction.ingrID];
						if(invActDayAndActionsHT.ContainsKey(dateTime))
						{
							ArrayList invActionsThisDay = (ArrayList)invActDayAndActionsHT[dateTime];
							foreach(InvActData invActData in invActionsThisDay)
							{
								// Every match is replaced, so duplicate cached entries all receive
								// the same record.
								if(invActData._sInvAction.ingrID == sInvAction.ingrID && invActData._sInvAction.dateTime == sInvAction.dateTime && invActData._sInvAction.type == sInvAction.type)
								{
									invActData._sInvAction = sInvAction;
									// The original copy is reset to a clone so it tracks the
									// refreshed record.
									invActData._sInvActionOrig = (sInvAction)sInvAction.Clone();
								}
							}
						}
					}
					// A delivery with a transfer ingredient also updates the cached entry under
					// that ingredient, matched by transfer ID rather than ingredient ID.
					if(sInvAction.type == (int)InvAdjType.Delivery && sInvAction.transferIngrID > 0)
					{
						int transferToIngrID = sInvAction.transferIngrID;
						if(_allInvActDatasHT.ContainsKey(transferToIngrID))
						{
							Hashtable invActDayAndActionsHT = (Hashtable)_allInvActDatasHT[transferToIngrID];
							if(invActDayAndActionsHT.ContainsKey(dateTime))
							{
								ArrayList invActionsThisDay = (ArrayList)invActDayAndActionsHT[dateTime];
								foreach(InvActData invActData in invActionsThisDay)
								{
									if(invActData._sInvAction.transferIngrID == sInvAction.transferIngrID && invActData._sInvAction.dateTime == sInvAction.dateTime && invActData._sInvAction.type == sInvAction.type)
									{
										invActData._sInvAction = sInvAction;
										invActData._sInvActionOrig = (sInvAction)sInvAction.Clone();
									}
								}
							}
						}
					}
				}
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Start: {0}", start.ToString("G")), x, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
	}
}

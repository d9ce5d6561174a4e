/*
 * Sorts a caller's list of record ids into the database's display order, and declares a set of
 * static per-record-type cache fields. SortByCurrentDispOrder picks a branch by record type. Each
 * branch turns every id into its current record through the matching GetCurrent*Rec lookup, sorts
 * those records with a CurrentRecsSorter built from the database's sort option, and then rewrites
 * the caller's ArrayList in place with the ids read back from the sorted records. Pen group lists
 * get special handling because they mix pen group ids with sign-flipped ration ids. The cache
 * fields are static, so one copy is shared by every caller in the process, whatever database it
 * uses.
 */
using System;
using System.Collections;
using System.Reflection;
using System.ServiceProcess;
using Microsoft.Win32;
using EZfeedConversion;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class CurrentRecs
	{
		/// <summary>
		/// Each record type gets the same five static fields: a Hashtable, a start tick, an end
		/// tick, an include-deleted flag that starts true, and a have-data flag that starts false.
		/// Being static, each group is shared by every caller in the process, whichever EzDB it is
		/// working with.
		/// </summary>
		private static Hashtable _htIngrRecs = new Hashtable();
		private static long _lStartTick_IngrRecs = 0;
		private static long _lEndTick_IngrRecs = 0;
		private static bool _bInclDel_IngrRecs = true;
		private static bool _bHaveData_IngrRecs = false;

		/// <summary>
		/// Same five-field pattern as above, repeated for ingredient groups and then for every
		/// other record type down to bunk profiles.
		/// </summary>
		private static Hashtable _htIngrGroupRecs = new Hashtable();
		private static long _lStartTick_IngrGroupRecs = 0;
		private static long _lEndTick_IngrGroupRecs = 0;
		private static bool _bInclDel_IngrGroupRecs = true;
		private static bool _bHaveData_IngrGroupRecs = false;

		private static Hashtable _htPenRecs = new Hashtable();
		private static long _lStartTick_PenRecs = 0;
		private static long _lEndTick_PenRecs = 0;
		private static bool _bInclDel_PenRecs = true;
		private static bool _bHaveData_PenRecs = false;

		private static Hashtable _htPenGroupRecs = new Hashtable();
		private static long _lStartTick_PenGroupRecs = 0;
		private static long _lEndTick_PenGroupRecs = 0;
		private static bool _bInclDel_PenGroupRecs = true;
		private static bool _bHaveData_PenGroupRecs = false;

		private static Hashtable _htRtnRecs = new Hashtable();
		private static long _lStartTick_RtnRecs = 0;
		private static long _lEndTick_RtnRecs = 0;
		private static bool _bInclDel_RtnRecs = true;
		private static bool _bHaveData_RtnRecs = false;

		private static Hashtable _htFdngRecs = new Hashtable();
		private static long _lStartTick_FdngRecs = 0;
		private static long _lEndTick_FdngRecs = 0;
		private static bool _bInclDel_FdngRecs = true;
		private static bool _bHaveData_FdngRecs = false;

		private static Hashtable _htUserRecs = new Hashtable();
		private static long _lStartTick_UserRecs = 0;
		private static long _lEndTick_UserRecs = 0;
		private static bool _bInclDel_UserRecs = true;
		private static bool _bHaveData_UserRecs = false;

		private static Hashtable _htMixerRecs = new Hashtable();
		private static long _lStartTick_MixerRecs = 0;
		private static long _lEndTick_MixerRecs = 0;
		private static bool _bInclDel_MixerRecs = true;
		private static bool _bHaveData_MixerRecs = false;

		private static Hashtable _htDeviceRecs = new Hashtable();
		private static long _lStartTick_DeviceRecs = 0;
		private static long _lEndTick_DeviceRecs = 0;
		private static bool _bInclDel_DeviceRecs = true;
		private static bool _bHaveData_DeviceRecs = false;

		private static Hashtable _htLoadRecs = new Hashtable();
		private static long _lStartTick_LoadRecs = 0;
		private static long _lEndTick_LoadRecs = 0;
		private static bool _bInclDel_LoadRecs = true;
		private static bool _bHaveData_LoadRecs = false;

		private static Hashtable _htBrokerRecs = new Hashtable();
		private static long _lStartTick_BrokerRecs = 0;
		private static long _lEndTick_BrokerRecs = 0;
		private static bool _bInclDel_BrokerRecs = true;
		private static bool _bHaveData_BrokerRecs = false;

		private static Hashtable _htContractRecs = new Hashtable();
		private static long _lStartTick_ContractRecs = 0;
		private static long _lEndTick_ContractRecs = 0;
		private static bool _bInclDel_ContractRecs = true;
		private static bool _bHaveData_ContractRecs = false;

		private static Hashtable _htTolIdentRecs = new Hashtable();
		private static long _lStartTick_TolIdentRecs = 0;
		private static long _lEndTick_TolIdentRecs = 0;
		private static bool _bInclDel_TolIdentRecs = true;
		private static bool _bHaveData_TolIdentRecs = false;

		private static Hashtable _htFdngScenRecs = new Hashtable();
		private static long _lStartTick_FdngScenRecs = 0;
		private static long _lEndTick_FdngScenRecs = 0;
		private static bool _bInclDel_FdngScenRecs = true;
		private static bool _bHaveData_FdngScenRecs = false;

		private static Hashtable _htLocationRecs = new Hashtable();
		private static long _lStartTick_LocationRecs = 0;
		private static long _lEndTick_LocationRecs = 0;
		private static bool _bInclDel_LocationRecs = true;
		private static bool _bHaveData_LocationRecs = false;

		private static Hashtable _htRtnListRecs = new Hashtable();
		private static long _lStartTick_RtnListRecs = 0;
		private static long _lEndTick_RtnListRecs = 0;
		private static bool _bInclDel_RtnListRecs = true;
		private static bool _bHaveData_RtnListRecs = false;

		private static Hashtable _htLoadListRecs = new Hashtable();
		private static long _lStartTick_LoadListRecs = 0;
		private static long _lEndTick_LoadListRecs = 0;
		private static bool _bInclDel_LoadListRecs = true;
		private static bool _bHaveData_LoadListRecs = false;

		/// <summary>
		/// Last group of the pattern; a new record type would need its own five fields declared the
		/// same way.
		/// </summary>
		private static Hashtable _htBunkProfileRecs = new Hashtable();
		private static long _lStartTick_BunkProfileRecs = 0;
		private static long _lEndTick_BunkProfileRecs = 0;
		private static bool _bInclDel_BunkProfileRecs = true;
		private static bool _bHaveData_BunkProfileRecs = false;

		/// <summary>
		/// Reorders IDs in place and returns a status. The ArrayList must hold boxed ints. If
		/// recType matches none of the branches, the list is left as it is and Successful is
		/// returned. An empty list stays empty and also returns Successful.
		/// </summary>
		[EZMethodInfo("Sorting a list of ids.")]
		public static EZRC SortByCurrentDispOrder(EzDB ezDB, EzRecType recType, System.Collections.ArrayList IDs)
		{
			// Starts as Successful so that an unhandled record type or an empty list falls through
			// to the final return with a success code.
			EZRC rc = EZRC.Successful;

			try
			{
				// Shared buffer for the boxed records of whichever single-type branch runs; only
				// one branch ever fills it.
				System.Collections.ArrayList MyArraylist = new System.Collections.ArrayList();
				// The sort option stored in the database settings is cast to AlphaNumSortOptions
				// here. The comparer then receives the boxed record structs of the chosen branch,
				// not the ids themselves.
				CurrentRecsSorter myComparer = new CurrentRecsSorter((AlphaNumSortOptions)ezDB.Settings.sortOption);
				int id = 0;

				if (recType == EzRecType.Ingr)
				{
					sIngr ingr;
					for (int i = 0; i < IDs.Count; i++)
					{
						// Unboxing with (int) throws InvalidCastException if an element is not a
						// boxed int. The catch block below turns that into EZRC.Failed.
						id = (int)IDs[i];

						// Get the info about the Ingr
						rc = CurrentRecs.GetCurrentIngrRec(ezDB, id, out ingr);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(ingr);
						}
						else
						{
							// One failed lookup aborts the whole sort. The caller's list has not
							// been touched yet, because it is only cleared after every lookup has
							// succeeded.
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					// Sorting happens before IDs.Clear, so an exception thrown by the comparer
					// still leaves the caller's ids unchanged. ArrayList.Sort is not stable, so
					// records that compare equal may swap places.
					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sIngr ingr1 in MyArraylist)
					{
						// Duplicate ids survive: each occurrence is looked up and added again, so
						// the output has as many entries as the input.
						IDs.Add(ingr1.ingrID);
					}
				}
				else if (recType == EzRecType.IngrGrp)
				{
					sIngrGroup ig;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the Ingr Group
						rc = CurrentRecs.GetCurrentIngrGroupRec(ezDB, id, out ig);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(ig);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sIngrGroup ig1 in MyArraylist)
					{
						IDs.Add(ig1.ingrGroupID);
					}
				}
				else if (recType == EzRecType.Fdng)
				{
					sFdng fdng;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the Fdng
						rc = CurrentRecs.GetCurrentFdngRec(ezDB, id, out fdng);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(fdng);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sFdng fdng1 in MyArraylist)
					{
						IDs.Add(fdng1.fdngID);
					}
				}
				else if (recType == EzRecType.Rtn)
				{
					sRtn rtn;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the Rtn
						rc = CurrentRecs.GetCurrentRtnRec(ezDB, id, out rtn);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(rtn);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sRtn rtn1 in MyArraylist)
					{
						IDs.Add(rtn1.rtnID);
					}
				}
				else if (recType == EzRecType.Pen)
				{
					sPen pen;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the Pen
						rc = CurrentRecs.GetCurrentPenRec(ezDB, id, out pen);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(pen);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sPen pen1 in MyArraylist)
					{
						IDs.Add(pen1.penID);
					}
				}
				else if (recType == EzRecType.PenGrp)
				{
					// MyArraylist1 collects rations, MyArraylist2 collects the pen groups with
					// very low negative ids, and MyArraylist3 collects ordinary non-negative pen
					// groups. Each is sorted on its own and the three are joined at the end.
					System.Collections.ArrayList MyArraylist1 = new System.Collections.ArrayList();
					System.Collections.ArrayList MyArraylist2 = new System.Collections.ArrayList();
					sPenGroup penGrp;
					sRtn rtn;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Pen group lists mix three kinds of id: non-negative ids are pen groups,
						// ids at or below int.MinValue + 15 are also pen group ids, used as they stand,
						// and any other negative id is a ration id with its sign flipped.
						if (id < 0)
						{
							// The band is 16 values, from int.MinValue up to int.MinValue + 15.
							// For example, int.MinValue + 3 is fetched as a pen group as it
							// stands, while -5 falls to the else branch and is fetched as ration
							// 5.
							if (id <= int.MinValue + 15)
							{
								// Get the info about the Merged Pen
								rc = CurrentRecs.GetCurrentPenGroupRec(ezDB, id, out penGrp);
								if (rc == EZRC.Successful)
								{
									MyArraylist2.Add(penGrp);
								}
								else
								{
									ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									return EZRC.RequestNotSuccessful;
								}
							}
							else
							{
								// Get the info about the Rtn
								rc = CurrentRecs.GetCurrentRtnRec(ezDB, id * -1, out rtn);
								if (rc == EZRC.Successful)
								{
									MyArraylist1.Add(rtn);
								}
								else
								{
									ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									return EZRC.RequestNotSuccessful;
								}
							}
						}
					}

					// Both negative-id groups are sorted separately, so rations and special pen
					// groups never interleave with each other or with ordinary pen groups.
					MyArraylist1.Sort(myComparer);
					MyArraylist2.Sort(myComparer);

					System.Collections.ArrayList MyArraylist3 = new System.Collections.ArrayList();
					// A second pass over the unchanged IDs picks up the non-negative ids that the
					// first pass skipped. Zero counts as an ordinary pen group id.
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						if (id >= 0)
						{
							// Get the info about the PenGroup
							rc = CurrentRecs.GetCurrentPenGroupRec(ezDB, id, out penGrp);
							if (rc == EZRC.Successful)
							{
								MyArraylist3.Add(penGrp);
							}
							else
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
					}

					MyArraylist3.Sort(myComparer);
					// The final order is ordinary pen groups, then special pen groups, then
					// rations. For example, input [-7, 3, int.MinValue, 1] becomes [1 and 3 in
					// sorter order, int.MinValue, -7].
					IDs.Clear();
					foreach (sPenGroup penGrp1 in MyArraylist3)
					{
						IDs.Add(penGrp1.penGroupID);
					}
					foreach (sPenGroup penGrp1 in MyArraylist2)
					{
						IDs.Add(penGrp1.penGroupID);
					}
					foreach (sRtn rtn1 in MyArraylist1)
					{
						// Negating again restores the ration marker form, so callers can decode
						// the list the same way on the next call.
						IDs.Add(rtn1.rtnID * -1);
					}
				}
				else if (recType == EzRecType.Mixer)
				{
					// Like the other single-type branches, mixers are fetched one at a time; the
					// first failed lookup stops the whole sort.
					sMixer mixer;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the Mixer
						rc = CurrentRecs.GetCurrentMixerRec(ezDB, id, out mixer);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(mixer);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sMixer mixer1 in MyArraylist)
					{
						IDs.Add(mixer1.mixerID);
					}
				}
				else if (recType == EzRecType.Device)
				{
					sDevice device;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the Device
						rc = CurrentRecs.GetCurrentDeviceRec(ezDB, id, out device);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(device);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sDevice device1 in MyArraylist)
					{
						IDs.Add(device1.deviceID);
					}
				}
				else if (recType == EzRecType.User)
				{
					sUser user;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the User
						rc = CurrentRecs.GetCurrentUserRec(ezDB, id, out user);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(user);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sUser user1 in MyArraylist)
					{
						// The value written back is the record's userIDKey field, not the id that
						// was passed to the lookup.
						IDs.Add(user1.userIDKey);
					}
				}
				else if (recType == EzRecType.LoadTgt)
				{
					// Load targets are fetched through GetCurrentLoadRec and written back from the
					// record's loadID field.
					sLoadTgt load;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the Load
						rc = CurrentRecs.GetCurrentLoadRec(ezDB, id, out load);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(load);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sLoadTgt load1 in MyArraylist)
					{
						IDs.Add(load1.loadID);
					}
				}
				else if (recType == EzRecType.Broker)
				{
					sBroker broker;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the Broker
						rc = CurrentRecs.GetCurrentBrokerRec(ezDB, id, out broker);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(broker);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sBroker broker1 in MyArraylist)
					{
						IDs.Add(broker1.brokerID);
					}
				}
				else if (recType == EzRecType.Contract)
				{
					// Contracts follow the single-type pattern: fetch all, sort, clear, then write
					// contractID back.
					sContract con;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the Contract
						rc = CurrentRecs.GetCurrentContractRec(ezDB, id, out con);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(con);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sContract con1 in MyArraylist)
					{
						IDs.Add(con1.contractID);
					}
				}
				else if (recType == EzRecType.TolIdent)
				{
					sTolIdent tolIdent;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the TolIdent
						rc = CurrentRecs.GetCurrentTolIdentRec(ezDB, id, out tolIdent);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(tolIdent);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sTolIdent tolIdent1 in MyArraylist)
					{
						IDs.Add(tolIdent1.tolIdentID);
					}
				}
				else if (recType == EzRecType.FdngScen)
				{
					// Feeding scenarios follow the same pattern; their id is read back from the
					// record's fdngScnrID field.
					sFdngScen fdngScen;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the FdngScen
						rc = CurrentRecs.GetCurrentFdngScenRec(ezDB, id, out fdngScen);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(fdngScen);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sFdngScen fdngScen1 in MyArraylist)
					{
						IDs.Add(fdngScen1.fdngScnrID);
					}
				}
				else if (recType == EzRecType.Location)
				{
					sLocation loca;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the Location
						rc = CurrentRecs.GetCurrentLocationRec(ezDB, id, out loca);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(loca);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sLocation loca1 in MyArraylist)
					{
						IDs.Add(loca1.locationID);
					}
				}
				else if (recType == EzRecType.RtnList)
				{
					// Ration lists are handled as their own record type, separate from the
					// negative ration ids inside pen group lists.
					sRtnList rtnList;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the RtnList
						rc = CurrentRecs.GetCurrentRtnListRec(ezDB, id, out rtnList);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(rtnList);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sRtnList rtnList1 in MyArraylist)
					{
						IDs.Add(rtnList1.rtnListID);
					}
				}
				else if (recType == EzRecType.LoadList)
				{
					sLoadList loadList;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the LoadList
						rc = CurrentRecs.GetCurrentLoadListRec(ezDB, id, out loadList);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(loadList);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sLoadList loadList1 in MyArraylist)
					{
						IDs.Add(loadList1.loadListID);
					}
				}
				else if (recType == EzRecType.BunkProfile)
				{
					// Last branch. Any other recType value skips every branch and leaves IDs as it
					// is.
					sBunkProfile bunkProfile;
					for (int i = 0; i < IDs.Count; i++)
					{
						id = (int)IDs[i];

						// Get the info about the BunkProfile
						rc = CurrentRecs.GetCurrentBunkProfileRec(ezDB, id, out bunkProfile);
						if (rc == EZRC.Successful)
						{
							MyArraylist.Add(bunkProfile);
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					MyArraylist.Sort(myComparer);
					IDs.Clear();
					foreach (sBunkProfile bunkProfile1 in MyArraylist)
					{
						IDs.Add(bunkProfile1.bunkProfileID);
					}
				}
			}
			catch (Exception caught)
			{
				// Catches unboxing errors, exceptions from the comparer during Sort and exceptions
				// from the lookups. Each is logged at exception level and reported as Failed,
				// unlike lookup failures, which return RequestNotSuccessful.
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), caught, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			// On every path that gets here, rc is either the initial Successful or the Successful
			// result of the last lookup, because any other result returned early.
			return rc;
		}
	}

}

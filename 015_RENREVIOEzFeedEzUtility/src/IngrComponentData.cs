/*
 * Keeps one IngrComponentData wrapper per component ID in a static Hashtable and empties that
 * cache whenever a caller asks for a different calendar day than the one it was filled for. Each
 * wrapper holds the working record and a clone taken at load or last save. Name setters mark the
 * wrapper dirty, and UpdateDb compares the clone, the edited record and a fresh database read to
 * decide whether to write, merge or refuse. New records come from AddIngrComponent, lists are
 * built and sorted by GetAllIngrComponentDatas, and DeleteIngrComponent first runs the delete on
 * related ingredient items, then flags the record. Failures are added to ezDB.Errors and returned
 * as EZRC codes rather than thrown.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class IngrComponentData : BaseUtility
	{
		/// <summary>
		/// Static, so one cache serves every caller whichever EzDB they pass; keyed by compID,
		/// valued by IngrComponentData.
		/// </summary>
		public static Hashtable AllIngrComponentDatasHT
		{
			get {return _allIngrComponentDatasHT;}
		}

		private DateTime _dateTime;
		/// <summary>
		/// Setting this makes UpdateDb(UpdateRec) save with this date instead of DateTime.Now.
		/// </summary>
		public DateTime dateTime
		{
			get {return _dateTime;}
			set {_dateTime = value; _dateTimeChanged = true;}
		}
		private bool _dateTimeChanged;
		public EzDB ezDB
		{
			get {return _ezDB;}
		}

		/// <summary>Original of sIngrComponent</summary>
		private sIngrComponent _sIngrComponentOrig;

		/// <summary>
		/// Dirty flag: only the Name and Name2 setters raise it, and UpdateDb does nothing while it
		/// is false.
		/// </summary>
		private bool _updateSIngrComponent;

		private static Hashtable _allIngrComponentDatasHT = new Hashtable();
		/// <summary>
		/// Day the cache belongs to; only its Date part is compared, so any time on the same day
		/// reuses cached entries.
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;

		private EzDB _ezDB;
		private sIngrComponent _sIngrComponent;

		#region Properties

		public sIngrComponent SIngrComponent
		{
			get {return _sIngrComponent;}
		}

		public int CompID
		{
			// Does not raise the dirty flag, and the cache entry stays under the ID it was stored
			// with.
			set {_sIngrComponent.compID = value;}
			get {return _sIngrComponent.compID;}
		}

		public string Name
		{
			set {_sIngrComponent.name = value; _updateSIngrComponent = true;}
			get {return _sIngrComponent.name;}
		}

		public string Name2
		{
			set {_sIngrComponent.name2 = value; _updateSIngrComponent = true;}
			get {return _sIngrComponent.name2;}
		}

		public byte DeleteFlagSIngrComponent
		{
			get {return _sIngrComponent.deletedFlag;}
		}
		#endregion	// Properties

		#region BuilderDestroyer

		#region Builder

		[EZMethodInfo("Building/retrieving ingredient component information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, int compID, out IngrComponentData ingrComponentData)
		{
			ingrComponentData = null;
			EZRC ezrc = EZRC.Successful;

			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllIngrComponentDatasHT.Clear();
				}
				if (_allIngrComponentDatasHT.ContainsKey(compID))
					ingrComponentData = (IngrComponentData) _allIngrComponentDatasHT[compID];
				else
				{
					sIngrComponent sIngrComponent = new sIngrComponent();
					sIngrComponent.compID = compID;
					// Reached only on a cache miss; on failure the out value stays null and
					// RequestNotSuccessful is returned.
					ezrc = ezDB.GetIngrComponent(dt, ref sIngrComponent);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ingrComponentData = new IngrComponentData(ezDB, dt, sIngrComponent);
					_allIngrComponentDatasHT[compID] = ingrComponentData;
				}
			}
			catch (Exception e)
			{
				ingrComponentData = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, ComponentID: {1}", dt.ToString("G"), compID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		[EZMethodInfo("Building/retrieving ingredient component information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sIngrComponent ingrComponent, out IngrComponentData ingrComponentData)
		{
			ingrComponentData = null;
			EZRC ezrc = EZRC.Successful;

			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllIngrComponentDatasHT.Clear();
				}
				if (_allIngrComponentDatasHT.ContainsKey(ingrComponent.compID))
					ingrComponentData = (IngrComponentData) _allIngrComponentDatasHT[ingrComponent.compID];
				else
				{
					ingrComponentData = new IngrComponentData(ezDB, dt, ingrComponent);
					_allIngrComponentDatasHT[ingrComponent.compID] = ingrComponentData;
				}
			}
			catch (Exception e)
			{
				ingrComponentData = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, ComponentID: {1}, Component name: {2}", dt.ToString("G"), ingrComponent.compID, ingrComponent.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Private, so instances come only through the Constructor overloads and end up in the
		/// cache.
		/// </summary>
		private IngrComponentData(EzDB ezDB, DateTime dt, sIngrComponent ingrComponent)
		{
			_ezDB = ezDB;
			_dateTime = dt;

			_sIngrComponent  = ingrComponent;
			// This clone is the baseline that UpdateDb compares against to find local edits and
			// concurrent writes.
			_sIngrComponentOrig = (sIngrComponent) ingrComponent.Clone();

			_updateSIngrComponent = false;
		}
		#endregion	// Builder

		#region Destroyer

		[EZMethodInfo("Clearing all ingredient component information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				_allIngrComponentDatasHT.Clear();
				_hashDateTime = new DateTime();
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		[EZMethodInfo("Refreshing ingredient component information")]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Reads with the timestamp stored in the baseline, i.e. the date of the last load
				// or save, not the current time; unsaved edits in the working record are
				// overwritten, and the dirty flag is left as it was.
				ezrc = _ezDB.GetIngrComponent(new DateTime(_sIngrComponentOrig.dateTime), ref _sIngrComponent);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  IngrComponentID: {0}, IngrComponent name: {1}", _sIngrComponentOrig.compID, _sIngrComponentOrig.name), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_sIngrComponentOrig = (sIngrComponent) _sIngrComponent.Clone();
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("IngrComponentID: {0}, IngrComponent name: {1}", _sIngrComponentOrig.compID, _sIngrComponentOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		[EZMethodInfo("Building/retrieving all ingredient component information")]
		public static EZRC GetAllIngrComponentDatas(EzDB ezDB, DateTime dt, ref ArrayList ingrComponentDatas)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				ArrayList sIngrComponents = new ArrayList();
				ezrc = ezDB.GetIngrComponents(dt, ref sIngrComponents);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach (sIngrComponent sIngrComponent in sIngrComponents)
				{
					IngrComponentData ingrComponentData;

					// Goes through the cache by ID, so cached entries are reused and the rest are
					// read again one by one.
					ezrc = Constructor(ezDB, dt, sIngrComponent.compID, out ingrComponentData);

					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
					}
					else
						ingrComponentDatas.Add(ingrComponentData);
				}
				DispOrderCollection collection = new DispOrderCollection(ezDB, ingrComponentDatas);
				collection.Sort();
				ingrComponentDatas = collection.Objects;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		[EZMethodInfo("Saving changed ingredient component information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				if (_updateSIngrComponent)
				{
					sIngrComponent currentSIngrComponent = new sIngrComponent();
					currentSIngrComponent.compID = _sIngrComponent.compID;
					ezrc = _ezDB.GetIngrComponent(dt, ref currentSIngrComponent);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  Date: {0}, ID: {1}, Name:{2}", dt.ToString("G"), CompID, Name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					if (_sIngrComponentOrig.dateTime != currentSIngrComponent.dateTime)
					{
						if (updateRec != UpdateRec.IfNotChanged)
						{
							bool someFieldChanged = false;
							
							// Per field: edited locally means baseline differs from working copy;
							// a conflict means the database also differs from the local value.
							// Example: baseline name "A", local "B", database "C": conflict, so
							// IfNoConflicts refuses while other modes write "B". Were the database
							// already "B", there would be no conflict.
							if (_sIngrComponentOrig.userID != _sIngrComponent.userID)
							{
								if (currentSIngrComponent.userID != _sIngrComponent.userID)
									someFieldChanged = true;
								currentSIngrComponent.userID = _sIngrComponent.userID;
							}
							if (_sIngrComponentOrig.dispOrder != _sIngrComponent.dispOrder)
							{
								if (currentSIngrComponent.dispOrder != _sIngrComponent.dispOrder)
									someFieldChanged = true;
								currentSIngrComponent.dispOrder = _sIngrComponent.dispOrder;
							}
							if (_sIngrComponentOrig.version != _sIngrComponent.version)
							{
								if (currentSIngrComponent.version != _sIngrComponent.version)
									someFieldChanged = true;
								currentSIngrComponent.version = _sIngrComponent.version;
							}
							if (_sIngrComponentOrig.devicID != _sIngrComponent.devicID)
							{
								if (currentSIngrComponent.devicID != _sIngrComponent.devicID)
									someFieldChanged = true;
								currentSIngrComponent.devicID = _sIngrComponent.devicID;
							}
							if (_sIngrComponentOrig.type != _sIngrComponent.type)
							{
								if (currentSIngrComponent.type != _sIngrComponent.type)
									someFieldChanged = true;
								currentSIngrComponent.type = _sIngrComponent.type;
							}
							if (_sIngrComponentOrig.name != _sIngrComponent.name)
							{
								if (currentSIngrComponent.name != _sIngrComponent.name)
									someFieldChanged = true;
								currentSIngrComponent.name = _sIngrComponent.name;
							}
							if (_sIngrComponentOrig.name2 != _sIngrComponent.name2)
							{
								if (currentSIngrComponent.name2 != _sIngrComponent.name2)
									someFieldChanged = true;
								currentSIngrComponent.name2 = _sIngrComponent.name2;
							}
							if (_sIngrComponentOrig.deletedFlag != _sIngrComponent.deletedFlag)
							{
								if (currentSIngrComponent.deletedFlag != _sIngrComponent.deletedFlag)
									someFieldChanged = true;
								currentSIngrComponent.deletedFlag = _sIngrComponent.deletedFlag;
							}

							if (someFieldChanged && updateRec == UpdateRec.IfNoConflicts)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, ID: {1}, Name:{2}", dt.ToString("G"), CompID, Name), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							// The merged record replaces the working one, so fields changed only
							// by the other writer are kept and now show here too.
							_sIngrComponent = currentSIngrComponent;
						}
						else
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, ID: {1}, Name:{2}", dt.ToString("G"), CompID, Name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					// This stamp becomes the version the next UpdateDb checks against.
					_sIngrComponent.dateTime = dt.Ticks;

					ezrc = _ezDB.PutIngrComponent(ref _sIngrComponent);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// After a successful put the saved record becomes the new baseline and the
					// dirty flag is cleared.
					_sIngrComponentOrig = (sIngrComponent) _sIngrComponent.Clone();
					_sIngrComponentOrig.dateTime = dt.Ticks;
					_updateSIngrComponent = false;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrComponentID: {1}, IngrComponent name: {2}", dt.ToString("G"), _sIngrComponentOrig.compID, _sIngrComponentOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		[EZMethodInfo("Saving changed ingredient component information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				if (_dateTimeChanged)
					ezrc = UpdateDb(_dateTime, updateRec);
				else
					ezrc = UpdateDb(DateTime.Now, updateRec);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_dateTimeChanged = false;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("IngrComponentID: {0}, IngrComponent name: {1}", _sIngrComponentOrig.compID, _sIngrComponentOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		[EZMethodInfo("Adding a new ingredient component")]
		public static EZRC AddIngrComponent(EzDB ezDB, DateTime dt, string name, out IngrComponentData ingrComponentData)
		{
			ingrComponentData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				int compID;
				ezrc = ezDB.GetNextAvailableIngrCompID(out compID);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sIngrComponent sIngrComponent = new sIngrComponent();
				sIngrComponent.compID = compID;
				sIngrComponent.dateTime = dt.Ticks;
				sIngrComponent.name = name;

				ezrc = ezDB.PutIngrComponent(ref sIngrComponent);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezrc = Constructor(ezDB, dt, sIngrComponent, out ingrComponentData);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrComponent name: {1}", dt.ToString("G"), name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		[EZMethodInfo("Deleting an ingredient component")]
		public EZRC DeleteIngrComponent(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";
			try
			{
				relatedDeletesMsg = " Records to be deleted:\n";

				// Must first retrieve the IngrComponent component so all components will be found and hashed for delete
				bool temp = IngrData.GetCompItemData;
				// Forced on so GetAllIngrDatas also loads component items into
				// IngrData.AllIngrDatasHT; the caller's setting is restored after the load
				// succeeds.
				IngrData.GetCompItemData = true;
				ArrayList ingrDatas = new ArrayList();
				ezrc = IngrData.GetAllIngrDatas(ezDB, dt, ref ingrDatas);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				IngrData.GetCompItemData = temp;

				//Can't delete this IngrComponent if it has Ingrediet component
				foreach (IngrData ingrData in ingrDatas)
				{
					// Each entry is a Hashtable keyed by component ID holding IngrCompItemData;
					// every ingredient that uses this component has that item processed, any
					// refusal clears okToDelete, and their messages are concatenated.
					if (IngrData.AllIngrDatasHT.ContainsKey(ingrData.IngrID))
					{
						Hashtable hashtable = (Hashtable) IngrData.AllIngrDatasHT[ingrData.IngrID];

						if (hashtable.ContainsKey(CompID))
						{
							bool componentOkToDelete = false;
							string componentRelatedDeletesMsg = "";
							IngrCompItemData ingrCompItemData = (IngrCompItemData) hashtable[CompID];
							ezrc = ingrCompItemData.DeleteIngrCompItem(ezDB, dt, operation, out componentOkToDelete, out componentRelatedDeletesMsg);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							if (!componentOkToDelete)
								okToDelete = false;
							relatedDeletesMsg += componentRelatedDeletesMsg;
						}
					}
				}

				if (operation == Operation.Delete)
				{
					// Soft delete: the record stays in the database with deletedFlag set to 1 and
					// a new timestamp.
					_sIngrComponent.deletedFlag = 1;
					_sIngrComponent.dateTime = dt.Ticks;

					ezrc = ezDB.PutIngrComponent(ref _sIngrComponent);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Dropped from the cache so a later Constructor call reads the flagged record
					// from the database.
					AllIngrComponentDatasHT.Remove(CompID);
				}
				// Appended in both modes, so a dry run lists this record as well.
				relatedDeletesMsg += string.Format("IngrComponent record for compID:{0}\n", CompID);
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrComponentID: {1}, IngrComponent name: {2}", dt.ToString("G"), _sIngrComponentOrig.compID, _sIngrComponentOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion	// Destroyer

		#endregion	// BuilderDestroyer
	}
}

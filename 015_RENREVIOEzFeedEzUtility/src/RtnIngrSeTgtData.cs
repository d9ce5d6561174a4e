/*
 * Wraps one ration-ingredient scale-effect record (sRtnIngrSeTgt) and caches the wrappers in a
 * static five-level Hashtable keyed by ration, ingredient, sub-ration ingredient, mixer and
 * scale-effect IDs, valid for one calendar day at a time. The static Constructor overloads return
 * the cached wrapper or build one, either from a supplied record or by reading it through EzDB.
 * Property setters edit the held record and raise a dirty flag. UpdateDb later re-reads the stored
 * record, merges local edits with any concurrent change according to UpdateRec, stamps and writes
 * it, and takes a fresh baseline. DeleteScaleEffect marks the record deleted and drops it from the
 * cache, and the AddScaleEffect helpers delegate creation to RtnIngrData.
 */
using System;
using System.Collections;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class RtnIngrSeTgtData: GenericScaleEffect
	{
		/// <summary>
		/// Nested as rtnID, then ingrID, subRtnIngrID, mixerID and scaleEffectID, each level a
		/// Hashtable and the innermost value the wrapper; shared by all instances and both
		/// Constructor overloads.
		/// </summary>
		private static Hashtable _allRtnIngrSeTgtDatasHT = new Hashtable();
		/// <summary>
		/// Calendar date the cache belongs to; only its Date part is compared, so any dt on another
		/// day empties the whole cache.
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;
		private DateTime _dateTime;
		/// <summary>
		/// Set only by the dateTime setter; tells UpdateDb(UpdateRec) to stamp with _dateTime
		/// instead of DateTime.Now, and is cleared after a successful save.
		/// </summary>
		private  bool _dateTimeChanged;
		/// <summary>
		/// Snapshot of the record as last read or saved; UpdateDb compares it with _sRtnIngrSeTgt
		/// to find local edits, and compares its dateTime with the stored one to detect saves by
		/// others.
		/// </summary>
		private sRtnIngrSeTgt _sRtnIngrSeTgtOrig;
		/// <summary>
		/// Dirty flag raised by the property setters; UpdateDb(DateTime, UpdateRec) writes nothing
		/// while it is false.
		/// </summary>
		private bool _updateSRtnIngrSeTgt;
		private EzDB _ezDB;
		private sRtnIngrSeTgt _sRtnIngrSeTgt;

		public static Hashtable AllRtnIngrSeTgtDatasHT { get { return (_allRtnIngrSeTgtDatasHT); } }
		public DateTime dateTime { get { return (_dateTime); } set { _dateTime = value; _dateTimeChanged = true; } }
		public EzDB ezDB { get {return _ezDB;} }
		public sRtnIngrSeTgt SRtnIngrSeTgt { get { return (_sRtnIngrSeTgt); } }
		public override SeDerivedClassType DerivedClassType { get { return (SeDerivedClassType.RtnIngrSe);} }
		/// <summary>
		/// Each writable override changes the held record directly and marks it dirty, so several
		/// edits are saved by one UpdateDb call.
		/// </summary>
		public override byte OnOff { get { return (_sRtnIngrSeTgt.onOff); } set { _sRtnIngrSeTgt.onOff = value; _updateSRtnIngrSeTgt = true; } }
		public override int Length { get { return (_sRtnIngrSeTgt.length); } set { _sRtnIngrSeTgt.length = value; _updateSRtnIngrSeTgt = true; } }
		public override byte LenType { get { return (_sRtnIngrSeTgt.LenType); } set { _sRtnIngrSeTgt.LenType = value; _updateSRtnIngrSeTgt = true; } }
		public override byte AutoAdvance { get { return (_sRtnIngrSeTgt.autoAdvance); } set { _sRtnIngrSeTgt.autoAdvance = value; _updateSRtnIngrSeTgt = true; } }
		public override byte Overridable { get { return (_sRtnIngrSeTgt.overridable); } set { _sRtnIngrSeTgt.overridable = value; _updateSRtnIngrSeTgt = true; } }
		public override byte IncludeWithNextIngr { get { return (_sRtnIngrSeTgt.includeWNextIngr); } set { _sRtnIngrSeTgt.includeWNextIngr = value; _updateSRtnIngrSeTgt = true; } }
		public int RtnID { get { return (_sRtnIngrSeTgt.rtnID); } }
		public int IngrID { get { return (_sRtnIngrSeTgt.ingrID); } }
		public int SubRtnIngrID { get { return (_sRtnIngrSeTgt.subRtnIngrID); } }
		public override int MixerID { get { return (_sRtnIngrSeTgt.mixerID); } }
		public int ScaleEffectID { get { return (_sRtnIngrSeTgt.scaleEffectID); } }
		public override byte DeletedFlag { get { return (_sRtnIngrSeTgt.deletedFlag); } }
		/// <summary>
		/// Casts the stored integer ID to ScaleEffects; the same integer is the innermost cache
		/// key.
		/// </summary>
		public override ScaleEffects ScaleEffect { get { return ((ScaleEffects) _sRtnIngrSeTgt.scaleEffectID); } }
		public override byte ExternalSystemStartType { get { return (_sRtnIngrSeTgt.externalSystemStartType); } set { _sRtnIngrSeTgt.externalSystemStartType = value; _updateSRtnIngrSeTgt = true; } }
		public override int ExternalSystemId { get { return (_sRtnIngrSeTgt.externalSystemId); } set { _sRtnIngrSeTgt.externalSystemId = value; _updateSRtnIngrSeTgt = true; } }

		/// <summary>
		/// Returns the cached wrapper for the record's five IDs, or wraps the supplied record and
		/// caches it. Missing intermediate tables are created along the way. On a hit the supplied
		/// record is ignored, so the caller gets the earlier instance with any unsaved edits it
		/// holds. Example: calls at 09:00 and 17:00 on the same day share the cache, while a call
		/// dated the next day first clears it. Any exception is logged with the key values and
		/// yields Failed with riSeTD null.
		/// </summary>
		[EZMethodInfo("Building/retrieving ration ingredient scale effect information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sRtnIngrSeTgt rtnIngrSeTgt, out RtnIngrSeTgtData riSeTD)
		{
			EZRC rc = EZRC.Successful;
			riSeTD = null;
			try
			{
				if(dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllRtnIngrSeTgtDatasHT.Clear();
				}
				if(!AllRtnIngrSeTgtDatasHT.ContainsKey(rtnIngrSeTgt.rtnID))
					AllRtnIngrSeTgtDatasHT.Add(rtnIngrSeTgt.rtnID, new Hashtable());
				Hashtable rationIDHT = (Hashtable) AllRtnIngrSeTgtDatasHT[rtnIngrSeTgt.rtnID];

				if(!rationIDHT.ContainsKey(rtnIngrSeTgt.ingrID))
					rationIDHT.Add(rtnIngrSeTgt.ingrID, new Hashtable());
				Hashtable ingrIdHT = (Hashtable) rationIDHT[rtnIngrSeTgt.ingrID];

				if(!ingrIdHT.ContainsKey(rtnIngrSeTgt.subRtnIngrID))
					ingrIdHT.Add(rtnIngrSeTgt.subRtnIngrID, new Hashtable());
				Hashtable subRtnIngrIdHT = (Hashtable) ingrIdHT[rtnIngrSeTgt.subRtnIngrID];

				if(!subRtnIngrIdHT.ContainsKey(rtnIngrSeTgt.mixerID))
					subRtnIngrIdHT.Add(rtnIngrSeTgt.mixerID, new Hashtable());
				Hashtable mixerIdHT = (Hashtable) subRtnIngrIdHT[rtnIngrSeTgt.mixerID];

				if(mixerIdHT.ContainsKey(rtnIngrSeTgt.scaleEffectID))
					riSeTD = (RtnIngrSeTgtData) mixerIdHT[rtnIngrSeTgt.scaleEffectID];
				else
				{
					riSeTD = new RtnIngrSeTgtData(ezDB, dt, rtnIngrSeTgt);
					mixerIdHT.Add(rtnIngrSeTgt.scaleEffectID, riSeTD);
				}
			}
			catch(Exception e)
			{
				riSeTD = null;
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), rtnIngrSeTgt.rtnID, rtnIngrSeTgt.ingrID, rtnIngrSeTgt.subRtnIngrID, rtnIngrSeTgt.mixerID, ((ScaleEffects) rtnIngrSeTgt.scaleEffectID).ToString()), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(rc);
		}//Constructor

		/// <summary>
		/// Same cache lookup keyed by explicit IDs and type. On a miss the record is read through
		/// GetRtnIngrSeTgt, with bGetDeletedRecord passed on, before it is wrapped and cached. If
		/// that read fails, RequestNotSuccessful is returned with riSeTD null and nothing is cached
		/// at the innermost level, though any empty intermediate tables created on the way remain.
		/// </summary>
		[EZMethodInfo("Building/retrieving ration ingredient scale effect information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, int rtnID, int ingrID, int subRtnIngrID, int mixerID, ScaleEffects type, out RtnIngrSeTgtData riSeTD, bool bGetDeletedRecord) 
		{
			EZRC rc = EZRC.Successful;
			riSeTD = null;
			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllRtnIngrSeTgtDatasHT.Clear();
				}
				if (!AllRtnIngrSeTgtDatasHT.ContainsKey(rtnID))
					AllRtnIngrSeTgtDatasHT.Add(rtnID, new Hashtable());
				Hashtable rationIDHT = (Hashtable)AllRtnIngrSeTgtDatasHT[rtnID];

				if (!rationIDHT.ContainsKey(ingrID))
					rationIDHT.Add(ingrID, new Hashtable());
				Hashtable ingrIdHT = (Hashtable)rationIDHT[ingrID];

				if (!ingrIdHT.ContainsKey(subRtnIngrID))
					ingrIdHT.Add(subRtnIngrID, new Hashtable());
				Hashtable subRtnIngrIdHT = (Hashtable)ingrIdHT[subRtnIngrID];

				if (!subRtnIngrIdHT.ContainsKey(mixerID))
					subRtnIngrIdHT.Add(mixerID, new Hashtable());
				Hashtable mixerIdHT = (Hashtable)subRtnIngrIdHT[mixerID];

				// The ScaleEffects value is keyed as int, matching the integer scaleEffectID key
				// the other overload uses, so both overloads find the same entry.
				if (mixerIdHT.ContainsKey((int)type))
					riSeTD = (RtnIngrSeTgtData)mixerIdHT[(int)type];
				else
				{
					sRtnIngrSeTgt rtnIngrSeTgt = new sRtnIngrSeTgt();
					rc = ezDB.GetRtnIngrSeTgt(dt, rtnID, ingrID, subRtnIngrID, mixerID, type, ref rtnIngrSeTgt, bGetDeletedRecord);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return (EZRC.RequestNotSuccessful);
					}
					riSeTD = new RtnIngrSeTgtData(ezDB, dt, rtnIngrSeTgt);
					mixerIdHT.Add((int)type, riSeTD);
				}
			}
			catch (Exception e)
			{
				riSeTD = null;
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), rtnID, ingrID, subRtnIngrID, mixerID, type.ToString()), e, EZErrorLevel.bException);
				return (EZRC.Failed);
			}
			return (rc);
		}//Constructor

		/// <summary>
		/// Builds an uncached wrapper; the cloned copy becomes the baseline for later conflict
		/// checks, so the wrapper starts with no pending save.
		/// </summary>
		public RtnIngrSeTgtData(EzDB ezDB, DateTime dt, sRtnIngrSeTgt rtnIngrSeTgt)
		{
			_ezDB = ezDB;
			_sRtnIngrSeTgt = rtnIngrSeTgt;
			_dateTime = dt;
			_sRtnIngrSeTgtOrig = (sRtnIngrSeTgt) rtnIngrSeTgt.Clone();
			_updateSRtnIngrSeTgt = false;
		}//Constructor

		/// <summary>
		/// Empties the shared cache and moves its date to DateTime(0), so the next Constructor call
		/// for any ordinary date resets the date and begins a fresh cache.
		/// </summary>
		[EZMethodInfo("Clearing all ration ingredient scale effect information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				_allRtnIngrSeTgtDatasHT.Clear();
				_hashDateTime = new DateTime(0);
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(rc);
		}

		/// <summary>
		/// Reloads the record for _dateTime and the current key fields into _sRtnIngrSeTgt,
		/// replacing any local edits, then takes a new baseline from it. On a failed read the
		/// message reports the record as deleted and RequestNotSuccessful is returned with the
		/// baseline unchanged.
		/// </summary>
		[EZMethodInfo("Refreshing ration ingredient scale effect information")]
		public override EZRC Refresh()
		{
			EZRC rc = EZRC.Successful;

			try
			{
				rc = _ezDB.GetRtnIngrSeTgt(_dateTime, RtnID, IngrID, SubRtnIngrID, MixerID, (ScaleEffects) ScaleEffectID, ref _sRtnIngrSeTgt);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", "-", _sRtnIngrSeTgtOrig.rtnID, _sRtnIngrSeTgtOrig.ingrID, _sRtnIngrSeTgtOrig.subRtnIngrID, _sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects) _sRtnIngrSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}
				_sRtnIngrSeTgtOrig = (sRtnIngrSeTgt) _sRtnIngrSeTgt.Clone();
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", "-", _sRtnIngrSeTgtOrig.rtnID, _sRtnIngrSeTgtOrig.ingrID, _sRtnIngrSeTgtOrig.subRtnIngrID, _sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects) _sRtnIngrSeTgtOrig.scaleEffectID).ToString()), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(rc);
		}//Refresh

		/// <summary>
		/// Saves pending edits stamped with dt; with no dirty flag it returns Successful without
		/// touching the database. The stored record is re-read first, and if its dateTime stamp
		/// differs from the baseline, another writer saved it since this wrapper last read or wrote
		/// it.
		/// </summary>
		[EZMethodInfo("Saving changed ration ingredient scale effect information to the database")]
		public override EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				if(_updateSRtnIngrSeTgt)
				{
					// Only the five key fields are set; GetRtnIngrSeTgt fills the rest of this
					// fresh record with what is stored now.
					sRtnIngrSeTgt sNewRtnIngrSeTgt =new sRtnIngrSeTgt();
					sNewRtnIngrSeTgt.rtnID = _sRtnIngrSeTgt.rtnID;
					sNewRtnIngrSeTgt.ingrID = _sRtnIngrSeTgt.ingrID;
					sNewRtnIngrSeTgt.subRtnIngrID = _sRtnIngrSeTgt.subRtnIngrID;
					sNewRtnIngrSeTgt.mixerID = _sRtnIngrSeTgt.mixerID;
					sNewRtnIngrSeTgt.scaleEffectID = _sRtnIngrSeTgt.scaleEffectID;
					rc = _ezDB.GetRtnIngrSeTgt(dt, sNewRtnIngrSeTgt.rtnID, sNewRtnIngrSeTgt.ingrID, sNewRtnIngrSeTgt.subRtnIngrID, sNewRtnIngrSeTgt.mixerID, (ScaleEffects) sNewRtnIngrSeTgt.scaleEffectID, ref sNewRtnIngrSeTgt);
					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), _sRtnIngrSeTgtOrig.rtnID, _sRtnIngrSeTgtOrig.ingrID, _sRtnIngrSeTgtOrig.subRtnIngrID, _sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects) _sRtnIngrSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
						return(EZRC.RequestNotSuccessful);
					}
					// Equal stamps mean no one else saved since the baseline, so the local record
					// is written as is and the merge is skipped.
					if(_sRtnIngrSeTgtOrig.dateTime != sNewRtnIngrSeTgt.dateTime)
					{
						// UpdateRec.Never refuses to save over any foreign change, whether it
						// conflicts or not.
						if(updateRec == UpdateRec.Never)
						{
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), _sRtnIngrSeTgtOrig.rtnID, _sRtnIngrSeTgtOrig.ingrID, _sRtnIngrSeTgtOrig.subRtnIngrID, _sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects) _sRtnIngrSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
							return(EZRC.RequestNotSuccessful);
						}
						else
						{
							// Field-by-field three-way merge: a field edited locally (baseline
							// differs from local) is copied onto the stored record, and it counts
							// as a conflict only if the stored value differs from the local one.
							// Fields not edited locally keep the stored values. Example: baseline
							// length 10, local 12 and stored 15 give a conflict and a merged
							// length of 12; a stored 12 gives no conflict.
							bool bConflict = false;
							if(_sRtnIngrSeTgtOrig.userID != _sRtnIngrSeTgt.userID)
							{
								if(sNewRtnIngrSeTgt.userID != _sRtnIngrSeTgt.userID)
									bConflict = true;
								sNewRtnIngrSeTgt.userID = _sRtnIngrSeTgt.userID;
							}

							if (_sRtnIngrSeTgtOrig.length != _sRtnIngrSeTgt.length)
							{
								if (sNewRtnIngrSeTgt.length != _sRtnIngrSeTgt.length)
									bConflict = true;
								sNewRtnIngrSeTgt.length = _sRtnIngrSeTgt.length;
							}

							if (_sRtnIngrSeTgtOrig.externalSystemId != _sRtnIngrSeTgt.externalSystemId)
							{
								if (sNewRtnIngrSeTgt.externalSystemId != _sRtnIngrSeTgt.externalSystemId)
									bConflict = true;
								sNewRtnIngrSeTgt.externalSystemId = _sRtnIngrSeTgt.externalSystemId;
							}

							if (_sRtnIngrSeTgtOrig.extra5 != _sRtnIngrSeTgt.extra5)
							{
								if (sNewRtnIngrSeTgt.extra5 != _sRtnIngrSeTgt.extra5)
									bConflict = true;
								sNewRtnIngrSeTgt.extra5 = _sRtnIngrSeTgt.extra5;
							}

							if(_sRtnIngrSeTgtOrig.version != _sRtnIngrSeTgt.version)
							{
								if(sNewRtnIngrSeTgt.version != _sRtnIngrSeTgt.version)
									bConflict = true;
								sNewRtnIngrSeTgt.version = _sRtnIngrSeTgt.version;
							}

							if(_sRtnIngrSeTgtOrig.devicID != _sRtnIngrSeTgt.devicID)
							{
								if(sNewRtnIngrSeTgt.devicID != _sRtnIngrSeTgt.devicID)
									bConflict = true;
								sNewRtnIngrSeTgt.devicID = _sRtnIngrSeTgt.devicID;
							}

							if(_sRtnIngrSeTgtOrig.onOff != _sRtnIngrSeTgt.onOff)
							{
								if(sNewRtnIngrSeTgt.onOff != _sRtnIngrSeTgt.onOff)
									bConflict = true;
								sNewRtnIngrSeTgt.onOff = _sRtnIngrSeTgt.onOff;
							}

							if(_sRtnIngrSeTgtOrig.autoAdvance != _sRtnIngrSeTgt.autoAdvance)
							{
								if(sNewRtnIngrSeTgt.autoAdvance != _sRtnIngrSeTgt.autoAdvance)
									bConflict = true;
								sNewRtnIngrSeTgt.autoAdvance = _sRtnIngrSeTgt.autoAdvance;
							}

							if(_sRtnIngrSeTgtOrig.overridable != _sRtnIngrSeTgt.overridable)
							{
								if(sNewRtnIngrSeTgt.overridable != _sRtnIngrSeTgt.overridable)
									bConflict = true;
								sNewRtnIngrSeTgt.overridable= _sRtnIngrSeTgt.overridable;
							}

							if(_sRtnIngrSeTgtOrig.LenType != _sRtnIngrSeTgt.LenType)
							{
								if(sNewRtnIngrSeTgt.LenType != _sRtnIngrSeTgt.LenType)
									bConflict = true;
								sNewRtnIngrSeTgt.LenType = _sRtnIngrSeTgt.LenType;
							}

							if(_sRtnIngrSeTgtOrig.includeWNextIngr != _sRtnIngrSeTgt.includeWNextIngr)
							{
								if(sNewRtnIngrSeTgt.includeWNextIngr != _sRtnIngrSeTgt.includeWNextIngr)
									bConflict = true;
								sNewRtnIngrSeTgt.includeWNextIngr = _sRtnIngrSeTgt.includeWNextIngr;
							}

							if(_sRtnIngrSeTgtOrig.externalSystemStartType != _sRtnIngrSeTgt.externalSystemStartType)
							{
								if(sNewRtnIngrSeTgt.externalSystemStartType != _sRtnIngrSeTgt.externalSystemStartType)
									bConflict = true;
								sNewRtnIngrSeTgt.externalSystemStartType = _sRtnIngrSeTgt.externalSystemStartType;
							}

							if(_sRtnIngrSeTgtOrig.deletedFlag != _sRtnIngrSeTgt.deletedFlag)
							{
								if(sNewRtnIngrSeTgt.deletedFlag != _sRtnIngrSeTgt.deletedFlag)
									bConflict = true;
								sNewRtnIngrSeTgt.deletedFlag = _sRtnIngrSeTgt.deletedFlag;
							}

							// Only IfNoConflicts fails on a conflict; any other UpdateRec value
							// reaching here keeps the merged record, so local edits overwrite the
							// foreign ones.
							if(bConflict && updateRec == UpdateRec.IfNoConflicts)
							{
								ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), _sRtnIngrSeTgtOrig.rtnID, _sRtnIngrSeTgtOrig.ingrID, _sRtnIngrSeTgtOrig.subRtnIngrID, _sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects) _sRtnIngrSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
								return(EZRC.RequestNotSuccessful);
							}
							// From here the wrapper holds the merged record, so fields changed
							// only by the other writer are kept on save.
							_sRtnIngrSeTgt = sNewRtnIngrSeTgt;
						}
					}

					// Every save stamps the record with dt.Ticks, and this stamp is what the next
					// UpdateDb compares against.
					_sRtnIngrSeTgt.dateTime = dt.Ticks;
					rc = _ezDB.PutRtnIngrSeTgt(ref _sRtnIngrSeTgt);
					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return(EZRC.RequestNotSuccessful);
					}
					// After a successful write the saved record becomes the baseline and the dirty
					// flag clears; a failed write leaves both unchanged.
					_sRtnIngrSeTgtOrig = (sRtnIngrSeTgt) _sRtnIngrSeTgt.Clone();
					// Sets the baseline stamp to dt.Ticks after cloning, so it matches the stamp
					// written even if PutRtnIngrSeTgt altered the ref record.
					_sRtnIngrSeTgtOrig.dateTime = dt.Ticks;
					_updateSRtnIngrSeTgt = false;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), _sRtnIngrSeTgtOrig.rtnID, _sRtnIngrSeTgtOrig.ingrID, _sRtnIngrSeTgtOrig.subRtnIngrID, _sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects) _sRtnIngrSeTgtOrig.scaleEffectID).ToString()), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(rc);
		}

		/// <summary>
		/// Chooses the stamp for the save: _dateTime if the dateTime setter was used since the last
		/// successful call, otherwise the current time. _dateTimeChanged clears only when the save
		/// succeeds, including the case where nothing was dirty.
		/// </summary>
		[EZMethodInfo("Saving changed ration ingredient scale effect information to the database")]
		public override EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				if(_dateTimeChanged)
					rc = UpdateDb(_dateTime, updateRec);
				else
					rc = UpdateDb(DateTime.Now, updateRec);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}
				_dateTimeChanged = false;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", "-", _sRtnIngrSeTgtOrig.rtnID, _sRtnIngrSeTgtOrig.ingrID, _sRtnIngrSeTgtOrig.subRtnIngrID, _sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects) _sRtnIngrSeTgtOrig.scaleEffectID).ToString()), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(rc);
		}

		/// <summary>
		/// Adds a scale effect by resolving the ration through RtnData.Constructor and the
		/// ingredient through RtnIngrData.Constructor, then delegating to
		/// RtnIngrData.AddScaleEffect; the created GenericScaleEffect is discarded. Each step that
		/// fails is logged and stops with RequestNotSuccessful.
		/// </summary>
		[EZMethodInfo("Adding a ration ingredient scale effect")]
		public static EZRC AddScaleEffect(EzDB ezDB, DateTime dt, RationType rt, int rtnID, int ingrID, int subRtnIngrID, int mixerID, ScaleEffects seType)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				RtnData rtnData;
				rc = RtnData.Constructor(ezDB, dt, rt, rtnID, out rtnData);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}
				RtnIngrData rtnIngrData;
				rc = RtnIngrData.Constructor(ezDB, dt, rtnData, ingrID, subRtnIngrID, out rtnIngrData);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}
				GenericScaleEffect gSE;
				rc =rtnIngrData. AddScaleEffect(dt, mixerID, seType, out gSE);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), rtnID, ingrID, subRtnIngrID, mixerID, seType.ToString()), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(rc);
		}

		/// <summary>
		/// Same as the other overload but starts from a RtnData the caller already has, skipping
		/// the ration lookup.
		/// </summary>
		[EZMethodInfo("Adding a ration ingredient scale effect")]
		public static EZRC AddScaleEffect(EzDB ezDB, DateTime dt, RtnData rtnData, int ingrID, int subRtnIngrID, int mixerID, ScaleEffects seType)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				RtnIngrData rtnIngrData;
				rc = RtnIngrData.Constructor(ezDB, dt, rtnData, ingrID, subRtnIngrID, out rtnIngrData);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}
				GenericScaleEffect gSE;
				rc = rtnIngrData.AddScaleEffect(dt, mixerID, seType, out gSE);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), rtnData.RtnID, ingrID, subRtnIngrID, mixerID, seType.ToString()), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(rc);
		}

		/// <summary>
		/// With Operation.Delete the record is soft-deleted: deletedFlag is set to 1, the record is
		/// stamped with dt and written, then its innermost cache entry is removed. Any other
		/// operation writes nothing and only builds relatedDeletesMsg, and okToDelete is always
		/// true.
		/// </summary>
		[EZMethodInfo("Deleting a ration ingredient scale effect")]
		public override EZRC DeleteScaleEffect(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC rc = EZRC.Successful;
			okToDelete = true;

			relatedDeletesMsg = "";
			try
			{
				relatedDeletesMsg = " Records to be deleted:\n";
				if(operation == Operation.Delete)
				{
					_sRtnIngrSeTgt.deletedFlag = 1;
					_sRtnIngrSeTgt.dateTime = dt.Ticks;
					// Written directly rather than through UpdateDb, so no conflict check runs and
					// the baseline and dirty flag are left as they were.
					rc = ezDB.PutRtnIngrSeTgt(ref _sRtnIngrSeTgt);
					if(rc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return(EZRC.RequestNotSuccessful);
					}
	
					//clear the hastables of cached data
					Hashtable htrtnIdHT = null;
					Hashtable ingrIdHT = null;
					Hashtable subRtnIngrIdHT = null;
					Hashtable mixerIdHT = null;

					// Walks the cache levels and removes only the innermost entry; the enclosing
					// tables stay even when left empty, and a missing level just ends the walk.
					if(AllRtnIngrSeTgtDatasHT.ContainsKey(RtnID))
					{
						htrtnIdHT = (Hashtable) AllRtnIngrSeTgtDatasHT[RtnID];
						if(htrtnIdHT.ContainsKey(IngrID))
						{
							ingrIdHT = (Hashtable) htrtnIdHT[IngrID];
							if(ingrIdHT.ContainsKey(SubRtnIngrID))
							{
								subRtnIngrIdHT = (Hashtable) ingrIdHT[SubRtnIngrID];
								if(subRtnIngrIdHT.ContainsKey(MixerID))
								{
									mixerIdHT = (Hashtable) subRtnIngrIdHT[MixerID];
									if(mixerIdHT.ContainsKey(ScaleEffectID))
										mixerIdHT.Remove(ScaleEffectID);
								}
							}
						}
					}
				}
				// The returned message is the header plus this one line naming RtnID and MixerID;
				// if the write fails, the method returns before this and the message holds only
				// the header.
				relatedDeletesMsg += string.Format("RtnIngrSeTgt record for rtnID:{0} mixerID:{1}\n", RtnID, MixerID);
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), _sRtnIngrSeTgtOrig.rtnID, _sRtnIngrSeTgtOrig.ingrID, _sRtnIngrSeTgtOrig.subRtnIngrID, _sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects) _sRtnIngrSeTgtOrig.scaleEffectID).ToString()), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(rc);
		}//DeleteScaleEffect
	}//RtnIngrSeTgtData
}

/*
 * Wraps one stored scale-effect record for an ingredient, mixer and scale-effect type, and caches
 * the wrappers so repeated lookups return the same object. The two static Constructor overloads
 * find or create an instance in a three-level Hashtable keyed by ingredient ID, mixer ID and
 * scale-effect ID. When asked for a different calendar day than the one cached, they drop the
 * whole cache. Property setters change a working copy of the record and mark it dirty. UpdateDb
 * rereads the stored record, checks its stamp against a snapshot taken at load, merges according
 * to UpdateRec and writes; Refresh reloads, and DeleteScaleEffect soft-deletes and evicts.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;

using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Each instance keeps a working record, a cloned baseline snapshot and a dirty flag; callers
	/// are expected to obtain instances through Constructor so the cache stays the single holder
	/// per key.
	/// </summary>
	public class IngrSeTgtData : GenericScaleEffect
	{
		// class variables
		static Hashtable _allIngrSeTgtDatasHT = new Hashtable();			// key is ingrID, looks to a Hashtable
		/// <summary>
		/// Day whose data the cache holds; only its Date part is compared. It starts at load time,
		/// and ClearAll sets it to tick 0 so the next Constructor call adopts the requested day.
		/// </summary>
		static DateTime _hashDateTime = DateTime.Now;
	
		/// <summary>
		/// Save time for UpdateDb(UpdateRec); it is honoured only after being assigned through the
		/// dateTime property.
		/// </summary>
		private DateTime 	_dateTime;
		/// <summary>
		/// True only when dateTime was set through the property; the value given to the instance
		/// constructor does not set it.
		/// </summary>
		private bool 		_dateTimeChanged;
		/// <summary>
		/// Baseline cloned at construction, Refresh and each successful save. Its dateTime stamp is
		/// the concurrency check in UpdateDb, and its fields show which values the user changed.
		/// </summary>
		private sIngrSeTgt _sIngrSeTgtOrig;
		/// <summary>
		/// Dirty flag raised by every setter below; while false, UpdateDb writes nothing.
		/// </summary>
		private bool		_updateSIngrSeTgt;
		private EzDB 	  	_ezDB;

		/// <summary>
		/// Working copy the properties read and write; it is what gets written to the database.
		/// </summary>
		private sIngrSeTgt _sIngrSeTgt;

		// class variables
		public static Hashtable AllIngrSeTgtDatasHT
		{
			get{ return _allIngrSeTgtDatasHT;}
		}

		public DateTime dateTime
		{
			get{return _dateTime;}
			// Marks the time as chosen so the next UpdateDb(UpdateRec) stamps the record with it
			// instead of the current time.
			set{_dateTime = value;
				_dateTimeChanged = true;
				}
		}
		public		EzDB ezDB
		{
			get{ return _ezDB;}
		}

		public sIngrSeTgt SIngrSeTgt
		{
			get{ return _sIngrSeTgt;}
		}

		public override SeDerivedClassType DerivedClassType
		{
			get{ return SeDerivedClassType.IngrSe;}
		}

		/// <summary>
		/// Each overridable setter follows the same pattern: write the field into the working
		/// record and raise the dirty flag; the baseline is left alone so UpdateDb can detect the
		/// change.
		/// </summary>
		public override byte OnOff
		{
			get{ return _sIngrSeTgt.onOff;}
			set{ _sIngrSeTgt.onOff = value;
				_updateSIngrSeTgt = true;}
		}

		public override int Length
		{
			get{ return _sIngrSeTgt.length;}
			set{ _sIngrSeTgt.length = value;
				_updateSIngrSeTgt = true;}
		}

		public override byte LenType
		{
			get{ return _sIngrSeTgt.LenType;}
			set{ _sIngrSeTgt.LenType = value;
				_updateSIngrSeTgt = true;}
		}

		public override byte AutoAdvance
		{
			get{ return _sIngrSeTgt.autoAdvance;}
			set{ _sIngrSeTgt.autoAdvance = value;
				_updateSIngrSeTgt = true;}
		}

		public override byte Overridable
		{
			get{ return _sIngrSeTgt.overridable;}
			set{ _sIngrSeTgt.overridable = value;
				_updateSIngrSeTgt = true;}
		}

		public override byte IncludeWithNextIngr
		{
			get{ return _sIngrSeTgt.includeWNextIngr;}
			set{ _sIngrSeTgt.includeWNextIngr = value;
				_updateSIngrSeTgt = true;}
		}

		public override byte ExternalSystemStartType
		{
			get{ return _sIngrSeTgt.externalSystemStartType;}
			set{ _sIngrSeTgt.externalSystemStartType = value;
				_updateSIngrSeTgt = true;}
		}

		public override int ExternalSystemId
		{
			get{ return _sIngrSeTgt.externalSystemId;}
			set{ _sIngrSeTgt.externalSystemId = value;
				_updateSIngrSeTgt = true;}
		}

		/// <summary>
		/// The key fields are read-only here because they locate the instance in the cache and the
		/// stored record.
		/// </summary>
		public 		 		int 	   IngrID{get{return SIngrSeTgt.ingrID;}}
		public override int 	   MixerID{get{return SIngrSeTgt.mixerID;}}
		public 		 		int 	   ScaleEffectID{get{return      SIngrSeTgt.scaleEffectID;}}
		// other useful properties
		public override byte 	   DeletedFlag{get{return _sIngrSeTgt.deletedFlag;}}

		/// <summary>
		/// Casting scaleEffectID to ScaleEffects relies on the enum's integer values matching the
		/// stored IDs, the same match the second Constructor relies on when it keys the cache by
		/// (int)type.
		/// </summary>
		public override ScaleEffects ScaleEffect{get{return (ScaleEffects)SIngrSeTgt.scaleEffectID;}}

		#region Constructor

		//////////////////////////////////////////////////////////////////////
		// Static function constructor -
		// From the global hashtable if it is already there, else
		// build it from the given record and put in the global hashtable
		//////////////////////////////////////////////////////////////////////
		[EZMethodInfo("Building/retrieving an ingredient's scale effect information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sIngrSeTgt ingrSeTgt, out IngrSeTgtData iSeTD)
		{
			EZRC ezrc = EZRC.Successful;
			iSeTD = null;
			try
			{
				// A request for any other calendar day, later or earlier, clears all cached
				// ingredients. For example, objects cached on day D are discarded by the first
				// request dated day D+1, and are rebuilt on demand.
				if(dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllIngrSeTgtDatasHT.Clear();
				}

				// first entry, key ingrID
				if(!AllIngrSeTgtDatasHT.ContainsKey(ingrSeTgt.ingrID))
				{
					// Intermediate tables are created lazily, so a key seen once keeps an empty
					// table even if no instance is ever stored under it.
					AllIngrSeTgtDatasHT.Add(ingrSeTgt.ingrID,new Hashtable());
				}

				Hashtable ht1 = (Hashtable)AllIngrSeTgtDatasHT[ingrSeTgt.ingrID];
				// get the Hashtable with mixer
				if(!ht1.ContainsKey(ingrSeTgt.mixerID))
				{
					ht1.Add(ingrSeTgt.mixerID,new Hashtable());
				}

				// On a cache hit the incoming record is ignored and the existing instance, with
				// any unsaved edits, is returned; only on a miss is the given record wrapped and
				// stored under its own scaleEffectID.
				Hashtable ht2 = (Hashtable)ht1[ingrSeTgt.mixerID];
				// get the seTD
				if(ht2.ContainsKey(ingrSeTgt.scaleEffectID)) // if this contains a specific ingrSeTgt
					iSeTD = (IngrSeTgtData)ht2[ingrSeTgt.scaleEffectID];
				else
				{
					iSeTD = new IngrSeTgtData(ezDB, dt, ingrSeTgt);
					ht2.Add(ingrSeTgt.scaleEffectID,iSeTD);
				}
			}
			catch(Exception ex)
			{
				// Any exception leaves the out value null and returns Failed; tables already
				// created before the failure stay in the cache.
				iSeTD = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
							string.Format("Date: {0}, IngrID: {1}, ScaleEffectID: {2}, MixerID: {3}",
							dt.ToString("G"),
							ingrSeTgt.ingrID,
							ingrSeTgt.scaleEffectID,
							ingrSeTgt.mixerID),
							ex,
							EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//////////////////////////////////////////////////////////////////////
		// Static function constructor -
		// From the global hashtable if it is already there, else
		// get it from the database and put in the global hashtable
		//////////////////////////////////////////////////////////////////////
		[EZMethodInfo("Building/retrieving an ingredient's scale effect information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, 
			int ingrID, int mixerID, ScaleEffects type, out IngrSeTgtData iSeTD, bool bGetDeletedRecord)
		{
			EZRC ezrc = EZRC.Successful;
			iSeTD = null;
			try
			{
				// Same daily reset and lazy table building as the record-based overload, here
				// keyed by the separate ID arguments.
				if(dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllIngrSeTgtDatasHT.Clear();
				}

				// first entry, key ingrID
				if(!AllIngrSeTgtDatasHT.ContainsKey(ingrID))
				{
					AllIngrSeTgtDatasHT.Add(ingrID,new Hashtable());
				}

				Hashtable ht1 = (Hashtable)AllIngrSeTgtDatasHT[ingrID];
				// get the Hashtable with mixer
				if(!ht1.ContainsKey(mixerID))
				{
					ht1.Add(mixerID,new Hashtable());
				}

				// A cache hit returns the existing instance without touching the database, so
				// bGetDeletedRecord only affects the first load on that day.
				Hashtable ht2 = (Hashtable)ht1[mixerID];
				// get the seTD
				if(ht2.ContainsKey((int)type)) // if this contains a specific ingrSeTgt
					iSeTD = (IngrSeTgtData)ht2[(int)type];
				else
				{
					sIngrSeTgt sISeTgt = new sIngrSeTgt();
					// On a miss the record is read for dt, optionally including a soft-deleted
					// one. If the read fails nothing is cached, so the next call tries the
					// database again.
					ezrc = ezDB.GetIngrSeTgt(dt, ingrID, mixerID, type, ref sISeTgt, bGetDeletedRecord);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					iSeTD = new IngrSeTgtData(ezDB, dt, sISeTgt);
					// Stored under (int)type, the requested key, rather than the scaleEffectID the
					// database returned.
					ht2.Add((int)type,iSeTD);
				}
			}
			catch(Exception ex)
			{
				iSeTD = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, IngrID: {1}, ScaleEffect type: {2}, MixerID: {3}",
					dt.ToString("G"),
					ingrID,
					type.ToString(),
					mixerID),
					ex,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		#endregion

		// Constructor
		public IngrSeTgtData(EzDB ezDB, DateTime dt, sIngrSeTgt ingrSeTgt)
		{
			// The dirty flag starts false, so a new instance saves nothing until a setter runs.
			_ezDB 				= ezDB;
			_sIngrSeTgt 			= ingrSeTgt;
			_dateTime			= dt;
			// The baseline is a Clone, so later setter changes to the working record stay visible
			// against it.
			_sIngrSeTgtOrig 		= (sIngrSeTgt)ingrSeTgt.Clone();
			_updateSIngrSeTgt	= false;
		}

		#region Data handling

		[EZMethodInfo("Clearing all ingredient scale effect information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Instances callers already hold keep working, but Constructor will no longer
				// return them and will build new ones instead.
				AllIngrSeTgtDatasHT.Clear();
				_hashDateTime = new DateTime(0);
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//////////////////////////////////////////////////////////////////////////////
		// Within an already built scale effect object (already in the hastable
		// refresh the scale effect data
		//////////////////////////////////////////////////////////////////////////////
		[EZMethodInfo("Refreshing ingredient scale effect information")]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Reads the record again at the baseline's own stamp and overwrites the working
				// copy through ref, discarding unsaved setter changes.
				ezrc = _ezDB.GetIngrSeTgt(new DateTime(_sIngrSeTgtOrig.dateTime), IngrID, MixerID, (ScaleEffects)ScaleEffectID, ref _sIngrSeTgt);
				if(ezrc !=EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// New baseline, so the next UpdateDb's change detection and stamp check compare
				// against what was just read.
				_sIngrSeTgtOrig 		= (sIngrSeTgt)_sIngrSeTgt.Clone();
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("IngrID: {0}, ScaleEffectID: {1}, MixerID: {2}", _sIngrSeTgtOrig.ingrID, _sIngrSeTgtOrig.scaleEffectID, _sIngrSeTgtOrig.mixerID),
					ex,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Goes through the ingredient's IngrData object, which performs the add; this method
		/// touches no cache table itself and returns no instance.
		/// </summary>
		[EZMethodInfo("Adding a new scale effect to an ingredient")]
		public static EZRC AddScaleEffect(EzDB ezDB, DateTime dt, int ingrID, int mixerID, ScaleEffects seType)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// get the ingrData
				IngrData iD;
				ezrc = IngrData.Constructor(ezDB, dt, ingrID, out iD);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// this adds scales to the database
				GenericScaleEffect gSE; // pass on for reference or used for retrieving one type
				ezrc = iD.AddScaleEffect(dt, mixerID, seType, out gSE);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, IngrID: {1}, ScaleEffect type: {2}, MixerID: {3}",
					dt.ToString("G"),
					ingrID,
					seType.ToString(),
					mixerID),
					ex,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		#endregion

		// save these changes to the database
		[EZMethodInfo("Saving changed ingredient scale effect information to the database")]
		public override EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// A clean object returns Successful without any database access.
				if(_updateSIngrSeTgt)
				{
					// read the current record from the database
					sIngrSeTgt tempIngrSeTgt = new sIngrSeTgt();
					tempIngrSeTgt.ingrID = _sIngrSeTgt.ingrID;
					tempIngrSeTgt.mixerID = _sIngrSeTgt.mixerID;
					tempIngrSeTgt.scaleEffectID = _sIngrSeTgt.scaleEffectID;
					ezrc = _ezDB.GetIngrSeTgt(dt, tempIngrSeTgt.ingrID, tempIngrSeTgt.mixerID, (ScaleEffects)tempIngrSeTgt.scaleEffectID, ref tempIngrSeTgt);
					// A failed reread is reported as a possibly deleted record, and nothing is
					// written.
					if(ezrc !=EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
							string.Format("The record may have been deleted since last retrieved.  IngrID: {0}, ScaleEffectID: {1}, MixerID: {2}", _sIngrSeTgtOrig.ingrID, _sIngrSeTgtOrig.scaleEffectID, _sIngrSeTgtOrig.mixerID), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Equal stamps mean nobody wrote since this object's baseline, and the working
					// record is written as it is. Different stamps mean another write happened,
					// which UpdateRec.Never rejects outright.
					if(_sIngrSeTgtOrig.dateTime != tempIngrSeTgt.dateTime)
					{
						if(updateRec == UpdateRec.Never)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),System.Environment.StackTrace,
								string.Format("The record may have been changed since last retrieved.  IngrID: {0}, ScaleEffectID: {1}, MixerID: {2}", _sIngrSeTgtOrig.ingrID, _sIngrSeTgtOrig.scaleEffectID, _sIngrSeTgtOrig.mixerID), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						else
						{
							// Merge: only fields the user changed (working differs from baseline)
							// are copied over the freshly read record, so other writers' changes
							// to untouched fields survive. A conflict is flagged when the stored
							// value also differs from the user's new value. For example, baseline
							// length 10, user sets 12 and stored is now 15: conflict, and 12 wins.
							// If stored were already 12, there would be no conflict.
							bool conflict = false;
							// replace all altered fields with values from _sIngrSeTgt
							if(_sIngrSeTgtOrig.userID != _sIngrSeTgt.userID) // if altered by the user
							{
								if(tempIngrSeTgt.userID != _sIngrSeTgt.userID)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.userID = _sIngrSeTgt.userID;
							}
							if(_sIngrSeTgtOrig.length != _sIngrSeTgt.length) // if altered by the user
							{
								if(tempIngrSeTgt.length != _sIngrSeTgt.length)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.length = _sIngrSeTgt.length;
							}
							if(_sIngrSeTgtOrig.externalSystemId != _sIngrSeTgt.externalSystemId) // if altered by the user
							{
								if(tempIngrSeTgt.externalSystemId != _sIngrSeTgt.externalSystemId)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.externalSystemId = _sIngrSeTgt.externalSystemId;
							}
							if(_sIngrSeTgtOrig.extra5 != _sIngrSeTgt.extra5) // if altered by the user
							{
								if(tempIngrSeTgt.extra5 != _sIngrSeTgt.extra5)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.extra5 = _sIngrSeTgt.extra5;
							}
							if(_sIngrSeTgtOrig.version != _sIngrSeTgt.version) // if altered by the user
							{
								if(tempIngrSeTgt.version != _sIngrSeTgt.version)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.version = _sIngrSeTgt.version;
							}
							if(_sIngrSeTgtOrig.devicID != _sIngrSeTgt.devicID) // if altered by the user
							{
								if(tempIngrSeTgt.devicID != _sIngrSeTgt.devicID)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.devicID = _sIngrSeTgt.devicID;
							}
							if(_sIngrSeTgtOrig.onOff != _sIngrSeTgt.onOff) // if altered by the user
							{
								if(tempIngrSeTgt.onOff != _sIngrSeTgt.onOff)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.onOff = _sIngrSeTgt.onOff;
							}
							if(_sIngrSeTgtOrig.autoAdvance != _sIngrSeTgt.autoAdvance) // if altered by the user
							{
								if(tempIngrSeTgt.autoAdvance != _sIngrSeTgt.autoAdvance)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.autoAdvance = _sIngrSeTgt.autoAdvance;
							}
							if(_sIngrSeTgtOrig.overridable != _sIngrSeTgt.overridable) // if altered by the user
							{
								if(tempIngrSeTgt.overridable != _sIngrSeTgt.overridable)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.overridable = _sIngrSeTgt.overridable;
							}
							if(_sIngrSeTgtOrig.LenType != _sIngrSeTgt.LenType) // if altered by the user
							{
								if(tempIngrSeTgt.LenType != _sIngrSeTgt.LenType)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.LenType = _sIngrSeTgt.LenType;
							}
							if(_sIngrSeTgtOrig.includeWNextIngr != _sIngrSeTgt.includeWNextIngr) // if altered by the user
							{
								if(tempIngrSeTgt.includeWNextIngr != _sIngrSeTgt.includeWNextIngr)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.includeWNextIngr = _sIngrSeTgt.includeWNextIngr;
							}
							if(_sIngrSeTgtOrig.externalSystemStartType != _sIngrSeTgt.externalSystemStartType) // if altered by the user
							{
								if(tempIngrSeTgt.externalSystemStartType != _sIngrSeTgt.externalSystemStartType)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.externalSystemStartType = _sIngrSeTgt.externalSystemStartType;
							}
							if(_sIngrSeTgtOrig.deletedFlag != _sIngrSeTgt.deletedFlag) // if altered by the user
							{
								if(tempIngrSeTgt.deletedFlag != _sIngrSeTgt.deletedFlag)
								{
									// CONFLICT
									conflict = true;
								}
								tempIngrSeTgt.deletedFlag = _sIngrSeTgt.deletedFlag;
							}

							// Under IfNoConflicts any single conflict aborts without writing; any
							// other UpdateRec value reaching here writes the merged record, with
							// the user's values winning.
							if(conflict && updateRec == UpdateRec.IfNoConflicts)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),System.Environment.StackTrace,
									string.Format("The record may have been deleted since last retrieved.  IngrID: {0}, ScaleEffectID: {1}, MixerID: {2}", _sIngrSeTgtOrig.ingrID, _sIngrSeTgtOrig.scaleEffectID, _sIngrSeTgtOrig.mixerID), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							// from temp to target
							_sIngrSeTgt = tempIngrSeTgt;
						}
					}

					// The write time becomes the record's stamp, which later saves by this or
					// other instances compare against.
					_sIngrSeTgt.dateTime = dt.Ticks;
					ezrc = _ezDB.PutIngrSeTgt(ref _sIngrSeTgt);
					if(ezrc !=EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// The baseline takes dt's ticks as its stamp and the dirty flag is cleared, so
					// an immediate second UpdateDb writes nothing and a later one checks against
					// this write.
					_sIngrSeTgtOrig 			= (sIngrSeTgt)_sIngrSeTgt.Clone();
					_sIngrSeTgtOrig.dateTime = dt.Ticks;
					_updateSIngrSeTgt	= false;
				}
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, IngrID: {1}, ScaleEffectID: {2}, MixerID: {3}",
					dt.ToString("G"),
					_sIngrSeTgtOrig.ingrID,
					_sIngrSeTgtOrig.scaleEffectID,
					_sIngrSeTgtOrig.mixerID),
					ex,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;		
		}

		// save these changes to the database
		[EZMethodInfo("Saving changed ingredient scale effect information to the database")]
		public override EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The explicitly set time is used if present, otherwise the current time. The flag
				// is cleared only after success, so a failed save retries with the same chosen
				// time.
				if(_dateTimeChanged)
				{
					ezrc = UpdateDb(_dateTime, updateRec);
				}
				else
				{
					ezrc = UpdateDb(DateTime.Now, updateRec);
				}
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_dateTimeChanged = false;
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("IngrID: {0}, ScaleEffectID: {1}, MixerID: {2}", _sIngrSeTgtOrig.ingrID, _sIngrSeTgtOrig.scaleEffectID, _sIngrSeTgtOrig.mixerID),
					ex,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;		
		}

		//////////////////////////////////////////////////////////////////////////////////
		// Things to delete:
		// the ingrSeTgt itself
		//////////////////////////////////////////////////////////////////////////////////
		[EZMethodInfo("Deleting a scale effect for an ingredient")]
		public override EZRC DeleteScaleEffect(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";
			try
			{
				// related deletes or error msgs
				relatedDeletesMsg = " Records to be deleted:\n";

				// Only Operation.Delete writes. Any other operation just builds the message
				// describing what a delete would remove.
				if(operation == Operation.Delete)
				{
					// A clone of the working record is taken before marking it, so a failed write
					// can put the working record back as it was.
					sIngrSeTgt sIngrSeTgtPrev = (sIngrSeTgt)_sIngrSeTgt.Clone();
					// A soft delete: the record stays in the database with deletedFlag 1, stamped
					// with dt.
					_sIngrSeTgt.deletedFlag = 1;
					_sIngrSeTgt.dateTime = dt.Ticks;
					ezrc = ezDB.PutIngrSeTgt(ref _sIngrSeTgt);
					if (ezrc != EZRC.Successful)
					{
						_sIngrSeTgt = sIngrSeTgtPrev;
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// remove it from the hash tables
					if(AllIngrSeTgtDatasHT.ContainsKey(IngrID))				// specific ingrID
					{
						// Eviction uses the working record's key fields, the same ones Constructor
						// used when caching from a record.
						Hashtable ht1 = (Hashtable)AllIngrSeTgtDatasHT[IngrID];
						if(ht1.ContainsKey(MixerID))		// specific mixer ID
						{
							Hashtable ht2 = (Hashtable)ht1[MixerID];
							// The object is removed only after the database write succeeds, so a
							// failed write keeps it cached with its earlier values restored.
							if(ht2.ContainsKey(ScaleEffectID))
							{
								ht2.Remove(ScaleEffectID);
							}
						}
					}
				}
				// With IngrID 7, the final message is " Records to be deleted:\nIngrSeTgt record
				// for ingrID:7\n".
				relatedDeletesMsg += string.Format("IngrSeTgt record for ingrID:{0}\n", IngrID);
			}
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, IngrID: {1}, ScaleEffectID: {2}, MixerID: {3}",
					dt.ToString("G"),
					_sIngrSeTgtOrig.ingrID,
					_sIngrSeTgtOrig.scaleEffectID,
					_sIngrSeTgtOrig.mixerID),
					ex,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
	}
}

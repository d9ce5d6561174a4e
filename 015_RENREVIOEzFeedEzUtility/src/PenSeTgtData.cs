/*
 * Wraps one pen scale-effect target record for a pen, mixer and scale-effect id, and caches the
 * wrappers in a static three-level Hashtable that is emptied whenever a lookup asks for a
 * different calendar day. The static Constructor overloads return the cached wrapper or build a
 * new one, either from a record the caller supplies or by reading it through EzDB.GetPenSeTgt.
 * Property setters edit a working copy of the record and set a dirty flag. UpdateDb rereads the
 * stored record, detects and merges concurrent edits against a snapshot taken at load, and writes
 * back with PutPenSeTgt. Methods log failures to ezDB.Errors and report them as EZRC codes instead
 * of letting exceptions escape.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class PenSeTgtData : GenericScaleEffect
	{
		/// <summary>
		/// Nested cache: pen id to a Hashtable of mixer id, then to a Hashtable of scale-effect id,
		/// then to the PenSeTgtData instance; shared by every instance.
		/// </summary>
		private static Hashtable _allPenSeTgtDatasHT = new Hashtable();

		/// <summary>
		/// Calendar day the cache belongs to; the Constructor overloads clear the cache when asked
		/// about another day, and ClearAll resets this to tick 0.
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;
		
		private DateTime _dateTime;
		
		/// <summary>
		/// Set by the dateTime setter so that UpdateDb(UpdateRec) saves with that date instead of
		/// DateTime.Now; cleared only after a successful save.
		/// </summary>
		private bool _dateTimeChanged;

		/// <summary>
		/// Snapshot of the record as last loaded or saved. UpdateDb compares its dateTime ticks
		/// with the stored row to detect saves made by others, and compares its fields with the
		/// working copy to find local edits.
		/// </summary>
		private sPenSeTgt _sPenSeTgtOrig;
		
		/// <summary>
		/// Dirty flag set by every field setter; UpdateDb writes nothing while it is false.
		/// </summary>
		private bool _updateSPenSeTgt;

		private EzDB _ezDB;
		
		/// <summary>
		/// Working copy that the property setters edit; UpdateDb may replace it with a merged
		/// record.
		/// </summary>
		private sPenSeTgt _sPenSeTgt;

		public static Hashtable AllPenSeTgtDatasHT
		{
			get{return _allPenSeTgtDatasHT;}
		}

		public DateTime dateTime
		{
			get{return _dateTime;}
			set
			{
				_dateTime = value;
				_dateTimeChanged = true;
			}
		}

		public EzDB ezDB
		{
			get{return _ezDB;}
		}

		public sPenSeTgt SPenSeTgt
		{
			get{return _sPenSeTgt;}
		}

		public override SeDerivedClassType DerivedClassType
		{
			get{return SeDerivedClassType.PenSe;}
		}

		public override byte OnOff
		{
			get{return _sPenSeTgt.onOff;}
			set
			{
				_sPenSeTgt.onOff = value;
				_updateSPenSeTgt = true;
			}
		}

		public override int Length
		{
			get{return _sPenSeTgt.length;}
			set
			{
				_sPenSeTgt.length = value;
				_updateSPenSeTgt = true;
			}
		}

		public override byte LenType
		{
			get{return _sPenSeTgt.lenType;}
			set
			{
				_sPenSeTgt.lenType = value;
				_updateSPenSeTgt = true;
			}
		}

		public override byte AutoAdvance
		{
			get{return _sPenSeTgt.autoAdvance;}
			set
			{
				_sPenSeTgt.autoAdvance = value;
				_updateSPenSeTgt = true;
			}
		}

		public override byte Overridable
		{
			get{return _sPenSeTgt.overridable;}
			set
			{
				_sPenSeTgt.overridable = value;
				_updateSPenSeTgt = true;
			}
		}

		/// <summary>
		/// Stored in the record's extra1 field.
		/// </summary>
		public override byte IncludeWithNextIngr
		{
			get{return _sPenSeTgt.extra1;}
			set
			{
				_sPenSeTgt.extra1 = value;
				_updateSPenSeTgt = true;
			}
		}

		public int PenID
		{
			get{return SPenSeTgt.penID;}
		}

		public override int MixerID
		{
			get{return SPenSeTgt.mixerID;}
		}

		public int ScaleEffectID
		{
			get{return SPenSeTgt.scaleEffectID;}
		}

		public override ScaleEffects ScaleEffect
		{
			get{return (ScaleEffects)(SPenSeTgt.scaleEffectID);}
		}
	      
	
		public override byte DeletedFlag
		{
			get{return _sPenSeTgt.deletedFlag;}
		}

		/// <summary>
		/// Both external-system overrides always return 0 and ignore assignments, so this type
		/// keeps no such values.
		/// </summary>
		public override byte ExternalSystemStartType
		{
			get{return 0;}
			set{}
		}

		public override int ExternalSystemId
		{
			get{return 0;}
			set{}
		}

		/// <summary>
		/// Returns the cached wrapper for the record's pen, mixer and scale-effect ids, or wraps
		/// the given record and caches it. On a hit the passed record is ignored, so its field
		/// values do not replace the cached ones.
		/// </summary>
		[EZMethodInfo("Building/retrieving pen scale effect information")]
		public static EZRC Constructor(	
			EzDB ezDB,
			DateTime dt,
			sPenSeTgt penSeTgt,
			out PenSeTgtData pSeTD)
		{
			EZRC ezrc = EZRC.Successful;
			pSeTD = null;

			try
			{
				// Only the date parts are compared. A cache built at 08:00 is kept for a call at
				// 17:00 the same day, but a call at 00:05 the next day clears every pen's entries.
				if(dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllPenSeTgtDatasHT.Clear();
				}

				// Intermediate tables are created on demand so the indexing below always finds a
				// table.
				if(!AllPenSeTgtDatasHT.ContainsKey(penSeTgt.penID))
					AllPenSeTgtDatasHT.Add(penSeTgt.penID, new Hashtable());

				Hashtable htMixerID = (Hashtable)AllPenSeTgtDatasHT[penSeTgt.penID];

				if(!htMixerID.ContainsKey(penSeTgt.mixerID))
					htMixerID.Add(penSeTgt.mixerID, new Hashtable());

				Hashtable htScaleEffID = (Hashtable)htMixerID[penSeTgt.mixerID];

				if(htScaleEffID.ContainsKey(penSeTgt.scaleEffectID))
				{
					pSeTD = (PenSeTgtData)htScaleEffID[penSeTgt.scaleEffectID];
				}
				else
				{
					pSeTD = new PenSeTgtData(ezDB, dt, penSeTgt);
					htScaleEffID.Add(penSeTgt.scaleEffectID, pSeTD);
				}
			}
			catch(Exception err)
			{
				pSeTD = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					"Date: " + dt.ToString("G") +
					", PenID: " + penSeTgt.penID +
					", MixerID: " + penSeTgt.mixerID +
					", ScaleEffect type: " + ((ScaleEffects)penSeTgt.scaleEffectID).ToString(),
					err, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Uses the same cache as the other overload, but on a miss it reads the record for dt from
		/// the database. If that read fails, RequestNotSuccessful is returned and nothing is
		/// cached, although the empty intermediate tables stay.
		/// </summary>
		[EZMethodInfo("Building/retrieving pen scale effect information")]
		public static EZRC Constructor(	
			EzDB ezDB,
			DateTime dt,
			int penID,
			int mixerID,
			ScaleEffects type,
			out PenSeTgtData pSeTD)
		{
			EZRC ezrc = EZRC.Successful;
			pSeTD = null;
			
			try
			{
				if(dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllPenSeTgtDatasHT.Clear();
				}

				if(!AllPenSeTgtDatasHT.ContainsKey(penID))
					AllPenSeTgtDatasHT.Add(penID, new Hashtable());

				Hashtable htMixerID = (Hashtable)AllPenSeTgtDatasHT[penID];

				if(!htMixerID.ContainsKey(mixerID))
					htMixerID.Add(mixerID, new Hashtable());

				Hashtable htScaleEffID = (Hashtable)htMixerID[mixerID];

				// The key is cast to int because Hashtable compares boxed keys, and a boxed enum
				// never equals a boxed int. This lets entries added from a record's int
				// scaleEffectID be found here.
				if(htScaleEffID.ContainsKey((int)type))
				{
					pSeTD = (PenSeTgtData)htScaleEffID[(int)type];
				}
				else
				{
					sPenSeTgt sPenSeTgt = new sPenSeTgt();
					ezrc = ezDB.GetPenSeTgt(dt, penID, mixerID, type, ref sPenSeTgt);
					
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					
					pSeTD = new PenSeTgtData(ezDB, dt, sPenSeTgt);

					htScaleEffID.Add((int)type, pSeTD);
				}
			}
			catch(Exception err)
			{
				pSeTD = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					"Date: " + dt.ToString("G") +
					", PenID: " + penID +
					", MixerID: " + mixerID +
					", ScaleEffect type: " + type.ToString(),
					err, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Does not touch the cache. It keeps a cloned snapshot for later comparison in UpdateDb,
		/// starts clean, and has no pending date change.
		/// </summary>
		public PenSeTgtData(	
			EzDB ezDB,
			DateTime dt,
			sPenSeTgt penSeTgt)
		{
			_ezDB = ezDB;
			_sPenSeTgt = penSeTgt;
			_dateTime = dt;
			_sPenSeTgtOrig = (sPenSeTgt)penSeTgt.Clone();
			_updateSPenSeTgt = false;
		}

		/// <summary>
		/// Empties only this class's cache. Setting the day to tick 0 makes the next Constructor
		/// call with any real date clear the cache again before use.
		/// </summary>
		[EZMethodInfo("Clearing all pen scale effect information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				_allPenSeTgtDatasHT.Clear();
				
				_hashDateTime = new DateTime(0);
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), err, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

        /// <summary>
        /// Reads the stored record for the snapshot's timestamp into the working copy. On success
        /// it re-snapshots, so later conflict checks in UpdateDb start from the reloaded state.
        /// </summary>
        [EZMethodInfo("Refreshing pen scale effect information")]
        public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				ezrc = _ezDB.GetPenSeTgt(
					new DateTime(_sPenSeTgtOrig.dateTime), 
					ref _sPenSeTgt);

				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
						"The record has been deleted since last retrieved." +
						"  Date: " + "-" +
						", PenID: " + _sPenSeTgtOrig.penID +
						", MixerID: " + _sPenSeTgtOrig.mixerID +
						", ScaleEffect type: " + ((ScaleEffects)_sPenSeTgtOrig.scaleEffectID).ToString(), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				_sPenSeTgtOrig = (sPenSeTgt)_sPenSeTgt.Clone();
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					"Date: " + "-" +
					", PenID: " + _sPenSeTgtOrig.penID +
					", MixerID: " + _sPenSeTgtOrig.mixerID +
					", ScaleEffect type: " + ((ScaleEffects)_sPenSeTgtOrig.scaleEffectID).ToString(),
					err, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

        /// <summary>
        /// Does nothing unless a setter marked the record dirty. It rereads the current stored row
        /// for the same pen, mixer and scale-effect ids at dt. A different stored timestamp means
        /// another save happened since the snapshot: IfNoChanges refuses outright, and other modes
        /// merge. After any merge, the record is stamped with dt, written, re-snapshotted and
        /// marked clean.
        /// </summary>
        [EZMethodInfo("Saving changed pen scale effect information to the database")]
        public override EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				if(_updateSPenSeTgt)
				{
					// Only the key fields are filled, so GetPenSeTgt can locate the current row.
					sPenSeTgt sPenSeTgt = new sPenSeTgt();
					sPenSeTgt.penID = _sPenSeTgt.penID;
					sPenSeTgt.scaleEffectID = _sPenSeTgt.scaleEffectID;
					sPenSeTgt.mixerID = _sPenSeTgt.mixerID;

					ezrc = _ezDB.GetPenSeTgt(dt, ref sPenSeTgt);

					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
							"The record has been deleted since last retrieved." +
							"  Date: " + dt.ToString("G") +
							", PenID: " + _sPenSeTgtOrig.penID +
							", MixerID: " + _sPenSeTgtOrig.mixerID +
							", ScaleEffect type: " + ((ScaleEffects)_sPenSeTgtOrig.scaleEffectID).ToString(), 
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					if(_sPenSeTgtOrig.dateTime != sPenSeTgt.dateTime)
					{
						if(updateRec == UpdateRec.IfNoChanges)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
								Environment.StackTrace, 
								"The record has been changed since last retrieved." +
								"  Date: " + "-" +
								", PenID: " + _sPenSeTgtOrig.penID +
								", MixerID: " + _sPenSeTgtOrig.mixerID +
								", ScaleEffect type: " + ((ScaleEffects)_sPenSeTgtOrig.scaleEffectID).ToString(), 
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						
						// For each listed field changed locally (working value differs from
						// snapshot), the local value is copied into the freshly read record. A
						// conflict is flagged when the stored value also differs from the local
						// one. Example: snapshot length 10, local 12, stored 11 gives a conflict;
						// if stored were 12, there is none.
						bool confict = false;

						if(_sPenSeTgtOrig.userID != _sPenSeTgt.userID)
						{
							if(sPenSeTgt.userID != _sPenSeTgt.userID)
								confict = true;

							sPenSeTgt.userID = _sPenSeTgt.userID;
						}
						if(_sPenSeTgtOrig.length != _sPenSeTgt.length)
						{
							if(sPenSeTgt.length != _sPenSeTgt.length)
								confict = true;

							sPenSeTgt.length = _sPenSeTgt.length;
						}
						if(_sPenSeTgtOrig.extra4 != _sPenSeTgt.extra4)
						{
							if(sPenSeTgt.extra4 != _sPenSeTgt.extra4)
								confict = true;

							sPenSeTgt.extra4 = _sPenSeTgt.extra4;
						}
						if(_sPenSeTgtOrig.extra5 != _sPenSeTgt.extra5)
						{
							if(sPenSeTgt.extra5 != _sPenSeTgt.extra5)
								confict = true;

							sPenSeTgt.extra5 = _sPenSeTgt.extra5;
						}
						if(_sPenSeTgtOrig.version != _sPenSeTgt.version)
						{
							if(sPenSeTgt.version != _sPenSeTgt.version)
								confict = true;

							sPenSeTgt.version = _sPenSeTgt.version;
						}
						if(_sPenSeTgtOrig.devicID != _sPenSeTgt.devicID)
						{
							if(sPenSeTgt.devicID != _sPenSeTgt.devicID)
								confict = true;

							sPenSeTgt.devicID = _sPenSeTgt.devicID;
						}
						if(_sPenSeTgtOrig.onOff != _sPenSeTgt.onOff)
						{
							if(sPenSeTgt.onOff != _sPenSeTgt.onOff)
								confict = true;

							sPenSeTgt.onOff = _sPenSeTgt.onOff;
						}
						if(_sPenSeTgtOrig.autoAdvance != _sPenSeTgt.autoAdvance)
						{
							if(sPenSeTgt.autoAdvance != _sPenSeTgt.autoAdvance)
								confict = true;

							sPenSeTgt.autoAdvance = _sPenSeTgt.autoAdvance;
						}
						if(_sPenSeTgtOrig.overridable != _sPenSeTgt.overridable)
						{
							if(sPenSeTgt.overridable != _sPenSeTgt.overridable)
								confict = true;

							sPenSeTgt.overridable = _sPenSeTgt.overridable;
						}
						if(_sPenSeTgtOrig.lenType != _sPenSeTgt.lenType)
						{
							if(sPenSeTgt.lenType != _sPenSeTgt.lenType)
								confict = true;

							sPenSeTgt.lenType = _sPenSeTgt.lenType;
						}
						if(_sPenSeTgtOrig.extra1 != _sPenSeTgt.extra1)
						{
							if(sPenSeTgt.extra1 != _sPenSeTgt.extra1)
								confict = true;

							sPenSeTgt.extra1 = _sPenSeTgt.extra1;
						}
						if(_sPenSeTgtOrig.extra2 != _sPenSeTgt.extra2)
						{
							if(sPenSeTgt.extra2 != _sPenSeTgt.extra2)
								confict = true;

							sPenSeTgt.extra2 = _sPenSeTgt.extra2;
						}
						if(_sPenSeTgtOrig.deletedFlag != _sPenSeTgt.deletedFlag)
						{
							if(sPenSeTgt.deletedFlag != _sPenSeTgt.deletedFlag)
								confict = true;

							sPenSeTgt.deletedFlag = _sPenSeTgt.deletedFlag;
						}
						
						// Only IfNoConflicts refuses on a conflict; any other mode besides
						// IfNoChanges saves the local values over the stored ones.
						if(confict && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
								Environment.StackTrace, 
								"The record has been changed since last retrieved." +
								"  Date: " + "-" +
								", PenID: " + _sPenSeTgtOrig.penID +
								", MixerID: " + _sPenSeTgtOrig.mixerID +
								", ScaleEffect type: " + ((ScaleEffects)_sPenSeTgtOrig.scaleEffectID).ToString(), 
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// The merged record becomes the working copy, so fields not edited
						// locally, or not in the list above, take the stored values.
						_sPenSeTgt = sPenSeTgt;
					}

					// The written dt ticks become the timestamp that the next UpdateDb compares
					// against.
					_sPenSeTgt.dateTime = dt.Ticks;
					ezrc = _ezDB.PutPenSeTgt(ref _sPenSeTgt);
					
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					_sPenSeTgtOrig = (sPenSeTgt)_sPenSeTgt.Clone();
					// The snapshot gets the same ticks just written, so an immediate second save
					// sees no foreign change.
					_sPenSeTgtOrig.dateTime = dt.Ticks;
					_updateSPenSeTgt = false;
				}
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					"Date: " + dt.ToString("G") +
					", PenID: " + _sPenSeTgtOrig.penID +
					", MixerID: " + _sPenSeTgtOrig.mixerID +
					", ScaleEffect type: " + ((ScaleEffects)_sPenSeTgtOrig.scaleEffectID).ToString(),
					err, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Saves with the date assigned through dateTime, or with DateTime.Now if none was
		/// assigned. The pending-date flag is kept after a failure so a retry uses the same date.
		/// </summary>
		[EZMethodInfo("Saving changed pen scale effect information to the database")]
        public override EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				if(_dateTimeChanged)
					ezrc = UpdateDb(_dateTime, updateRec);
				else
					ezrc = UpdateDb(DateTime.Now, updateRec);

				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				_dateTimeChanged = false;
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					"Date: " + "-" +
					", PenID: " + _sPenSeTgtOrig.penID +
					", MixerID: " + _sPenSeTgtOrig.mixerID +
					", ScaleEffect type: " + ((ScaleEffects)_sPenSeTgtOrig.scaleEffectID).ToString(),
					err, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Does not use this class's cache directly. It gets the pen's PenTgtData and delegates to
		/// its AddScaleEffect; the scale effect that comes back is not used here.
		/// </summary>
		[EZMethodInfo("Adding a pen scale effect")]
		public static EZRC AddScaleEffect(
			EzDB ezDB,
			DateTime dt,
			int penID, 
			int mixerID,
			ScaleEffects seType
			)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				PenTgtData penTgtData;
				ezrc = PenTgtData.Constructor(ezDB, dt, penID, out penTgtData);

				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				GenericScaleEffect scaleEffect;
				ezrc = penTgtData.AddScaleEffect(dt,
					mixerID, 
					seType, 
					out scaleEffect);

				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					"Date: " + dt.ToString("G") +
					", PenID: " + penID +
					", MixerID: " + mixerID +
					", ScaleEffect type: " + seType.ToString()
					, err, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Only Operation.Delete changes anything: the record is flagged deleted, stamped with dt,
		/// written through the passed ezDB, and removed from the cache so a later Constructor call
		/// builds a fresh wrapper. okToDelete is always true, and the message names this record for
		/// every operation.
		/// </summary>
		[EZMethodInfo("Deleting a pen scale effect")]
		public override EZRC DeleteScaleEffect(
			EzDB ezDB,
			DateTime dt,
			Operation operation,
			out bool okToDelete,
			out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";

			try
			{
				// The resulting message looks like " Records to be deleted:\nPenSeTgt record for
				// penID:5 mixerID:2\n".
				relatedDeletesMsg = " Records to be deleted:\n";

				if(operation == Operation.Delete)
				{
					_sPenSeTgt.deletedFlag = 1;
					_sPenSeTgt.dateTime = dt.Ticks;
					ezrc = ezDB.PutPenSeTgt(ref _sPenSeTgt);
					
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				
					Hashtable ht = null;
					Hashtable ht1 = null;

					// Missing cache levels are skipped rather than treated as errors.
					if(AllPenSeTgtDatasHT.ContainsKey(PenID))
					{
						ht = (Hashtable)AllPenSeTgtDatasHT[PenID];
						
						if(ht.ContainsKey(MixerID))
						{
							ht1 = (Hashtable)ht[MixerID];
						
							if(ht1.ContainsKey(ScaleEffectID))
								ht1.Remove(ScaleEffectID);
						}
					}
				}

				relatedDeletesMsg += 	
					String.Format("PenSeTgt record for penID:{0} mixerID:{1}\n", 
					PenID, MixerID);
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					"Date: " + dt.ToString("G") +
					", PenID: " + _sPenSeTgtOrig.penID +
					", MixerID: " + _sPenSeTgtOrig.mixerID +
					", ScaleEffect type: " + ((ScaleEffects)_sPenSeTgtOrig.scaleEffectID).ToString(),
					err, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}
	}
}

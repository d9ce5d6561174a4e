/*
 * Keeps pen feeding tolerance item records in a static four-level Hashtable cache, keyed by pen
 * ID, feeding ID, sub-feeding ID and tolerance ID, and empties that cache whenever a lookup
 * arrives for a different day than the one it holds. Each instance holds a working copy of one
 * record and a snapshot taken at its last load or save. Setting DataValue marks the working copy
 * dirty, and UpdateDb then re-reads the stored record and compares its timestamp with the
 * snapshot's. When the timestamps differ, it merges changed fields before writing and
 * re-snapshotting. Refresh reloads the working copy from the database, and DeleteTolItem writes a
 * soft delete and drops the entry from the cache. A small comparer at the end orders PenGroupData
 * objects by name, ignoring case.
 */
using System;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class PenFdngTolItemData : GenericToleranceItem
	{
		/// <summary>
		/// Nested cache shared by every instance: pen ID maps to a table of feeding IDs, which maps
		/// to sub-feeding IDs, which maps to tolerance IDs and finally to the PenFdngTolItemData
		/// itself. Keys are boxed ints, so lookups must also use int.
		/// </summary>
		private static			Hashtable   _allPenFdngTolItemDatasHT = new   Hashtable();
		/// <summary>
		/// Day whose records the cache holds. Both Constructor overloads compare only its Date
		/// part, and ClearAll resets it to tick zero.
		/// </summary>
		private static			DateTime    _hashDateTime = DateTime.Now;
		/// <summary>
		/// Save date used by UpdateDb(UpdateRec), but only while _dateTimeChanged is set.
		/// </summary>
		private					DateTime    _dateTime;
		private					bool        _dateTimeChanged;

		/// <summary>
		/// Snapshot of the record as last read or written. Its dateTime ticks detect another
		/// writer, and its field values are the base for the field-by-field merge in UpdateDb.
		/// </summary>
		private	sPenFdngTolItem		_sPenFdngTolItemOrig;
		/// <summary>
		/// Dirty flag. UpdateDb(DateTime, UpdateRec) does nothing unless it is true, and only the
		/// DataValue setter sets it.
		/// </summary>
		private	bool				_updateSPenFdngTolItem;
		private	EzDB				_ezDB;
		/// <summary>
		/// Working copy, edited through DataValue and replaced by Refresh and by the merge in
		/// UpdateDb.
		/// </summary>
		private	sPenFdngTolItem		_sPenFdngTolItem;
		/*
		* - - - - - - - - - - - - - - - - - - - -
		*		Public Member Data Methods 
		* - - - - - - - - - - - - - - - - - - - -
		*/
		public	static 	Hashtable	AllPenFdngTolItemDatasHT	{get{return _allPenFdngTolItemDatasHT;}}
		/// <summary>
		/// Any assignment, even of the same value, makes the next UpdateDb(UpdateRec) save with
		/// this date instead of DateTime.Now.
		/// </summary>
		public			DateTime	dateTime	{get{return _dateTime;}		set{_dateTime = value; _dateTimeChanged = true;}}
		public 			sPenFdngTolItem	SPenFdngTolItem	{get{return _sPenFdngTolItem;}}
		public			EzDB		ezDB		{get{return _ezDB;}}

		#region GenericStuff
		/// <summary>
		/// Editing the value also marks the record for saving, so the next UpdateDb call writes it.
		/// </summary>
		public override double DataValue {get{return _sPenFdngTolItem.dataValue;} set{_sPenFdngTolItem.dataValue=value; _updateSPenFdngTolItem=true;}}
		public 			int			PenID { get {return _sPenFdngTolItem.penID ;} }
		public 			int			FdngID { get {return _sPenFdngTolItem.fdngID ;} }
		public 			int			SubFdngID { get {return _sPenFdngTolItem.subFdngID ;} }
		public 			int			TolID { get {return _sPenFdngTolItem.tolID ;} }
		public override byte DeleteFlag {get{return _sPenFdngTolItem.deletedFlag;}}
		#endregion

		/*
		 * - - - - - - - - - - - - - - - - - - - -
		 *		Class Constructors
		 * - - - - - - - - - - - - - - - - - - - -
		 */
		#region Constructors

		[EZMethodInfo("Building/retrieving pen feeding tolerance item information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sPenFdngTolItem penFdngTolItem, out PenFdngTolItemData pfTolItemTD)
		{
			EZRC	ezrc = EZRC.Successful;
			pfTolItemTD=null;

			try{
				// Only the day matters: a later time on the same day reuses the cache, while a
				// call for another day empties the whole cache for all pens before continuing.
				if(dt.Date != _hashDateTime.Date) {
					_hashDateTime = dt.Date;
					AllPenFdngTolItemDatasHT.Clear();
				}
				// Missing levels are created empty on the way down, so the key path stays in place
				// even if a later step fails.
				if(!AllPenFdngTolItemDatasHT.ContainsKey(penFdngTolItem.penID)) {
					AllPenFdngTolItemDatasHT.Add(penFdngTolItem.penID, new Hashtable());
				}
				Hashtable	fdngHT = (Hashtable)AllPenFdngTolItemDatasHT[penFdngTolItem.penID];
				if(!fdngHT.ContainsKey(penFdngTolItem.fdngID)) {
					fdngHT.Add(penFdngTolItem.fdngID, new Hashtable());
				}
				Hashtable subFdngHT = (Hashtable)fdngHT[penFdngTolItem.fdngID];
				if(!subFdngHT.ContainsKey(penFdngTolItem.subFdngID)) {
					subFdngHT.Add(penFdngTolItem.subFdngID, new Hashtable());
				}
				Hashtable tolHT = (Hashtable)subFdngHT[penFdngTolItem.subFdngID];
				// A cached instance is returned as is and the passed record is ignored, so the
				// caller receives any unsaved edits already made to that instance.
				if(tolHT.ContainsKey(penFdngTolItem.tolID)) {
					pfTolItemTD = (PenFdngTolItemData)tolHT[penFdngTolItem.tolID];
				} else {
					pfTolItemTD = new PenFdngTolItemData(ezDB, dt, penFdngTolItem);
					tolHT.Add(penFdngTolItem.tolID, pfTolItemTD);
				}
			}
			catch(Exception e)
			{
				// On any exception the out value is null and the four keys with the date are
				// logged before returning Failed.
				pfTolItemTD = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format( "Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", dt.ToString("G"), penFdngTolItem.penID, penFdngTolItem.fdngID, penFdngTolItem.subFdngID, penFdngTolItem.tolID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Same cache walk as the other overload, but on a miss the record is read from the
		/// database. If that read fails, nothing is cached at the tolerance level and
		/// RequestNotSuccessful is returned, although the empty intermediate tables remain.
		/// </summary>
		[EZMethodInfo("Building/retrieving pen feeding tolerance item information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, int penID, int fdngID, int subFdngID, int tolID, out PenFdngTolItemData pfTolItemTD)
		{
			EZRC	ezrc = EZRC.Successful;
			pfTolItemTD=null;

			try{
				if(dt.Date != _hashDateTime.Date) {
					_hashDateTime = dt.Date;
					AllPenFdngTolItemDatasHT.Clear();
				}
				if(!AllPenFdngTolItemDatasHT.ContainsKey(penID)) {
					AllPenFdngTolItemDatasHT.Add(penID, new Hashtable());
				}
				Hashtable	fdngHT = (Hashtable)AllPenFdngTolItemDatasHT[penID];
				if(!fdngHT.ContainsKey(fdngID)) {
					fdngHT.Add(fdngID, new Hashtable());
				}
				Hashtable subFdngHT = (Hashtable)fdngHT[fdngID];
				if(!subFdngHT.ContainsKey(subFdngID)) {
					subFdngHT.Add(subFdngID, new Hashtable());
				}
				Hashtable tolHT = (Hashtable)subFdngHT[subFdngID];
				if(tolHT.ContainsKey(tolID)) {
					pfTolItemTD = (PenFdngTolItemData)tolHT[tolID];
				} else {
					sPenFdngTolItem penFdngTolItem = new sPenFdngTolItem();
					// The database call fills the freshly created record through the ref
					// parameter.
					ezrc = ezDB.GetPenFdngTolItem(dt, penID, fdngID, subFdngID, tolID, ref penFdngTolItem);
					if(ezrc != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					pfTolItemTD = new PenFdngTolItemData(ezDB, dt, penFdngTolItem);
					tolHT.Add(tolID, pfTolItemTD);
				}
			}
			catch(Exception e)
			{
				pfTolItemTD = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format( "Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", dt.ToString("G"), penID, fdngID, subFdngID, tolID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}


		/// <summary>
		/// Does not touch the cache, so an instance built directly here is not found by either
		/// Constructor overload. The snapshot comes from Clone so that later edits to the working
		/// copy can be compared against it.
		/// </summary>
		public PenFdngTolItemData(EzDB ezDB, DateTime dt, sPenFdngTolItem penFdngTolItem)
		{
			_ezDB = ezDB;
			_sPenFdngTolItem     = penFdngTolItem;
			_sPenFdngTolItemOrig = (sPenFdngTolItem)penFdngTolItem.Clone();
			_dateTime            = dt;
			_updateSPenFdngTolItem   = false;
		}
		#endregion

		#region ClassMethods
		#region ClearAll
		/// <summary>
		/// Empties the shared cache and sets the cached day to tick zero, so the next Constructor
		/// call reloads from the database. Instances callers still hold stay usable but are no
		/// longer found through the cache.
		/// </summary>
		[EZMethodInfo("Clearing all pen feeding tolerance item information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC	ezrc = EZRC.Successful;

			try{
				_allPenFdngTolItemDatasHT.Clear();
				_hashDateTime = new DateTime(0);
			}
			catch(Exception e) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}
		#endregion
		#endregion

		#region Refresh and UpdateDb
		[EZMethodInfo("Refreshing pen feeding tolerance item information")]
		public override EZRC Refresh()
		{
			EZRC	ezrc = EZRC.Successful;

			try{
				// Reloads using the snapshot's stored ticks as the date rather than _dateTime, and
				// writes straight into the working copy, so unsaved edits are overwritten.
				ezrc = _ezDB.GetPenFdngTolItem(new DateTime(_sPenFdngTolItemOrig.dateTime),
					PenID, FdngID, SubFdngID, TolID, ref _sPenFdngTolItem);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format( "The record was deleted since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", "-", _sPenFdngTolItemOrig.penID, _sPenFdngTolItemOrig.fdngID, _sPenFdngTolItemOrig.subFdngID, _sPenFdngTolItemOrig.tolID), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// A new snapshot makes the next UpdateDb compare against the reloaded timestamp.
				_sPenFdngTolItemOrig = (sPenFdngTolItem)_sPenFdngTolItem.Clone();
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format( "Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", "-", _sPenFdngTolItemOrig.penID, _sPenFdngTolItemOrig.fdngID, _sPenFdngTolItemOrig.subFdngID, _sPenFdngTolItemOrig.tolID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		[EZMethodInfo("Saving changed pen feeding tolerance item information to the database")]
		public override EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC	ezrc = EZRC.Successful;

			try{
				if(_updateSPenFdngTolItem) {
					// A fresh record carrying only the four keys is filled from the database at dt
					// to show what is stored now.
					sPenFdngTolItem penFdngTolItem = new sPenFdngTolItem();
					penFdngTolItem.penID = _sPenFdngTolItem.penID;
					penFdngTolItem.fdngID = _sPenFdngTolItem.fdngID;
					penFdngTolItem.subFdngID = _sPenFdngTolItem.subFdngID;
					penFdngTolItem.tolID = _sPenFdngTolItem.tolID;
					ezrc = _ezDB.GetPenFdngTolItem(dt, penFdngTolItem.penID, penFdngTolItem.fdngID, penFdngTolItem.subFdngID, penFdngTolItem.tolID, ref penFdngTolItem);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format( "The record was deleted since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", dt.ToString("G"), _sPenFdngTolItemOrig.penID, _sPenFdngTolItemOrig.fdngID, _sPenFdngTolItemOrig.subFdngID, _sPenFdngTolItemOrig.tolID), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Differing ticks mean someone saved after our snapshot. Equal ticks skip the
					// merge and the working copy is written as is.
					if(_sPenFdngTolItemOrig.dateTime != penFdngTolItem.dateTime)
					{	// The record was changed since last retrieved.
						if(updateRec == UpdateRec.IfNoChange)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format( "The record was changed since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", dt.ToString("G"), _sPenFdngTolItemOrig.penID, _sPenFdngTolItemOrig.fdngID, _sPenFdngTolItemOrig.subFdngID, _sPenFdngTolItemOrig.tolID), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// For each of the five fields changed locally, a conflict exists when the
						// stored value differs from both the original and the local value. For
						// example, with original dataValue 5 and local 7, a stored 6 is a
						// conflict, while a stored 5 or 7 is not. The local value is copied onto
						// the stored record either way, and fields changed only remotely keep
						// their stored values.
						bool isConflict = false;
						if(_sPenFdngTolItemOrig.userID != _sPenFdngTolItem.userID) {
							if(penFdngTolItem.userID != _sPenFdngTolItemOrig.userID && penFdngTolItem.userID != _sPenFdngTolItem.userID) isConflict = true;
							penFdngTolItem.userID = _sPenFdngTolItem.userID;
						}
						if(_sPenFdngTolItemOrig.dataValue != _sPenFdngTolItem.dataValue) {
							if(penFdngTolItem.dataValue != _sPenFdngTolItemOrig.dataValue && penFdngTolItem.dataValue != _sPenFdngTolItem.dataValue) isConflict = true;
							penFdngTolItem.dataValue = _sPenFdngTolItem.dataValue;
						}
						if(_sPenFdngTolItemOrig.version != _sPenFdngTolItem.version) {
							if(penFdngTolItem.version != _sPenFdngTolItemOrig.version && penFdngTolItem.version != _sPenFdngTolItem.version) isConflict = true;
							penFdngTolItem.version = _sPenFdngTolItem.version;
						}
						if(_sPenFdngTolItemOrig.devicID != _sPenFdngTolItem.devicID) {
							if(penFdngTolItem.devicID != _sPenFdngTolItemOrig.devicID && penFdngTolItem.devicID != _sPenFdngTolItem.devicID) isConflict = true;
							penFdngTolItem.devicID = _sPenFdngTolItem.devicID;
						}
						if(_sPenFdngTolItemOrig.deletedFlag != _sPenFdngTolItem.deletedFlag) {
							if(penFdngTolItem.deletedFlag != _sPenFdngTolItemOrig.deletedFlag && penFdngTolItem.deletedFlag != _sPenFdngTolItem.deletedFlag) isConflict = true;
							penFdngTolItem.deletedFlag = _sPenFdngTolItem.deletedFlag;
						}
						// Any other updateRec value besides IfNoChange and IfNoConflicts overwrites
						// even on conflict, with the local edits winning field by field.
						if(isConflict && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format( "The record was changed since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", dt.ToString("G"), _sPenFdngTolItemOrig.penID, _sPenFdngTolItemOrig.fdngID, _sPenFdngTolItemOrig.subFdngID, _sPenFdngTolItemOrig.tolID), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// The merged record, including remote-only changes, becomes the working
						// copy that is written below.
						_sPenFdngTolItem = penFdngTolItem;
					}
					// The record is stamped with dt before writing. The snapshot receives the same
					// ticks, so the next save detects any write made after this one.
					_sPenFdngTolItem.dateTime = dt.Ticks;
					ezrc = _ezDB.PutPenFdngTolItem(ref _sPenFdngTolItem);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Re-snapshotting after a successful write makes this save the new base for
					// conflict checks.
					_sPenFdngTolItemOrig = (sPenFdngTolItem)_sPenFdngTolItem.Clone();
					_sPenFdngTolItemOrig.dateTime = dt.Ticks;

					// Cleared only after a successful write, so a failed save can be retried with
					// the edits intact.
					_updateSPenFdngTolItem = false;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format( "Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", dt.ToString("G"), _sPenFdngTolItemOrig.penID, _sPenFdngTolItemOrig.fdngID, _sPenFdngTolItemOrig.subFdngID, _sPenFdngTolItemOrig.tolID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Chooses the save date: the value set through dateTime if one was assigned, otherwise the
		/// current time. When the inner call succeeds, including when nothing was dirty, the flag
		/// is cleared so later saves use the current time again.
		/// </summary>
		[EZMethodInfo("Saving changed pen feeding tolerance item information to the database")]
		public override EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC	ezrc = EZRC.Successful;

			try{
				if(_dateTimeChanged) {
					ezrc = UpdateDb(_dateTime, updateRec);
				} else {
					ezrc = UpdateDb(DateTime.Now, updateRec);
				}
				if(ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_dateTimeChanged = false;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format( "Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", "-", _sPenFdngTolItemOrig.penID, _sPenFdngTolItemOrig.fdngID, _sPenFdngTolItemOrig.subFdngID, _sPenFdngTolItemOrig.tolID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion

		#region Add, clone, remove, etc methods
		/// <summary>
		/// Ensures the pen target and then its feeding/sub-feeding target exist by building or
		/// fetching them in that order. It stops with RequestNotSuccessful if either step fails,
		/// and writes no tolerance record itself.
		/// </summary>
		[EZMethodInfo("Adding a pen feeding tolerance setting")]
		public static EZRC AddTolItem(EzDB ezDB, DateTime dt, int penID, int fdngID, int subFdngID, int tolID)
		{
			EZRC	ezrc = EZRC.Successful;

			try{
				PenTgtData penTgtData;
				ezrc = PenTgtData.Constructor(ezDB, dt, penID,
					out penTgtData);
				if(ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				PenFdngTgtData penFdngTgtData;
				ezrc = PenFdngTgtData.Constructor(ezDB, dt, penTgtData, fdngID,
					subFdngID,
					out penFdngTgtData);
				if(ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format( "Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", dt.ToString("G"), penID, fdngID, subFdngID, tolID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Same as the other overload, but starts from a PenTgtData the caller already holds, so
		/// the pen lookup is skipped.
		/// </summary>
		[EZMethodInfo("Adding a pen feeding tolerance setting")]
		public static EZRC AddTolItem(EzDB ezDB, DateTime dt, PenTgtData penTgtData, int fdngID, int subFdngID, int tolID)
		{
			EZRC	ezrc = EZRC.Successful;

			try{
				PenFdngTgtData penFdngTgtData;
				ezrc = PenFdngTgtData.Constructor(ezDB, dt, penTgtData, fdngID,
					subFdngID,
					out penFdngTgtData);
				if(ezrc != EZRC.Successful) {
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format( "Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", dt.ToString("G"), penTgtData.PenID, fdngID, subFdngID, tolID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// okToDelete is set to true at the start and never changed. Only Operation.Delete writes
		/// anything; other operations just build the message.
		/// </summary>
		[EZMethodInfo("Deleting a pen feeding tolerance setting")]
		public override EZRC DeleteTolItem(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC	ezrc = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";
			try{
				relatedDeletesMsg = " Records to be deleted:\n";
				if(operation == Operation.Delete) {
					// Soft delete: the flag and timestamp are written directly, without the
					// timestamp comparison UpdateDb performs, and the snapshot is left unchanged.
					_sPenFdngTolItem.deletedFlag = 1;
					_sPenFdngTolItem.dateTime    = dt.Ticks;
					ezrc = ezDB.PutPenFdngTolItem(ref _sPenFdngTolItem);
					if(ezrc != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Removes the entry only when every level of the key path exists. Removal goes
					// by the four IDs, and the now-empty parent tables are left in place.
					Hashtable penHT = null;
					Hashtable fdngHT = null;
					Hashtable subFdngHT = null;
					if(AllPenFdngTolItemDatasHT.ContainsKey(PenID)) {
						penHT = (Hashtable)AllPenFdngTolItemDatasHT[PenID];
						if(penHT.ContainsKey(FdngID)) {
							fdngHT = (Hashtable)penHT[FdngID];
							if(fdngHT.ContainsKey(SubFdngID)) {
								subFdngHT = (Hashtable)fdngHT[SubFdngID];
								if(subFdngHT.ContainsKey(TolID)) {
									subFdngHT.Remove(TolID);
								}
							}
						}
					}
				}
				// The message line is appended for every operation, not only for Delete.
				relatedDeletesMsg = relatedDeletesMsg + string.Format( "PenFdngTolItem record for penID:{0}\n", PenID);
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format( "Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, ToleranceID: {4}", dt.ToString("G"), _sPenFdngTolItemOrig.penID, _sPenFdngTolItemOrig.fdngID, _sPenFdngTolItemOrig.subFdngID, _sPenFdngTolItemOrig.tolID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion
	}

	/// <summary>
	/// Casts both arguments to PenGroupData, so any other type throws InvalidCastException. Names
	/// are compared through CaseInsensitiveComparer using the current thread's culture.
	/// </summary>
	public class PenGroupComparer : IComparer 
	{

		int IComparer.Compare(Object x, Object y) 
		{
			PenGroupData penGroupX = (PenGroupData)x;
			PenGroupData penGroupY = (PenGroupData)y;
			return (new CaseInsensitiveComparer()).Compare(
				penGroupX.Name, penGroupY.Name);
		}
	}
}

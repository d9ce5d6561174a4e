/*
 * Saves an edited pen and its related records to the database, and creates a new pen with its
 * starting records. The dated UpdateDb works as optimistic concurrency. It re-reads the stored pen
 * row and the target-count row, and compares their timestamps with the snapshots taken at load
 * (the Orig fields). Depending on updateRec, it either fails or merges only the fields this object
 * changed onto the fresh row before writing. After the pen row is written, flag-gated follow-up
 * updates and reclassification run, then the count row is saved. Last, cached per-pen child
 * objects are saved. The undated overload only picks the date, and AddPen writes new pen and count
 * rows, loads them as a PenTgtData and attaches two scale effects.
 */
using System.Collections;
using System;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class PenTgtData : RENREVIO.EzFeed.EzUtility.BaseUtility, IDispOrder
	{
		#region UI Update Methods
		/// <summary>
		/// Saves in a fixed order: the pen row, then the target-count row, then the child objects.
		/// Stale or missing main rows and failed main writes return RequestNotSuccessful. Failures
		/// in follow-up updates and in children are logged, and the save carries on.
		/// </summary>
		[EZMethodInfo("Saving changed pen information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			// A clean object with no dirty flags and no cached children falls straight through and
			// returns this Successful value.
			EZRC ezRC = EZRC.Successful;
			try
			{
				// _updateSPen marks the pen row as edited; when it is false the whole pen block,
				// including reclassification, is skipped.
				if (_updateSPen == true)
				{
					bool disAllowPenMilkWtEntryChanged = false;
					// A fresh row keyed only by penID receives the stored version as of dt, to
					// compare against the snapshot in _sPenOrig.
					sPen tSPen = new sPen();
					tSPen.penID = _sPen.penID;
					ezRC = ezDB.GetPen(dt, ref tSPen);
					if (ezRC != EZRC.Successful)
					{
						// A failed read stops the save only for a past or future date; for today's
						// date it is passed over, and tSPen keeps only the penID set above.
						if (dt.Date != DateTime.Now.Date)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
								string.Format(
								"The record has been deleted since last retrieved.  Date: {0}, PenID: {1}, Pen name: {2}",
								"-", this._sPenOrig.penID, this._sPenOrig.name),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					// Clears the last stack-trace error held by Errors, so an error left by the
					// read above, which may have been tolerated, does not stay behind.
					ezDB.Errors.ClearLastStackTraceError();

					// Reset because a tolerated failed read for today leaves ezRC non-successful.
					ezRC = EZRC.Successful;
					// A changed timestamp means the row was saved elsewhere after this object
					// loaded it.
					if (_sPenOrig.dateTime != tSPen.dateTime)
					{
						// IfNoChange turns any save by another user into a failure, with no field
						// merge.
						if (updateRec == UpdateRec.IfNoChange)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format(
								"The record has been changed since last retrieved.  Date: {0}, PenID: {1}, Pen name: {2}",
								 "-", _sPenOrig.penID, _sPenOrig.name),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// Each block below is a three-way merge. A field this object edited
						// (current differs from Orig) is copied onto the fresh row. A conflict is
						// flagged only when the stored value also differs from the edit. Example:
						// Orig name "A", edit "B", stored "C" flags a conflict, but stored "B"
						// does not. Fields this object did not edit keep the stored value.
						bool anyConflicts = false;
						if (_sPenOrig.userID != _sPen.userID)
						{
							if (tSPen.userID != _sPen.userID)
								anyConflicts = true;
							tSPen.userID = _sPen.userID;
						}
						if (_sPenOrig.herdProgFileID != _sPen.herdProgFileID)
						{
							if (tSPen.herdProgFileID != _sPen.herdProgFileID)
								anyConflicts = true;
							tSPen.herdProgFileID = _sPen.herdProgFileID;
						}
						if (_sPenOrig.herdProgPenID != _sPen.herdProgPenID)
						{
							if (tSPen.herdProgPenID != _sPen.herdProgPenID)
								anyConflicts = true;
							tSPen.herdProgPenID = _sPen.herdProgPenID;
						}
						if (_sPenOrig.dispOrder != _sPen.dispOrder)
						{
							if (tSPen.dispOrder != _sPen.dispOrder)
								anyConflicts = true;
							tSPen.dispOrder = _sPen.dispOrder;
						}
						if (_sPenOrig.version != _sPen.version)
						{
							if (tSPen.version != _sPen.version)
								anyConflicts = true;
							tSPen.version = _sPen.version;
						}
						if (_sPenOrig.devicID != _sPen.devicID)
						{
							if (tSPen.devicID != _sPen.devicID)
								anyConflicts = true;
							tSPen.devicID = _sPen.devicID;
						}
						if (_sPenOrig.importCountAdd != _sPen.importCountAdd)
						{
							if (tSPen.importCountAdd != _sPen.importCountAdd)
								anyConflicts = true;
							tSPen.importCountAdd = _sPen.importCountAdd;
						}
						if (_sPenOrig.name != _sPen.name)
						{
							if (tSPen.name != _sPen.name)
								anyConflicts = true;
							tSPen.name = _sPen.name;
						}
						if (_sPenOrig.name2 != _sPen.name2)
						{
							if (tSPen.name2 != _sPen.name2)
								anyConflicts = true;
							tSPen.name2 = _sPen.name2;
						}
						if (_sPenOrig.shortName != _sPen.shortName)
						{
							if (tSPen.shortName != _sPen.shortName)
								anyConflicts = true;
							tSPen.shortName = _sPen.shortName;
						}
						if (_sPenOrig.shortName2 != _sPen.shortName2)
						{
							if (tSPen.shortName2 != _sPen.shortName2)
								anyConflicts = true;
							tSPen.shortName2 = _sPen.shortName2;
						}
						if (_sPenOrig.description != _sPen.description)
						{
							if (tSPen.description != _sPen.description)
								anyConflicts = true;
							tSPen.description = _sPen.description;
						}
						if (_sPenOrig.recipeNum != _sPen.recipeNum)
						{
							if (tSPen.recipeNum != _sPen.recipeNum)
								anyConflicts = true;
							tSPen.recipeNum = _sPen.recipeNum;
						}
						if (_sPenOrig.importCountAction != _sPen.importCountAction)
						{
							if (tSPen.importCountAction != _sPen.importCountAction)
								anyConflicts = true;
							tSPen.importCountAction = _sPen.importCountAction;
						}
						if (_sPenOrig.penClassification != _sPen.penClassification)
						{
							if (tSPen.penClassification != _sPen.penClassification)
								anyConflicts = true;
							tSPen.penClassification = _sPen.penClassification;
						}
						if (_sPenOrig.deletedFlag != _sPen.deletedFlag)
						{
							if (tSPen.deletedFlag != _sPen.deletedFlag)
								anyConflicts = true;
							tSPen.deletedFlag = _sPen.deletedFlag;
						}
						if (_sPenOrig.importDIM != _sPen.importDIM)
						{
							if (tSPen.importDIM != _sPen.importDIM)
								anyConflicts = true;
							tSPen.importDIM = _sPen.importDIM;
						}
						if (_sPenOrig.importDCC != _sPen.importDCC)
						{
							if (tSPen.importDCC != _sPen.importDCC)
								anyConflicts = true;
							tSPen.importDCC = _sPen.importDCC;
						}
						if (_sPenOrig.importPercPreg != _sPen.importPercPreg)
						{
							if (tSPen.importPercPreg != _sPen.importPercPreg)
								anyConflicts = true;
							tSPen.importPercPreg = _sPen.importPercPreg;
						}
						if (_sPenOrig.importAge != _sPen.importAge)
						{
							if (tSPen.importAge != _sPen.importAge)
								anyConflicts = true;
							tSPen.importAge = _sPen.importAge;
						}
						if (_sPenOrig.importLact != _sPen.importLact)
						{
							if (tSPen.importLact != _sPen.importLact)
								anyConflicts = true;
							tSPen.importLact = _sPen.importLact;
						}
						if (_sPenOrig.valuePerHd != _sPen.valuePerHd)
						{
							if (tSPen.valuePerHd != _sPen.valuePerHd)
								anyConflicts = true;
							tSPen.valuePerHd = _sPen.valuePerHd;
						}
						if (_sPenOrig.capacity != _sPen.capacity)
						{
							if (tSPen.capacity != _sPen.capacity)
								anyConflicts = true;
							tSPen.capacity = _sPen.capacity;
						}
						if (_sPenOrig.yardagePerHd != _sPen.yardagePerHd)
						{
							if (tSPen.yardagePerHd != _sPen.yardagePerHd)
								anyConflicts = true;
							tSPen.yardagePerHd = _sPen.yardagePerHd;
						}
						// disAllowPenMilkWtEntryChanged is only set inside this merge branch; when
						// the timestamps match, reclassification below depends on
						// _updateClassification alone.
						if (_sPenOrig.disAllowPenMilkWtEntry != _sPen.disAllowPenMilkWtEntry)
						{
							if (tSPen.disAllowPenMilkWtEntry != _sPen.disAllowPenMilkWtEntry)
								anyConflicts = true;
							tSPen.disAllowPenMilkWtEntry = _sPen.disAllowPenMilkWtEntry;
							disAllowPenMilkWtEntryChanged = true;
						}
						if (_sPenOrig.importTdMilk != _sPen.importTdMilk)
						{
							if (tSPen.importTdMilk != _sPen.importTdMilk)
								anyConflicts = true;
							tSPen.importTdMilk = _sPen.importTdMilk;
						}
						if (_sPenOrig.importTdBf != _sPen.importTdBf)
						{
							if (tSPen.importTdBf != _sPen.importTdBf)
								anyConflicts = true;
							tSPen.importTdBf = _sPen.importTdBf;
						}
						if (_sPenOrig.importTdProt != _sPen.importTdProt)
						{
							if (tSPen.importTdProt != _sPen.importTdProt)
								anyConflicts = true;
							tSPen.importTdProt = _sPen.importTdProt;
						}
						if (_sPenOrig.importTdSnf != _sPen.importTdSnf)
						{
							if (tSPen.importTdSnf != _sPen.importTdSnf)
								anyConflicts = true;
							tSPen.importTdSnf = _sPen.importTdSnf;
						}
						if (_sPenOrig.importTdLactose != _sPen.importTdLactose)
						{
							if (tSPen.importTdLactose != _sPen.importTdLactose)
								anyConflicts = true;
							tSPen.importTdLactose = _sPen.importTdLactose;
						}
						if (_sPenOrig.importTdOs != _sPen.importTdOs)
						{
							if (tSPen.importTdOs != _sPen.importTdOs)
								anyConflicts = true;
							tSPen.importTdOs = _sPen.importTdOs;
						}
						if (_sPenOrig.importTdScc != _sPen.importTdScc)
						{
							if (tSPen.importTdScc != _sPen.importTdScc)
								anyConflicts = true;
							tSPen.importTdScc = _sPen.importTdScc;
						}
						if (_sPenOrig.importTdMun != _sPen.importTdMun)
						{
							if (tSPen.importTdMun != _sPen.importTdMun)
								anyConflicts = true;
							tSPen.importTdMun = _sPen.importTdMun;
						}
						if (_sPenOrig.bunkProfileActive != _sPen.bunkProfileActive)
						{
							if (tSPen.bunkProfileActive != _sPen.bunkProfileActive)
								anyConflicts = true;
							tSPen.bunkProfileActive = _sPen.bunkProfileActive;
						}
						if (_sPenOrig.bunkProfileID != _sPen.bunkProfileID)
						{
							if (tSPen.bunkProfileID != _sPen.bunkProfileID)
								anyConflicts = true;
							tSPen.bunkProfileID = _sPen.bunkProfileID;
						}
						if (_sPenOrig.milkingsPerDay != _sPen.milkingsPerDay)
						{
							if (tSPen.milkingsPerDay != _sPen.milkingsPerDay)
								anyConflicts = true;
							tSPen.milkingsPerDay = _sPen.milkingsPerDay;
						}
						if (_sPenOrig.distanceToParlor != _sPen.distanceToParlor)
						{
							if (tSPen.distanceToParlor != _sPen.distanceToParlor)
								anyConflicts = true;
							tSPen.distanceToParlor = _sPen.distanceToParlor;
						}
						if (_sPenOrig.hoursInSun != _sPen.hoursInSun)
						{
							if (tSPen.hoursInSun != _sPen.hoursInSun)
								anyConflicts = true;
							tSPen.hoursInSun = _sPen.hoursInSun;
						}
						// IfNoConflicts rejects only overlapping edits; any other mode that gets
						// here writes the merged row, and this object's edits win.
						if (anyConflicts == true && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format(
								"The record has been changed since last retrieved.  Date: {0}, PenID: {1}, Pen name: {2}",
								"-", _sPenOrig.penID, _sPenOrig.name),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// The merged fresh row replaces _sPen, so it is both what gets written and
						// what the snapshot is cloned from below.
						_sPen = tSPen;
					}
					// Stamped with full ticks of dt; this value is what the next save compares
					// against _sPenOrig.dateTime.
					_sPen.dateTime = dt.Ticks;
					ezRC = ezDB.PutPen(ref _sPen);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Each follow-up update below uses the values just written and is gated by its
					// own flag. A failure is logged, and the flag is cleared anyway, so it is not
					// retried on the next save.
					if (_updatePenValue == true)
					{
						ezRC = ezDB.UpdatePenAnimalValue(dt, _sPen.penID, _sPen.valuePerHd);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updatePenValue = false;
					}
					if (_updatePenCapacity == true)
					{
						ezRC = ezDB.UpdatePenCapacity(dt, _sPen.penID, _sPen.capacity);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updatePenCapacity = false;
					}
					if (_updatePenYardage == true)
					{
						ezRC = ezDB.UpdatePenYardage(dt, _sPen.penID, _sPen.yardagePerHd);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updatePenYardage = false;
					}
					if (_updatePenMilkingsPerDay == true)
					{
						ezRC = ezDB.UpdatePenMilkingsPerDay(dt, _sPen.penID, _sPen.milkingsPerDay);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updatePenMilkingsPerDay = false;
					}
					if (_updatePenDistanceToParlor == true)
					{
						ezRC = ezDB.UpdatePenDistanceToParlor(dt, _sPen.penID, _sPen.distanceToParlor);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updatePenDistanceToParlor = false;
					}
					if (_updatePenHoursInSun == true)
					{
						ezRC = ezDB.UpdatePenHoursInSun(dt, _sPen.penID, _sPen.hoursInSun);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updatePenHoursInSun = false;
					}
					if (_updateAllowPenMilkWtEntry == true)
					{
						ezRC = ezDB.UpdateAllowPenMilkWtEntry(dt, _sPen.penID,
							_sPen.disAllowPenMilkWtEntry);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateAllowPenMilkWtEntry = false;
					}
					// Reloads bunk information through GetData_BunkInfo rather than writing it.
					if (_updateBunkInfo == true)
					{
						ezRC = GetData_BunkInfo();
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateBunkInfo = false;
					}

					// I put these at the end to assure that all other items,
					//   like PenTgtCount, are in the PenGroupData structure.
					if (_updateClassification == true || disAllowPenMilkWtEntryChanged == true)
					{
						// Also runs when the milk-weight entry setting was merged above, since
						// that path sets disAllowPenMilkWtEntryChanged without setting
						// _updateClassification.
						ezRC = ezDB.UpdatePenClassification(dt, _sPen.penID,
														_sPen.penClassification);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateClassification = false;

						// The pen leaves the auto-class group of its old values (_sPenOrig) and
						// joins the one for its new values. _sPenOrig must still hold the old
						// values here, so this must stay before the snapshot refresh. This is
						// skipped when no pen group data is cached.
						if (PenGroupData.AllPenGroupDatasHT.Count > 0)
						{
							ezRC = PenGroupData.Remove_AutoClassGroup(_ezDB, dt, _sPenOrig);
							if (ezRC != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							ezRC = PenGroupData.Add_AutoClassGroup(_ezDB, dt, _sPen);
							if (ezRC != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
						// For a save dated other than today, _sPen is reloaded as of
						// this.dateTime, so the in-memory row reflects that date rather than the
						// save date.
						if (dt.Date != DateTime.Now.Date)
						{
							ezRC = ezDB.GetPen(this.dateTime, ref _sPen);
							if (ezRC != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
									string.Format(
									"The record has been deleted since last retrieved.  Date: {0}, PenID: {1}, Pen name: {2}",
									"-", this._sPenOrig.penID, this._sPenOrig.name),
									EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
					}
					// The snapshot becomes a clone of what was saved, so later edits are compared
					// against it and not against the pre-save values.
					_sPenOrig = (sPen)_sPen.Clone();
					_updateSPen = false;
				}
				// Must be updated before PenFdngTgtData due to PenTgtCount.curFdngID field.
				if (_updateSPenTgtCount == true)
				{
					// Same concurrency check for the count row, but a failed read is fatal here
					// for any date, today included.
					sPenTgtCount tPenTgtCount = new sPenTgtCount();
					tPenTgtCount.penID = _sPenTgtCount.penID;
					ezRC = ezDB.GetPenTgtCount(dt, ref tPenTgtCount);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							string.Format(
							"The record has been deleted since last retrieved.  Date: {0}, PenID: {1}, Pen name: {2}",
							"-", this._sPenOrig.penID, this._sPenOrig.name),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Same three-way merge and IfNoChange and IfNoConflicts rules as for the pen
					// row, applied to the count fields; error messages still name the pen from
					// _sPenOrig.
					if (_sPenTgtCountOrig.dateTime != tPenTgtCount.dateTime)
					{
						if (updateRec == UpdateRec.IfNoChange)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format(
								"The record has been changed since last retrieved.  Date: {0}, PenID: {1}, Pen name: {2}",
								"-", _sPenOrig.penID, _sPenOrig.name),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						bool anyConflicts = false;
						if (_sPenTgtCountOrig.userID != _sPenTgtCount.userID)
						{
							if (tPenTgtCount.userID != _sPenTgtCount.userID)
								anyConflicts = true;
							tPenTgtCount.userID = _sPenTgtCount.userID;
						}
						if (_sPenTgtCountOrig.count != _sPenTgtCount.count)
						{
							if (tPenTgtCount.count != _sPenTgtCount.count)
								anyConflicts = true;
							tPenTgtCount.count = _sPenTgtCount.count;
						}
						if (_sPenTgtCountOrig.mixerID != _sPenTgtCount.mixerID)
						{
							if (tPenTgtCount.mixerID != _sPenTgtCount.mixerID)
								anyConflicts = true;
							tPenTgtCount.mixerID = _sPenTgtCount.mixerID;
						}
						if (_sPenTgtCountOrig.notUsedID != _sPenTgtCount.notUsedID)
						{
							if (tPenTgtCount.notUsedID != _sPenTgtCount.notUsedID)
								anyConflicts = true;
							tPenTgtCount.notUsedID = _sPenTgtCount.notUsedID;
						}
						if (_sPenTgtCountOrig.version != _sPenTgtCount.version)
						{
							if (tPenTgtCount.version != _sPenTgtCount.version)
								anyConflicts = true;
							tPenTgtCount.version = _sPenTgtCount.version;
						}
						if (_sPenTgtCountOrig.devicID != _sPenTgtCount.devicID)
						{
							if (tPenTgtCount.devicID != _sPenTgtCount.devicID)
								anyConflicts = true;
							tPenTgtCount.devicID = _sPenTgtCount.devicID;
						}
						if (_sPenTgtCountOrig.deletedFlag != _sPenTgtCount.deletedFlag)
						{
							if (tPenTgtCount.deletedFlag != _sPenTgtCount.deletedFlag)
								anyConflicts = true;
							tPenTgtCount.deletedFlag = _sPenTgtCount.deletedFlag;
						}
						if (anyConflicts == true && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
								Environment.StackTrace,
								string.Format(
								"The record has been changed since last retrieved.  Date: {0}, PenID: {1}, Pen name: {2}",
								"-", _sPenOrig.penID, _sPenOrig.name),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						_sPenTgtCount = tPenTgtCount;
					}
					// The count row gets the full ticks of dt as its new timestamp before the
					// write.
					_sPenTgtCount.dateTime = dt.Ticks;
					ezRC = ezDB.PutPenTgtCount(ref _sPenTgtCount);
					if (ezRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// When this object's own _dateTime is on a different day from the save date,
					// the count row is reloaded for _dateTime, so memory matches the date the
					// object represents.
					if (_dateTime.Date != dt.Date)
					{
						ezRC = ezDB.GetPenTgtCount(this._dateTime, ref _sPenTgtCount);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					// The count snapshot is refreshed from the saved row, and its dirty flag is
					// cleared.
					_sPenTgtCountOrig = (sPenTgtCount)_sPenTgtCount.Clone();
					_updateSPenTgtCount = false;
				}
				// The cache is keyed by PenID to an inner table of tables of PenSeTgtData. Values
				// are copied into ArrayLists first, so the loops do not enumerate the hashtables
				// directly while each child's UpdateDb runs.
				if (PenSeTgtData.AllPenSeTgtDatasHT.ContainsKey(PenID))
				{
					Hashtable penItems_ht = (Hashtable)PenSeTgtData.AllPenSeTgtDatasHT[PenID];
					ArrayList penItems_al = new ArrayList(penItems_ht.Values);
					foreach (Hashtable se_ht in penItems_al)
					{
						ArrayList se_al = new ArrayList(se_ht.Values);
						foreach (PenSeTgtData penSeTgtData in se_al)
						{
							// Children are saved with Always, so a stale child row never blocks
							// them. A failure is logged and ezRC reset, so one child cannot fail
							// the pen save.
							ezRC = penSeTgtData.UpdateDb(dt, UpdateRec.Always);
							if (ezRC != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								ezRC = EZRC.Successful; // This one is OK to fail.
							}
						}
					}
				}
				// Cached group items for this pen are saved the same way: snapshot of values,
				// Always mode, and failures logged and ignored.
				if (PenGroupItemData.AllPenGroupItemDatasHT.ContainsKey(PenID))
				{
					Hashtable items_ht = (Hashtable)
						PenGroupItemData.AllPenGroupItemDatasHT[PenID];
					ArrayList items_al = new ArrayList(items_ht.Values);
					foreach (PenGroupItemData penGroupItemData in items_al)
					{
						ezRC = penGroupItemData.UpdateDb(dt, UpdateRec.Always);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezRC = EZRC.Successful; // This one is OK to fail.
						}
					}
				}
				// Feeding targets are skipped while the static PenFdngTgtData.UpdatingPenFdngsNow
				// flag is set. When it is clear, each is saved in list order with failures logged
				// and ignored.
				if (PenFdngTgtData.UpdatingPenFdngsNow == false)
				{
					foreach (PenFdngTgtData penFdngTgtData in _penFdngTgtDatas)
					{
						ezRC = penFdngTgtData.UpdateDb(dt, UpdateRec.Always);
						if (ezRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezRC = EZRC.Successful; // This one is OK to fail.
						}
					}
				}
			}
			catch (Exception err)
			{
				// Any exception is logged with the save date and the snapshot's pen id and name.
				// It returns Failed, which is kept apart from the RequestNotSuccessful used for
				// handled errors.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, PenID: {1}, Pen name: {2}",
					dt.ToString("G"), this._sPenOrig.penID, this._sPenOrig.name),
					err, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
		/// <summary>
		/// Saves using _dateTime when that date was changed on this object, otherwise the current
		/// time. _dateTimeChanged is cleared only after success, so a failed save retries with the
		/// same date.
		/// </summary>
		[EZMethodInfo("Saving changed pen information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezRC = EZRC.Successful;
			try
			{
				if (_dateTimeChanged == true)
				{
					ezRC = UpdateDb(_dateTime, updateRec);
				}
				else
				{
					ezRC = UpdateDb(DateTime.Now, updateRec);
				}
				if (ezRC != EZRC.Successful)
				{
					// Any non-successful result from the dated overload, including Failed, is
					// logged again here and returned as RequestNotSuccessful.
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_dateTimeChanged = false;
			}
			catch (Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, PenID: {1}, Pen name: {2}",
					"-", this._sPenOrig.penID, this._sPenOrig.name),
					err, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
		/// <summary>
		/// Creates a pen in steps: display order, new id, pen row, count row, loaded PenTgtData,
		/// then motion and tolerance scale effects. Each step returns RequestNotSuccessful on
		/// failure without undoing rows already written. penTgtData may already be set when a later
		/// step fails.
		/// </summary>
		[EZMethodInfo("Adding a new pen")]
		public static EZRC AddPen(EzDB ezDB, DateTime dt, string name,
								string sName, int iPenCount, int iScaleTolerance,
								out PenTgtData penTgtData)
		{
			penTgtData = null;
			EZRC ezRC = EZRC.Successful;
			try
			{
				ArrayList penTgtDatas = new ArrayList();
				// All pens as of dt are loaded only to work out the new pen's display order.
				ezRC = GetAllPenTgtDatas(ezDB, dt, ref penTgtDatas);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				DispOrderCollection dispCollection = new DispOrderCollection(ezDB, penTgtDatas);
				int newDispOrder = 0;
				// DispOrderCollection is built over the existing pens, and the new pen's order is
				// asked for at position penTgtDatas.Count, which is just past the last existing
				// pen.
				ezRC = dispCollection.GetDispOrder(penTgtDatas.Count, out newDispOrder);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				int newPenID = 0;
				// The id comes from the database before any row is written, and is shared by the
				// pen row and the count row.
				ezRC = ezDB.GetNextAvailablePenID(out newPenID);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				sPen pen = new sPen();
				pen.penID = newPenID;
				pen.dispOrder = newDispOrder;
				// Both new rows are stamped at midnight of dt (dt.Date.Ticks), unlike UpdateDb,
				// which stamps full ticks. Fields not set here keep sPen's defaults.
				pen.dateTime = dt.Date.Ticks;
				pen.name = name;
				pen.shortName = sName;
				ezRC = ezDB.PutPen(ref pen);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				sPenTgtCount penTgtCnt = new sPenTgtCount();
				penTgtCnt.penID = newPenID;
				penTgtCnt.dateTime = dt.Date.Ticks;
				// The starting head count comes from iPenCount and is written as its own count
				// row.
				penTgtCnt.count = iPenCount;
				ezRC = ezDB.PutPenTgtCount(ref penTgtCnt);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// The new pen is read back through Constructor, so the returned object is loaded
				// like any existing pen, with its snapshots in place.
				ezRC = PenTgtData.Constructor(ezDB, dt, pen.penID, out penTgtData);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				GenericScaleEffect motionScaleEffect;
				// The motion effect starts at dt.Date with 0 as the second argument, and its
				// Length is taken from ezDB.Settings.defaultPenMotion before it is saved with
				// Always.
				ezRC = penTgtData.AddScaleEffect(dt.Date, 0, ScaleEffects.Motion,
						out motionScaleEffect);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				motionScaleEffect.Length = ezDB.Settings.defaultPenMotion;
				ezRC = motionScaleEffect.UpdateDb(UpdateRec.Always);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				GenericScaleEffect tolScaleEffect;
				// The tolerance effect is added the same way, but its Length comes from the
				// iScaleTolerance argument.
				ezRC = penTgtData.AddScaleEffect(dt.Date, 0, ScaleEffects.ScaleTolerances,
						out tolScaleEffect);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				tolScaleEffect.Length = iScaleTolerance;
				ezRC = tolScaleEffect.UpdateDb(UpdateRec.Always);
				if (ezRC != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception err)
			{
				// Exceptions are logged with the date and requested name, since no pen id may
				// exist yet; penTgtData keeps whatever value it held when the exception was
				// thrown.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, Pen name: {1}",
					dt.ToString("G"), name),
					err, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRC;
		}
		#endregion
	}
}

/*
 * Keeps a process-wide, in-memory cache of tolerance records, each wrapped in a ToleranceData and
 * indexed first by EzDataValues and then by tolerance identifier ID. When the cache is not loaded,
 * the first call to Get, AddTolerance or DeleteTolerance runs Build. Build reads every tolerance
 * in one GetTolerances call, wraps each record and loads its identifier data through GetData.
 * ClearAll empties the cache so the next lookup rebuilds it. Each instance keeps a working record
 * and a cloned snapshot of it as last read or written. The default value setters mark the instance
 * dirty, and UpdateDb merges and writes the working record, using the stored dateTime ticks to
 * detect writes by others.
 */
using System;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;
using System.Collections;
using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Summary description for ToleranceData.
	/// </summary>
	/// 
	public class ToleranceData : BaseUtility
	{
		/// <summary>
		/// Static cache shared by every caller in the process. It maps each EzDataValues key to an
		/// inner Hashtable from int tolIdentID to its ToleranceData, so any pair has at most one
		/// cached instance.
		/// </summary>
		private static Hashtable _allToleranceDatasHT = new Hashtable();
		/// <summary>
		/// Set only at the end of a Build that processed every record without failure, and cleared
		/// by ClearAll. While it is false, the lookups call Build before reading the cache.
		/// </summary>
		private static bool _haveAllData = false;
		private EzDB _ezDB = null;
		/// <summary>
		/// Working record that the properties read and edit. sTolerance is a reference type, since
		/// the setters assign through the STolerance getter, so edits change this object in place.
		/// </summary>
		private sTolerance _sTolerance;
		/// <summary>
		/// Cloned snapshot of the record as last read or written. UpdateDb compares it field by
		/// field with the working record to find local edits, and compares its dateTime with the
		/// stored one to find other writers.
		/// </summary>
		private sTolerance _sToleranceOrig;
		/// <summary>
		/// Dirty flag set only by the DefaultLowValue and DefaultHighValue setters. Edits made
		/// through STolerance or the ID setters do not set it, so on their own they are not written
		/// by UpdateDb.
		/// </summary>
		private bool _updateSTolerance;
		/// <summary>
		/// Identifier details loaded by GetData. It stays null until that call succeeds, and
		/// IdentifierName reports null as an empty string.
		/// </summary>
		private TolIdentData _tolIdentData = null;
		#region Static Properties
		/// <summary>
		/// Exposes the live cache itself, so any change made through it is seen by every lookup.
		/// </summary>
		public static Hashtable AllToleranceDatasHT { get { return _allToleranceDatasHT; } }
		#endregion

		#region Properties
		public EzDB ezDB
		{
			get { return _ezDB; }
		}
		public sTolerance STolerance
		{
			get { return _sTolerance; }
		}
		public int EzDataValueID
		{
			get { return _sTolerance.ezDataValueID; }
			set { _sTolerance.ezDataValueID = value; }
		}
		public EzDataValues EzDataValue
		{
			// Casts the stored int straight to the enum. An ID with no matching member still
			// yields a value, which prints as its number in the messages below.
			get { return (EzDataValues)(_sTolerance.ezDataValueID); }
			set { _sTolerance.ezDataValueID = (int)value; }
		}
		public int TolIdentID
		{
			get { return _sTolerance.tolIdentID; }
			set { _sTolerance.tolIdentID = value; }
		}
		public ReportGraphSubTypes ReportGraphSubType
		{
			get
			{
				// Looked up through CustomAttrib for the current EzDataValue on every read, so it
				// follows any change to EzDataValueID.
				return CustomAttrib.GetType(EzDataValue).ReportGraphSubType;
			}
		}
		public string Description
		{
			get
			{
				string description;
				// Example: a display name "Low Feed" with identifier name "Site A" gives "Low Feed
				// (Site A)". Without loaded identifier data the same value gives "Low Feed ()".
				description = string.Format(
					"{0} ({1})",
					CustomAttrib.GetDisplayName(EzDataValue),
					IdentifierName);
				return description;
			}
		}
		public string ReportHeader_Top
		{
			get
			{
				string strTemp = "";
				// Returns an empty string when no report heading is found for the value, so
				// callers need no null check; ReportHeader_Bottom follows the same rule.
				if (CustomAttrib.GetReportHeading(EzDataValue) != null)
				{
					strTemp = CustomAttrib.GetReportHeading(EzDataValue).TopHeading;
				}
				return strTemp;
			}
		}
		public string ReportHeader_Bottom
		{
			get
			{
				string strTemp = "";
				if (CustomAttrib.GetReportHeading(EzDataValue) != null)
				{
					strTemp = CustomAttrib.GetReportHeading(EzDataValue).BottomHeading;
				}
				return strTemp;
			}
		}
		public string IdentifierName
		{
			get
			{
				if (_tolIdentData == null)
				{
					return "";
				}
				return _tolIdentData.Name;
			}
		}
		public double DefaultLowValue
		{
			get { return (STolerance.defaultLowValue); }
			// Assigns through the shared working record and marks the instance dirty so that
			// UpdateDb will write it. Any value is accepted, including one above DefaultHighValue.
			set { STolerance.defaultLowValue = value; _updateSTolerance = true; }
		}
		public double DefaultHighValue
		{
			get { return (STolerance.defaultHighValue); }
			set { STolerance.defaultHighValue = value; _updateSTolerance = true; }
		}
		public byte DeleteFlag
		{
			// Read-only here; DeleteTolerance marks a record deleted by setting this flag to 1
			// before dropping it from the cache.
			get { return (STolerance.deletedFlag); }
		}
		#endregion

		#region Functions

		// This will read all data sTolerance into current memory for all EzDataValue 

		internal static bool HaveAllData 
		{
			get 
			{
				return _haveAllData;
			}
		}

		/// <summary>
		/// Private, so instances come only from Build and AddTolerance, which place them in the
		/// cache. The passed record is kept by reference as the working record.
		/// </summary>
		private ToleranceData(EzDB ezDB, sTolerance tolerance)
		{
			_ezDB = ezDB;
			_sTolerance = tolerance;

			// The clone keeps the snapshot separate from the working record. Without it, setter
			// edits would also change the snapshot, and UpdateDb would find no locally changed
			// fields.
			_sToleranceOrig = (sTolerance)tolerance.Clone();
			_updateSTolerance = false;
		}

		/// <summary>
		/// Reads every tolerance in one database call and fills the two-level cache. A record whose
		/// pair is already cached is skipped, so the first record is kept. Any failure returns at
		/// once, leaving the entries added so far in the cache and HaveAllData false.
		/// </summary>
		[EZMethodInfo("Building/retrieving records for all tolerances")]
		private static EZRC Build(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				ArrayList sTolerances = new ArrayList();
				// Get the Header Level Tolerance information for an EzDataValue
				ezrc = ezDB.GetTolerances(DateTime.Now, ref sTolerances, false);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(
						MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// setup variables outside of the loop so not created many, many times
				EzDataValues ezDataValue2 = EzDataValues.Ingr_ActUsageAsFedTons;
				Int32 tolIdentID = 0;
				foreach (sTolerance sTolerance in sTolerances)
				{
					ezDataValue2 = (EzDataValues)sTolerance.ezDataValueID;
					tolIdentID = sTolerance.tolIdentID;
					// Do we already have this EzDataValue in the collections of all EzDataValues
					if (!_allToleranceDatasHT.ContainsKey(ezDataValue2))
					{
						// The inner table is created the first time an EzDataValue is seen, so the
						// cast just below always finds a table.
						_allToleranceDatasHT.Add(ezDataValue2, new Hashtable());
					}
					// If we already have this EzDataValue in the collections of all, 
					// get the collections of the TolerancesHT for this EzDataValue
					Hashtable toleranceDatasHT = (Hashtable)(_allToleranceDatasHT[ezDataValue2]);
					// Do we already have this Tolerance in the collection 
					if (!toleranceDatasHT.ContainsKey(tolIdentID))
					{
						// The instance is cached before GetData runs, so a GetData failure still
						// leaves it in the cache.
						ToleranceData toleranceData = new ToleranceData(ezDB, sTolerance);
						toleranceDatasHT.Add(tolIdentID, toleranceData);
						// now get additional data for tolerance
						ezrc = toleranceData.GetData();
						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(
								MethodBase.GetCurrentMethod(),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
				}
				// Reached only when every record was processed. An empty result also counts as
				// loaded, so an empty table is not re-read on every call.
				_haveAllData = true;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(
					MethodBase.GetCurrentMethod(),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Loads the identifier data once per instance through TolIdentData.Get. An already loaded
		/// value is kept, so later calls do nothing.
		/// </summary>
		[EZMethodInfo("Retrieving tolerance information from the database")]
		private EZRC GetData()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Get the tolerance identifier name
				if (_tolIdentData == null)
				{
					ezrc = TolIdentData.Get(_ezDB, TolIdentID, out _tolIdentData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(
							MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(
					MethodBase.GetCurrentMethod(),
					String.Format("EzDataValue: {0}, TolIdentID: {1}", EzDataValue.ToString(), _sToleranceOrig.tolIdentID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Empties the cache and resets the flag so the next lookup rebuilds from the database.
		/// Instances that callers already hold stay usable but can no longer be reached through
		/// Get.
		/// </summary>
		[EZMethodInfo("Clearing all tolerance information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				_allToleranceDatasHT.Clear();
				_haveAllData = false;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(
					MethodBase.GetCurrentMethod(),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Rereads this record through GetTolerance into the working record, then resets the
		/// snapshot to it. A following UpdateDb therefore compares against what is stored now. The
		/// dirty flag is left as it was.
		/// </summary>
		[EZMethodInfo("Refreshing tolerance information")]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Rereads the record as currently stored, then replaces the
				// working copy; any unsaved local edits are lost.
				ezrc = _ezDB.GetTolerance(DateTime.Now, ref _sTolerance);
				// Any unsuccessful read is reported as a deleted record.
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(
						MethodBase.GetCurrentMethod(),
						String.Format("The record has been deleted since last retrieved.  Date: {0}, EzDataValue: {1}, Identifier: {2}",
						"-", ((EzDataValues)_sToleranceOrig.ezDataValueID).ToString(), _sToleranceOrig.tolIdentID),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// reset original record to what it is currently on the file, save extra work if UpdateDb
				_sToleranceOrig = (sTolerance)_sTolerance.Clone();
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(
					MethodBase.GetCurrentMethod(),
					String.Format("EzDataValue: {0}, Identifier: {1}", ((EzDataValues)_sToleranceOrig.ezDataValueID).ToString(), _sToleranceOrig.tolIdentID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Writes local edits with an optimistic check. When the stored dateTime no longer matches
		/// the snapshot, updateRec picks the policy: IfNotChanged refuses any such record,
		/// IfNoConflicts refuses only a real field conflict, and any other value writes the merged
		/// record even over conflicts.
		/// </summary>
		[EZMethodInfo("Saving changed tolerance information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Nothing is read or written unless _updateSTolerance is set; the default value
				// setters set it, and UpdateDb returns Successful without touching the database while it
				// stays false.
				if (_updateSTolerance)
				{
					// A fresh record carrying only the two ID fields, so the stored copy is read
					// without disturbing the working record.
					sTolerance sTol = new sTolerance();
					sTol.ezDataValueID = _sTolerance.ezDataValueID;
					sTol.tolIdentID = _sTolerance.tolIdentID;
					ezrc = _ezDB.GetTolerance(DateTime.Now, ref sTol);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(
							MethodBase.GetCurrentMethod(),
							String.Format("The record has been deleted since last retrieved.  EzDataValue: {0}, Identifier: {1}", ((EzDataValues)_sToleranceOrig.ezDataValueID).ToString(), _sToleranceOrig.tolIdentID),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Stored ticks that differ from the snapshot's mean the record was written
					// after this instance last read or wrote it. When they match, the working
					// record is written as it is.
					if (_sToleranceOrig.dateTime != sTol.dateTime)
					{
						if (updateRec == UpdateRec.IfNotChanged)
						{
							ezDB.Errors.Add(
								MethodBase.GetCurrentMethod(),
								System.Environment.StackTrace,
								String.Format("The record has been changed since last retrieved.  EzDataValue: {0}, Identifier: {1}", ((EzDataValues)_sToleranceOrig.ezDataValueID).ToString(), _sToleranceOrig.tolIdentID),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// For each field changed locally, the local value is laid over the stored
						// record; it is a conflict only when the stored value differs from both
						// the original and the local one. Example: original low 5, local 6, stored 7 is a conflict;
						// stored 6 is not.
						bool conflict = false;
						// Each of the seven fields below follows the same rule. Fields left
						// unchanged locally keep their stored value, so other writers' edits to
						// them survive.
						if (_sToleranceOrig.userID != _sTolerance.userID)
						{
							if (sTol.userID != _sToleranceOrig.userID && sTol.userID != _sTolerance.userID)
							{
								conflict = true;
							}
							sTol.userID = _sTolerance.userID;
						}
						if (_sToleranceOrig.defaultLowValue != _sTolerance.defaultLowValue)
						{
							if (sTol.defaultLowValue != _sToleranceOrig.defaultLowValue && sTol.defaultLowValue != _sTolerance.defaultLowValue)
							{
								conflict = true;
							}
							sTol.defaultLowValue = _sTolerance.defaultLowValue;
						}
						if (_sToleranceOrig.defaultHighValue != _sTolerance.defaultHighValue)
						{
							if (sTol.defaultHighValue != _sToleranceOrig.defaultHighValue && sTol.defaultHighValue != _sTolerance.defaultHighValue)
							{
								conflict = true;
							}
							sTol.defaultHighValue = _sTolerance.defaultHighValue;
						}
						if (_sToleranceOrig.dispOrder != _sTolerance.dispOrder)
						{
							if (sTol.dispOrder != _sToleranceOrig.dispOrder && sTol.dispOrder != _sTolerance.dispOrder)
							{
								conflict = true;
							}
							sTol.dispOrder = _sTolerance.dispOrder;
						}
						if (_sToleranceOrig.version != _sTolerance.version)
						{
							if (sTol.version != _sToleranceOrig.version && sTol.version != _sTolerance.version)
							{
								conflict = true;
							}
							sTol.version = _sTolerance.version;
						}
						if (_sToleranceOrig.devicID != _sTolerance.devicID)
						{
							if (sTol.devicID != _sToleranceOrig.devicID && sTol.devicID != _sTolerance.devicID)
							{
								conflict = true;
							}
							sTol.devicID = _sTolerance.devicID;
						}
						if (_sToleranceOrig.deletedFlag != _sTolerance.deletedFlag)
						{
							if (sTol.deletedFlag != _sToleranceOrig.deletedFlag && sTol.deletedFlag != _sTolerance.deletedFlag)
							{
								conflict = true;
							}
							sTol.deletedFlag = _sTolerance.deletedFlag;
						}
						if (conflict)
						{
							// Only IfNoConflicts stops here. Any other updateRec value keeps the
							// merged record, so the local value wins each conflicting field.
							if (updateRec == UpdateRec.IfNoConflicts)
							{
								ezDB.Errors.Add(
									MethodBase.GetCurrentMethod(),
									System.Environment.StackTrace,
									String.Format("The record has been changed since last retrieved.  EzDataValue: {0}, Identifier: {1}", ((EzDataValues)_sToleranceOrig.ezDataValueID).ToString(), _sToleranceOrig.tolIdentID),
									EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							else
							{
								// use the disk values with the changed values applied over them
								_sTolerance = sTol;
							}
						}
						else
						{
							// use the disk values with the changed values applied over them
							_sTolerance = sTol;
						}
					}
					// If no changes, try updating anyway.  Case 8650.  If the intemediate values are the same, then the changes on the client are not enough to change
					// changes on the database, which are probably changes by another user
					_sTolerance.dateTime = DateTime.Now.Ticks;
					// PutTolerance takes the record by ref, so any change it makes is kept in the
					// working record.
					ezrc = _ezDB.PutTolerance(ref _sTolerance);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(
							MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// reset original record to what it is currently on the file, save extra work if UpdateDb
					_sToleranceOrig = (sTolerance)_sTolerance.Clone();
					// Copies the new ticks into the snapshot, so the next UpdateDb sees a foreign
					// change only if another writer follows.
					_sToleranceOrig.dateTime = _sTolerance.dateTime;
					// Cleared only after a successful write, so a failed write leaves the edits
					// pending for another UpdateDb.
					_updateSTolerance = false;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(
					MethodBase.GetCurrentMethod(),
					String.Format("EzDataValue: {0}, Identifier: {1}", ((EzDataValues)_sToleranceOrig.ezDataValueID).ToString(), _sToleranceOrig.tolIdentID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Returns the one cached instance for the pair, building the cache first if needed. Every
		/// caller gets the same object, so edits made through it are shared. A missing value or
		/// identifier is logged as Not Found and returns RequestNotSuccessful with a null result.
		/// </summary>
		[EZMethodInfo("Retrieving tolerance information")]
		public static EZRC Get(EzDB ezDB, EzDataValues ezDataValue, int tolIdentID, out ToleranceData toleranceData)
		{
			toleranceData = null;
			EZRC ezrc = EZRC.Successful;

			try
			{
				// the loading of all data at once (one database call).
				if (!HaveAllData)
				{
					ezrc = Build(ezDB);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(
							MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				if (_allToleranceDatasHT.ContainsKey(ezDataValue))
				{
					Hashtable toleranceDatasHT = (Hashtable)_allToleranceDatasHT[ezDataValue];
					if (toleranceDatasHT.ContainsKey(tolIdentID))
					{
						toleranceData = (ToleranceData)toleranceDatasHT[tolIdentID];
						return ezrc;
					}
				}
				ezDB.Errors.Add(
					MethodBase.GetCurrentMethod(),
					String.Format("Not Found - EzDataValue: {0}, Identifier: {1}", ezDataValue.ToString(), tolIdentID),
					EZErrorLevel.cCritical);
				return EZRC.RequestNotSuccessful;
			}
			catch (Exception e)
			{
				toleranceData = null;
				ezDB.Errors.Add(
					MethodBase.GetCurrentMethod(),
					String.Format("EzDataValue: {0}, Identifier: {1}", ezDataValue.ToString(), tolIdentID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}
		/// <summary>
		/// Flattens the cache into a new list of the shared cached instances. The order follows
		/// Hashtable enumeration and is not specified. On an exception the list is null.
		/// </summary>
		[EZMethodInfo("Retrieving tolerances")]
		public static EZRC Get(EzDB ezDB, out ArrayList toleranceDatas)
		{
			toleranceDatas = new ArrayList();
			EZRC ezrc = EZRC.Successful;

			try
			{
				// the loading of all data at once (one database call).
				if (!HaveAllData)
				{
					ezrc = Build(ezDB);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(
							MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				// Keys are copied to lists so that the loops index over a fixed set.
				ArrayList ezDataValues = new ArrayList(_allToleranceDatasHT.Keys);
				EzDataValues ezDataValue3 = EzDataValues.Ingr_ActUsageAsFedTons;
				Hashtable toleranceDatas2;
				ArrayList tolIdentIDs;
				int tolIdentID = 0;
				ToleranceData toleranceData;
				for (int indexEzDataValue = 0; indexEzDataValue < ezDataValues.Count; indexEzDataValue++)
				{
					ezDataValue3 = (EzDataValues)ezDataValues[indexEzDataValue];
					toleranceDatas2 = (Hashtable)_allToleranceDatasHT[ezDataValue3];
					tolIdentIDs = new ArrayList(toleranceDatas2.Keys);
					for (int indexTolIdentIDs = 0; indexTolIdentIDs < tolIdentIDs.Count; indexTolIdentIDs++)
					{
						tolIdentID = (int)tolIdentIDs[indexTolIdentIDs];
						toleranceData = (ToleranceData)toleranceDatas2[tolIdentID];
						toleranceDatas.Add(toleranceData);
					}
				}
			}
			catch (Exception e)
			{
				toleranceDatas = null;
				ezDB.Errors.Add(
					MethodBase.GetCurrentMethod(),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Creates a tolerance for a pair that is not yet cached. It writes to the database first
		/// and caches the record only after the write succeeds. A cached pair is refused as Already
		/// Exists. If GetData fails after caching, the method returns RequestNotSuccessful although
		/// toleranceData is already set.
		/// </summary>
		[EZMethodInfo("Adding a new tolerance")]
		public static EZRC AddTolerance(
			EzDB ezDB,
			EzDataValues ezDataValue, int tolIdentID,
			double dDefaultLowValue, double dDefaultHighValue,
			out ToleranceData toleranceData)
		{
			toleranceData = null;
			EZRC ezrc = EZRC.Successful;

			try
			{
				// the loading of all data at once (one database call).
				if (!HaveAllData)
				{
					ezrc = Build(ezDB);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(
							MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				int ezDataValueID = (int)ezDataValue;
				if (!_allToleranceDatasHT.ContainsKey(ezDataValue))
				{
					// The inner table is created before the duplicate check, so it stays even if
					// the write below fails.
					_allToleranceDatasHT.Add(ezDataValue, new Hashtable());
				}
				Hashtable toleranceDatas = (Hashtable)_allToleranceDatasHT[ezDataValue];
				if (!toleranceDatas.ContainsKey(tolIdentID))
				{
					sTolerance sTolerance = new sTolerance();
					sTolerance.ezDataValueID = ezDataValueID;
					sTolerance.tolIdentID = tolIdentID;
					// The creation time in ticks becomes the dateTime that UpdateDb later compares
					// with the stored value.
					sTolerance.dateTime = DateTime.Now.Ticks;
					sTolerance.defaultLowValue = dDefaultLowValue;
					sTolerance.defaultHighValue = dDefaultHighValue;

					ezrc = ezDB.PutTolerance(ref sTolerance);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(
							MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					toleranceData = new ToleranceData(ezDB, sTolerance);
					toleranceDatas.Add(tolIdentID, toleranceData);
					ezrc = toleranceData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(
							MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					ezDB.Errors.Add(
						MethodBase.GetCurrentMethod(),
						String.Format("Already Exists - EzDataValue: {0}, Identifier: {1}", ((EzDataValues)ezDataValueID).ToString(), tolIdentID),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(
					MethodBase.GetCurrentMethod(),
					String.Format("EzDataValue: {0}, Identifier: {1}", ezDataValue.ToString(), tolIdentID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Deletes the tolerance's items first. It then sets deletedFlag to 1 on the cached record,
		/// writes that record and drops it from the cache. Identifier 0 is refused as a standard
		/// tolerance.
		/// </summary>
		[EZMethodInfo("Deleting a tolerance")]
		public EZRC DeleteTolerance()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				if (TolIdentID == 0)
				{
					ezDB.Errors.Add(
						MethodBase.GetCurrentMethod(),
						String.Format("Cannot delete a statndard tolerance."),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// the loading of all data at once (one database call).
				if (!HaveAllData)
				{
					ezrc = Build(ezDB);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(
							MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				// delete the tolitems
				ArrayList tolItems;
				// Items are deleted in turn, and the first failure stops the method. The items
				// already deleted stay deleted and the tolerance itself is left unchanged.
				ezrc = TolItemData.Get(_ezDB, EzDataValue, TolIdentID, out tolItems);
				for (int indexTolItem = 0; indexTolItem < tolItems.Count; indexTolItem++)
				{
					TolItemData tolItemData = (TolItemData)tolItems[indexTolItem];
					ezrc = tolItemData.DeleteTolItem();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(
							MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				// now delete the tolerance
				if (_allToleranceDatasHT.ContainsKey(EzDataValue))
				{
					// The cached instance for this pair is the one updated, which may be a
					// different object from this one. When the pair is not cached, nothing is
					// written and the last item result is returned.
					Hashtable toleranceDatas = (Hashtable)_allToleranceDatasHT[EzDataValue];
					if (toleranceDatas.ContainsKey(TolIdentID))
					{
						ToleranceData toleranceData = (ToleranceData)toleranceDatas[TolIdentID];
						// Only the cached instance's working record is changed; its snapshot and
						// dirty flag stay as they were.
						toleranceData._sTolerance.deletedFlag = 1;
						toleranceData._sTolerance.dateTime = DateTime.Now.Ticks;
						ezrc = _ezDB.PutTolerance(ref toleranceData._sTolerance);
						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(
								MethodBase.GetCurrentMethod(),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// Removed only after a successful write, so a failed write keeps the
						// record findable through Get.
						toleranceDatas.Remove(TolIdentID);
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(
					MethodBase.GetCurrentMethod(),
					String.Format("Date: {0}, EzDataValue: {1}, Identifier: {2}", "-", ((EzDataValues)_sToleranceOrig.ezDataValueID).ToString(), _sToleranceOrig.tolIdentID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion
	}
}

/*
 * Holds one history-data filter: a record type, use and aggregate settings, and a Hashtable of
 * selected ids. GetPossibleSelections queries the database for records of the filter's type active
 * between two dates and turns the result into an id-to-display-name table. For pen groups and
 * ingredient groups it also adds extra entries whose keys are negated ids or offsets from
 * int.MinValue and whose names end in asterisks. AddSelection, RemoveSelection and ClearSelections
 * edit the selected-id table, and failures are logged to the database error list and reported
 * through EZRC codes rather than thrown.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class HdFilter
	{
		private EzDB _ezDB;

		/// <summary>
		/// Starts as Pen, while _use and _aggregate start at their enum defaults.
		/// </summary>
		private HdFilterType _type = HdFilterType.Pen;

		private HdFilterUse _use;

		private HdFilterAggregate _aggregate;

		/// <summary>
		/// Keys are selected ids; AddSelection stores 0 as every value, so only presence matters.
		/// The Selections setter can replace the whole table.
		/// </summary>
		private Hashtable _selections = new Hashtable();

		/// <summary>
		/// Chooses which query and name-building branch GetPossibleSelections runs.
		/// </summary>
		public HdFilterType Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		/// <summary>
		/// Use and Aggr are only stored and returned here; nothing in this class reads them.
		/// </summary>
		public HdFilterUse Use
		{
			get
			{
				return _use;
			}
			set
			{
				_use = value;
			}
		}

		public HdFilterAggregate Aggr
		{
			get
			{
				return _aggregate;
			}
			set
			{
				_aggregate = value;
			}
		}

		public Hashtable Selections
		{
			get
			{
				return _selections;
			}
			set
			{
				_selections = value;
			}
		}

		/// <summary>
		/// The database kept here is used only for error logging by the selection methods.
		/// </summary>
		public HdFilter(EzDB ezDB)
		{
			_ezDB = ezDB;
		}

		/// <summary>
		/// Queries and error logging use the ezDB argument, not the field set in the constructor. A
		/// type with no case leaves the table empty and returns Successful, and after a failed
		/// query the out table holds whatever the query left in it.
		/// </summary>
		public EZRC GetPossibleSelections(EzDB ezDB, DateTime startDate, DateTime endDate, out Hashtable possSelections)
		{
			possSelections = new Hashtable();
			EZRC ezrc = EZRC.Successful;
			try
			{
				switch (_type)
				{
				case HdFilterType.Pen:
				{
					ezrc = ezDB.GetPenRecs_LastActive(startDate, endDate, out possSelections, true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Keys are copied first because assigning into a Hashtable while enumerating
					// its Keys would invalidate the enumerator and throw; each key is cast to int,
					// so the query must key its table by int.
					ArrayList keys = new ArrayList(possSelections.Keys);
					for (int i = 0; i < keys.Count; i++)
					{
						int key = (int)keys[i];
						string name = ((sPen)possSelections[key]).name;
						possSelections[key] = name;
					}
					break;
				}
				case HdFilterType.PenGrp:
				{
					ezrc = ezDB.GetPenGroupRecs_LastActive(startDate, endDate, out possSelections, true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList keys = new ArrayList(possSelections.Keys);
					for (int j = 0; j < keys.Count; j++)
					{
						int key = (int)keys[j];
						sPenGroup sPenGroup = (sPenGroup)possSelections[key];
						string grpName = sPenGroup.name;
						// Bulk-tank pen groups get three asterisks after their name.
						if (sPenGroup.bulkTankFlag == 1)
						{
							grpName += "***";
						}
						possSelections[key] = grpName;
					}
					Hashtable mixRtns;
					ezrc = ezDB.GetRtnRecs_LastActive(startDate, endDate, RationType.Mix, out mixRtns, true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Mix rations go in under negated ids, e.g. ration 12 becomes key -12, beside
					// the positive pen-group ids and with a "**" suffix; an existing key is never
					// overwritten.
					ArrayList rtnIds = new ArrayList(mixRtns.Keys);
					for (int k = 0; k < rtnIds.Count; k++)
					{
						int rtnId = (int)rtnIds[k];
						string rtnName = ((sRtn)mixRtns[rtnId]).name + "**";
						if (!possSelections.ContainsKey(rtnId * -1))
						{
							possSelections.Add(rtnId * -1, rtnName);
						}
					}
					// Pen classifications are keyed int.MinValue + value, e.g. value 3 gives
					// -2,147,483,645, at the very bottom of the key range. Only classifications
					// whose attribute is viewable are listed, each with a "*" suffix.
					Array values = Enum.GetValues(typeof(PenClassification));
					// The two bulk-tank classifications get "***" in place of "*".
					int bulkTankKey = int.MinValue + (int)PenClassification.BulkTank;
					int hospBulkTankKey = int.MinValue + (int)PenClassification.AllHosp;
					int i = 0;
					while (i < values.Length)
					{
						int classValue = (int)values.GetValue(i);
						int classKey = int.MinValue + classValue;
						if (CustomAttrib.GetPenClassificationAttribute((PenClassification)classValue).IsViewable)
						{
							string className = CustomAttrib.GetPenClassificationAttribute((PenClassification)classValue).Name + "*";
							if (classKey == bulkTankKey || classKey == hospBulkTankKey)
							{
								className += "**";
							}
							if (!possSelections.ContainsKey(classKey))
							{
								possSelections.Add(classKey, className);
							}
						}
						i++;
					}
					break;
				}
				case HdFilterType.Fdng:
				{
					ezrc = ezDB.GetFdngRecs_LastActive(startDate, endDate, out possSelections, true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList keys = new ArrayList(possSelections.Keys);
					for (int i = 0; i < keys.Count; i++)
					{
						int key = (int)keys[i];
						string name = ((sFdng)possSelections[key]).name;
						possSelections[key] = name;
					}
					break;
				}
				case HdFilterType.Ingr:
				{
					ezrc = ezDB.GetIngrRecs_LastActive(startDate, endDate, out possSelections, true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList keys = new ArrayList(possSelections.Keys);
					for (int i = 0; i < keys.Count; i++)
					{
						int key = (int)keys[i];
						string name = ((sIngr)possSelections[key]).name;
						possSelections[key] = name;
					}
					break;
				}
				case HdFilterType.IngrGrp:
				{
					ezrc = ezDB.GetIngrGrpRecs_LasActive(startDate, endDate, out possSelections, false);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList keys = new ArrayList(possSelections.Keys);
					for (int n = 0; n < keys.Count; n++)
					{
						int key = (int)keys[n];
						string name = ((sIngrGroup)possSelections[key]).name;
						possSelections[key] = name;
					}
					// Ingredient categories get the same int.MinValue + value keys, viewable
					// filter and "*" suffix as pen classifications.
					Array values = Enum.GetValues(typeof(IngrCategory));
					int i = 0;
					while (i < values.Length)
					{
						int categoryValue = (int)values.GetValue(i);
						int categoryKey = int.MinValue + categoryValue;
						if (CustomAttrib.GetIngrCategoryAttribute((IngrCategory)categoryValue).IsViewable)
						{
							string categoryName = CustomAttrib.GetIngrCategoryAttribute((IngrCategory)categoryValue).Name + "*";
							if (!possSelections.ContainsKey(categoryKey))
							{
								possSelections.Add(categoryKey, categoryName);
							}
						}
						i++;
					}
					break;
				}
				case HdFilterType.Rtn:
				{
					ezrc = ezDB.GetRtnRecs_LastActive(startDate, endDate, RationType.All, out possSelections, true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList keys = new ArrayList(possSelections.Keys);
					for (int i = 0; i < keys.Count; i++)
					{
						int key = (int)keys[i];
						string name = ((sRtn)possSelections[key]).name;
						possSelections[key] = name;
					}
					break;
				}
				case HdFilterType.Load:
				{
					ezrc = ezDB.GetLoadTgtRecs_LastActive(startDate, endDate, out possSelections, true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList keys = new ArrayList(possSelections.Keys);
					for (int i = 0; i < keys.Count; i++)
					{
						int key = (int)keys[i];
						string name = ((sLoadTgt)possSelections[key]).name;
						possSelections[key] = name;
					}
					break;
				}
				case HdFilterType.Feeder:
				{
					ezrc = ezDB.GetUserRecs_LastActive(startDate, endDate, out possSelections, false, true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList keys = new ArrayList(possSelections.Keys);
					for (int i = 0; i < keys.Count; i++)
					{
						int key = (int)keys[i];
						string name = ((sUser)possSelections[key]).name;
						possSelections[key] = name;
					}
					break;
				}
				case HdFilterType.Mixer:
				{
					ezrc = ezDB.GetMixerRecs_LastActive(startDate, endDate, out possSelections, true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList keys = new ArrayList(possSelections.Keys);
					for (int i = 0; i < keys.Count; i++)
					{
						int key = (int)keys[i];
						string name = ((sMixer)possSelections[key]).name;
						possSelections[key] = name;
					}
					break;
				}
				}
			}
			catch (Exception ex)
			{
				// An exception yields Failed, with possSelections left as it was when the throw
				// happened.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// A duplicate id is logged as critical with the current stack trace and returns
		/// RequestNotSuccessful, leaving the table unchanged.
		/// </summary>
		public EZRC AddSelection(int id)
		{
			EZRC result = EZRC.Successful;
			try
			{
				if (!_selections.ContainsKey(id))
				{
					_selections.Add(id, 0);
				}
				else
				{
					_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Already exists.  ID: {0}", id), EZErrorLevel.cCritical);
					result = EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception ex)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("ID: {0}", id), ex, EZErrorLevel.bException);
				result = EZRC.Failed;
			}
			return result;
		}

		public EZRC RemoveSelection(int id)
		{
			EZRC result = EZRC.Successful;
			try
			{
				// Removing an id that is not selected is logged and returns RequestNotSuccessful
				// instead of being ignored.
				if (_selections.ContainsKey(id))
				{
					_selections.Remove(id);
				}
				else
				{
					_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Data not found.  ID: {0}", id), EZErrorLevel.cCritical);
					result = EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception ex)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				result = EZRC.Failed;
			}
			return result;
		}

		public EZRC ClearSelections()
		{
			EZRC result = EZRC.Successful;
			try
			{
				// If Selections was set to null, the call throws here and the catch reports
				// Failed.
				_selections.Clear();
			}
			catch (Exception ex)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				result = EZRC.Failed;
			}
			return result;
		}
	}
}

using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// A report filter in which Type picks the record kind and Selections holds the chosen ids as
	/// keys.
	/// </summary>
	public class HdFilter
	{
		private EzDB _ezDB;

		private HdFilterType _type = HdFilterType.Pen;

		private HdFilterUse _use;

		private HdFilterAggregate _aggregate;

		/// <summary>
		/// Keys are ids. Values added by AddSelection are always 0.
		/// </summary>
		private Hashtable _selections = new Hashtable();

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

		public HdFilter(EzDB ezDB)
		{
			_ezDB = ezDB;
		}

		/// <summary>
		/// Returns id-to-name pairs for the records of Type active between startDate and endDate. A
		/// Type with no matching case returns an empty table and Successful. This uses the ezDB
		/// argument, not the one passed to the constructor.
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
					// Keys are copied first because assigning into the Hashtable while enumerating
					// its own Keys would invalidate the enumerator. Each struct value is then
					// replaced by its name.
					ArrayList arrayList = new ArrayList(possSelections.Keys);
					for (int i = 0; i < arrayList.Count; i++)
					{
						int key = (int)arrayList[i];
						string value = ((sPen)possSelections[key]).name;
						possSelections[key] = value;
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
					ArrayList arrayList2 = new ArrayList(possSelections.Keys);
					for (int j = 0; j < arrayList2.Count; j++)
					{
						int key2 = (int)arrayList2[j];
						sPenGroup sPenGroup = (sPenGroup)possSelections[key2];
						string grpName = sPenGroup.name;
						// The "***" suffix marks bulk-tank groups in the list.
						if (sPenGroup.bulkTankFlag == 1)
						{
							grpName += "***";
						}
						possSelections[key2] = grpName;
					}
					Hashtable hashtable;
					ezrc = ezDB.GetRtnRecs_LastActive(startDate, endDate, RationType.Mix, out hashtable, true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList arrayList3 = new ArrayList(hashtable.Keys);
					for (int k = 0; k < arrayList3.Count; k++)
					{
						int rtnId = (int)arrayList3[k];
						// Mix rations join the same table under negated ids with a "**" suffix,
						// which keeps them apart from the positive group ids.
						string rtnName = ((sRtn)hashtable[rtnId]).name + "**";
						// Hashtable.Add throws on a duplicate key, so an entry already present is
						// kept. For example, a ration id 0 would meet group id 0.
						if (!possSelections.ContainsKey(rtnId * -1))
						{
							possSelections.Add(rtnId * -1, rtnName);
						}
					}
					Array values = Enum.GetValues(typeof(PenClassification));
					// These are int.MinValue + 14 and int.MinValue + 15. Those two classifications
					// get "***" in place of "*".
					int bulkTankKey = -2147483634;
					int hospBulkTankKey = -2147483633;
					int i = 0;
					while (i < values.Length)
					{
						int classValue = (int)values.GetValue(i);
						// Classifications are keyed at int.MinValue plus their enum value, and
						// only viewable ones are listed.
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
					ArrayList arrayList4 = new ArrayList(possSelections.Keys);
					for (int l = 0; l < arrayList4.Count; l++)
					{
						int key3 = (int)arrayList4[l];
						string value2 = ((sFdng)possSelections[key3]).name;
						possSelections[key3] = value2;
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
					ArrayList arrayList5 = new ArrayList(possSelections.Keys);
					for (int m = 0; m < arrayList5.Count; m++)
					{
						int key4 = (int)arrayList5[m];
						string value3 = ((sIngr)possSelections[key4]).name;
						possSelections[key4] = value3;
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
					ArrayList arrayList6 = new ArrayList(possSelections.Keys);
					for (int n = 0; n < arrayList6.Count; n++)
					{
						int key5 = (int)arrayList6[n];
						string value4 = ((sIngrGroup)possSelections[key5]).name;
						possSelections[key5] = value4;
					}
					Array values2 = Enum.GetValues(typeof(IngrCategory));
					int i = 0;
					while (i < values2.Length)
					{
						int categoryValue = (int)values2.GetValue(i);
						// Categories use the same int.MinValue-plus-value keys with a "*" suffix,
						// and only viewable ones are listed.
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
					ArrayList arrayList7 = new ArrayList(possSelections.Keys);
					for (int i = 0; i < arrayList7.Count; i++)
					{
						int key6 = (int)arrayList7[i];
						string value6 = ((sRtn)possSelections[key6]).name;
						possSelections[key6] = value6;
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
					ArrayList arrayList8 = new ArrayList(possSelections.Keys);
					for (int i = 0; i < arrayList8.Count; i++)
					{
						int key7 = (int)arrayList8[i];
						string value7 = ((sLoadTgt)possSelections[key7]).name;
						possSelections[key7] = value7;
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
					ArrayList arrayList9 = new ArrayList(possSelections.Keys);
					for (int i = 0; i < arrayList9.Count; i++)
					{
						int key8 = (int)arrayList9[i];
						string value8 = ((sUser)possSelections[key8]).name;
						possSelections[key8] = value8;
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
					ArrayList arrayList10 = new ArrayList(possSelections.Keys);
					for (int i = 0; i < arrayList10.Count; i++)
					{
						int key9 = (int)arrayList10[i];
						string value9 = ((sMixer)possSelections[key9]).name;
						possSelections[key9] = value9;
					}
					break;
				}
				}
			}
			catch (Exception ex)
			{
				// possSelections may hold a partly built table at this point.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// A duplicate id is logged and returns RequestNotSuccessful, leaving the table unchanged.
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

		/// <summary>
		/// Removing an id that is not present is logged and returns RequestNotSuccessful.
		/// </summary>
		public EZRC RemoveSelection(int id)
		{
			EZRC result = EZRC.Successful;
			try
			{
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

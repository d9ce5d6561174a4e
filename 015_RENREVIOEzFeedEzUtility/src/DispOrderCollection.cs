/*
 * Keeps a list of IDispOrder records and gives them integer display-order values with wide gaps,
 * so a record can be placed between two others by taking a midpoint instead of renumbering the
 * whole list. Add copies each record's stored DispOrder into DispOrderTmp, and every later
 * calculation and comparison works on DispOrderTmp. Save copies changed working values back and
 * writes them through UpdateDb. GetDispOrder and Reorder sort first, call Respace when no gap is
 * left, and then compute a value from the neighbours at the requested position, while Compare
 * orders the list by working value or by name depending on the database sort settings.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Acts as its own IComparer so Sort can pass this to ArrayList.Sort; Compare reads
	/// _bForceDispOrderSort and the database settings on every call.
	/// </summary>
	public class DispOrderCollection : IComparer, ICollection
	{
		/// <summary>
		/// Holds the records in their current sorted order; Objects hands out this same list, so
		/// items added through it skip the DispOrderTmp copy done in Add.
		/// </summary>
		private ArrayList _alObjects = new ArrayList();
		/// <summary>
		/// When true, Compare orders by DispOrderTmp whatever the sort option setting is.
		/// </summary>
		private bool _bForceDispOrderSort;
		private EzDB _ezDB;

		/// <summary>
		/// Every element of objs must implement IDispOrder, since the foreach cast throws
		/// InvalidCastException otherwise; going through Add starts each working value equal to the
		/// stored one.
		/// </summary>
		public DispOrderCollection(EzDB ezDB, ArrayList objs)
		{
			_ezDB = ezDB;
			foreach (IDispOrder iDispOrder in objs)
			{
				Add(iDispOrder);
			}
		}

		public bool ForceDispOrderSort
		{
			get
			{
				return _bForceDispOrderSort;
			}
			set
			{
				_bForceDispOrderSort = value;
			}
		}

		[EZMethodInfo("Adding display order values.")]
		public void Add(IDispOrder iDispOrder)
		{
			// Seeding the working value from the stored one means Save writes only records whose
			// working value was changed afterwards.
			iDispOrder.DispOrderTmp = iDispOrder.DispOrder;
			_alObjects.Add(iDispOrder);
		}

		[EZMethodInfo("Sorting display order information.")]
		public void Sort()
		{
			// With an alphanumeric sort option this order is by name, and the positions used by
			// GetDispOrder and Reorder follow whatever order Compare produced.
			_alObjects.Sort(this);
		}

		[EZMethodInfo("Respacing the display order values")]
		public EZRC Respace()
		{
			EZRC result = EZRC.Successful;
			try
			{
				Sort();
				// Renumbers in sorted order as 2,000,000, 4,000,000 and so on; for 1000 records
				// the top value is 2,000,000,000, below int.MaxValue. Above 1000 the step shrinks:
				// 2000 records give 2147483647 / 2010 = 1,068,399 and a top value of
				// 2,136,798,000. Only working values change here.
				int num = 2000000;
				if (_alObjects.Count > 1000)
				{
					num = int.MaxValue / (_alObjects.Count + 10);
				}
				for (int i = 0; i < _alObjects.Count; i++)
				{
					IDispOrder iDispOrder = (IDispOrder)_alObjects[i];
					iDispOrder.DispOrderTmp = (i + 1) * num;
				}
			}
			catch (Exception ex)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				result = EZRC.Failed;
			}
			return result;
		}

		[EZMethodInfo("Saving changed display order information.")]
		public EZRC Save()
		{
			EZRC result = EZRC.Successful;
			try
			{
				// Records are written one at a time; when an UpdateDb fails the loop stops, so
				// earlier records stay written and later ones keep unsaved working values.
				foreach (object obj in _alObjects)
				{
					IDispOrder iDispOrder = (IDispOrder)obj;
					if (iDispOrder.DispOrder != iDispOrder.DispOrderTmp)
					{
						// DispOrder is set before UpdateDb runs, so after a failed write the
						// object still holds the new value.
						iDispOrder.DispOrder = iDispOrder.DispOrderTmp;
						result = iDispOrder.UpdateDb(UpdateRec.Always);
						if (result != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
				}
			}
			catch (Exception ex)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				result = EZRC.Failed;
			}
			return result;
		}

		[EZMethodInfo("Retrieving a new display order value.")]
		public EZRC GetDispOrder(int insertPos, out int newDispOrder)
		{
			newDispOrder = 0;
			EZRC result = EZRC.Successful;
			try
			{
				int prevDispOrder = 0;
				int nextDispOrder = 0;
				bool mustRespace = false;
				// insertPos indexes the sorted list: 0 or less means before the first record,
				// Count or more means after the last, and anything else means between insertPos -
				// 1 and insertPos.
				Sort();
				// This first pass only decides whether a respace is needed; the neighbours are
				// read again below because Respace changes them.
				if (_alObjects.Count == 1)
				{
					if (insertPos <= 0)
					{
						nextDispOrder = ((IDispOrder)_alObjects[0]).DispOrderTmp;
						if (nextDispOrder < 1)
						{
							mustRespace = true;
						}
					}
				}
				else if (_alObjects.Count > 1)
				{
					if (insertPos <= 0)
					{
						nextDispOrder = ((IDispOrder)_alObjects[0]).DispOrderTmp;
						if (nextDispOrder < 1)
						{
							mustRespace = true;
						}
					}
					else if (insertPos >= _alObjects.Count)
					{
						prevDispOrder = ((IDispOrder)_alObjects[_alObjects.Count - 1]).DispOrderTmp;
						// A last value within 1 of int.MaxValue leaves no room to append after it.
						if (prevDispOrder >= int.MaxValue - 1)
						{
							mustRespace = true;
						}
					}
					else
					{
						prevDispOrder = ((IDispOrder)_alObjects[insertPos - 1]).DispOrderTmp;
						nextDispOrder = ((IDispOrder)_alObjects[insertPos]).DispOrderTmp;
						// Neighbours less than two apart leave no room for a midpoint.
						if (nextDispOrder - prevDispOrder < 2)
						{
							mustRespace = true;
						}
					}
				}
				if (mustRespace)
				{
					result = Respace();
					if (result != EZRC.Successful)
					{
						_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				// An empty list gets 2,000,000, the same value Respace gives the first record.
				if (_alObjects.Count == 0)
				{
					newDispOrder = 2000000;
				}
				else if (_alObjects.Count == 1)
				{
					if (insertPos <= 0)
					{
						nextDispOrder = ((IDispOrder)_alObjects[0]).DispOrderTmp;
						// Halving places the new value before the first record, e.g. 2,000,000
						// gives 1,000,000.
						newDispOrder = nextDispOrder / 2;
					}
					else
					{
						prevDispOrder = ((IDispOrder)_alObjects[0]).DispOrderTmp;
						newDispOrder = prevDispOrder + 2000000;
						// Adding 2,000,000 near the top would overflow, so the value goes halfway
						// to int.MaxValue instead: a last value of 2,146,000,000 gives
						// 2,146,000,000 + 1,483,647 / 2 = 2,146,741,823.
						if (prevDispOrder > int.MaxValue - 2000000)
						{
							newDispOrder = prevDispOrder + (int.MaxValue - prevDispOrder) / 2;
						}
					}
				}
				else if (insertPos <= 0)
				{
					nextDispOrder = ((IDispOrder)_alObjects[0]).DispOrderTmp;
					newDispOrder = nextDispOrder / 2;
				}
				else if (insertPos >= _alObjects.Count)
				{
					prevDispOrder = ((IDispOrder)_alObjects[_alObjects.Count - 1]).DispOrderTmp;
					newDispOrder = prevDispOrder + 2000000;
					if (prevDispOrder > int.MaxValue - 2000000)
					{
						newDispOrder = prevDispOrder + (int.MaxValue - prevDispOrder) / 2;
					}
				}
				else
				{
					prevDispOrder = ((IDispOrder)_alObjects[insertPos - 1]).DispOrderTmp;
					nextDispOrder = ((IDispOrder)_alObjects[insertPos]).DispOrderTmp;
					// The midpoint is taken as prevDispOrder + (nextDispOrder - prevDispOrder) / 2
					// rather than (prevDispOrder + nextDispOrder) / 2, whose sum can overflow. For
					// example, 2,000,000 and 4,000,000 give 3,000,000.
					newDispOrder = prevDispOrder + (nextDispOrder - prevDispOrder) / 2;
				}
			}
			catch (Exception ex)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				result = EZRC.Failed;
			}
			return result;
		}

		[EZMethodInfo("Reordering display order information.")]
		public EZRC Reorder(int oldIndex, int newIndex)
		{
			EZRC result = EZRC.Successful;
			try
			{
				int num = 0;
				// The moved record still occupies oldIndex, so a forward move targets one slot
				// further: moving A from 0 to 2 in A,B,C,D asks for a value between C and D, and
				// after the final Sort the order is B,C,A,D with A at index 2.
				if (oldIndex < newIndex)
				{
					newIndex++;
				}
				result = GetDispOrder(newIndex, out num);
				if (result != EZRC.Successful)
				{
					return EZRC.RequestNotSuccessful;
				}
				// Only the moved record is written here; if GetDispOrder had to respace, the other
				// records' new working values reach the database only through Save.
				IDispOrder iDispOrder = (IDispOrder)_alObjects[oldIndex];
				iDispOrder.DispOrderTmp = num;
				result = iDispOrder.UpdateDb(UpdateRec.Always);
				if (result != EZRC.Successful)
				{
					_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Re-sorting brings list positions in line with the new value, so later indexes
				// refer to the new order.
				Sort();
			}
			catch (Exception ex)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				result = EZRC.Failed;
			}
			return result;
		}

		public int Compare(object x, object y)
		{
			// Sort option 0 or ForceDispOrderSort gives plain numeric order by working value.
			if (_bForceDispOrderSort || _ezDB.Settings.sortOption == 0)
			{
				return CompareDispOrder(((IDispOrder)x).DispOrderTmp, ((IDispOrder)y).DispOrderTmp);
			}
			// Otherwise the setting is read as AlphaNumSortOptions flags, and a set flag switches
			// to name order only when x is the matching record type or a DispOrderWrapper tagged
			// with it. The type of y is not checked, Premix matches only PreData itself, and a
			// record type whose flag is clear falls back to working-value order.
			AlphaNumSortOptions alphaNumSortOptions = (AlphaNumSortOptions)_ezDB.Settings.sortOption;
			if ((alphaNumSortOptions & AlphaNumSortOptions.Ingredient) == AlphaNumSortOptions.Ingredient && (x is IngrData || (x is DispOrderWrapper && ((DispOrderWrapper)x).Type == EzRecType.Ingr)))
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			if ((alphaNumSortOptions & AlphaNumSortOptions.Pen) == AlphaNumSortOptions.Pen && (x is PenTgtData || (x is DispOrderWrapper && ((DispOrderWrapper)x).Type == EzRecType.Pen)))
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			if ((alphaNumSortOptions & AlphaNumSortOptions.Feeding) == AlphaNumSortOptions.Feeding && (x is FdngData || (x is DispOrderWrapper && ((DispOrderWrapper)x).Type == EzRecType.Fdng)))
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			if ((alphaNumSortOptions & AlphaNumSortOptions.Ration) == AlphaNumSortOptions.Ration && (x is RtnData || (x is DispOrderWrapper && ((DispOrderWrapper)x).Type == EzRecType.Rtn)))
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			if ((alphaNumSortOptions & AlphaNumSortOptions.Load) == AlphaNumSortOptions.Load && (x is LoadTgtData || (x is DispOrderWrapper && ((DispOrderWrapper)x).Type == EzRecType.LoadTgt)))
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			if ((alphaNumSortOptions & AlphaNumSortOptions.Premix) == AlphaNumSortOptions.Premix && x is PreData)
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			if ((alphaNumSortOptions & AlphaNumSortOptions.Mixer) == AlphaNumSortOptions.Mixer && (x is MixerData || (x is DispOrderWrapper && ((DispOrderWrapper)x).Type == EzRecType.Mixer)))
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			if ((alphaNumSortOptions & AlphaNumSortOptions.User) == AlphaNumSortOptions.User && (x is UserData || (x is DispOrderWrapper && ((DispOrderWrapper)x).Type == EzRecType.User)))
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			if ((alphaNumSortOptions & AlphaNumSortOptions.Device) == AlphaNumSortOptions.Device && (x is DeviceData || (x is DispOrderWrapper && ((DispOrderWrapper)x).Type == EzRecType.Device)))
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			if ((alphaNumSortOptions & AlphaNumSortOptions.Broker) == AlphaNumSortOptions.Broker && (x is BrokerData || (x is DispOrderWrapper && ((DispOrderWrapper)x).Type == EzRecType.Broker)))
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			if ((alphaNumSortOptions & AlphaNumSortOptions.Contract) == AlphaNumSortOptions.Contract && (x is ContractData || (x is DispOrderWrapper && ((DispOrderWrapper)x).Type == EzRecType.Contract)))
			{
				return CompareAlphaNumeric(((IDispOrder)x).Name, ((IDispOrder)y).Name);
			}
			return CompareDispOrder(((IDispOrder)x).DispOrderTmp, ((IDispOrder)y).DispOrderTmp);
		}

		private static int CompareDispOrder(int value1, int value2)
		{
			if (value1 < value2)
			{
				return -1;
			}
			if (value1 > value2)
			{
				return 1;
			}
			return 0;
		}

		public static int CompareAlphaNumeric(string s1, string s2)
		{
			// Null sorts before any string, and empty before any non-empty one.
			if (s1 == null && s2 == null)
			{
				return 0;
			}
			if (s1 == null)
			{
				return -1;
			}
			if (s2 == null)
			{
				return 1;
			}
			if (s1.Length <= 0 && s2.Length <= 0)
			{
				return 0;
			}
			if (s1.Length <= 0)
			{
				return -1;
			}
			if (s2.Length <= 0)
			{
				return 1;
			}
			// A string starting with neither a letter nor a digit sorts before one that starts
			// with either.
			bool flag = char.IsLetterOrDigit(s1[0]);
			bool flag2 = char.IsLetterOrDigit(s2[0]);
			if (flag && !flag2)
			{
				return 1;
			}
			if (!flag && flag2)
			{
				return -1;
			}
			int i1 = 0;
			int i = 0;
			int cmp = 0;
			// Walks both strings together until s2 runs out; reaching the final return means s1
			// still has characters left, so the longer string sorts after.
			while (i < s2.Length)
			{
				char c = s1[i1];
				char c2 = s2[i];
				flag = char.IsDigit(c);
				flag2 = char.IsDigit(c2);
				if (!flag && !flag2)
				{
					bool cIsLetter = char.IsLetter(c);
					bool c2IsLetter = char.IsLetter(c2);
					if (cIsLetter && c2IsLetter)
					{
						// Letters compare case-insensitively, by the char value of their
						// upper-case forms.
						cmp = char.ToUpper(c).CompareTo(char.ToUpper(c2));
						if (cmp != 0)
						{
							return cmp;
						}
					}
					else if (!cIsLetter && !c2IsLetter)
					{
						cmp = c.CompareTo(c2);
						if (cmp != 0)
						{
							return cmp;
						}
					}
					else
					{
						if (!cIsLetter && c2IsLetter)
						{
							return -1;
						}
						if (cIsLetter && !c2IsLetter)
						{
							return 1;
						}
					}
				}
				else if (flag && flag2)
				{
					// Digit runs compare as numbers, so "Pen2" sorts before "Pen10"; CompareNum
					// moves both indexes to the last digit of each run, and the increments below
					// step past it.
					cmp = DispOrderCollection.CompareNum(s1, ref i1, s2, ref i);
					if (cmp != 0)
					{
						return cmp;
					}
				}
				else
				{
					// At the same position a digit sorts before a non-digit.
					if (flag)
					{
						return -1;
					}
					if (flag2)
					{
						return 1;
					}
				}
				i1++;
				i++;
				if (i1 >= s1.Length && i >= s2.Length)
				{
					return 0;
				}
				if (i1 >= s1.Length)
				{
					return -1;
				}
			}
			return 1;
		}

		private static int CompareNum(string s1, ref int i1, string s2, ref int i2)
		{
			// ScanNumEnd sets i5/i6 to the index just after each digit run and i3/i4 to its first
			// non-zero digit, so leading zeros are ignored when values are compared.
			int i3 = i1;
			int i4 = i2;
			int i5 = i1;
			int i6 = i2;
			DispOrderCollection.ScanNumEnd(s1, i1, ref i5, ref i3);
			DispOrderCollection.ScanNumEnd(s2, i2, ref i6, ref i4);
			int start1 = i1;
			i1 = i5 - 1;
			int start2 = i2;
			i2 = i6 - 1;
			int sigLen1 = i5 - i3;
			int sigLen2 = i6 - i4;
			// With leading zeros removed, more significant digits means a larger number.
			if (sigLen1 < sigLen2)
			{
				return -1;
			}
			if (sigLen1 > sigLen2)
			{
				return 1;
			}
			int pos1 = i3;
			int pos2 = i4;
			// Runs of equal significant length compare digit by digit from the most significant
			// end.
			while (pos1 <= i1)
			{
				int cmp = s1[pos1].CompareTo(s2[pos2]);
				if (cmp != 0)
				{
					return cmp;
				}
				pos1++;
				pos2++;
			}
			int len1 = i5 - start1;
			int len2 = i6 - start2;
			// Numerically equal runs are ordered by leading zeros, the run with more of them
			// first, so "007" sorts before "7".
			if (len1 == len2)
			{
				return 0;
			}
			if (len1 > len2)
			{
				return -1;
			}
			return 1;
		}

		private static void ScanNumEnd(string s, int start, ref int end, ref int nzStart)
		{
			// Expects s[start] to be a digit. For "0052x" from 0, nzStart ends at 2 and end at 4,
			// and zeros after the first non-zero digit are not skipped; for an all-zero run such
			// as "000", nzStart equals end.
			nzStart = start;
			end = start;
			bool flag = true;
			while (char.IsDigit(s, end))
			{
				if (flag && s[end].Equals('0'))
				{
					nzStart++;
				}
				else
				{
					flag = false;
				}
				end++;
				if (end >= s.Length)
				{
					break;
				}
			}
		}

		public IDispOrder this[int displayIndex]
		{
			get
			{
				if (displayIndex < 0 || displayIndex >= Count)
				{
					throw new ArgumentOutOfRangeException(string.Format("InvalidArgument {0}", new object[]
					{
						"displayIndex",
						displayIndex.ToString()
					}));
				}
				return (IDispOrder)_alObjects[displayIndex];
			}
			set
			{
				if (displayIndex < 0 || displayIndex >= Count)
				{
					throw new ArgumentOutOfRangeException(string.Format("InvalidArgument {0}", new object[]
					{
						"displayIndex",
						displayIndex.ToString()
					}));
				}
				// Unlike Add, replacing an element neither re-sorts nor copies DispOrder into
				// DispOrderTmp.
				_alObjects.RemoveAt(displayIndex);
				_alObjects.Insert(displayIndex, value);
			}
		}

		public ArrayList Objects
		{
			get
			{
				return _alObjects;
			}
		}

		public bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		public int Count
		{
			get
			{
				return _alObjects.Count;
			}
		}

		public void CopyTo(Array array, int index)
		{
			if (Count <= 0)
			{
				return;
			}
			for (int i = 0; i < Count; i++)
			{
				array.SetValue(this[i], index);
				index++;
			}
		}

		public object SyncRoot
		{
			get
			{
				return null;
			}
		}

		public IEnumerator GetEnumerator()
		{
			// Enumerates a snapshot array, so changing the collection inside a foreach neither
			// affects nor breaks the loop.
			IDispOrder[] array = new IDispOrder[Count];
			CopyTo(array, 0);
			return array.GetEnumerator();
		}
	}
}

/*
 * Typed wrapper over CollectionWithEvents's List for SelGuEntry items; the indexer casts with as,
 * so an item of another type reads as null, and IndexOf searches InnerList rather than List.
 */
using System;

namespace RENREVIO.Common.Collections
{
	#region SelGuEntryCollection

	public class SelGuEntryCollection : CollectionWithEvents
	{
		public SelGuEntry this[int index]
		{
			get
			{
				return List[index] as SelGuEntry;
			}
		}

		public int Add(SelGuEntry value)
		{
			return List.Add(value);
		}
		public void Remove(SelGuEntry value)
		{
			List.Remove(value);
		}
		public void Insert(int index, SelGuEntry value)
		{
			List.Insert(index, value);
		}
		public bool Contains(SelGuEntry value)
		{
			return List.Contains(value);
		}

		public int IndexOf(SelGuEntry value)
		{
			return InnerList.IndexOf(value);
		}
	}

	#endregion
}

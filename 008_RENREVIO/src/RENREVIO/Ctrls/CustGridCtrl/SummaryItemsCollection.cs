/*
 * Keeps the summary rows of one owner, either a GridCtrl or a GridViewItem, and mirrors every add,
 * insert, remove and clear into that owner's row list (Items or EmbeddedItems) as well as into
 * this collection's own List. Add and Insert stamp each row with this collection's SummaryLocation
 * and set IsSummaryItem, and the placement code depends on that flag to find where the summary
 * block starts or ends. Bottom rows are placed after the owner's ordinary rows, and other
 * locations go at the top behind any summary rows already there. Clearing also takes the rows out
 * of the grid's SortGroup lists.
 */
using System;
using System.Collections;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Summary description for SummaryItemsCollection.
	/// </summary>
	public class SummaryItemsCollection :  CollectionWithEvents
	{
		/// <summary>
		/// Holds either a GridCtrl or a GridViewItem, depending on which constructor ran, and every
		/// method branches on its runtime type.
		/// </summary>
		private object			_owner;
		private SummaryLocation _summaryLocation;

		internal SummaryItemsCollection(GridCtrl owner, SummaryLocation summaryLocation)
		{
			_owner = owner;
			_summaryLocation = summaryLocation;
		}

		internal SummaryItemsCollection(GridViewItem owner, SummaryLocation summaryLocation)
		{
			_owner = owner;
			_summaryLocation = summaryLocation;
		}

		/// <summary>
		/// Casts without a check, so reading this on a grid-owned collection throws
		/// InvalidCastException; gridOwner follows the same rule the other way round.
		/// </summary>
		internal GridViewItem gviOwner
		{
			get { return (GridViewItem)_owner; }
		}

		internal GridCtrl gridOwner
		{
			get { return (GridCtrl)_owner; }
		}

		public int Add(GridViewItem value)
		{
			value.SummaryLocation = _summaryLocation;
			value.IsSummaryItem	 = true;

			// For top placement, index walks over the leading summary rows. For example, owner
			// rows [S1, S2, A] give index 2, so the new row lands between S2 and A.
			int index = 0;

			if (_owner is GridCtrl)
			{
				GridCtrl grid = (GridCtrl)_owner;
				
				if (value.SummaryLocation == SummaryLocation.Bottom)
				{
					grid.Items.Add(value);
				}
				else
				{
					if (grid.Items.Count > 0)
					{
						GridViewItem gvi = null;

						while (index < grid.Items.Count)
						{
							gvi = grid.Items[index];

							if(!gvi.IsSummaryItem)
							{
								grid.Items.Insert(index, value);
								break;
							}
							else
							{
								index++;
							}
						}

						// Reached when every owner row was a summary row, so the new row goes at
						// the end of that block.
						if (index >= grid.Items.Count)
						{
							grid.Items.Add(value);
						}
					}
					else
					{
						grid.Items.Add(value);
					}
				}
			}
			else
			{																// Owner is a GridViewItem
				GridViewItem item = (GridViewItem)_owner;
				
				if (value.SummaryLocation == SummaryLocation.Bottom)
				{
					item.EmbeddedItems.Add(value);
				}
				else
				{
					if (item.EmbeddedItems.Count > 0)
					{
                        GridViewItem gvi = null;
						
						do
						{
							if (index < item.EmbeddedItems.Count)
							{							// No summary row or not at the end of the collection
								gvi = item.EmbeddedItems[index];
							
								if(!gvi.IsSummaryItem)
								{							// Found an item which is not a summary one
									item.EmbeddedItems.Insert(index, value);
									break;
								}
								else
								{
									index++;
								}
							}
							else
							{							// No other embedded rows, just add ourselves directly
								item.EmbeddedItems.Add(value);
								break;
							}
						} while(gvi.IsSummaryItem);
					}
					else
					{
						item.EmbeddedItems.Add(value);
					}
				}
			}

			// The returned value is the position in this collection, not in the owner's list.
			return List.Add(value);
		}

		public void RemoveAt(int index) 
		{
		    Remove(this[index]);	
		}

		public void Remove(GridViewItem value)
		{
			// Remove this item from embedded collection
			if (_owner is GridCtrl)
			{
				GridCtrl grid = (GridCtrl)_owner;
				grid.Items.Remove(value);
			}
			else 
			{
				GridViewItem item = (GridViewItem)_owner;

				if (item.IsExpanded)
				{						// if expanded, collapse it then remove it (for properly updating Child/Parent property)
					item.Collapse();
					if(item.EmbeddedItems.Contains(value))
						item.EmbeddedItems.Remove(value);
					item.Expand();
				}
				else if(item.EmbeddedItems.Contains(value))
					item.EmbeddedItems.Remove(value);
			}
			
			if (Contains(value))
				List.Remove(value);

		}

		public void Insert(int index, GridViewItem value) 
		{
			value.SummaryLocation = _summaryLocation;
			value.IsSummaryItem	 = true;

			if (_owner is GridCtrl)
			{							// Owner is a GridCtrl
				GridCtrl grid = (GridCtrl)_owner;

				if (value.SummaryLocation == SummaryLocation.Bottom)
				{
					int i=0;
					// Scans backward over the trailing summary block, and j ends one past the last
					// ordinary row. For example, rows [A, B, S1] give j = 2, so index 0 inserts
					// just before S1. If every row is a summary row, j drops to -1 and Math.Max
					// clamps it to 0.
					int j=grid.Items.Count-1;
					while (j >= 0)
					{
						if (!grid.Items[j].IsSummaryItem)
						{
							j++;
							break;
						}
						else
						{
							i++;
						}
						j--;
					}

					grid.Items.Insert(index + Math.Max(j, 0), value);
				}
				else
				{
					// Top summaries sit at the start of the owner's list, so index is used
					// unchanged there.
					grid.Items.Insert(index, value);
				}
			}
			else
			{															// Owner is a GridViewItem                                            
				GridViewItem item = (GridViewItem)_owner;

				if (value.SummaryLocation == SummaryLocation.Bottom)
				{
					int i=0;
					int j=item.EmbeddedItems.Count-1;
					while (j >= 0)
					{
						if (!item.EmbeddedItems[j].IsSummaryItem)
						{
							j++;
							break;
						}
						else
						{
							i++;
						}
						j--;
					}
					item.EmbeddedItems.Insert(index + Math.Max(j, 0), value);
				}
				else
				{
					item.EmbeddedItems.Insert(index, value);
				}
			}

			// This collection's own order uses index directly, whatever offset was applied in the
			// owner's list.
			List.Insert(index, value);
		}

		public bool Contains(GridViewItem value)
		{
			return List.Contains(value);
		}

		public GridViewItem this[int index]
		{
			get { return this.List[index] as GridViewItem; }
		}

		public int IndexOf(GridViewItem value) 
		{
			return InnerList.IndexOf(value);
		}

		protected override void OnClear()
		{
			if (_owner is GridCtrl)
			{
				GridCtrl grid = (GridCtrl)_owner;

				// j fixes the number of passes at the starting Count, and currentIndex moves on
				// only when the entry at it is not in grid.Items.
				for( int i=0, j = Count , currentIndex=0; i < j; i++ )
				{					
					int sortGroup = this[0].SortGroup;
					ArrayList group = (ArrayList) grid.SortGroup[sortGroup];
					if (group != null && group.Contains(this[currentIndex]) )
						group.Remove(this[currentIndex]);

					if (grid.Items.Contains(this[currentIndex]))
					{
						GridViewItem item = this[currentIndex];
						grid.Items.Remove(item);
						item.internalGrid = null;
					}
					else
						currentIndex++;
				}
			}
			else
			{
				GridViewItem item = (GridViewItem)_owner;
				// Collapses first and afterwards restores the earlier expanded state, as Remove
				// does, so the embedded rows are removed while the owner is collapsed.
				bool expanded = item.IsExpanded;
				if (item.IsExpanded)
						item.Collapse();

				for( int i=0, j = Count, currentIndex=0; i < j; i++ )
				{
					int sortGroup = this[currentIndex].SortGroup;
					// Sort groups are only touched when the owner row is attached to a grid.
					if (item.GridCtrl != null)
					{
						ArrayList group = (ArrayList) item.GridCtrl.SortGroup[sortGroup];
						if (group != null)
							group.Remove(this[currentIndex]);
					}
					if(item.EmbeddedItems.Contains(this[currentIndex]))
					{
						item.EmbeddedItems.Remove(this[currentIndex]);
					}
					else
						currentIndex++;
				}

				if (expanded)
					item.Expand();
			}

			base.OnClear();
		}
	}
}

/*
 * Flex-load list item whose ration id is derived by negating the inherited LoadId.
 */
using System;
using System.Linq;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
	public class LoadListItemFlexRationModel : LoadListItemElementModel
	{
		public LoadListItemFlexRationModel() : base(LoadType.FlexLoad)
		{}

		public int? RationId => -LoadId;

	    // not shown in DB
		public double TotalTargetFeed { get; set; }
		public double TotalFed { get; set; }
		public double TotalRemaining => Math.Max(TotalTargetFeed - TotalFed, 0);
		/// <summary>
		/// A 0-to-1 fraction: 250 fed of 1000 gives 0.25, and a zero target gives 0.
		/// </summary>
		public double PercentComplete => TotalTargetFeed > 0 ? TotalFed / TotalTargetFeed : 0;
	}
}

/*
 * Holds one load list entry: name, load type, status, load id, and an optional feeding id and load
 * time.
 */
using System;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
	public class LoadListItemElementModel
	{
		/// <summary>
		/// Without an argument, the type defaults to a scripted load.
		/// </summary>
		public LoadListItemElementModel()
		{
			Type = LoadType.ScriptedLoad;
		}
        public LoadListItemElementModel(LoadType type)
		{
			Type = type;
		}
		public String Name { get; set; }
		public LoadType Type { get; set; }
		public Int32? FeedingId { get; set; }
		public LoadStatus Status { get; set; }
		public Int32 LoadId { get; set; }

		public DateTime? LoadDateTime { get; set; }
    }
}

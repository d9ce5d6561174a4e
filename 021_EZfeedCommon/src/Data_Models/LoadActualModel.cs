/*
 * Holds the record of one actual mixer load: identifiers, status, a name and comment, and readings
 * of time, gross weight and revolutions taken at the start, at the end of loading and at the end.
 * Ingredient rows, pen rows and scale effects are attached in memory but appear in no layout.
 * GetRecordVersionHistory gives two ordered field layouts. Version 2 repeats version 1 and appends
 * the loading and unloading action counts after FeederIdDb4.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;
using EZfeed.Common.Interfaces;

namespace EZfeed.Common.Data_Models
{
    /// <summary>
    /// This is the database version of the DataModel
    /// </summary>
    public class LoadActualModel : BaseDataModel
    {
        public DateTime LoadDateTime { get; set; }
        public int LoadId { get; set; }
        public string Name { get; set; }
        public int RationId { get; set; }
        /// <summary>
        /// Nullable, so a load can exist without a feeding; the layouts mark it NullableInt32.
        /// </summary>
        public int? FeedingId { get; set; }
        /// <summary>
        /// The LoadStatus enum is listed as Int16 in the layouts, so its values must fit that
        /// range.
        /// </summary>
        public LoadStatus Status { get; set; }
        public bool DeleteFlag { get; set; }
        /// <summary>
        /// The three nullable times, and the Gross and Revs triples below, each give readings at
        /// the start, at the end of loading and at the end; any of them may be null.
        /// </summary>
        public DateTime? TimeStart { get; set; }
        public DateTime? TimeEndLoading { get; set; }
        public DateTime? TimeEnd { get; set; }
        public int? GrossStart { get; set; }
        public int? GrossEndLoading { get; set; }
        public int? GrossEnd { get; set; }
        public int? RevsStart { get; set; }
        public int? RevsEndLoading { get; set; }
        public int? RevsEnd { get; set; }
        public string Comment { get; set; }
        public int DeviceId { get; set; }
        public int MixerId { get; set; }
        /// <summary>
        /// Stored as Int32 in the layouts, unlike Status, which is Int16.
        /// </summary>
        public LoadType Type { get; set; }
        /// <summary>
        /// Child rows for the ingredients of this load; they are marked Ignore and absent from both
        /// layouts, so they are not part of this record's fields.
        /// </summary>
        [Ignore]
        public List<LoadIngredientActualModel> Ingredients { get; set; }
        [Ignore]
        public List<LoadPenActualModel> Pens { get; set; }
        /// <summary>
        /// Keyed by ScaleEffectType, so the load holds at most one detail per effect type.
        /// </summary>
        [Ignore]
        public Dictionary<ScaleEffectType, IScaleEffectDetail> ScaleEffects { get; set; }
        /// <summary>
        /// The last field of the version 1 layout, stored as a non-nullable Int32.
        /// </summary>
        public int FeederIdDb4 { get; set; }
        // new in version 2 below
        public Int16 NumLoadingActions { get; set; }
        /// <summary>
        /// NumLoadingActions and this count are Int16 and exist only in the version 2 layout, where
        /// they follow FeederIdDb4.
        /// </summary>
        public Int16 NumUnloadingActions { get; set; }



		public override RecordType RecordType => RecordType.LoadActual;
		public override byte RecordVersion => 1;

	    protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // A new dictionary is built on every call; each entry maps a version byte to its field
            // list, starting with the Int16 record type and the Byte version.
            var versions = new Dictionary<byte, FieldInfo[]>();
            versions.Add(1, new []
			{
			    new FieldInfo("RecordType", FieldDataType.Int16),
			    new FieldInfo("RecordVersion", FieldDataType.Byte),
                new FieldInfo("LoadDateTime", FieldDataType.DateTime),
                new FieldInfo("LoadId", FieldDataType.Int32),
                new FieldInfo("Name", FieldDataType.String),
                new FieldInfo("RationId", FieldDataType.Int32),
                new FieldInfo("FeedingId", FieldDataType.NullableInt32),
                new FieldInfo("Status", FieldDataType.Int16),
                new FieldInfo("DeleteFlag", FieldDataType.Bool),
                new FieldInfo("TimeStart", FieldDataType.NullableDateTime),
                new FieldInfo("TimeEndLoading", FieldDataType.NullableDateTime),
                new FieldInfo("TimeEnd", FieldDataType.NullableDateTime),
                new FieldInfo("GrossStart", FieldDataType.NullableInt32),
                new FieldInfo("GrossEndLoading", FieldDataType.NullableInt32),
                new FieldInfo("GrossEnd", FieldDataType.NullableInt32),
                new FieldInfo("RevsStart", FieldDataType.NullableInt32),
                new FieldInfo("RevsEndLoading", FieldDataType.NullableInt32),
                new FieldInfo("RevsEnd", FieldDataType.NullableInt32),
                new FieldInfo("Comment", FieldDataType.String),
                new FieldInfo("DeviceId", FieldDataType.NullableInt32),
                new FieldInfo("MixerId", FieldDataType.NullableInt32),
                new FieldInfo("Type", FieldDataType.Int32),
                new FieldInfo("FeederIdDb4", FieldDataType.Int32)
			});
            versions.Add(2, new[]
            {
                new FieldInfo("RecordType", FieldDataType.Int16),
                new FieldInfo("RecordVersion", FieldDataType.Byte),
                new FieldInfo("LoadDateTime", FieldDataType.DateTime),
                new FieldInfo("LoadId", FieldDataType.Int32),
                new FieldInfo("Name", FieldDataType.String),
                new FieldInfo("RationId", FieldDataType.Int32),
                new FieldInfo("FeedingId", FieldDataType.NullableInt32),
                new FieldInfo("Status", FieldDataType.Int16),
                new FieldInfo("DeleteFlag", FieldDataType.Bool),
                new FieldInfo("TimeStart", FieldDataType.NullableDateTime),
                new FieldInfo("TimeEndLoading", FieldDataType.NullableDateTime),
                new FieldInfo("TimeEnd", FieldDataType.NullableDateTime),
                new FieldInfo("GrossStart", FieldDataType.NullableInt32),
                new FieldInfo("GrossEndLoading", FieldDataType.NullableInt32),
                new FieldInfo("GrossEnd", FieldDataType.NullableInt32),
                new FieldInfo("RevsStart", FieldDataType.NullableInt32),
                new FieldInfo("RevsEndLoading", FieldDataType.NullableInt32),
                new FieldInfo("RevsEnd", FieldDataType.NullableInt32),
                new FieldInfo("Comment", FieldDataType.String),
                new FieldInfo("DeviceId", FieldDataType.NullableInt32),
                new FieldInfo("MixerId", FieldDataType.NullableInt32),
                new FieldInfo("Type", FieldDataType.Int32),
                new FieldInfo("FeederIdDb4", FieldDataType.Int32),
                new FieldInfo("NumLoadingActions", FieldDataType.Int16),
                new FieldInfo("NumUnloadingActions", FieldDataType.Int16)
            });
            return versions;
        }
    }
}

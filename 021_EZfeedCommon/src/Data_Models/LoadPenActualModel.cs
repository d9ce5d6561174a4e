/*
 * Records how one pen was fed from a load: target, adjusted and actual amounts, times, gross and
 * revolution readings, pen count, status and mix order. IsFinished reads Status. The name fields
 * and scale effects are marked Ignore and are absent from the single version 1 layout, which lists
 * the stored fields in declaration order after the Int16 record type and the Byte version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using EZfeed.Common.Enums;
using EZfeed.Common.Interfaces;
using EZfeed.Common.Interfaces.DataModelInterfaces;

namespace EZfeed.Common.Data_Models 
{
    /// <summary>
    /// This is the database version of the DataModel
    /// </summary>
    public class LoadPenActualModel : BaseDataModel, ILoadPenModel
    {
        /// <summary>
        /// The first part of the key named on LoadActualId, and the first stored field after the
        /// header.
        /// </summary>
        public DateTime LoadDateTime { get; set; }
        /// <summary>
        /// Note key is LoadDateTime, LoadActualId, and PenId
        /// </summary>
        public int LoadActualId { get; set; }
        /// <summary>
        /// A null PenId gives a row with no pen; PenName and PenNameShort are marked Ignore and are
        /// not stored.
        /// </summary>
        public int? PenId { get; set; }
        [Ignore]
        public string PenName { get; set; }
        [Ignore]
        public string PenNameShort { get; set; }
        /// <summary>
        /// Deprecated.  Use SubFeedingId instead.  Keep for still migrating DB3
        /// </summary>
        public int FeedingId { get; set; }
        [Ignore]
        public string FeedingName { get; set; }
        /// <summary>
        /// Stored as an Int32 right after FeedingId in the layout, and it always holds a value
        /// because the type is non-nullable.
        /// </summary>
        public int SubFeedingId { get; set; }
        /// <summary>
        /// Nullable floats, unlike the Int32 gross and revolution readings below; each may be null
        /// on its own, and unlike the ingredient model this class computes no deviation from them.
        /// </summary>
        public float? AmountTarget { get; set; }
        public float? AmountAdjusted { get; set; }
        public float? AmountActual { get; set; }
        public DateTime? TimeStart { get; set; }
        public DateTime? TimeEnd { get; set; }
        public int? GrossStart { get; set; }
        public int? GrossEnd { get; set; }
        public int? RevsStart { get; set; }
        public int? RevsEnd { get; set; }
        public int MixerId { get; set; }
        public int UserId { get; set; }
        public int DeviceId { get; set; }
        public int? PenCount { get; set; }
        /// <summary>
        /// Nullable status stored as NullableInt16; null makes IsFinished false.
        /// </summary>
        public LoadStatus? Status { get; set; }
        public bool DeviationExempt { get; set; }
        public bool DeleteFlag { get; set; }
        public string Comment { get; set; }
        public Int16? Motion { get; set; }  // int to maintain data type with DB3
        public Int16? ScaleTolerance { get; set; }  // used if ExternalBatchingSystemType = None
        /// <summary>
        /// Nullable here and last in the layout, whereas the ingredient model keeps MixOrder as a
        /// non-nullable Int16.
        /// </summary>
        public Int16? MixOrder { get; set; }

        // These next two are mapped name-wise to the DB2 feeding class so that it can still populate some objects.
        [Ignore]
        public Dictionary<ScaleEffectType, IScaleEffectDetail> ScaleEffects { get; set; }
        /// <summary>
        /// True only for Completed, AutoCompleted and ManualMade, the same set the ingredient model
        /// tests.
        /// </summary>
        [Ignore]
        public bool IsFinished
        {
            get
            {
                return Status == LoadStatus.Completed || Status == LoadStatus.AutoCompleted ||
                       Status == LoadStatus.ManualMade;
            }
        }




		public override RecordType RecordType => RecordType.UnloadingActual;
		public override byte RecordVersion => 1;

        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // Builds a new dictionary on each call, with version 1 as its only entry, matching
            // RecordVersion.
            var versions = new Dictionary<byte, FieldInfo[]>();
            versions.Add(1, new[]
            {
                new FieldInfo("RecordType", FieldDataType.Int16),
                new FieldInfo("RecordVersion", FieldDataType.Byte),
                new FieldInfo("LoadDateTime", FieldDataType.DateTime),
                new FieldInfo("LoadActualId", FieldDataType.Int32),
                new FieldInfo("PenId", FieldDataType.NullableInt32),
                new FieldInfo("FeedingId", FieldDataType.Int32),
                new FieldInfo("SubFeedingId", FieldDataType.Int32),
                new FieldInfo("AmountTarget", FieldDataType.NullableFloat),
                new FieldInfo("AmountAdjusted", FieldDataType.NullableFloat),
                new FieldInfo("AmountActual", FieldDataType.NullableFloat),
                new FieldInfo("TimeStart", FieldDataType.NullableDateTime),
                new FieldInfo("TimeEnd", FieldDataType.NullableDateTime),
                new FieldInfo("GrossStart", FieldDataType.NullableInt32),
                new FieldInfo("GrossEnd", FieldDataType.NullableInt32),
                new FieldInfo("RevsStart", FieldDataType.NullableInt32),
                new FieldInfo("RevsEnd", FieldDataType.NullableInt32),
                new FieldInfo("MixerId", FieldDataType.NullableInt32),
                new FieldInfo("UserId", FieldDataType.NullableInt32),
                new FieldInfo("DeviceId", FieldDataType.NullableInt32),
                new FieldInfo("PenCount", FieldDataType.NullableInt32),
                new FieldInfo("Status", FieldDataType.NullableInt16),
                new FieldInfo("DeviationExempt", FieldDataType.Bool),
                new FieldInfo("DeleteFlag", FieldDataType.Bool),
                new FieldInfo("Comment", FieldDataType.String),
                new FieldInfo("Motion", FieldDataType.NullableInt16),
                new FieldInfo("ScaleTolerance", FieldDataType.NullableInt16),
                new FieldInfo("MixOrder", FieldDataType.NullableInt16)
            });
            return versions;
        }
    }
}

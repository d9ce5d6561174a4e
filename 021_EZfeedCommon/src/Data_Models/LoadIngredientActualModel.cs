/*
 * Records how one ingredient went into a load: target, adjusted and actual amounts, start and end
 * time, gross and revolution readings, and status. Two computed members read these values:
 * AmountDev gives the actual minus the adjusted amount, and IsFinished tests the status. Name, dry
 * matter and scale-effect members are marked Ignore and are absent from the single version 1
 * layout.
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
    public class LoadIngredientActualModel : BaseDataModel, ILoadIngredientModel
    {
        public DateTime LoadDateTime { get; set; }
        public int LoadActualId { get; set; }
        public int IngredientId { get; set; }
        public int SubId { get; set; }
        public Int16 MixOrder { get; set; } // order the ingredient was loaded

        // ignored fields below
        [Ignore]
        public string IngredientName { get; set; }
        [Ignore]
        public string IngredientNameShort { get; set; }
        /// <summary>
        /// The three amounts are nullable floats and appear in the layout as NullableFloat;
        /// AmountDev uses only the adjusted and actual ones.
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
        /// <summary>
        /// Nullable and stored as NullableInt16; a null status makes IsFinished false.
        /// </summary>
        public LoadStatus? Status { get; set; }
        public bool DeviationExempt { get; set; }
        public bool DeleteFlag { get; set; }
        public string Comment { get; set; }
        public Int16? Motion { get; set; }
        public Int16? ScaleTolerance { get; set; }

        [Ignore]
        public double? AmountDev
        {
            // Returns a value only when both AmountActual and AmountAdjusted are set, computed in
            // float and widened to double. For example, actual 1020 and adjusted 1000 give 20,
            // actual 980 gives -20, and a missing actual gives null.
            get
            {
                if (AmountActual.HasValue && AmountAdjusted.HasValue)
                    return AmountActual - AmountAdjusted;
                return null;
            }
        }

        [Ignore]
        public double? IngredientDryMatterPct { get; set; }
        /// <summary>
        /// Keyed by ScaleEffectType, so there is at most one detail per effect type.
        /// </summary>
        [Ignore]
        public Dictionary<ScaleEffectType, IScaleEffectDetail> ScaleEffects { get; set; }
        [Ignore]
        public bool IsFinished
        {
            get
            {
                // Only Completed, AutoCompleted and ManualMade count as finished; any other
                // status, including null, yields false.
                return Status == LoadStatus.Completed || Status == LoadStatus.AutoCompleted ||
                       Status == LoadStatus.ManualMade;
            }
        }




		public override RecordType RecordType => RecordType.LoadingActual;
		public override byte RecordVersion => 1;
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // Version 1 is the only layout and matches RecordVersion. After the header it lists
            // LoadDateTime, LoadActualId, IngredientId, SubId and MixOrder before the amounts.
            var versions = new Dictionary<byte, FieldInfo[]>();
            versions.Add(1, new[]
            {
                new FieldInfo("RecordType", FieldDataType.Int16),
                new FieldInfo("RecordVersion", FieldDataType.Byte),
                new FieldInfo("LoadDateTime", FieldDataType.DateTime),
                new FieldInfo("LoadActualId", FieldDataType.Int32),
                new FieldInfo("IngredientId", FieldDataType.Int32),
                new FieldInfo("SubId", FieldDataType.Int32),
                new FieldInfo("MixOrder", FieldDataType.Int16),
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
                new FieldInfo("Status", FieldDataType.NullableInt16),
                new FieldInfo("DeviationExempt", FieldDataType.Bool),
                new FieldInfo("DeleteFlag", FieldDataType.Bool),
                new FieldInfo("Comment", FieldDataType.String),
                new FieldInfo("Motion", FieldDataType.NullableInt16),
                new FieldInfo("ScaleTolerance", FieldDataType.NullableInt16)
            });
            return versions;
        }
    }
}

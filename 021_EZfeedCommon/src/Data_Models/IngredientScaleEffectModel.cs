/*
 * Describes one scale-effect setting for an ingredient within a ration on a given mixer, with
 * options such as auto-advance, overridability and a length with its unit. The class fixes its
 * record type and reports version 2. GetRecordVersionHistory maps each version byte to an ordered
 * list of field names and storage types. Both layouts begin with the Int16 record type and the
 * Byte version, and version 2 differs from version 1 only by carrying RationIngredientSubId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models 
{
	/// <summary>
	/// This is the database version of the DataModel
	/// </summary>
	public class IngredientScaleEffectModel : BaseDataModel
	{
		public int RationId { get; set; }
		public int IngredientId { get; set; }
        /// <summary>
        /// Present only in the version 2 layout, where it sits between IngredientId and MixerId;
        /// version 1 records have no slot for it.
        /// </summary>
        public int RationIngredientSubId { get; set; }
		public int MixerId { get; set; }
		/// <summary>
		/// ScaleEffectType and Status are listed as Byte in the layouts, so their values need to
		/// fit in 0 to 255.
		/// </summary>
		public ScaleEffectType ScaleEffectType { get; set; }
		public Status Status { get; set; }
		public int ScaleEffectDetailId { get; set; }
		public bool AutoAdvance { get; set; }
		public bool Overridable { get; set; }
        /// <summary>
        /// Length is read together with LengthType; the layouts store the unit as a Byte and the
        /// amount as an Int32.
        /// </summary>
        public LengthType LengthType { get; set; }
        public int Length { get; set; }
		public bool IncludeWithNextAction { get; set; }
        /// <summary>
        /// Nullable for version 1, always a value in version 2
        /// </summary>
        public int? ExternalBatchingSystemId { get; set; }
        /// <summary>
        /// Nullable for version 1, always a value in version 2
        /// </summary>
        public ExternalBatchingSystemStartType? ExternalBatchingSystemStartType { get; set; }


		public override RecordType RecordType => RecordType.IngredientScaleEffectTarget;
		/// <summary>
		/// Matches the newest key in GetRecordVersionHistory, which is the layout that includes
		/// RationIngredientSubId.
		/// </summary>
		public override byte RecordVersion => 2;

	    protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
	    {
	        // A new dictionary is built on every call, so each caller gets its own layout table.
	        var versions = new Dictionary<byte, FieldInfo[]>();

            // even though Version 1 data has been removed from the database, leave this 
            // version here as a place holder in case we need to support it in the future.
	        versions.Add(1, new[]
	        {
	            new FieldInfo("RecordType", FieldDataType.Int16),
	            new FieldInfo("RecordVersion", FieldDataType.Byte),
	            new FieldInfo("RationId", FieldDataType.Int32),
	            new FieldInfo("IngredientId", FieldDataType.Int32),
	            new FieldInfo("MixerId", FieldDataType.Int32),
	            new FieldInfo("ScaleEffectType", FieldDataType.Byte),
	            new FieldInfo("Status", FieldDataType.Byte),
	            new FieldInfo("ScaleEffectDetailId", FieldDataType.Int32),
	            new FieldInfo("AutoAdvance", FieldDataType.Bool),
	            new FieldInfo("Overridable", FieldDataType.Bool),
                new FieldInfo("LengthType", FieldDataType.Byte),
                new FieldInfo("Length", FieldDataType.Int32),
	            new FieldInfo("IncludeWithNextAction", FieldDataType.Bool),
	            new FieldInfo("ExternalBatchingSystemId", FieldDataType.NullableInt32),
	            new FieldInfo("ExternalBatchingSystemStartType", FieldDataType.NullableByte),
	        });

	        versions.Add(2, new[]
	        {
	            new FieldInfo("RecordType", FieldDataType.Int16),
	            new FieldInfo("RecordVersion", FieldDataType.Byte),
	            new FieldInfo("RationId", FieldDataType.Int32),
	            new FieldInfo("IngredientId", FieldDataType.Int32),
                new FieldInfo("RationIngredientSubId", FieldDataType.Int32),
	            new FieldInfo("MixerId", FieldDataType.Int32),
	            new FieldInfo("ScaleEffectType", FieldDataType.Byte),
	            new FieldInfo("Status", FieldDataType.Byte),
	            new FieldInfo("ScaleEffectDetailId", FieldDataType.Int32),
	            new FieldInfo("AutoAdvance", FieldDataType.Bool),
	            new FieldInfo("Overridable", FieldDataType.Bool),
	            new FieldInfo("LengthType", FieldDataType.Byte),
	            new FieldInfo("Length", FieldDataType.Int32),
	            new FieldInfo("IncludeWithNextAction", FieldDataType.Bool),
	            new FieldInfo("ExternalBatchingSystemId", FieldDataType.NullableInt32),
	            new FieldInfo("ExternalBatchingSystemStartType", FieldDataType.NullableByte),
	        });


	        return versions;
	    }
	}
}

/*
 * Records the actual result of one scale effect for a load as a whole. It carries the same timing,
 * gross, revolution and load-status values as the pen-level actual, and it also stores the step
 * settings, the external batching fields and ActualLength. The class implements
 * IScaleEffectDetail. The record reports RecordType.LoadScaleEffectActual, version 1.
 */
using System;

using EZfeed.Common.Enums;
using EZfeed.Common.Interfaces;

namespace EZfeed.Common.Data_Models
{
    public class LoadScaleEffectActualModel : BaseDataModel, IScaleEffectDetail
    {
        public DateTime LoadDateTime { get; set; }
        public int LoadActualId {get;set;}

        /// <summary>
        /// ScaleEffectType is stored as Byte, so its enum value must fit in a byte.
        /// </summary>
        public ScaleEffectType ScaleEffectType {get;set;}
        public DateTime? TimeStart { get; set;}
        public DateTime? TimeEnd { get; set; }
        public int? GrossStart {get;set;}
        public int? GrossEnd { get; set; }
        public int? RevsStart {get;set;}
        public int? RevsEnd { get; set; }
        /// <summary>
        /// As in the pen-level actual, these int properties are listed as NullableInt32.
        /// </summary>
        public int MixerId {get;set;}
        public int UserId { get; set; }
        public int DeviceId { get; set; }
        public LoadStatus LoadStatus {get;set;}

        public bool DeleteFlag { get; set; }

        /// <summary>
        /// In the field list these settings follow DeleteFlag in the same order as they are
        /// declared here, ending with ActualLength.
        /// </summary>
        public bool AutoAdvance { get;set;}
        public bool Overridable { get;set;}
        public LengthType LengthType {get;set;}
        public int Length { get; set; }
        
        public bool IncludeWithNextAction { get; set; }
        public int? ExternalBatchingSystemId { get; set; }
        /// <summary>
        /// The nullable enum is stored as NullableByte, and the nullable id as NullableInt32.
        /// </summary>
        public ExternalBatchingSystemStartType? ExternalBatchingSystemStartType { get; set; }
        public int ActualLength { get; set; }
        
        /// <summary>
        /// ScaleEffectDetailId and Status carry [Ignore] and are the only properties with no field
        /// entry.
        /// </summary>
        [Ignore]public int ScaleEffectDetailId { get; set; }
        
        [Ignore]public Status Status { get; set; }

        public override RecordType RecordType {get { return RecordType.LoadScaleEffectActual;}}
        public override byte RecordVersion { get { return 1; } }
        protected override System.Collections.Generic.Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // Every property without [Ignore] appears here after the RecordType and RecordVersion
            // entries.
            var version1fields = new FieldInfo[] {
                new FieldInfo("RecordType",FieldDataType.Int16),
                new FieldInfo("RecordVersion",FieldDataType.Byte),
                new FieldInfo("LoadDateTime",FieldDataType.DateTime),
                new FieldInfo("LoadActualId",FieldDataType.Int32),

                new FieldInfo("ScaleEffectType",FieldDataType.Byte),
                new FieldInfo("TimeStart",FieldDataType.NullableDateTime),
                new FieldInfo("TimeEnd",FieldDataType.NullableDateTime),
                new FieldInfo("GrossStart",FieldDataType.NullableInt32),
                new FieldInfo("GrossEnd",FieldDataType.NullableInt32),
                new FieldInfo("RevsStart",FieldDataType.NullableInt32),
                new FieldInfo("RevsEnd",FieldDataType.NullableInt32),
                new FieldInfo("MixerId",FieldDataType.NullableInt32),
                new FieldInfo("UserId",FieldDataType.NullableInt32),
                new FieldInfo("DeviceId",FieldDataType.NullableInt32),
                new FieldInfo("LoadStatus",FieldDataType.Int16),
                new FieldInfo("DeleteFlag",FieldDataType.Bool),
                new FieldInfo("AutoAdvance",FieldDataType.Bool),
                new FieldInfo("Overridable",FieldDataType.Bool),
                new FieldInfo("LengthType",FieldDataType.Byte),
                new FieldInfo("Length",FieldDataType.Int32),
                new FieldInfo("IncludeWithNextAction",FieldDataType.Bool),
                new FieldInfo("ExternalBatchingSystemId",FieldDataType.NullableInt32),
                new FieldInfo("ExternalBatchingSystemStartType",FieldDataType.NullableByte),
                new FieldInfo("ActualLength",FieldDataType.Int32)
            };
            var i = new System.Collections.Generic.Dictionary<byte, FieldInfo[]>();
            i.Add(1, version1fields);
            return i;
        }
    }
}

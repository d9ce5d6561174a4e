/*
 * Describes one planned scale-effect step for a pen within a load on a mixer. It has the same step
 * settings as the load-level target, plus PenId. It reports RecordType.PenScaleEffectTarget,
 * version 1. GetRecordVersionHistory returns a one-entry dictionary keyed by 1, whose list names
 * every property in declaration order after the record type and version.
 */
using EZfeed.Common.Enums;
using System;

namespace EZfeed.Common.Data_Models
{
    public class PenScaleEffectModel : BaseDataModel
    {
        public int LoadId { get; set; }
        /// <summary>
        /// PenId sits between LoadId and MixerId, both here and in the field list.
        /// </summary>
        public int PenId { get; set; }
        public int MixerId { get; set; }

        public ScaleEffectType ScaleEffectType {get;set;}
        public Status Status {get;set;}

        /// <summary>
        /// ScaleEffectDetailId is a stored Int32 here, while the pen-level actual model marks its
        /// own property of that name [Ignore].
        /// </summary>
        public int ScaleEffectDetailId {get;set;}
        public bool AutoAdvance { get;set;}
        public bool Overridable { get;set;}
        /// <summary>
        /// LengthType is stored as Byte and Length as Int32.
        /// </summary>
        public LengthType LengthType {get;set;}
        public int Length { get; set; }

        public bool IncludeWithNextAction { get; set; }
        public int? ExternalBatchingSystemId { get; set; }
        public ExternalBatchingSystemStartType? ExternalBatchingSystemStartType { get; set; }
        

        public override RecordType RecordType {get { return RecordType.PenScaleEffectTarget;}}
        public override byte RecordVersion { get { return 1; } }
        /// <summary>
        /// Each call builds a new dictionary and a new field array.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var version1fields = new FieldInfo[] { 
                new FieldInfo("RecordType",FieldDataType.Int16),
                new FieldInfo("RecordVersion",FieldDataType.Byte),

                new FieldInfo("LoadId",FieldDataType.Int32),
                new FieldInfo("PenId",FieldDataType.Int32),
                new FieldInfo("MixerId",FieldDataType.Int32),

                new FieldInfo("ScaleEffectType",FieldDataType.Byte),
                new FieldInfo("Status",FieldDataType.Byte),

                new FieldInfo("ScaleEffectDetailId",FieldDataType.Int32),
                new FieldInfo("AutoAdvance",FieldDataType.Bool),
                new FieldInfo("Overridable",FieldDataType.Bool),
                new FieldInfo("LengthType",FieldDataType.Byte),
                new FieldInfo("Length",FieldDataType.Int32),
                new FieldInfo("IncludeWithNextAction",FieldDataType.Bool),
                new FieldInfo("ExternalBatchingSystemId",FieldDataType.NullableInt32),
                new FieldInfo("ExternalBatchingSystemStartType",FieldDataType.NullableByte)
            };
            var i = new System.Collections.Generic.Dictionary<byte, FieldInfo[]>();
            i.Add(1, version1fields);
            return i;
        }
    }
}

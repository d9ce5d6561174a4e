/*
 * Describes one planned scale-effect step for a load on a mixer: its type, status and detail id,
 * plus step settings such as auto-advance, overridability, length and external batching options.
 * It reports RecordType.LoadScaleEffectTarget, version 1. GetRecordVersionHistory lists every
 * property, because none is marked [Ignore].
 */
using EZfeed.Common.Enums;
using System;

namespace EZfeed.Common.Data_Models
{
    public class LoadScaleEffectModel : BaseDataModel
    {
        public int LoadId { get; set; }
        public int MixerId { get; set; }

        /// <summary>
        /// ScaleEffectType, Status and LengthType are enums stored as Byte.
        /// </summary>
        public ScaleEffectType ScaleEffectType {get;set;}
        public Status Status {get;set;}

        /// <summary>
        /// ScaleEffectDetailId is stored here, whereas both actual models mark their property of
        /// the same name [Ignore].
        /// </summary>
        public int ScaleEffectDetailId {get;set;}
        public bool AutoAdvance { get;set;}
        public bool Overridable { get;set;}
        public LengthType LengthType {get;set;}
        public int Length { get; set; }

        public bool IncludeWithNextAction { get; set; }
        /// <summary>
        /// Both external batching fields are nullable, and the enum is stored as NullableByte.
        /// </summary>
        public int? ExternalBatchingSystemId { get; set; }
        public ExternalBatchingSystemStartType? ExternalBatchingSystemStartType { get; set; }
        

        public override RecordType RecordType {get { return RecordType.LoadScaleEffectTarget;}}
        public override byte RecordVersion { get { return 1; } }
        protected override System.Collections.Generic.Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // This layout matches PenScaleEffectModel except that it has no PenId entry.
            var version1fields = new FieldInfo[] { 
                new FieldInfo("RecordType",FieldDataType.Int16),
                new FieldInfo("RecordVersion",FieldDataType.Byte),

                new FieldInfo("LoadId",FieldDataType.Int32),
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

/*
 * Records the actual result of one scale effect for a pen within a load: start and end times,
 * gross weights and revolutions, plus the mixer, user, device and load status. The class
 * implements IScaleEffectDetail. The properties marked [Ignore] have no entry in the version-1
 * field list. The record reports RecordType.UnloadingScaleEffectActual, and
 * GetRecordVersionHistory maps version 1 to the ordered names and types of the stored properties.
 */
using System;

using EZfeed.Common.Enums;
using EZfeed.Common.Interfaces;

namespace EZfeed.Common.Data_Models
{
    public class LoadPenScaleEffectActualModel : BaseDataModel, IScaleEffectDetail
    {
        /// <summary>
        /// LoadDateTime, LoadActualId, PenId, FeedingId and SubFeedingId are non-nullable and all
        /// are listed in the stored layout.
        /// </summary>
        public DateTime LoadDateTime { get; set; }
        public int LoadActualId {get;set;}
        public int PenId { get; set; }
        public int FeedingId { get; set; }
        public int SubFeedingId { get; set; }
        [Ignore]public int ScaleEffectDetailId { get; set; }
        
        [Ignore]
        public Status Status {get; set; }

        public ScaleEffectType ScaleEffectType {get; set;}
        /// <summary>
        /// Each start and end value is nullable on its own, so a start can be recorded while its
        /// end is still null.
        /// </summary>
        public DateTime? TimeStart { get; set;}
        public DateTime? TimeEnd { get; set; }
        public int? GrossStart {get;set;}
        public int? GrossEnd { get; set; }
        public int? RevsStart {get;set;}
        public int? RevsEnd { get; set; }
        /// <summary>
        /// MixerId, UserId and DeviceId are int properties, but their field entries use
        /// NullableInt32.
        /// </summary>
        public int MixerId {get;set;}
        public int UserId { get; set; }
        public int DeviceId { get; set; }
        /// <summary>
        /// LoadStatus is listed as Int16, which is wider than the Byte used for ScaleEffectType.
        /// </summary>
        public LoadStatus LoadStatus {get;set;}

        public bool DeleteFlag { get; set; }

        /// <summary>
        /// These [Ignore] properties have no entry in the field list below, and neither do
        /// ScaleEffectDetailId and Status.
        /// </summary>
        [Ignore]public int Length { get; set; }        
        [Ignore] public LengthType LengthType {get;set;}        
        [Ignore] public int ActualLength { get; set; }        
        [Ignore] public bool Overridable { get; set; }        
        [Ignore] public bool AutoAdvance { get; set; }

        [Ignore] public bool IncludeWithNextAction { get; set; }
        [Ignore] public int? ExternalBatchingSystemId { get; set; }
        [Ignore] public ExternalBatchingSystemStartType? ExternalBatchingSystemStartType { get; set; }

        public override RecordType RecordType {get { return RecordType.UnloadingScaleEffectActual;}}
        public override byte RecordVersion { get { return 1; } }
        protected override System.Collections.Generic.Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // The entries follow the declaration order of the stored properties, with DeleteFlag
            // last.
            var version1fields = new FieldInfo[] {
                new FieldInfo("RecordType",FieldDataType.Int16),
                new FieldInfo("RecordVersion",FieldDataType.Byte),
                new FieldInfo("LoadDateTime",FieldDataType.DateTime),
                new FieldInfo("LoadActualId",FieldDataType.Int32),
                new FieldInfo("PenId",FieldDataType.Int32),
                new FieldInfo("FeedingId",FieldDataType.Int32),
                new FieldInfo("SubFeedingId",FieldDataType.Int32),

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
                new FieldInfo("DeleteFlag",FieldDataType.Bool)
            };
            var i = new System.Collections.Generic.Dictionary<byte, FieldInfo[]>();
            i.Add(1, version1fields);
            return i;
        }
    }
}

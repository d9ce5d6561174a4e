/*
 * Holds a device's id and its last attempted and last successful sync times, serialized under a
 * single version 1 layout.
 */
using EZfeed.Common.Enums;
using System;
using System.Collections.Generic;

namespace EZfeed.Common.Data_Models
{
    public class DeviceSyncModel : BaseDataModel
    {
        public DeviceSyncModel() : base()
        {
        }

        public Int32 DeviceId { get; set; }
        public DateTime? LastAttemptedSync { get; set; }
        public DateTime? LastSuccessfulSync { get; set; }

        public override Enums.RecordType RecordType { get => Enums.RecordType.DeviceSync; }
        public override byte RecordVersion { get => 1; }

        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var track = new Dictionary<byte, FieldInfo[]>();

            // RecordType and RecordVersion are listed as fields, so their values are written again
            // after the header. On read they are consumed but not assigned, because they have no
            // setter.
            track.Add( 1, new FieldInfo[] {
                new FieldInfo( nameof(RecordType), FieldDataType.Int16 ),
                new FieldInfo( nameof(RecordVersion), FieldDataType.Byte ),
                new FieldInfo( nameof(DeviceId), FieldDataType.Int32 ),
                new FieldInfo( nameof(LastAttemptedSync), FieldDataType.NullableDateTime ),
                new FieldInfo( nameof(LastSuccessfulSync), FieldDataType.NullableDateTime )
            } );

            return track;
        }
    }
}

/*
 * Holds an external batching system's id, name, description, raw configuration bytes, type and
 * status, serialized under one version 1 layout.
 */
using EZfeed.Common.Enums;
using System;
using System.Collections.Generic;

namespace EZfeed.Common.Data_Models
{
    public class ExternalBatchingSystemModel : BaseDataModel
    {
        public ExternalBatchingSystemModel() : base()
        {
        }

        public Int32 Id { get; set; }
        public String Name { get; set; }
        public String Description { get; set; }
        public Byte[] Configuration { get; set; }
        public ExternalBatchingSystemType Type { get; set; }
        public Status Status { get; set; }

        public override Enums.RecordType RecordType => Enums.RecordType.ExternalBatchingSystem;
        public override Byte RecordVersion => 1;

        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var track = new Dictionary<byte, FieldInfo[]>();

            // Type is stored as Int16 and Status as Byte; DeserializeUpdate turns them back into
            // their enum types with Enum.ToObject. A null or empty Configuration both read back as
            // null.
            track.Add( 1, new FieldInfo[] {
                new FieldInfo( nameof(RecordType), FieldDataType.Int16 ),
                new FieldInfo( nameof(RecordVersion), FieldDataType.Byte ),
                new FieldInfo( nameof(Id), FieldDataType.Int32 ),
                new FieldInfo( nameof(Name), FieldDataType.String ),
                new FieldInfo( nameof(Description), FieldDataType.String ),
                new FieldInfo( nameof(Configuration), FieldDataType.ByteArray ),
                new FieldInfo( nameof(Type), FieldDataType.Int16 ),
                new FieldInfo( nameof(Status), FieldDataType.Byte ),
            } );

            return track;
        }
    }
}

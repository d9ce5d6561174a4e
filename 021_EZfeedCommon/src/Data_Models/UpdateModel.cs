/*
 * Carries one update entry: an id, a modification time, an optional device, a status, an action
 * code and an opaque byte payload. DataRecordType reads the record type from the first two bytes
 * of the payload.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    /// <summary>
    /// This is the database version of the DataModel
    /// </summary>
    public class UpdateModel : BaseDataModel
    {
        public int Id { get; set; }
        public DateTime Modified { get; set; }
        public int? DeviceId { get; set; }
        public byte[] Data { get; set; }
        public UpdateStatus Status { get; set; }
        public UpdateActionCode ActionCode { get; set; }
        /// <summary>
        /// UpdateKeyDB4 and SyncAttempts are marked Ignore and are absent from the layout.
        /// </summary>
        [Ignore]
        public byte[] UpdateKeyDB4 { get; set; }
        [Ignore]
        public Int16 SyncAttempts { get; set; }
        [Ignore]
        public RecordType DataRecordType
        {
            get
            {
                // BitConverter.ToInt16 needs two bytes from index 0, so a null, empty or one-byte
                // payload returns None instead of throwing.
                if (Data == null || Data.Length <= 1)
                    return RecordType.None;

                // Reads those two bytes in the machine's byte order, matching the Int16 RecordType
                // that heads each layout in these models.
                return (RecordType)BitConverter.ToInt16(Data, 0);
            }
        }

		public override RecordType RecordType => RecordType.Update;
		public override byte RecordVersion => 2;

        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var versions = new Dictionary<byte, FieldInfo[]>();
            versions.Add(1, new[]
            {
                new FieldInfo("RecordType", FieldDataType.Int16),
                new FieldInfo("RecordVersion", FieldDataType.Byte),
                new FieldInfo("Id", FieldDataType.Int32),
                new FieldInfo("Modified", FieldDataType.DateTime),
                new FieldInfo("DeviceId", FieldDataType.NullableInt32),
                new FieldInfo("Data", FieldDataType.ByteArray),
                new FieldInfo("Status", FieldDataType.Byte),
                new FieldInfo("ActionCode", FieldDataType.Byte)
            });
            return versions;
        }
    }
}

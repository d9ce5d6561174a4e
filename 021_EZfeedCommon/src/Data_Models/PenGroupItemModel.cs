/*
 * Links one pen to a pen group over a date range as a version-1 PenGroupItem record.
 * GetRecordVersionHistory lists the group id, pen id, start date and nullable end date after the
 * record type and version.
 */
using System;
using System.Collections.Generic;

using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class PenGroupItemModel : BaseDataModel
    {
        public int PenGroupId { get; set; }
        public int PenId { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// EndDate is nullable and stored as NullableDateTime, so an item can have a start date and
        /// no end date.
        /// </summary>
        public DateTime? EndDate { get; set; }

        public override RecordType RecordType { get { return RecordType.PenGroupItem; } }
        public override byte RecordVersion { get { return 1; } }
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var version1fields = new FieldInfo[] { 
                new FieldInfo("RecordType",FieldDataType.Int16),
                new FieldInfo("RecordVersion",FieldDataType.Byte),
                new FieldInfo("PenGroupId",FieldDataType.Int32),
                new FieldInfo("PenId",FieldDataType.Int32),
                new FieldInfo("StartDate",FieldDataType.DateTime),
                new FieldInfo("EndDate",FieldDataType.NullableDateTime)
            };
            var i = new Dictionary<byte, FieldInfo[]>();
            i.Add(1, version1fields);
            return i;
        }
    }
}

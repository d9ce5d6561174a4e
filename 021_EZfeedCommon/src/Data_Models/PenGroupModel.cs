/*
 * Defines a named pen group with a description, type and status as a version-1 PenGroup record.
 * GetRecordVersionHistory maps version 1 to the ordered field names and wire types of these five
 * properties.
 */
using System;
using System.Collections.Generic;

using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class PenGroupModel : BaseDataModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Type and Status are enums stored as Byte, so their values must fit in 0 to 255.
        /// </summary>
        public PenGroupType Type { get; set; }
        public Status Status { get; set; }

        public override RecordType RecordType { get { return RecordType.PenGroup; } }
        public override byte RecordVersion { get { return 1; } }
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var version1fields = new FieldInfo[] { 
                new FieldInfo("RecordType",FieldDataType.Int16),
                new FieldInfo("RecordVersion",FieldDataType.Byte),
                new FieldInfo("Id",FieldDataType.Int32),
                new FieldInfo("Name",FieldDataType.String),
                new FieldInfo("Description",FieldDataType.String),
                new FieldInfo("Type",FieldDataType.Byte),
                new FieldInfo("Status",FieldDataType.Byte)
            };
            var i = new Dictionary<byte, FieldInfo[]>();
            i.Add(1, version1fields);
            return i;
        }
    }
}

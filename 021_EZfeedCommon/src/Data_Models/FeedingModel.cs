/*
 * Describes a feeding record with a nullable Id, a Name, a Description, a ShortName, a nullable
 * DisplayOrder and a Status. It supplies the RecordType, RecordVersion and single-version field
 * table shared by the data models.
 */
using EZfeed.Common.Interfaces;
using System;
using System.Collections.Generic;

namespace EZfeed.Common.Data_Models
{
    public class FeedingModel : BaseDataModel
    {

        /// <summary>
        /// Nullable and listed as NullableInt32, so null and 0 stay distinct.
        /// </summary>
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// Nullable here and listed as NullableInt32, whereas DeviceModel uses a plain int for
        /// DisplayOrder.
        /// </summary>
        public int? DisplayOrder { get; set; }
        public EZfeed.Common.Enums.Status Status { get; set; }

        /// <inheritdoc />
        public override Enums.RecordType RecordType => EZfeed.Common.Enums.RecordType.Feeding;

        /// <inheritdoc />
        public override byte RecordVersion => 1;

        /// <inheritdoc />
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // The list orders Name, ShortName, Description, which differs from the declaration
            // order. The table, not the property order, gives the field sequence, so reordering
            // the properties changes nothing, but reordering these entries does.
            var versions = new Dictionary<byte, FieldInfo[]> { { 1, new FieldInfo[] {
                    new FieldInfo(
                        nameof(RecordType),
                        Enums.FieldDataType.Int16),
                    new FieldInfo(
                        nameof(RecordVersion),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(Id),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(Name),
                        Enums.FieldDataType.String),
                    new FieldInfo(
                        nameof(ShortName),
                        Enums.FieldDataType.String),
                    new FieldInfo(
                        nameof(Description),
                        Enums.FieldDataType.String),
                    new FieldInfo(
                        nameof(DisplayOrder),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(Status),
                        Enums.FieldDataType.Byte)
                }}
            };

            return versions;
        }
    }
}

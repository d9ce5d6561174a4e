/*
 * Describes a feeding scenario header with an Id, a Name, a Description and a Status. It returns a
 * version 1 field table for the data model base, and FeedingScenarioItemModel entries point to it
 * through FeedingScenarioId.
 */
using EZfeed.Common.Data_Models;
using EZfeed.Common.Interfaces;
using System;
using System.Collections.Generic;

namespace EZfeed.Common.Data_Models
{
    public class FeedingScenarioModel : BaseDataModel
    {

        //Primary Key Field
        public int Id { get; set; }
        /// <summary>
        /// Name and Description are String fields, in this order, after the Int32 Id in the version
        /// list.
        /// </summary>
        public string Name { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Stored as Byte, the last field of the version 1 list.
        /// </summary>
        public EZfeed.Common.Enums.Status Status { get; set; }

        /// <inheritdoc />
        public override Enums.RecordType RecordType => EZfeed.Common.Enums.RecordType.FeedingScenario;

        /// <inheritdoc />
        public override byte RecordVersion => 1;

        /// <inheritdoc />
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // Version 1 is the only key, matching RecordVersion 1. Each call builds a new
            // dictionary.
            var versions = new Dictionary<byte, FieldInfo[]> { { 1, new FieldInfo[] {
                    new FieldInfo(
                        nameof(RecordType),
                        Enums.FieldDataType.Int16),
                    new FieldInfo(
                        nameof(RecordVersion),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(Id),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(Name),
                        Enums.FieldDataType.String),
                    new FieldInfo(
                        nameof(Description),
                        Enums.FieldDataType.String),
                    new FieldInfo(
                        nameof(Status),
                        Enums.FieldDataType.Byte)
                }}
            };

            return versions;
        }
    }
}

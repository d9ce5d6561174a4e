/*
 * Describes one entry of a feeding scenario, linking a scenario, a pen, a feeding, a sub-feeding
 * and a ration by their integer Ids, with a Status. It supplies the RecordType
 * FeedingScenarioPenFeeding and a single-version field table. The name properties are marked
 * [Ignore] and have no entry in that table.
 */
using EZfeed.Common.Data_Models;
using EZfeed.Common.Interfaces;
using System;
using System.Collections.Generic;

namespace EZfeed.Common.Data_Models
{
    public class FeedingScenarioItemModel : BaseDataModel
    {
        //Primary Key Field        
        public int FeedingScenarioId { get; set; }
        /// <summary>
        /// Unlike the Id fields on the other models, this model's Ids are all plain Int32, never
        /// nullable.
        /// </summary>
        public int PenId { get; set; }

        /// <summary>
        /// PenName, FeedingName and RationName carry [Ignore] and are missing from the version
        /// list, so only the matching Ids are part of the record fields.
        /// </summary>
        [Ignore]
        public string PenName { get; set; }
        public int FeedingId { get; set; }

        [Ignore]
        public string FeedingName { get; set; }
        /// <summary>
        /// SubFeedingId and RationId are Int32 entries placed after FeedingId in the list.
        /// </summary>
        public int SubFeedingId { get; set; }
        public int RationId { get; set; }
        [Ignore]
        public string RationName { get; set; }

        public EZfeed.Common.Enums.Status Status { get; set; }

        /// <inheritdoc />
        public override Enums.RecordType RecordType => Enums.RecordType.FeedingScenarioPenFeeding;

        /// <inheritdoc />
        public override byte RecordVersion => 1;

        /// <inheritdoc />
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // Lists RecordType and RecordVersion first, then the five Ids in declaration order,
            // and Status last as Byte.
            var versions = new Dictionary<byte, FieldInfo[]> { { 1, new FieldInfo[] {
                    new FieldInfo(
                        nameof(RecordType),
                        Enums.FieldDataType.Int16),
                    new FieldInfo(
                        nameof(RecordVersion),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FeedingScenarioId),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(PenId),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(FeedingId),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(SubFeedingId),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(RationId),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(Status),
                        Enums.FieldDataType.Byte)
                }}
            };

            return versions;
        }
    }
}

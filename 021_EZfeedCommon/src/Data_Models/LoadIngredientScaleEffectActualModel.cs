/*
 * Describes the actual scale effect recorded for one ingredient of one load. The record is
 * identified by load time, load actual Id, ingredient Id, sub Id and mix order, and it carries the
 * effect type, optional start and end time, gross and revolution readings, the mixer, user and
 * device Ids, load status, and length and external batching settings. It implements
 * IScaleEffectDetail, but its ScaleEffectDetailId throws on any access. Status and
 * ScaleEffectDetailId carry [Ignore] and are absent from the version 1 field table. That table
 * lists the remaining properties in declaration order after RecordType and RecordVersion.
 */
using EZfeed.Common.Interfaces;
using System;
using System.Collections.Generic;

namespace EZfeed.Common.Data_Models
{
    /// <summary>
    /// Besides the data model base, the class exposes IScaleEffectDetail, so it can be handled
    /// wherever that interface is expected, apart from ScaleEffectDetailId.
    /// </summary>
    public class LoadIngredientScaleEffectActualModel : BaseDataModel, IScaleEffectDetail
    {

        //Primary Key Field
        public DateTime LoadDateTime { get; set; }
        /// <summary>
        /// LoadActualId, IngredientId and SubId are Int32 fields that follow LoadDateTime, which is
        /// listed as DateTime, in the version list.
        /// </summary>
        public int LoadActualId { get; set; }
        public int IngredientId { get; set; }
        public int SubId { get; set; }        
        /// <summary>
        /// A short, listed as Int16, so mix order values range from -32768 to 32767.
        /// </summary>
        public short MixOrder { get; set; }

        /// <summary>
        /// Marked [Ignore] and left out of the version list, so it is not among the record fields.
        /// </summary>
        [Ignore]
        public EZfeed.Common.Enums.Status Status { get; set; }
        /// <summary>
        /// Listed as Byte, the first field after the key fields.
        /// </summary>
        public EZfeed.Common.Enums.ScaleEffectType ScaleEffectType { get; set; }

        /// <summary>
        /// Each Start/End pair is nullable, listed as NullableDateTime or NullableInt32, so either
        /// end can be unset independently. Nothing here checks that an end value comes after or
        /// exceeds its start.
        /// </summary>
        public DateTime? TimeStart { get; set; }
        public DateTime? TimeEnd { get; set; }
        public int? GrossStart { get; set; }
        public int? GrossEnd { get; set; }
        public int? RevsStart { get; set; }
        public int? RevsEnd { get; set; }

        public int MixerId { get; set; }
        public int UserId { get; set; }
        public int DeviceId { get; set; }
        /// <summary>
        /// Listed as Int16, a wider field than the Byte used for the other enums in this table.
        /// </summary>
        public EZfeed.Common.Enums.LoadStatus LoadStatus { get; set; }

        /// <summary>
        /// Bool, listed right after LoadStatus. The flag is kept as an ordinary field, not as
        /// removal of the record.
        /// </summary>
        public bool DeleteFlag { get; set; }

        /// <summary>
        /// AutoAdvance and Overridable are consecutive Bool fields; LengthType follows as Byte and
        /// Length as Int32.
        /// </summary>
        public bool AutoAdvance { get; set; }
		public bool Overridable { get; set; }
        public EZfeed.Common.Enums.LengthType LengthType { get; set; }
        public int Length { get; set; }
        /// <summary>
        /// Bool, the last field before the external batching pair.
        /// </summary>
        public bool IncludeWithNextAction { get; set; }

        public int? ExternalBatchingSystemId { get; set; }
        /// <summary>
        /// A nullable enum listed as NullableByte, so null is kept apart from any enum value, and
        /// non-null values must fit 0 to 255.
        /// </summary>
        public EZfeed.Common.Enums.ExternalBatchingSystemStartType? ExternalBatchingSystemStartType { get; set; }

        /// <summary>
        /// Int32 and the last entry of the version 1 list. It is kept separately from Length above.
        /// </summary>
        public int ActualLength { get; set; }
        

        #region IScaleEffectDetail properties
        /// <summary>
        /// [Ignore] keeps it out of the record fields. Its getter and setter both throw
        /// NotSupportedException, so reading or assigning it through IScaleEffectDetail fails at
        /// run time.
        /// </summary>
        [Ignore]
        public int ScaleEffectDetailId { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        #endregion IScaleEffectDetail properties


        /// <inheritdoc />
        public override Enums.RecordType RecordType => EZfeed.Common.Enums.RecordType.LoadingScaleEffectActual;

        /// <inheritdoc />
        public override byte RecordVersion => 1;

        /// <inheritdoc />
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // A single version 1 list, matching RecordVersion 1. It has 28 entries, starting with
            // RecordType as Int16 and RecordVersion as Byte.
            var versions = new Dictionary<byte, FieldInfo[]> { { 1, new FieldInfo[] {
                    new FieldInfo(
                        nameof(RecordType),
                        Enums.FieldDataType.Int16),
                    new FieldInfo(
                        nameof(RecordVersion),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(LoadDateTime),
                        Enums.FieldDataType.DateTime),
                    new FieldInfo(
                        nameof(LoadActualId),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(IngredientId),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(SubId),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(MixOrder),
                        Enums.FieldDataType.Int16),
                    new FieldInfo(
                        nameof(ScaleEffectType),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(TimeStart),
                        Enums.FieldDataType.NullableDateTime),
                    new FieldInfo(
                        nameof(TimeEnd),
                        Enums.FieldDataType.NullableDateTime),
                    new FieldInfo(
                        nameof(GrossStart),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(GrossEnd),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(RevsStart),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(RevsEnd),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(MixerId),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(UserId),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(DeviceId),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(LoadStatus),
                        Enums.FieldDataType.Int16),
                    new FieldInfo(
                        nameof(DeleteFlag),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(AutoAdvance),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(Overridable),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(LengthType),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(Length),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(IncludeWithNextAction),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ExternalBatchingSystemId),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(ExternalBatchingSystemStartType),
                        Enums.FieldDataType.NullableByte),
                    new FieldInfo(
                        nameof(ActualLength),
                        Enums.FieldDataType.Int32),                   
                }}
            };

            return versions;
        }
    }

}

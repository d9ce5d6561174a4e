/*
 * Records a ration change for one pen and feeding at a point in time, holding both the current and
 * the new ration id plus an optional user and device id. It is tagged
 * RecordType.PenFeedingRationChanges at version 1. The matching names are marked Ignore and kept
 * out of the field list, which carries only the ids.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class PenFeedingRationChangesModel : BaseDataModel
    {
        #region Public Properties

        public DateTime DateTime { get; set; }

        public Int32 PenId { get; set; }

        [Ignore]
        public String PenName { get; set; }

        public Int32 FeedingId { get; set; }

        [Ignore]
        public String FeedingName { get; set; }

        public Int32 SubFeedingId { get; set; }

        public Int32 CurrentRationId { get; set; }

        [Ignore]
        public String CurrentRationName { get; set; }

        /// <summary>
        /// Listed as Int32 immediately after CurrentRationId in the version 1 fields.
        /// </summary>
        public Int32 NewRationId { get; set; }

        [Ignore]
        public String NewRationName { get; set; }
        
        public Int32? UserId { get; set; }
        
        public Int32? DeviceId { get; set; }

        #endregion


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.PenFeedingRationChanges; }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion

        
        #region Base Class Override Methods

        /// <summary>
        /// Ten entries: the header pair, six required DateTime or Int32 fields, and UserId and
        /// DeviceId as NullableInt32. Unlike PenFeedingModel, this list has no Modified field.
        /// </summary>
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var dict = new Dictionary<byte, FieldInfo[]>();

            dict.Add
            (
                1,
                new FieldInfo[]
                {
                    new FieldInfo("RecordType", FieldDataType.Int16),
                    new FieldInfo("RecordVersion", FieldDataType.Byte),

                    new FieldInfo("DateTime", FieldDataType.DateTime),
                    new FieldInfo("PenId", FieldDataType.Int32),
                    new FieldInfo("FeedingId", FieldDataType.Int32),
                    new FieldInfo("SubFeedingId", FieldDataType.Int32),
                    new FieldInfo("CurrentRationId", FieldDataType.Int32),
                    new FieldInfo("NewRationId", FieldDataType.Int32),

                    new FieldInfo("UserId", FieldDataType.NullableInt32),
                    new FieldInfo("DeviceId", FieldDataType.NullableInt32)
                }
            );

            return dict;
        }

        #endregion
    }
}

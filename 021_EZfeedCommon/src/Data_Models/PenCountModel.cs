/*
 * Records a head count for one pen at a date and time, with an optional user, device and
 * modification time, tagged as RecordType.PenCount at version 1. No property is marked Ignore, and
 * every one appears in the single version's field list.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class PenCountModel : BaseDataModel
    {
        #region Public Properties

        public Int32 PenId { get; set; }

        public DateTime DateTime { get; set; }

        public Int32 PenCount { get; set; }
        
        public Int32? UserId { get; set; }
        
        public Int32? DeviceId { get; set; }
        
        public DateTime? Modified { get; set; }

        #endregion 


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.PenCount; }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion


        #region Base Class Override Methods

        /// <summary>
        /// The header pair comes first, then the three required fields, then the three optional
        /// ones, each given its Nullable data type, for eight entries.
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

                    new FieldInfo("PenId", FieldDataType.Int32),
                    new FieldInfo("DateTime", FieldDataType.DateTime),
                    new FieldInfo("PenCount", FieldDataType.Int32),

                    new FieldInfo("UserId", FieldDataType.NullableInt32),
                    new FieldInfo("DeviceId", FieldDataType.NullableInt32),
                    new FieldInfo("Modified", FieldDataType.NullableDateTime)
                }
            );

            return dict;
        }

        #endregion
    }
}

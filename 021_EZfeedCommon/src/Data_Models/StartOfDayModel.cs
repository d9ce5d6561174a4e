/*
 * Holds a start-of-day entry made of a date, a time of day and a status, tagged
 * RecordType.StartOfDay at version 1.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class StartOfDayModel : BaseDataModel
    {
        #region Public Properties

        public DateTime DateTime { get; set; }

        /// <summary>
        /// Typed as DateTime rather than TimeSpan, so the time of day is listed with the same
        /// DateTime data type as the date above.
        /// </summary>
        public DateTime TimeOfDay { get; set; }

        public Status Status { get; set; }
        
        #endregion


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.StartOfDay; }   
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion


        #region Base Class Override Methods

        /// <summary>
        /// Five entries: the header pair, both DateTime values, and Status as a Byte.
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
                    new FieldInfo("TimeOfDay", FieldDataType.DateTime),
                    new FieldInfo("Status", FieldDataType.Byte)
                }
            );

            return dict;
        }

        #endregion
    }
}

/*
 * Holds a target for one pen and feeding: the ration fed, its status, dry matter per head and two
 * daily-total flags, plus an optional user, device and modified time. It is tagged
 * RecordType.PenFeedingTarget at version 1. Pen, feeding and ration names and the display orders
 * are marked Ignore and left out of the field list, so those links are carried by their ids alone.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class PenFeedingModel : BaseDataModel
    {
        #region Public Properties

        public DateTime DateTime { get; set; }

        public Int32 PenId { get; set; }

        /// <summary>
        /// Display text kept beside PenId. Marked Ignore, it has no entry in the version history.
        /// </summary>
        [Ignore]
        public String PenName { get; set; }

        [Ignore]
        public String PenNameShort { get; set; }

        public Int32 FeedingId { get; set; }

        [Ignore]
        public String FeedingName { get; set; }

        public Int32 SubFeedingId { get; set; }

        public Int32 RationId { get; set; }

        [Ignore]
        public String RationName { get; set; }

        public Status Status { get; set; }

        /// <summary>
        /// Listed as Double, matching the property's double type.
        /// </summary>
        public Double DryMatterPerHead { get; set; }
        
        public Boolean IncludeInDailyTotal { get; set; }
        
        public Boolean ChangeWithDailyTotal { get; set; }

        public Int32? UserId { get; set; }
        
        public Int32? DeviceId { get; set; }
        
        public DateTime? Modified { get; set; }

        /// <summary>
        /// Marked Ignore like the names, so these orderings ride along with the record without
        /// being among its listed fields.
        /// </summary>
        [Ignore]
        public Int32? PenDisplayOrder { get; set; }

        [Ignore]
        public Int32? FeedingDisplayOrder { get; set; }
        
        #endregion 


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.PenFeedingTarget; }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion


        #region Base Class Override Methods

        /// <summary>
        /// Fourteen entries: the header pair, then DateTime, PenId, FeedingId and SubFeedingId,
        /// then RationId and the value fields, and the three nullable user, device and modified
        /// fields last.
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
                    new FieldInfo("RationId", FieldDataType.Int32),
                    new FieldInfo("Status", FieldDataType.Byte),
                    new FieldInfo("DryMatterPerHead", FieldDataType.Double),
                    new FieldInfo("IncludeInDailyTotal", FieldDataType.Bool),
                    new FieldInfo("ChangeWithDailyTotal", FieldDataType.Bool),
                    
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

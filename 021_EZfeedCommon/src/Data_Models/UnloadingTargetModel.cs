/*
 * Names one unloading target of a load: the load, pen, feeding and sub feeding it refers to, plus
 * an optional display order. It is tagged RecordType.UnloadingTarget at version 1, and
 * LoadModel.Pens holds a list of these. The names, pen count, dry matter per head and ration id
 * are marked Ignore and are absent from the field list.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class UnloadingTargetModel : BaseDataModel
    {
        #region Public Properties

        public Int32 LoadId { get; set; }

        public Int32 PenId { get; set; }

        [Ignore]
        public String PenName { get; set; }

        [Ignore]
        public String PenNameShort { get; set; }

        public Int32 FeedingId { get; set; }

        [Ignore]
        public String FeedingName { get; set; }
        
        public Int32 SubFeedingId { get; set; }

        // These properties are determined by querying the database, not stored

        [Ignore]
        public Int32 PenCount { get; set; }

        [Ignore]
        public Double DryMatterPerHead { get; set; }

        [Ignore]
        public Int32? RationId { get; set; }

        /// <summary>
        /// Although it sits after the computed properties, it has no Ignore attribute and is part
        /// of the field list as NullableInt32.
        /// </summary>
        public Int32? DisplayOrder { get; set; }

        #endregion 


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.UnloadingTarget; }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion

        #region Base Class Override Methods

        /// <summary>
        /// Seven entries. Only LoadId, PenId, FeedingId, SubFeedingId and DisplayOrder follow the
        /// header, so none of the computed values above is listed.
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

                    new FieldInfo("LoadId", FieldDataType.Int32),
                    new FieldInfo("PenId", FieldDataType.Int32),
                    new FieldInfo("FeedingId", FieldDataType.Int32),
                    new FieldInfo("SubFeedingId", FieldDataType.Int32),
                    new FieldInfo("DisplayOrder", FieldDataType.NullableInt32)
                } 
            );

            return dict;
        }

        #endregion
    }
}

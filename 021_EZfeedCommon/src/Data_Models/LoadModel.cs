/*
 * Holds a load record: identity, status, an optional display order, a load type and an expected
 * load count, tagged as RecordType.Load at version 1. Ration and Pens hold related models in
 * memory and are marked Ignore, so neither appears in the version 1 field list that
 * GetRecordVersionHistory returns.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class LoadModel : BaseDataModel
    {
        #region Public Properties

        public Int32 Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        [Ignore]
        public RationModel Ration { get; set; }

        [Ignore]
        public List<UnloadingTargetModel> Pens { get; set; }

        public Status Status { get; set; }

        public Int32? DisplayOrder { get; set; }

        public LoadType Type { get; set; }

        /// <summary>
        /// A byte, listed as Byte, so its range is 0 to 255.
        /// </summary>
        public byte ExpectedLoads { get; set; }

        #endregion


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.Load; }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion


        #region Base Class Override Methods

        /// <summary>
        /// The version 1 list does not follow declaration order: Status comes before DisplayOrder.
        /// Type, a LoadType enum, is listed as Int32, while Status is listed as Byte.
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

                    new FieldInfo("Id", FieldDataType.Int32),
                    new FieldInfo("Name", FieldDataType.String),
                    new FieldInfo("Description", FieldDataType.String),
                    new FieldInfo("Status", FieldDataType.Byte),

                    new FieldInfo("DisplayOrder", FieldDataType.NullableInt32),
                    new FieldInfo("Type", FieldDataType.Int32),
                    new FieldInfo("ExpectedLoads", FieldDataType.Byte)
                }
            );

            return dict;
        }

        #endregion
    }
}

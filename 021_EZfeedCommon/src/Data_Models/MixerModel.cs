/*
 * Describes a mixer: identity and status, an optional load size, motion and ScoreM, an optional
 * indicator type, and continuous gross settings. It reports RecordType.Mixer at version 2. Its
 * history keeps field lists for both versions 1 and 2, so each of those version numbers has its
 * own layout.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class MixerModel : BaseDataModel
    {
        #region Public Properties

        public Int32 Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public Status Status { get; set; }
        
        public Int32? MaxLoadSize { get; set; }

        public Int32? Motion { get; set; }

        public byte? ScoreM { get; set; }

        /// <summary>
        /// Listed as NullableInt16 in both versions, so this enum goes in a 16-bit field, while
        /// Status is listed as a Byte.
        /// </summary>
        public IndicatorType? IndicatorType { get; set; }
        
        public bool IsContinuousGrossOn { get; set; }

        /// <summary>
        /// A non-nullable int added in version 2. It has no entry in the version 1 list, which
        /// therefore holds only the first eleven fields.
        /// </summary>
        public int ContinuousGrossChangeToSave { get; set; }
        
        #endregion 


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.Mixer; }
        }

        /// <summary>
        /// Equals the newest key, 2, added in GetRecordVersionHistory, where version 1 is still
        /// listed beside it.
        /// </summary>
        public override byte RecordVersion
        {
            get { return 2; }
        }

        #endregion


        #region Base Class Override Methods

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

                    new FieldInfo("MaxLoadSize", FieldDataType.NullableInt32),
                    new FieldInfo("Motion", FieldDataType.NullableInt32),
                    new FieldInfo("ScoreM", FieldDataType.NullableByte),
                    new FieldInfo("IndicatorType", FieldDataType.NullableInt16),
                    new FieldInfo("IsContinuousGrossOn", FieldDataType.Bool)
                }
            );

            // Version 2 repeats all eleven version 1 entries in the same order and appends
            // ContinuousGrossChangeToSave as a twelfth, Int32 field. Dictionary.Add throws if the
            // same version key is added twice.
            dict.Add
            (
                2,
                new FieldInfo[]
                {
                    new FieldInfo("RecordType", FieldDataType.Int16),
                    new FieldInfo("RecordVersion", FieldDataType.Byte),

                    new FieldInfo("Id", FieldDataType.Int32),
                    new FieldInfo("Name", FieldDataType.String),
                    new FieldInfo("Description", FieldDataType.String),
                    new FieldInfo("Status", FieldDataType.Byte),

                    new FieldInfo("MaxLoadSize", FieldDataType.NullableInt32),
                    new FieldInfo("Motion", FieldDataType.NullableInt32),
                    new FieldInfo("ScoreM", FieldDataType.NullableByte),
                    new FieldInfo("IndicatorType", FieldDataType.NullableInt16),
                    new FieldInfo("IsContinuousGrossOn", FieldDataType.Bool),
                    new FieldInfo("ContinuousGrossChangeToSave", FieldDataType.Int32)
                }
            );

            return dict;
        }

        #endregion
    }
}

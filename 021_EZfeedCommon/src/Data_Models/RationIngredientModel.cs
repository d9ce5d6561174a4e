/*
 * Links one ingredient to a ration through a sub id and gives its dry matter percent, dry matter
 * per head, mix order and ingredient status. It is tagged RecordType.RationIngredient at version
 * 1. The ingredient display names are marked Ignore; the other properties, including
 * SubRtnIngrIdDb4 and a required Modified time, make up the version 1 field list.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class RationIngredientModel : BaseDataModel
    {
        #region Public Properties

        public Int32 RationId { get; set; }

        public Int32 IngredientId { get; set; }

        public Int32 SubId { get; set; }

        [Ignore]
        public String IngredientName { get; set; }

        [Ignore]
        public String IngredientNameShort { get; set; }

        public Double IngredientDryMatterPercent { get; set; }

        public Double DryMatterPerHead { get; set; }
        
        public Int32 MixOrder { get; set; }

        /// <summary>
        /// Typed as RationIngredientStatus rather than Status, yet listed as a Byte just like the
        /// Status fields of the other models.
        /// </summary>
        public RationIngredientStatus Status { get; set; }

        public Int32 SubRtnIngrIdDb4 { get; set; }
        
        /// <summary>
        /// Not nullable here, unlike Modified in PenCountModel and PenFeedingModel, so it is listed
        /// as DateTime rather than NullableDateTime.
        /// </summary>
        public DateTime Modified { get; set; }
        
        #endregion


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.RationIngredient;  }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion


        #region Base Class Override Methods

        /// <summary>
        /// Eleven entries. RationId, IngredientId and SubId follow the header, and the two Ignore
        /// names are skipped between SubId and IngredientDryMatterPercent.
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
                    
                    new FieldInfo("RationId", FieldDataType.Int32),
                    new FieldInfo("IngredientId", FieldDataType.Int32),
                    new FieldInfo("SubId", FieldDataType.Int32),
                    new FieldInfo("IngredientDryMatterPercent", FieldDataType.Double),
                    new FieldInfo("DryMatterPerHead", FieldDataType.Double),
                    new FieldInfo("MixOrder", FieldDataType.Int32),
                    new FieldInfo("Status", FieldDataType.Byte),
                    new FieldInfo("SubRtnIngrIdDb4", FieldDataType.Int32),                    
                    new FieldInfo("Modified", FieldDataType.DateTime)
                } 
            );

            return dict;
        }

        #endregion
    }
}

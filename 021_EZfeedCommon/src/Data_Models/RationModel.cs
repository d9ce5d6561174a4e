/*
 * Describes a ration with a name, description, optional premix ingredient id, status and optional
 * display order, tagged RecordType.Ration at version 1. Its Ingredients list holds
 * RationIngredientModel records in memory and is marked Ignore, so the ration's field list carries
 * no ingredients.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class RationModel : BaseDataModel
    {
        #region Public Properties

        public Int32 RationId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public Int32? PremixIngredientId { get; set; }

        /// <summary>
        /// Each element is a record of its own type with its own RationId. Nothing in this class
        /// fills the list, so it stays null until assigned.
        /// </summary>
        [Ignore]
        public List<RationIngredientModel> Ingredients { get; set; }

        public Status Status { get; set; }
        
        public Int32? DisplayOrder { get; set; }
        
        #endregion 


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.Ration; }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion


        #region Base Class Override Methods

        /// <summary>
        /// PremixIngredientId comes before Status here, following declaration order, and is listed
        /// as NullableInt32, so a ration can have no premix.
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
                    new FieldInfo("Name", FieldDataType.String),
                    new FieldInfo("Description", FieldDataType.String),
                    new FieldInfo("PremixIngredientId", FieldDataType.NullableInt32),
                    new FieldInfo("Status", FieldDataType.Byte),
                    new FieldInfo("DisplayOrder", FieldDataType.NullableInt32)
                }
            );

            return dict;
        }

        #endregion
    }
}

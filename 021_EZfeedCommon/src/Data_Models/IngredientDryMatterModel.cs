/*
 * Records a dry-matter value for one ingredient at a point in time, with an optional user, device
 * and modified stamp, as a version-1 IngredientDryMatter record. GetRecordVersionHistory returns
 * that record's field layout.
 */
using System;
using System.Collections.Generic;

using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class IngredientDryMatterModel : BaseDataModel
    {
        public int IngredientId { get; set; }
        public DateTime DateTime { get; set; }
        public double DryMatter { get; set; }
        /// <summary>
        /// UserId, DeviceId and Modified are nullable and listed with nullable wire types, so an
        /// entry need not say who or what set it.
        /// </summary>
        public int? UserId { get; set; }
        public int? DeviceId { get; set; }
        public DateTime? Modified { get; set; }
        
        

        public override RecordType RecordType { get { return RecordType.IngredientDryMatter; } }
        public override byte RecordVersion { get { return 1; } }
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // DryMatter is stored as Double, which matches its property type.
            var version1fields = new FieldInfo[] { 
                new FieldInfo("RecordType",FieldDataType.Int16),
                new FieldInfo("RecordVersion",FieldDataType.Byte),

                new FieldInfo("IngredientId",FieldDataType.Int32),
                new FieldInfo("DateTime",FieldDataType.DateTime),
                new FieldInfo("DryMatter",FieldDataType.Double),
                new FieldInfo("UserId",FieldDataType.NullableInt32),
                new FieldInfo("DeviceId",FieldDataType.NullableInt32),
                new FieldInfo("Modified",FieldDataType.NullableDateTime)
            };
            var i = new Dictionary<byte, FieldInfo[]>();
            i.Add(1, version1fields);
            return i;
        }
    }
}

/*
 * Defines an ingredient with its names, dry matter, status, classification, inventory settings and
 * an optional premix id, stored as a version-1 Ingredient record. GetRecordVersionHistory lists
 * each property with a wire type after the record type and version entries.
 */
using System;
using System.Collections.Generic;

using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class IngredientModel : BaseDataModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// DryMatter may be null. DryMatterLocked is a separate non-null flag stored as Bool.
        /// </summary>
        public double? DryMatter { get; set; }
        public bool DryMatterLocked {get;set;}

        /// <summary>
        /// Status is stored as Byte and the nullable Classification as NullableByte, so both enums
        /// need values that fit in a byte.
        /// </summary>
        public Status Status { get; set; }

        public IngredientClassification? Classification { get; set; }
        /// <summary>
        /// Stored as NullableInt16, which matches short?.
        /// </summary>
        public short? InventoryDaysOutWarning { get; set; }
        public int? DisplayOrder { get; set; }
        
        /// <summary>
        /// PremixId is optional and stored as NullableInt32. TrackInventory is a plain Bool.
        /// </summary>
        public int? PremixId { get; set; }
        public bool TrackInventory { get; set; }        

        public override RecordType RecordType { get { return RecordType.Ingredient; } }
        public override byte RecordVersion { get { return 1; } }
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // The entries follow the property declaration order, and TrackInventory comes last.
            var version1fields = new FieldInfo[] { 
                new FieldInfo("RecordType",FieldDataType.Int16),
                new FieldInfo("RecordVersion",FieldDataType.Byte),

                new FieldInfo("Id",FieldDataType.Int32),
                new FieldInfo("Name",FieldDataType.String),
                new FieldInfo("ShortName",FieldDataType.String),
                new FieldInfo("Description",FieldDataType.String),
                new FieldInfo("DryMatter",FieldDataType.NullableDouble),
                new FieldInfo("DryMatterLocked",FieldDataType.Bool),
                new FieldInfo("Status",FieldDataType.Byte),
                new FieldInfo("Classification",FieldDataType.NullableByte),
                new FieldInfo("InventoryDaysOutWarning",FieldDataType.NullableInt16),
                new FieldInfo("DisplayOrder",FieldDataType.NullableInt32),
                new FieldInfo("PremixId",FieldDataType.NullableInt32),
                new FieldInfo("TrackInventory",FieldDataType.Bool)                
            };
            var i = new Dictionary<byte, FieldInfo[]>();
            i.Add(1, version1fields);
            return i;
        }
    }
}

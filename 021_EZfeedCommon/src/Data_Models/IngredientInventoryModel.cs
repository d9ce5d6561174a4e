/*
 * Holds an ingredient's ending inventory and unit cost for one date as a version-1
 * IngredientInventory record. GetRecordVersionHistory maps version 1 to the names and types of its
 * four properties, listed after the record type and version.
 */
using System;
using System.Collections.Generic;

using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class IngredientInventoryModel : BaseDataModel
    {
        public int IngredientId { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Both amounts are nullable, so a dated row can carry either value, both or neither.
        /// </summary>
        public double? EndingInventory { get; set; }
        public double? UnitCost { get; set; }

        public override RecordType RecordType { get { return RecordType.IngredientInventory; } }
        public override byte RecordVersion { get { return 1; } }
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var version1fields = new FieldInfo[] { 
                new FieldInfo("RecordType",FieldDataType.Int16),
                new FieldInfo("RecordVersion",FieldDataType.Byte),

                new FieldInfo("IngredientId",FieldDataType.Int32),
                new FieldInfo("Date",FieldDataType.DateTime),
                new FieldInfo("EndingInventory",FieldDataType.NullableDouble),
                new FieldInfo("UnitCost",FieldDataType.NullableDouble)
            };

            var i = new Dictionary<byte, FieldInfo[]>();
            i.Add(1, version1fields);
            return i;
        }
    }
}

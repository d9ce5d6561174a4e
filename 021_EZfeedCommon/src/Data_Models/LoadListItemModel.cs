/*
 * Links a load list to one item, identified by item type, item id and a byte sub-item id, with an
 * optional display order. Its single version 1 layout lists these after the Int16 record type and
 * the Byte version.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models 
{
	public class LoadListItemModel : BaseDataModel
	{
		public int LoadListId { get; set; }
		public LoadListItemType ItemType { get; set; }
	    public int ItemId { get; set; }
        /// <summary>
        /// A Byte, so sub-item ids run from 0 to 255.
        /// </summary>
        public Byte SubItemId { get; set; }
        /// <summary>
        /// Nullable, so an item need not have a display position.
        /// </summary>
        public int? DisplayOrder { get; set; }


		public override RecordType RecordType => RecordType.LoadListItem;
		public override byte RecordVersion => 1;

        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var versions = new Dictionary<byte, FieldInfo[]>();
            versions.Add(1, new[]
            {
                new FieldInfo("RecordType", FieldDataType.Int16),
                new FieldInfo("RecordVersion", FieldDataType.Byte),
                new FieldInfo("LoadListId", FieldDataType.Int32),
                new FieldInfo("ItemType", FieldDataType.Byte),
                new FieldInfo("ItemId", FieldDataType.Int32),
                new FieldInfo("SubItemId", FieldDataType.Byte),
                new FieldInfo("DisplayOrder", FieldDataType.NullableInt32)
            });
            return versions;
        }
    }
}

/*
 * Holds a maximum load size for one ration on one mixer. Its single version 1 layout stores three
 * Int32 fields after the Int16 record type and the Byte version.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models 
{
	public class RationMaxLoadSizeModel : BaseDataModel
	{
		public int RationId { get; set; }
		public int MixerId { get; set; }
		/// <summary>
		/// An Int32 with no unit given; values are not range-checked here.
		/// </summary>
		public int MaxLoadSize { get; set; }


		public override RecordType RecordType => RecordType.RationMaxLoadSize;
		public override byte RecordVersion => 1;

        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var versions = new Dictionary<byte, FieldInfo[]>();
            versions.Add(1, new[]
            {
                new FieldInfo("RecordType", FieldDataType.Int16),
                new FieldInfo("RecordVersion", FieldDataType.Byte),
                new FieldInfo("RationId", FieldDataType.Int32),
                new FieldInfo("MixerId", FieldDataType.Int32),
                new FieldInfo("MaxLoadSize", FieldDataType.Int32)
            });
            return versions;
        }
    }
}

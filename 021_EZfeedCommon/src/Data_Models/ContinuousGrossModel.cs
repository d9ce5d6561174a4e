/*
 * Holds one gross-weight reading from a mixer, with its optional load, its ingredient or pen
 * context and its action state, as a version-1 RecordType.ContinuousGross record.
 * GetRecordVersionHistory maps version 1 to an ordered list of field names and wire types that
 * covers each property declared here.
 */
using System;

using EZfeed.Common.Enums;
using EZfeed.Common.Interfaces;

namespace EZfeed.Common.Data_Models
{
    public class ContinuousGrossModel : BaseDataModel
    {
        /// <summary>
        /// Both load fields are nullable and listed with nullable wire types, so a reading can be
        /// kept with no load attached.
        /// </summary>
        public int? LoadActualId { get; set; }
        public DateTime? LoadActualDateTime { get; set; }

        public DateTime DateTime { get; set; }
        public int Gross { get; set; }
        public int? Revolutions { get; set; }
        public int MixerId { get; set; }
        public int DeviceId { get; set; }

        public int IngrPenId { get; set; }
        public int SubId1 { get; set; }
        public int SubId2 { get; set; }
        public int AdjustedTargetGross { get; set; }
        
        /// <summary>
        /// The two enum properties are listed as Byte fields, so their underlying values must fit
        /// in 0 to 255.
        /// </summary>
        public ContinuousGross_IngrPenFlag IngrPenFlag { get; set; }
        public ContinuousGross_ActionInProgress ActionInProgress { get; set; }
       
        public bool DeleteFlag { get; set; }


        public override RecordType RecordType {get { return RecordType.ContinuousGross;}}

        public override byte RecordVersion { get { return 1; } }
        /// <summary>
        /// Each call builds a new dictionary with a single key, 1, which matches RecordVersion.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // The list opens with RecordType and RecordVersion and then follows the property
            // declaration order. Names are plain strings, so renaming a property leaves them
            // unchanged.
            var version1fields = new FieldInfo[] {
                new FieldInfo("RecordType",FieldDataType.Int16),
                new FieldInfo("RecordVersion",FieldDataType.Byte),
                new FieldInfo("LoadActualId",FieldDataType.NullableInt32),
                new FieldInfo("LoadActualDateTime",FieldDataType.NullableDateTime),
                new FieldInfo("DateTime",FieldDataType.DateTime),
                new FieldInfo("Gross",FieldDataType.Int32),
                new FieldInfo("Revolutions",FieldDataType.NullableInt32),
                new FieldInfo("MixerId",FieldDataType.Int32),
                new FieldInfo("DeviceId",FieldDataType.Int32),
                new FieldInfo("IngrPenId",FieldDataType.Int32),
                new FieldInfo("SubId1",FieldDataType.Int32),
                new FieldInfo("SubId2",FieldDataType.Int32),
                new FieldInfo("AdjustedTargetGross",FieldDataType.Int32),
                new FieldInfo("IngrPenFlag",FieldDataType.Byte),
                new FieldInfo("ActionInProgress",FieldDataType.Byte),
                new FieldInfo("DeleteFlag",FieldDataType.Bool)
            };
            var i = new System.Collections.Generic.Dictionary<byte, FieldInfo[]>();
            i.Add(1, version1fields);
            return i;
        }
    }
}

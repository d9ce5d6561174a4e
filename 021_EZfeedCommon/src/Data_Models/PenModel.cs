/*
 * Describes a pen with a name, short name, description, status, and an optional display order and
 * capacity, tagged RecordType.Pen at version 1. Every property appears in its single version's
 * field list.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class PenModel : BaseDataModel
    {
        #region Public Properties

        public Int32 Id { get; set; }

        public String Name { get; set; }

        public String ShortName { get; set; }

        public String Description { get; set; }

        public Status Status { get; set; }
       
        public Int32? DisplayOrder { get; set; }

        /// <summary>
        /// Nullable, so a pen can have no capacity set; it is listed as NullableInt32 rather than
        /// Int32.
        /// </summary>
        public Int32? Capacity { get; set; }
        
        #endregion 


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.Pen; }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion


        #region Base Class Override Methods

        /// <summary>
        /// Lists the strings in declaration order (Name, ShortName, Description), then Status as a
        /// Byte, then the two optional integers as NullableInt32, for nine entries in all.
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
                    new FieldInfo("ShortName", FieldDataType.String),
                    new FieldInfo("Description", FieldDataType.String),
                    new FieldInfo("Status", FieldDataType.Byte),

                    new FieldInfo("DisplayOrder", FieldDataType.NullableInt32),
                    new FieldInfo("Capacity", FieldDataType.NullableInt32)
                }
            );

            return dict;
        }

        #endregion
    }
}

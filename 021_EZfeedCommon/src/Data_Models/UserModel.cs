/*
 * Describes a user with a name, scale name, description, status and optional feeder flag, tagged
 * RecordType.User at version 1. Every property is in its field list.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class UserModel : BaseDataModel
    {
        #region Public Properties

        public Int32 Id { get; set; }

        public string Name { get; set; }

        public string ScaleName { get; set; }

        public string Description { get; set; }

        public Status Status { get; set; }
       
        /// <summary>
        /// A three-state flag (true, false or not set), listed with the NullableBool data type.
        /// </summary>
        public Boolean? IsFeeder { get; set; }

        #endregion 


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.User; }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion


        #region Base Class Override Methods

        /// <summary>
        /// The three strings follow Id in declaration order, then Status as a Byte and IsFeeder
        /// last, for eight entries in all.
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
                    new FieldInfo("ScaleName", FieldDataType.String),
                    new FieldInfo("Description", FieldDataType.String),
                    new FieldInfo("Status", FieldDataType.Byte),

                    new FieldInfo("IsFeeder", FieldDataType.NullableBool)
                }
            );

            return dict;
        }

        #endregion
    }
}

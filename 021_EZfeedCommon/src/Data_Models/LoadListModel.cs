/*
 * Describes a load list entry with id, name, description, display order and status, tagged as
 * RecordType.LoadList at version 1. Its version history gives the fields of version 1 in order,
 * each with its data type, starting with the record type and version header.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class LoadListModel : BaseDataModel
    {
        #region Public Properties

        public Int32 Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Non-nullable here, unlike the Int32? DisplayOrder of LoadModel, PenModel and
        /// RationModel, so it is listed as plain Int32.
        /// </summary>
        public Int32 DisplayOrder { get; set; }

        public Status Status { get; set; }
        
        #endregion


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.LoadList; }  
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion


        #region Base Class Override Methods

        /// <summary>
        /// Builds a new dictionary on each call with one entry, version 1, covering every property;
        /// Status, an enum, is listed as a Byte.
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
                    new FieldInfo("Description", FieldDataType.String),
                    new FieldInfo("DisplayOrder", FieldDataType.Int32),
                    new FieldInfo("Status", FieldDataType.Byte)
                }
            );

            return dict;
        }

        #endregion
    }
}

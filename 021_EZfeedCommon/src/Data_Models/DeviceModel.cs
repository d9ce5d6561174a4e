/*
 * Describes a device record with a nullable Id, a Name, a device Type, a DisplayOrder and a
 * Status, and supplies the RecordType, RecordVersion and version table that BaseDataModel
 * subclasses override. GetRecordVersionHistory maps each record version number to an ordered list
 * of FieldInfo entries, each naming a property and a field data type. Only version 1 exists, and
 * RecordVersion returns 1 to match it.
 */
using EZfeed.Common.Interfaces;
using System;
using System.Collections.Generic;

namespace EZfeed.Common.Data_Models
{
    public class DeviceModel : BaseDataModel
    {

        #region Primary Key Methods & Properties
        //Primary Key Field
        public int? Id
        {
            // Nullable, and listed as NullableInt32 in the version table, so a null Id stays
            // distinct from 0.
            get; set;
        }

        #endregion

        #region Properties with Returns
        #endregion

        #region not ininitialized properties
        public string Name { get; set; }
        /// <summary>
        /// The enum is listed as Int32 in the version table, while Status below is listed as Byte.
        /// </summary>
        public EZfeed.Common.Enums.DeviceType Type { get; set; }
        public int DisplayOrder { get; set; }
        public EZfeed.Common.Enums.Status Status { get; set; }
        #endregion

        #region Constructor(s)
        #endregion

        #region Get & Return methods
        public override Enums.RecordType RecordType
        {
            get { return EZfeed.Common.Enums.RecordType.Device; }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        /// <summary>
        /// Builds a new dictionary on each call. The list starts with RecordType as Int16 and
        /// RecordVersion as Byte, then the properties in declaration order; nameof ties each entry
        /// to its property, so a rename changes the entry name too.
        /// </summary>
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            var versions = new Dictionary<byte, FieldInfo[]> 
            { 
		            
                { 1, new FieldInfo[]
                {
                                        
                    new FieldInfo(
                        nameof(RecordType),
                        Enums.FieldDataType.Int16),                    
                    new FieldInfo(
                        nameof(RecordVersion),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(Id),
                        Enums.FieldDataType.NullableInt32),
                    new FieldInfo(
                        nameof(Name),
                        Enums.FieldDataType.String),
                    new FieldInfo(
                        nameof(Type),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(DisplayOrder),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(Status),
                        Enums.FieldDataType.Byte)
                }}
            };

            return versions;
        }
        #endregion
    }
}

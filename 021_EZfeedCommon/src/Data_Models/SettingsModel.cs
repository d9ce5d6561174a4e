/*
 * Holds operation-wide settings: identifiers, error handling and security modes, mixer, ingredient
 * and pen defaults, language, units, instance and summary options, and sync and batching
 * connection values. It is tagged RecordType.Settings at version 1. Every property appears in its
 * one field list, and every enum setting there is listed as a Byte.
 */
using System;
using System.Collections.Generic;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Data_Models
{
    public class SettingsModel : BaseDataModel
    {
        #region Public Properties

        public Int32 Id { get; set; }

        public String OperationName { get; set; }

        /// <summary>
        /// The only Int64 property among these models, listed as FieldDataType.Int64.
        /// </summary>
        public Int64 DatabaseId { get; set; }

        /// <summary>
        /// A Flags enum, so both bits can be set: AutomaticExport | AutomaticEmail gives 3, which
        /// still fits the Byte field.
        /// </summary>
        public EZfeedErrorHandling ErrorHandling { get; set; }

        public EZfeedSecurityMode SecurityMode { get; set; }

        public Int32 MixerLoadSizeDefault { get; set; }

        public Int32 IngredientMotionDefault { get; set; }

        public Int32 PenMotionDefault { get; set; }

        /// <summary>
        /// EZfeedLanguage has the byte values 0 and 1 and is listed as a Byte field.
        /// </summary>
        public EZfeedLanguage Language { get; set; }

        public EZfeedUnits Units { get; set; }
        
        public Boolean AllowMultipleProgramInstances { get; set; }

        public QuickSummaryMode QuickSummaryMode { get; set; }
        
        public Int32? WeatherStationId { get; set; }

        /// <summary>
        /// Held as a plain string, with no parsing or checking in this class.
        /// </summary>
        public String EZfeedSyncServerIpAddress { get; set; }

        /// <summary>
        /// The ports are nullable and listed as NullableInt32, while the two timeouts below are
        /// required Int32 values.
        /// </summary>
        public Int32? EZfeedSyncTcpPort { get; set; }

        public Int32? ExternalBatchingTcpPort { get; set; }

        public Int32 EZfeedSyncSendTimeout { get; set; }
        
        public Int32 EZfeedSyncRecvTimeout { get; set; }
        
        #endregion 


        #region Override Properties

        public override RecordType RecordType
        {
            get { return RecordType.Settings; }
        }

        public override byte RecordVersion
        {
            get { return 1; }
        }

        #endregion


        #region Base Class Override Methods

        /// <summary>
        /// Twenty entries: the header pair followed by all eighteen properties in declaration
        /// order.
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
                    new FieldInfo("OperationName", FieldDataType.String),
                    new FieldInfo("DatabaseId", FieldDataType.Int64),
                    new FieldInfo("ErrorHandling", FieldDataType.Byte),
                    new FieldInfo("SecurityMode", FieldDataType.Byte),
                    new FieldInfo("MixerLoadSizeDefault", FieldDataType.Int32),
                    new FieldInfo("IngredientMotionDefault", FieldDataType.Int32),
                    new FieldInfo("PenMotionDefault", FieldDataType.Int32),
                    new FieldInfo("Language", FieldDataType.Byte),
                    new FieldInfo("Units", FieldDataType.Byte),
                    new FieldInfo("AllowMultipleProgramInstances", FieldDataType.Bool),
                    new FieldInfo("QuickSummaryMode", FieldDataType.Byte),
                    new FieldInfo("WeatherStationId", FieldDataType.NullableInt32),
                    new FieldInfo("EZfeedSyncServerIpAddress", FieldDataType.String),
                    new FieldInfo("EZfeedSyncTcpPort", FieldDataType.NullableInt32),
                    new FieldInfo("ExternalBatchingTcpPort", FieldDataType.NullableInt32),
                    new FieldInfo("EZfeedSyncSendTimeout", FieldDataType.Int32),
                    new FieldInfo("EZfeedSyncRecvTimeout", FieldDataType.Int32)
                } 
            );

            return dict;
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using EZfeed.Common.Data_Models;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Interfaces
{
    /// <summary>
    /// Specifies the service interface for communicating with the sync service
    /// </summary>
    public interface IEZfeedSync
    {
        /// <summary>
        /// The DeviceId used when synchronizing updates; if null the service will retrieve updates from all source devices.
        /// </summary>
        int? DeviceId { get; set; }
        /// <summary>
        /// The full path to the Database file
        /// </summary>
        string DatabasePath { get; }
        /// <summary>
        /// The unique ID of the database
        /// </summary>
        long? DatabaseId { get; }
        /// <summary>
        /// Specifies if Updates should be automatically created when saved
        /// </summary>
        bool CreateUpdates { get; set; }

        /// <summary>
        /// Retrieves all Republish Updates
        /// </summary>
        /// <returns></returns>
        List<UpdateModel> GetUpdatesForReinitialize();

        /// <summary>
        /// Retrieves the updates suitable for sending to the client device
        /// </summary>
        /// <param name="destinationDeviceId">In this case, this represents who originally sent us these updates to sync with the server.
        /// They will not be returned from the server the next time we call GetUpdates</param>
        /// <returns>A list of updates</returns>
        List<UpdateModel> GetUpdates(int? destinationDeviceId);
        /// <summary>
        /// Deletes all data within the database.
        /// </summary>
        /// <returns>true if successfull</returns>
        bool DeleteAllData();
        /// <summary>
        /// Verifies the schema of the database matches the current version
        /// </summary>
        /// <returns></returns>
        bool VerifySchema();
        /// <summary>
        /// Saves the specified DataModels into the database repository
        /// </summary>
        /// <param name="dataModels"></param>
        /// <returns>true if successfull</returns>
        bool BulkInsert(List<BaseDataModel> dataModels);
        /// <summary>
        /// Updates all updates in the specified transaction id to the specified status
        /// </summary>
        /// <param name="transactionId">The transaction id of updates to update</param>
        /// <param name="numberOfUpdates">The number of missing updates in this transaction.When specified as NULL numberOfUpdates is ignored and if a transaction id is found the status is updated. </param>
        /// <param name="status">The new status of the update</param>
        /// <returns>1 if successfull -1 if failed -2 if Transaction or UpdateId was not found 0 if an exception occurred or not processed</returns>
        int SetUpdateStatus(long transactionId, int? numberOfUpdates, UpdateStatus status);
        /// <summary>
        /// Saves the specified database modesl as updates in the database Repository
        /// </summary> 
        /// <param name="models">The models to save as updates</param>
        /// <returns>Number of transactions registered</returns>
        int SaveUpdates(IEnumerable<BaseDataModel> models);
        /// <summary>
        /// Deletes a list of models from the database. This will Erase data only. It will not create DeleteUpdates
        /// </summary>
        /// <param name="dataModels"></param>
        /// <returns></returns>
        bool Delete(IEnumerable<BaseDataModel> dataModels);
        /// <summary>
        /// Cleans up the repository by removing unnecessary updates.
        /// </summary>
        /// <returns>True if successfull</returns>
        bool Cleanup();

        /// <summary>
        /// Verfies if this <paramref name="deviceId"/> was previously registered with the sync service on this server. <br/>
        /// If this method returns false you should add your device again by calling <seealso cref="AddDevice(string, out int?)"/>
        /// </summary>
        /// <param name="deviceId">The device id to verify</param>
        /// <returns> True if successfull</returns>
        bool VerifyDevice(int deviceId);
        /// <summary>
        /// Registers a new device with the sync server
        /// </summary>
        /// <param name="deviceName">the unique name to give the device.</param>
        /// <param name="deviceId">the deviceId assigned by the server</param>
        /// <returns>true if successfull</returns>
        bool AddDevice(string deviceName, out int? deviceId);
        /// <summary>
        /// Gets the current synchronization settings as defined within the repository
        /// </summary>
        /// <returns></returns>
        SyncSettings GetSyncSettings();
        /// <summary>
        /// Updates the sync status of this device as viewed by the Sync Server
        /// </summary>
        /// <param name="deviceId">The device to update the sync status</param>
        /// <param name="syncAttempt">When this sync attempt was made</param>
        /// <param name="syncStatus">The status of the sync (true == good, false == bad)</param>
        /// <param name="createUpdateForDevice">specifies if an update should be created for the deviceId specified</param>
        /// <returns>true if successfull</returns>
        bool UpdateDeviceSyncStatus(int deviceId, DateTime syncAttempt, bool syncStatus, bool createUpdateForDevice);
        /// <summary>
        /// Adds a log comment for this database
        /// </summary>
        /// <param name="deviceId">The device to blame for this entry</param>
        /// <param name="message">The message to be recorded</param>
        /// <param name="level">The severity of the message</param>
        /// <returns>true if successfull</returns>
        bool AddSyncLogEntry(int deviceId, DateTime dateTime, string message, LogSeverity level);

        /// <summary>
        /// Gets all registered devices from the repository database
        /// </summary>
        /// <returns></returns>
        List<DeviceModel> GetDevices();
    }
}

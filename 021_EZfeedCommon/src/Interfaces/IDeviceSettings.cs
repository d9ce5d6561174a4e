namespace EZfeed.Common.Interfaces
{
    /// <summary>
    /// Specifies the current settings of EZfeed
    /// </summary>
    public interface IDeviceSettings
    {
        /// <summary>
        /// The IP address or Host name of the sync server
        /// </summary>
        string SyncServer { get; set; }
        /// <summary>
        /// The TCP port to use whenm opening a TCP connection to the Sync Server
        /// </summary>
        int TcpPort { get; set; }
        /// <summary>
        /// The DateTime of when a legitimate license was verified
        /// </summary>
        System.DateTime? LicenseVerified { get; set; }
        /// <summary>
        /// The unique ID of the Database that was synchronized with
        /// </summary>
        string EZfeedDatabaseId { get; set; }
        /// <summary>
        /// The unique DeviceId given to this device when it was registered with the sync server
        /// </summary>
        int DeviceId { get; set; }

        /// <summary>
        /// Loads the settings into the instance.
        /// </summary>
        /// <returns>true if successfull</returns>
        bool LoadSettings();
        /// <summary>
        /// Saves the current settings to the application's configuration.
        /// </summary>
        /// <returns>true if successful</returns>
        bool SaveSettings();
    }
}

/*
 * Reads and writes device settings stored as values under one registry key. LoadSettings fills the
 * properties from the registry, and SaveSettings writes back only the properties changed since the
 * last load or save. DeleteSettings removes the license, database and device values. Each public
 * setter goes through UpdateField, which records the property's name in _dirtyBits when the value
 * actually changes, so the names SaveSettings checks must match the property names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using EZfeed.Common.Interfaces;
using Microsoft.Win32;

namespace EZfeed.Common
{
    public class RegistrySettings : IDeviceSettings
    {
        private Dictionary<string, PropertyInfo> _properties;
        private string _registryPath;
        /// <summary>
        /// Keys are property names supplied through CallerMemberName, and only changed properties
        /// appear; all three operations clear this map.
        /// </summary>
        private Dictionary<string, bool> _dirtyBits = new Dictionary<string, bool>();
        /// <summary>
        /// These defaults stay in effect when the registry key or value is missing.
        /// </summary>
        private string _syncServer = "192.168.63.243";
        private int _tcpPort = 243;
        private DateTime? _licenseVerified;
        private string _ezfeedDatabaseId;
        private int _deviceId;
        private string _installDir;

        /// <summary>
        /// The constructor loads at once, so a missing key leaves the defaults in place.
        /// </summary>
        public RegistrySettings(string registryPath = @"HKEY_LOCAL_MACHINE\Software\Obsafen\EZfeed")
        {
            _registryPath = registryPath;
            _properties = GetType().GetProperties().ToDictionary(x => x.Name, x => x);

            LoadSettings();
        }

        public string InstallDir
        {
            get => _installDir;
            // This setter bypasses UpdateField, so SaveSettings never writes InstallDir back.
            private set => _installDir = value;
        }

        public string SyncServer
        {
            get => _syncServer;
            set
            {
                if (UpdateField(_syncServer, value))
                    _syncServer = value;
            }
        }

        public int TcpPort
        {
            get => _tcpPort;
            set
            {
                if (UpdateField(_tcpPort, value))
                    _tcpPort = value;
            }
        }

        public DateTime? LicenseVerified
        {
            get => _licenseVerified;
            set
            {
                if (UpdateField(_licenseVerified, value))
                    _licenseVerified = value;
            }
        }

        public string EZfeedDatabaseId
        {
            get => _ezfeedDatabaseId;
            set
            {
                if (UpdateField(_ezfeedDatabaseId, value))
                    _ezfeedDatabaseId = value;
            }
        }

        public int DeviceId
        {
            get => _deviceId;
            set
            {
                if (UpdateField(_deviceId, value))
                    _deviceId = value;
            }
        }

        /// <summary>
        /// Registry.GetValue returns its third argument when a value is absent, so SyncServer and
        /// TcpPort keep their current values, DeviceId becomes 0, and the string settings become
        /// null.
        /// </summary>
        public Boolean LoadSettings()
        {
            // Load registry settings for the current host.
            // This might be a local-machine, or a configured physical or virtual device.
            // These settings are read from HKEY_LOCAL_MACHINE\SOFTWARE\Obsafen\EZfeed.
            // This key will exist when EZfeed is/has been installed for the respective entity.

            // First, lets see if the EZfeed key exists.
            using (var key = Registry.LocalMachine.OpenSubKey(_registryPath.Substring(_registryPath.IndexOf('\\') + 1), false))
            {
                // Registry.LocalMachine is already the root, so only the part after the first
                // backslash is opened; for example, HKEY_LOCAL_MACHINE\Software\A becomes
                // Software\A. A missing key returns false and leaves every property as it was.
                if (key == null)
                    return false;
            }

            // Host can define its own syncing server address.
            SyncServer = (string)Registry.GetValue(_registryPath, "SyncServer", SyncServer);

            // Server port
            TcpPort = (int)Registry.GetValue(_registryPath, "TcpPort", TcpPort);
            
            // LicenseVerified
            var licenseVerified = 0L;
            // The license time is stored as a text count of DateTime ticks; a missing, blank or
            // non-numeric value leaves LicenseVerified unchanged.
            var licenseVerifiedVal = (string)Registry.GetValue(_registryPath, "LicenseVerified", null);
            if (!string.IsNullOrWhiteSpace(licenseVerifiedVal)
                && Int64.TryParse(licenseVerifiedVal, out licenseVerified))
                LicenseVerified = new DateTime(licenseVerified);

            // EZfeedDatabaseId
            EZfeedDatabaseId = (string)Registry.GetValue(_registryPath, "EZfeedDatabaseId", null);

            // DeviceId
            DeviceId = (int)Registry.GetValue(_registryPath, "DeviceId", 0);

            // InstallDir
            InstallDir = (string)Registry.GetValue(_registryPath, "InstallDir", null);

            // Clear all dirty bits
            _dirtyBits.Clear();

            // The loaded values are not pending changes, because the dirty bits set by the setters
            // were cleared just above.
            return true;
        }

        public Boolean SaveSettings()
        {
            // Only dirty properties are written; for example, after TcpPort is set to a new value,
            // only TcpPort is written.
            if (_dirtyBits.ContainsKey("SyncServer"))
                Registry.SetValue(_registryPath, "SyncServer", SyncServer);

            if (_dirtyBits.ContainsKey("TcpPort"))
                Registry.SetValue(_registryPath, "TcpPort", TcpPort);

            // The value is written as its tick count in text, which is the form LoadSettings
            // parses back.
            if (_dirtyBits.ContainsKey("LicenseVerified"))
                Registry.SetValue(_registryPath, "LicenseVerified", LicenseVerified?.Ticks.ToString());

            if (_dirtyBits.ContainsKey("EZfeedDatabaseId"))
                Registry.SetValue(_registryPath, "EZfeedDatabaseId", EZfeedDatabaseId);

            if (_dirtyBits.ContainsKey("DeviceId"))
                Registry.SetValue(_registryPath, "DeviceId", DeviceId);

            // Clear all dirty bits
            _dirtyBits.Clear();

            return true;
        }

        public Boolean DeleteSettings()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(_registryPath.Substring(_registryPath.IndexOf('\\') + 1), true))
            {
                if (key == null)
                    return false;

                // Passing false skips a value that is already absent without an exception;
                // SyncServer, TcpPort and InstallDir remain in the registry.
                key.DeleteValue("LicenseVerified", false);
                key.DeleteValue("EZfeedDatabaseId", false);
                key.DeleteValue("DeviceId", false);
            }

            // The in-memory properties keep their values; only the pending changes are dropped.
            _dirtyBits.Clear();
            return true;
        }

        // Using generics to ensure value types are allowed
        private bool UpdateField<T>(T oldValue, T newValue, [CallerMemberName] string fieldName = "")
        {
            // Equals compares by value, so setting the same value again leaves the dirty bits
            // alone and the setter skips the assignment.
            var dirty = !Equals(oldValue, newValue);

            // fieldName is the calling property's name; for example, the TcpPort setter passes
            // TcpPort.
            if (!string.IsNullOrWhiteSpace(fieldName) && dirty)
                _dirtyBits[fieldName] = dirty;

            return dirty;
        }
    }
}

// Stands in for OpenNETCF.Win32.Registry and OpenNETCF.Win32.RegistryKey (OpenNETCF Smart Device Framework):
// the Windows CE device registry. Hands on to Microsoft.Win32 (Mono keeps a registry of its own).
namespace OpenNETCF.Win32
{
    public static class Registry
    {
        public static readonly RegistryKey LocalMachine = new RegistryKey(Microsoft.Win32.Registry.LocalMachine);
    }

    public sealed class RegistryKey
    {
        private readonly Microsoft.Win32.RegistryKey key;

        internal RegistryKey(Microsoft.Win32.RegistryKey key)
        {
            this.key = key;
        }

        /// <summary>
        /// Null when the subkey does not exist, as on the device.
        /// </summary>
        public RegistryKey OpenSubKey(string name, bool writable)
        {
            Microsoft.Win32.RegistryKey sub = key.OpenSubKey(name, writable);
            return sub == null ? null : new RegistryKey(sub);
        }

        public RegistryKey CreateSubKey(string subkey)
        {
            Microsoft.Win32.RegistryKey sub = key.CreateSubKey(subkey);
            return sub == null ? null : new RegistryKey(sub);
        }

        /// <summary>
        /// Written through at once, as the device registry is, so another process sees the value.
        /// </summary>
        public void SetValue(string name, object value)
        {
            key.SetValue(name, value);
            key.Flush();
        }
    }
}

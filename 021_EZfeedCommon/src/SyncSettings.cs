/*
 * Plain container for sync connection settings; DeviceId is nullable, so it can be left unset.
 */
namespace EZfeed.Common
{
    public class SyncSettings
    {
        public string ServerIpAddress { get; set; }
        public int TcpPort { get; set; }
        public int SyncInterval { get; set; }
        public int? DeviceId { get; set; }
        public int SendTimeout { get; set; }
        public int ReceiveTimeout { get; set; }
    }
}

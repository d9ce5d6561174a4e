/*
 * Carries a file's length and hash, returned by the service's GetDownloadFileInfo operation.
 */
namespace Renrevio.DStreamX2wcf
{
    public class DownloadFileInfo
    {
        private long length;
        private byte[] hash;

        public long FileLength { get => length; set => length = value; }
        public byte[] FileHash { get => hash; set => hash = value; }
    }
}

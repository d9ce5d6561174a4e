/*
 * A COM-visible contract takes a byte array and a PlatformMode, returns a string, and passes
 * country and id back as out values. PC is 0.
 */
using System.Runtime.InteropServices;

namespace RENREVIO.Common.Dpw
{
    [Guid("290AA6E0-EC03-4A44-8C0E-1EDD103A9B10")]
    [ComVisible(true)]
    public interface IIDCompression
    {
        string DecompressId(byte[] inputBytes, out string country, out string id, PlatformMode mode);
    }

    public enum PlatformMode
    {
        PC = 0,
        HOST = 1
    }
}

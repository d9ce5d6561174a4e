/*
 * WCF message contract: the file name travels as a header and the contents as the body stream.
 */
using System.IO;
using System.ServiceModel;

namespace Renrevio.DStreamX2wcf.Interfaces
{
    [MessageContract]
    public class FileRequest
    {
        [MessageHeader] public string FileName;

        [MessageBodyMember(Order = 1)] public Stream stream;
    }
}

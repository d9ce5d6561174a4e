/*
 * WCF service contract for a logon challenge and password check, then file uploads, downloads by
 * offset, hand-off to a host, status queries and closing.
 */
using Renrevio.DStreamX2wcf;
using System.ServiceModel;
using Renrevio.DStreamX2wcf.Interfaces;

namespace Renrevio.DStreamX2wcf.Interfaces
{
    /// <summary>
    /// SessionMode.Required means WCF accepts only bindings that support sessions, so a client's
    /// calls belong to one session.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IService1
    {
        [OperationContract(IsInitiating = true)]
        string LogonChallenge(string user, string machineId);

        [OperationContract]
        bool Logon(string pwd);

        [OperationContract]
        int CheckInputHash(out string fileNameRcvd, byte[] newHash);

        [OperationContract]
        bool SendFileInfo(byte[] hash, int totalLength);

        [OperationContract]
        bool UpLoadFiletoX2(byte[] data, int length);

        [OperationContract]
        DownloadFileInfo GetDownloadFileInfo();

        /// <summary>
        /// The caller supplies an offset into the file, so the client keeps track of its own
        /// position between calls.
        /// </summary>
        [OperationContract]
        byte[] GetFileFromX2(int offset);

        [OperationContract]
        int SendToHost();

        [OperationContract]
        bool GetStatus(out string Status);

        /// <summary>
        /// IsTerminating ends the WCF session after this call; later calls on the same channel
        /// fail.
        /// </summary>
        [OperationContract(IsTerminating = true)]
        void Close(bool success);
    }
}

namespace RENREVIO.DpwXfr.dStreamX2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="dStreamX2.IService1", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/LogonChallenge", ReplyAction="http://tempuri.org/IService1/LogonChallengeResponse")]
        string LogonChallenge(string user, string machineId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Logon", ReplyAction="http://tempuri.org/IService1/LogonResponse")]
        bool Logon(string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CheckInputHash", ReplyAction="http://tempuri.org/IService1/CheckInputHashResponse")]
        int CheckInputHash(out string fileNameRcvd, byte[] newHash);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SendFileInfo", ReplyAction="http://tempuri.org/IService1/SendFileInfoResponse")]
        bool SendFileInfo(byte[] hash, int totalLength);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/UpLoadFiletoX2", ReplyAction="http://tempuri.org/IService1/UpLoadFiletoX2Response")]
        bool UpLoadFiletoX2(byte[] data, int length);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetDownloadFileInfo", ReplyAction="http://tempuri.org/IService1/GetDownloadFileInfoResponse")]
        Renrevio.DStreamX2wcf.DownloadFileInfo GetDownloadFileInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetFileFromX2", ReplyAction="http://tempuri.org/IService1/GetFileFromX2Response")]
        byte[] GetFileFromX2(int offset);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SendToHost", ReplyAction="http://tempuri.org/IService1/SendToHostResponse")]
        int SendToHost();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetStatus", ReplyAction="http://tempuri.org/IService1/GetStatusResponse")]
        bool GetStatus(out string Status);
        
        [System.ServiceModel.OperationContractAttribute(IsTerminating=true, Action="http://tempuri.org/IService1/Close", ReplyAction="http://tempuri.org/IService1/CloseResponse")]
        void Close(bool success);
    }
}

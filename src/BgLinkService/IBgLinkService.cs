namespace BgLink2APIInternal.BgLinkService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:bgc.bankgirolink.webservice/v3", ConfigurationName="BgLinkService.IBgLinkService")]
    public interface IBgLinkService {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/Test", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/TestResponse")]
        BgLinkService.TestResponse Test(BgLinkService.TestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/Test", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/TestResponse")]
        System.Threading.Tasks.Task<BgLinkService.TestResponse> TestAsync(BgLinkService.TestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectLogon", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectLogonResponse")]
        BgLinkService.CollectLogonResponse1 CollectLogon(BgLinkService.CollectLogonRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectLogon", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectLogonResponse")]
        System.Threading.Tasks.Task<BgLinkService.CollectLogonResponse1> CollectLogonAsync(BgLinkService.CollectLogonRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectUpload", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectUploadResponse")]
        BgLinkService.CollectUploadResponse1 CollectUpload(BgLinkService.CollectUploadRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectUpload", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectUploadResponse")]
        System.Threading.Tasks.Task<BgLinkService.CollectUploadResponse1> CollectUploadAsync(BgLinkService.CollectUploadRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectSign", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectSignResponse")]
        BgLinkService.CollectSignResponse1 CollectSign(BgLinkService.CollectSignRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectSign", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/CollectSignResponse")]
        System.Threading.Tasks.Task<BgLinkService.CollectSignResponse1> CollectSignAsync(BgLinkService.CollectSignRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/Logon", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/LogonResponse")]
        BgLinkService.LogonResponse1 Logon(BgLinkService.LogonRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/Logon", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/LogonResponse")]
        System.Threading.Tasks.Task<BgLinkService.LogonResponse1> LogonAsync(BgLinkService.LogonRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/Logout", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/LogoutResponse")]
        BgLinkService.LogoutResponse1 Logout(BgLinkService.LogoutRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/Logout", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/LogoutResponse")]
        System.Threading.Tasks.Task<BgLinkService.LogoutResponse1> LogoutAsync(BgLinkService.LogoutRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetUserRights", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetUserRightsResponse")]
        BgLinkService.GetUserRightsResponse1 GetUserRights(BgLinkService.GetUserRightsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetUserRights", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetUserRightsResponse")]
        System.Threading.Tasks.Task<BgLinkService.GetUserRightsResponse1> GetUserRightsAsync(BgLinkService.GetUserRightsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/UploadFile", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/UploadFileResponse")]
        BgLinkService.UploadFileResponse1 UploadFile(BgLinkService.UploadFileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/UploadFile", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/UploadFileResponse")]
        System.Threading.Tasks.Task<BgLinkService.UploadFileResponse1> UploadFileAsync(BgLinkService.UploadFileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/UploadCompressedFile", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/UploadCompressedFileResponse")]
        BgLinkService.UploadCompressedFileResponse UploadCompressedFile(BgLinkService.UploadCompressedFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/UploadCompressedFile", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/UploadCompressedFileResponse")]
        System.Threading.Tasks.Task<BgLinkService.UploadCompressedFileResponse> UploadCompressedFileAsync(BgLinkService.UploadCompressedFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/SignFile", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/SignFileResponse")]
        BgLinkService.SignFileResponse1 SignFile(BgLinkService.SignFileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/SignFile", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/SignFileResponse")]
        System.Threading.Tasks.Task<BgLinkService.SignFileResponse1> SignFileAsync(BgLinkService.SignFileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetUploadedFiles", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetUploadedFilesResponse")]
        BgLinkService.GetUploadedFilesResponse1 GetUploadedFiles(BgLinkService.GetUploadedFilesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetUploadedFiles", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetUploadedFilesResponse")]
        System.Threading.Tasks.Task<BgLinkService.GetUploadedFilesResponse1> GetUploadedFilesAsync(BgLinkService.GetUploadedFilesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetResultFiles", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetResultFilesResponse")]
        BgLinkService.GetResultFilesResponse1 GetResultFiles(BgLinkService.GetResultFilesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetResultFiles", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetResultFilesResponse")]
        System.Threading.Tasks.Task<BgLinkService.GetResultFilesResponse1> GetResultFilesAsync(BgLinkService.GetResultFilesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/DeleteFile", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/DeleteFileResponse")]
        BgLinkService.DeleteFileResponse1 DeleteFile(BgLinkService.DeleteFileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/DeleteFile", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/DeleteFileResponse")]
        System.Threading.Tasks.Task<BgLinkService.DeleteFileResponse1> DeleteFileAsync(BgLinkService.DeleteFileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetFile", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetFileResponse")]
        BgLinkService.GetFileResponse1 GetFile(BgLinkService.GetFileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetFile", ReplyAction="urn:bgc.bankgirolink.webservice/v2/IBgLinkService/GetFileResponse")]
        System.Threading.Tasks.Task<BgLinkService.GetFileResponse1> GetFileAsync(BgLinkService.GetFileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v3/IBgLinkService/CancelLogon", ReplyAction="urn:bgc.bankgirolink.webservice/v3/IBgLinkService/CancelLogonResponse")]
        BgLinkService.CollectLogonResponse CancelLogon(BgLinkService.CollectLogonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v3/IBgLinkService/CancelLogon", ReplyAction="urn:bgc.bankgirolink.webservice/v3/IBgLinkService/CancelLogonResponse")]
        System.Threading.Tasks.Task<BgLinkService.CollectLogonResponse> CancelLogonAsync(BgLinkService.CollectLogonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v3/IBgLinkService/GetQRText", ReplyAction="urn:bgc.bankgirolink.webservice/v3/IBgLinkService/GetQRTextResponse")]
        string GetQRText(BgLinkService.CollectLogonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:bgc.bankgirolink.webservice/v3/IBgLinkService/GetQRText", ReplyAction="urn:bgc.bankgirolink.webservice/v3/IBgLinkService/GetQRTextResponse")]
        System.Threading.Tasks.Task<string> GetQRTextAsync(BgLinkService.CollectLogonRequest request);
    }
}

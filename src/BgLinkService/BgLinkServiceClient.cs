namespace BgLink2APIInternal.BgLinkService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BgLinkServiceClient : System.ServiceModel.ClientBase<BgLinkService.IBgLinkService>, BgLinkService.IBgLinkService {
        
        public BgLinkServiceClient() {
        }
        
        public BgLinkServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BgLinkServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BgLinkServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BgLinkServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.TestResponse BgLinkService.IBgLinkService.Test(BgLinkService.TestRequest request) {
            return base.Channel.Test(request);
        }
        
        public string Test() {
            BgLinkService.TestRequest inValue = new BgLinkService.TestRequest();
            return ((BgLinkService.IBgLinkService)(this)).Test(inValue).TestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.TestResponse> BgLinkService.IBgLinkService.TestAsync(BgLinkService.TestRequest request) {
            return base.Channel.TestAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.TestResponse> TestAsync() {
            BgLinkService.TestRequest inValue = new BgLinkService.TestRequest();
            return ((BgLinkService.IBgLinkService)(this)).TestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.CollectLogonResponse1 BgLinkService.IBgLinkService.CollectLogon(BgLinkService.CollectLogonRequest1 request) {
            return base.Channel.CollectLogon(request);
        }
        
        public BgLinkService.CollectLogonResponse CollectLogon(BgLinkService.CollectLogonRequest request) {
            BgLinkService.CollectLogonRequest1 inValue = new BgLinkService.CollectLogonRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).CollectLogon(inValue).CollectLogonResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.CollectLogonResponse1> BgLinkService.IBgLinkService.CollectLogonAsync(BgLinkService.CollectLogonRequest1 request) {
            return base.Channel.CollectLogonAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.CollectLogonResponse1> CollectLogonAsync(BgLinkService.CollectLogonRequest request) {
            BgLinkService.CollectLogonRequest1 inValue = new BgLinkService.CollectLogonRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).CollectLogonAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.CollectUploadResponse1 BgLinkService.IBgLinkService.CollectUpload(BgLinkService.CollectUploadRequest1 request) {
            return base.Channel.CollectUpload(request);
        }
        
        public BgLinkService.CollectUploadResponse CollectUpload(BgLinkService.CollectUploadRequest request) {
            BgLinkService.CollectUploadRequest1 inValue = new BgLinkService.CollectUploadRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).CollectUpload(inValue).CollectUploadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.CollectUploadResponse1> BgLinkService.IBgLinkService.CollectUploadAsync(BgLinkService.CollectUploadRequest1 request) {
            return base.Channel.CollectUploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.CollectUploadResponse1> CollectUploadAsync(BgLinkService.CollectUploadRequest request) {
            BgLinkService.CollectUploadRequest1 inValue = new BgLinkService.CollectUploadRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).CollectUploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.CollectSignResponse1 BgLinkService.IBgLinkService.CollectSign(BgLinkService.CollectSignRequest1 request) {
            return base.Channel.CollectSign(request);
        }
        
        public BgLinkService.CollectSignResponse CollectSign(BgLinkService.CollectSignRequest request) {
            BgLinkService.CollectSignRequest1 inValue = new BgLinkService.CollectSignRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).CollectSign(inValue).CollectSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.CollectSignResponse1> BgLinkService.IBgLinkService.CollectSignAsync(BgLinkService.CollectSignRequest1 request) {
            return base.Channel.CollectSignAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.CollectSignResponse1> CollectSignAsync(BgLinkService.CollectSignRequest request) {
            BgLinkService.CollectSignRequest1 inValue = new BgLinkService.CollectSignRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).CollectSignAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.LogonResponse1 BgLinkService.IBgLinkService.Logon(BgLinkService.LogonRequest1 request) {
            return base.Channel.Logon(request);
        }
        
        public BgLinkService.LogonResponse Logon(BgLinkService.LogonRequest request) {
            BgLinkService.LogonRequest1 inValue = new BgLinkService.LogonRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).Logon(inValue).LogonResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.LogonResponse1> BgLinkService.IBgLinkService.LogonAsync(BgLinkService.LogonRequest1 request) {
            return base.Channel.LogonAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.LogonResponse1> LogonAsync(BgLinkService.LogonRequest request) {
            BgLinkService.LogonRequest1 inValue = new BgLinkService.LogonRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).LogonAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.LogoutResponse1 BgLinkService.IBgLinkService.Logout(BgLinkService.LogoutRequest1 request) {
            return base.Channel.Logout(request);
        }
        
        public BgLinkService.LogoutResponse Logout(BgLinkService.LogoutRequest request) {
            BgLinkService.LogoutRequest1 inValue = new BgLinkService.LogoutRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).Logout(inValue).LogoutResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.LogoutResponse1> BgLinkService.IBgLinkService.LogoutAsync(BgLinkService.LogoutRequest1 request) {
            return base.Channel.LogoutAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.LogoutResponse1> LogoutAsync(BgLinkService.LogoutRequest request) {
            BgLinkService.LogoutRequest1 inValue = new BgLinkService.LogoutRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).LogoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.GetUserRightsResponse1 BgLinkService.IBgLinkService.GetUserRights(BgLinkService.GetUserRightsRequest1 request) {
            return base.Channel.GetUserRights(request);
        }
        
        public BgLinkService.GetUserRightsResponse GetUserRights(BgLinkService.GetUserRightsRequest request) {
            BgLinkService.GetUserRightsRequest1 inValue = new BgLinkService.GetUserRightsRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).GetUserRights(inValue).GetUserRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.GetUserRightsResponse1> BgLinkService.IBgLinkService.GetUserRightsAsync(BgLinkService.GetUserRightsRequest1 request) {
            return base.Channel.GetUserRightsAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.GetUserRightsResponse1> GetUserRightsAsync(BgLinkService.GetUserRightsRequest request) {
            BgLinkService.GetUserRightsRequest1 inValue = new BgLinkService.GetUserRightsRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).GetUserRightsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.UploadFileResponse1 BgLinkService.IBgLinkService.UploadFile(BgLinkService.UploadFileRequest1 request) {
            return base.Channel.UploadFile(request);
        }
        
        public BgLinkService.UploadFileResponse UploadFile(BgLinkService.UploadFileRequest request) {
            BgLinkService.UploadFileRequest1 inValue = new BgLinkService.UploadFileRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).UploadFile(inValue).UploadFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.UploadFileResponse1> BgLinkService.IBgLinkService.UploadFileAsync(BgLinkService.UploadFileRequest1 request) {
            return base.Channel.UploadFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.UploadFileResponse1> UploadFileAsync(BgLinkService.UploadFileRequest request) {
            BgLinkService.UploadFileRequest1 inValue = new BgLinkService.UploadFileRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).UploadFileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.UploadCompressedFileResponse BgLinkService.IBgLinkService.UploadCompressedFile(BgLinkService.UploadCompressedFileRequest request) {
            return base.Channel.UploadCompressedFile(request);
        }
        
        public BgLinkService.UploadFileResponse UploadCompressedFile(BgLinkService.UploadFileRequest request) {
            BgLinkService.UploadCompressedFileRequest inValue = new BgLinkService.UploadCompressedFileRequest();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).UploadCompressedFile(inValue).UploadCompressedFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.UploadCompressedFileResponse> BgLinkService.IBgLinkService.UploadCompressedFileAsync(BgLinkService.UploadCompressedFileRequest request) {
            return base.Channel.UploadCompressedFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.UploadCompressedFileResponse> UploadCompressedFileAsync(BgLinkService.UploadFileRequest request) {
            BgLinkService.UploadCompressedFileRequest inValue = new BgLinkService.UploadCompressedFileRequest();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).UploadCompressedFileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.SignFileResponse1 BgLinkService.IBgLinkService.SignFile(BgLinkService.SignFileRequest1 request) {
            return base.Channel.SignFile(request);
        }
        
        public BgLinkService.SignFileResponse SignFile(BgLinkService.SignFileRequest request) {
            BgLinkService.SignFileRequest1 inValue = new BgLinkService.SignFileRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).SignFile(inValue).SignFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.SignFileResponse1> BgLinkService.IBgLinkService.SignFileAsync(BgLinkService.SignFileRequest1 request) {
            return base.Channel.SignFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.SignFileResponse1> SignFileAsync(BgLinkService.SignFileRequest request) {
            BgLinkService.SignFileRequest1 inValue = new BgLinkService.SignFileRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).SignFileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.GetUploadedFilesResponse1 BgLinkService.IBgLinkService.GetUploadedFiles(BgLinkService.GetUploadedFilesRequest1 request) {
            return base.Channel.GetUploadedFiles(request);
        }
        
        public BgLinkService.GetUploadedFilesResponse GetUploadedFiles(BgLinkService.GetUploadedFilesRequest request) {
            BgLinkService.GetUploadedFilesRequest1 inValue = new BgLinkService.GetUploadedFilesRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).GetUploadedFiles(inValue).GetUploadedFilesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.GetUploadedFilesResponse1> BgLinkService.IBgLinkService.GetUploadedFilesAsync(BgLinkService.GetUploadedFilesRequest1 request) {
            return base.Channel.GetUploadedFilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.GetUploadedFilesResponse1> GetUploadedFilesAsync(BgLinkService.GetUploadedFilesRequest request) {
            BgLinkService.GetUploadedFilesRequest1 inValue = new BgLinkService.GetUploadedFilesRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).GetUploadedFilesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.GetResultFilesResponse1 BgLinkService.IBgLinkService.GetResultFiles(BgLinkService.GetResultFilesRequest1 request) {
            return base.Channel.GetResultFiles(request);
        }
        
        public BgLinkService.GetResultFilesResponse GetResultFiles(BgLinkService.GetResultFilesRequest request) {
            BgLinkService.GetResultFilesRequest1 inValue = new BgLinkService.GetResultFilesRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).GetResultFiles(inValue).GetResultFilesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.GetResultFilesResponse1> BgLinkService.IBgLinkService.GetResultFilesAsync(BgLinkService.GetResultFilesRequest1 request) {
            return base.Channel.GetResultFilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.GetResultFilesResponse1> GetResultFilesAsync(BgLinkService.GetResultFilesRequest request) {
            BgLinkService.GetResultFilesRequest1 inValue = new BgLinkService.GetResultFilesRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).GetResultFilesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.DeleteFileResponse1 BgLinkService.IBgLinkService.DeleteFile(BgLinkService.DeleteFileRequest1 request) {
            return base.Channel.DeleteFile(request);
        }
        
        public BgLinkService.DeleteFileResponse DeleteFile(BgLinkService.DeleteFileRequest request) {
            BgLinkService.DeleteFileRequest1 inValue = new BgLinkService.DeleteFileRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).DeleteFile(inValue).DeleteFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.DeleteFileResponse1> BgLinkService.IBgLinkService.DeleteFileAsync(BgLinkService.DeleteFileRequest1 request) {
            return base.Channel.DeleteFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.DeleteFileResponse1> DeleteFileAsync(BgLinkService.DeleteFileRequest request) {
            BgLinkService.DeleteFileRequest1 inValue = new BgLinkService.DeleteFileRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).DeleteFileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BgLinkService.GetFileResponse1 BgLinkService.IBgLinkService.GetFile(BgLinkService.GetFileRequest1 request) {
            return base.Channel.GetFile(request);
        }
        
        public BgLinkService.GetFileResponse GetFile(BgLinkService.GetFileRequest request) {
            BgLinkService.GetFileRequest1 inValue = new BgLinkService.GetFileRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).GetFile(inValue).GetFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BgLinkService.GetFileResponse1> BgLinkService.IBgLinkService.GetFileAsync(BgLinkService.GetFileRequest1 request) {
            return base.Channel.GetFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.GetFileResponse1> GetFileAsync(BgLinkService.GetFileRequest request) {
            BgLinkService.GetFileRequest1 inValue = new BgLinkService.GetFileRequest1();
            inValue.request = request;
            return ((BgLinkService.IBgLinkService)(this)).GetFileAsync(inValue);
        }
        
        public BgLinkService.CollectLogonResponse CancelLogon(BgLinkService.CollectLogonRequest request) {
            return base.Channel.CancelLogon(request);
        }
        
        public System.Threading.Tasks.Task<BgLinkService.CollectLogonResponse> CancelLogonAsync(BgLinkService.CollectLogonRequest request) {
            return base.Channel.CancelLogonAsync(request);
        }
        
        public string GetQRText(BgLinkService.CollectLogonRequest request) {
            return base.Channel.GetQRText(request);
        }
        
        public System.Threading.Tasks.Task<string> GetQRTextAsync(BgLinkService.CollectLogonRequest request) {
            return base.Channel.GetQRTextAsync(request);
        }
    }
}

namespace BgLink2APIInternal.BgLinkService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public enum ProductType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LB = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AGN = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KI = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SUS = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FHO = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BGI = 9,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIS = 10,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TT = 11,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 12,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EGI = 13,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusCategory", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public enum StatusCategory {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProcess,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Approved,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stopped,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestContext", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class RequestContext : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgramId { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid MessageId { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Timestamp { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionId { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseContext", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class ResponseContext : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.StatusCodeType StatusCode { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.FaultType Fault { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionId { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusCodeType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public enum StatusCodeType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACK,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NACK,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FaultType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class FaultType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogonRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class LogonRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.LogonRequestType Request { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogonRequestType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class LogonRequestType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CivicNo { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankIdType { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogonResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class LogonResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.LogonResponseType Response { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogonResponseType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class LogonResponseType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderReference { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AutoStartToken { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectLogonRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectLogonRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.CollectLogonRequestType Request { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectLogonRequestType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectLogonRequestType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderReference { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectLogonResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectLogonResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.CollectLogonResponseType Response { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectLogonResponseType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectLogonResponseType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgressStatus { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectUploadRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectUploadRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.CollectUploadRequestType Request { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectUploadRequestType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectUploadRequestType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderReference { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectUploadResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectUploadResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.CollectUploadResponseType Response { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectUploadResponseType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectUploadResponseType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgressStatus { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectSignRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectSignRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.CollectSignRequestType Request { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectSignRequestType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectSignRequestType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderReference { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectSignResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectSignResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.CollectSignResponseType Response { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectSignResponseType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class CollectSignResponseType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgressStatus { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogoutRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class LogoutRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogoutResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class LogoutResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUserRightsRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetUserRightsRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.GetUserRightsRequestType Request { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUserRightsRequestType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetUserRightsRequestType : object {
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUserRightsResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetUserRightsResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.GetUserRightsResponseType Response { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUserRightsResponseType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetUserRightsResponseType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.UserRights UserRights { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserRights", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class UserRights : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.Role[] Roles { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Role", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class Role : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.Product[] Products { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Product", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class Product : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ProductType Type { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadFileRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class UploadFileRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.UploadFileRequestType Request { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadFileRequestType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class UploadFileRequestType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.FileUpload File { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadFileResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class UploadFileResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.UploadFileResponseType Response { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadFileResponseType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class UploadFileResponseType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderReference { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AutoStartToken { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileUpload", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class FileUpload : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SignFlag { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TestFlag { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ProductType Product { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerNumber { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfRequestedSigners { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filename { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUploadedFilesRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetUploadedFilesRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUploadedFilesResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetUploadedFilesResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.GetUploadedFilesResponseType Response { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUploadedFilesResponseType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetUploadedFilesResponseType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.UploadedFile[] Files { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadedFile", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class UploadedFile : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FileId { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filename { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ProductType Product { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.StatusCategory Status { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignFileRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class SignFileRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.SignFileRequestType Request { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignFileRequestType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class SignFileRequestType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FileId { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignFileResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class SignFileResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.SignFileResponseType Response { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignFileResponseType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class SignFileResponseType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderReference { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AutoStartToken { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFileRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetFileRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.GetFileRequestType Request { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFileRequestType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetFileRequestType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FileId { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFileResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetFileResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.GetFileResponseType Response { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFileResponseType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetFileResponseType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filename { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetResultFilesRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetResultFilesRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.GetResultFilesRequestType Request { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetResultFilesRequestType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetResultFilesRequestType : object {
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetResultFilesResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetResultFilesResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.GetResultFilesResponseType Response { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetResultFilesResponseType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class GetResultFilesResponseType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.UploadedFile[] Files { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteFileRequest", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class DeleteFileRequest : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.RequestContext Context { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.DeleteFileRequestType Request { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteFileRequestType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class DeleteFileRequestType : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FileId { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteFileResponse", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public partial class DeleteFileResponse : object {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BgLinkService.ResponseContext Context { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Test", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class TestRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TestResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class TestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public string TestResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Logon", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class LogonRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.LogonRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogonResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class LogonResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.LogonResponse LogonResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectLogon", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class CollectLogonRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.CollectLogonRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectLogonResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class CollectLogonResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.CollectLogonResponse CollectLogonResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectUpload", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class CollectUploadRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.CollectUploadRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectUploadResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class CollectUploadResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.CollectUploadResponse CollectUploadResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectSign", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class CollectSignRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.CollectSignRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectSignResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class CollectSignResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.CollectSignResponse CollectSignResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Logout", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class LogoutRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.LogoutRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogoutResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class LogoutResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.LogoutResponse LogoutResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserRights", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class GetUserRightsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.GetUserRightsRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserRightsResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class GetUserRightsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.GetUserRightsResponse GetUserRightsResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFile", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class UploadFileRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.UploadFileRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class UploadFileResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.UploadFileResponse UploadFileResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUploadedFiles", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class GetUploadedFilesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.GetUploadedFilesRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUploadedFilesResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class GetUploadedFilesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.GetUploadedFilesResponse GetUploadedFilesResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SignFile", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class SignFileRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.SignFileRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SignFileResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class SignFileResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.SignFileResponse SignFileResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFile", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class GetFileRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.GetFileRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class GetFileResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.GetFileResponse GetFileResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFiles", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class GetResultFilesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.GetResultFilesRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFilesResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class GetResultFilesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.GetResultFilesResponse GetResultFilesResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFile", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class DeleteFileRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.DeleteFileRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFileResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class DeleteFileResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.DeleteFileResponse DeleteFileResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadCompressedFile", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class UploadCompressedFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.UploadFileRequest request;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadCompressedFileResponse", WrapperNamespace="urn:bgc.bankgirolink.webservice/v2", IsWrapped=true)]
    public partial class UploadCompressedFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:bgc.bankgirolink.webservice/v2", Order=0)]
        public BgLinkService.UploadFileResponse UploadCompressedFileResult;
    }
}

// Stand-in for Bankgirot's BgLink web service and its BankID part, which can't be had here.
// It keeps sessions, BankID orders and uploaded files in memory; a BankID order answers one
// outstanding status and then its final status, without any real e-ID.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using BgLink2APIInternal.BgLinkService;

namespace BgLinkServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class StandInService : IBgLinkService
    {
        /// <summary>
        /// The status that a BankID order ends in at its second collect. A test may set another
        /// final status, such as "ProgressStatusType.NO_CLIENT_MOBILE", to make orders fail.
        /// </summary>
        public static string FinalProgressStatus = "ProgressStatusType.COMPLETE";

        private static string COMPLETE = "ProgressStatusType.COMPLETE";
        private static string CANCELLED = "ProgressStatusType.CANCELLED";

        private static int MAX_MESSAGE_SIZE = 64 * 1024 * 1024;

        /// <summary>
        /// The account's rights: one role holding every product that the client can name.
        /// </summary>
        private static ProductType[] ACCOUNT_PRODUCTS = { ProductType.LB, ProductType.AGN, ProductType.KI, ProductType.SUS, ProductType.FHO, ProductType.SIS, ProductType.TT };
        private static string ACCOUNT_ROLE = "Upload and sign";

        private Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private Dictionary<string, Order> orders = new Dictionary<string, Order>();
        private long lastFileId = 0;

        private class Session
        {
            public string Id;
            public bool LoggedOn;
            public bool Mobile;
            public List<StoredFile> Files = new List<StoredFile>();
        }

        private class Order
        {
            public string Kind;
            public string Reference;
            public string StartToken;
            public byte[] Secret;
            public bool Mobile;
            public int Collects;
            public int QrCalls;
            /// <summary>null while the order is open.</summary>
            public string FinalStatus;
            public Session Session;
            public StoredFile File;
        }

        private class StoredFile
        {
            public long FileId;
            public string Filename;
            public ProductType Product;
            public string CustomerNumber;
            public int NumberOfRequestedSigners;
            public bool SignFlag;
            public bool TestFlag;
            public byte[] Data;
            public int Signatures;
            public StatusCategory Status;
        }

        /// <summary>
        /// Starts a new stand-in service on the address, with a basic HTTP binding whose message
        /// size limits let a file of several MB pass.
        /// </summary>
        public static ServiceHost Start(string address)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = MAX_MESSAGE_SIZE;
            binding.ReaderQuotas.MaxArrayLength = MAX_MESSAGE_SIZE;
            binding.ReaderQuotas.MaxStringContentLength = MAX_MESSAGE_SIZE;

            ServiceHost host = new ServiceHost(new StandInService());
            host.AddServiceEndpoint(typeof(IBgLinkService), binding, address);
            host.Open();
            return host;
        }

        #region Operations

        public TestResponse Test(TestRequest request)
        {
            TestResponse response = new TestResponse();
            response.TestResult = "BgLink stand-in server, time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return response;
        }

        public LogonResponse1 Logon(LogonRequest1 request)
        {
            lock (this.sessions)
            {
                Session session = new Session();
                session.Id = Guid.NewGuid().ToString();
                session.Mobile = request.request.Request != null && request.request.Request.BankIdType == "M";
                this.sessions[session.Id] = session;

                Order order = this.OpenOrder("Logon", session, null);

                LogonResponse response = new LogonResponse();
                response.Context = Ack(session.Id);
                response.Response = new LogonResponseType();
                response.Response.OrderReference = order.Reference;
                response.Response.AutoStartToken = order.StartToken;

                LogonResponse1 result = new LogonResponse1();
                result.LogonResult = response;
                return result;
            }
        }

        public CollectLogonResponse1 CollectLogon(CollectLogonRequest1 request)
        {
            CollectLogonResponse response = new CollectLogonResponse();
            string progressStatus;
            response.Context = this.Collect("Logon", request.request.Request.OrderReference, out progressStatus);
            if (progressStatus != null)
            {
                response.Response = new CollectLogonResponseType();
                response.Response.ProgressStatus = progressStatus;
            }

            CollectLogonResponse1 result = new CollectLogonResponse1();
            result.CollectLogonResult = response;
            return result;
        }

        public CollectUploadResponse1 CollectUpload(CollectUploadRequest1 request)
        {
            CollectUploadResponse response = new CollectUploadResponse();
            string progressStatus;
            response.Context = this.Collect("Upload", request.request.Request.OrderReference, out progressStatus);
            if (progressStatus != null)
            {
                response.Response = new CollectUploadResponseType();
                response.Response.ProgressStatus = progressStatus;
            }

            CollectUploadResponse1 result = new CollectUploadResponse1();
            result.CollectUploadResult = response;
            return result;
        }

        public CollectSignResponse1 CollectSign(CollectSignRequest1 request)
        {
            CollectSignResponse response = new CollectSignResponse();
            string progressStatus;
            response.Context = this.Collect("Sign", request.request.Request.OrderReference, out progressStatus);
            if (progressStatus != null)
            {
                response.Response = new CollectSignResponseType();
                response.Response.ProgressStatus = progressStatus;
            }

            CollectSignResponse1 result = new CollectSignResponse1();
            result.CollectSignResult = response;
            return result;
        }

        public LogoutResponse1 Logout(LogoutRequest1 request)
        {
            lock (this.sessions)
            {
                LogoutResponse response = new LogoutResponse();
                Session session;
                response.Context = this.FindSession(request.request.Context, out session);
                if (session != null)
                {
                    this.sessions.Remove(session.Id);
                }

                LogoutResponse1 result = new LogoutResponse1();
                result.LogoutResult = response;
                return result;
            }
        }

        public GetUserRightsResponse1 GetUserRights(GetUserRightsRequest1 request)
        {
            lock (this.sessions)
            {
                GetUserRightsResponse response = new GetUserRightsResponse();
                Session session;
                response.Context = this.FindSession(request.request.Context, out session);
                if (session != null)
                {
                    Role role = new Role();
                    role.Name = ACCOUNT_ROLE;
                    role.Products = ACCOUNT_PRODUCTS.Select(type => new Product { Name = type.ToString(), Type = type }).ToArray();

                    response.Response = new GetUserRightsResponseType();
                    response.Response.UserRights = new UserRights();
                    response.Response.UserRights.Roles = new Role[] { role };
                }

                GetUserRightsResponse1 result = new GetUserRightsResponse1();
                result.GetUserRightsResult = response;
                return result;
            }
        }

        public UploadFileResponse1 UploadFile(UploadFileRequest1 request)
        {
            UploadFileResponse1 result = new UploadFileResponse1();
            result.UploadFileResult = this.Upload(request.request, request.request.Request.File.Data);
            return result;
        }

        /// <summary>
        /// As UploadFile, for a file whose Data is GZip-compressed.
        /// </summary>
        public UploadCompressedFileResponse UploadCompressedFile(UploadCompressedFileRequest request)
        {
            MemoryStream data = new MemoryStream();
            using (GZipStream unzip = new GZipStream(new MemoryStream(request.request.Request.File.Data), CompressionMode.Decompress))
            {
                unzip.CopyTo(data);
            }

            UploadCompressedFileResponse result = new UploadCompressedFileResponse();
            result.UploadCompressedFileResult = this.Upload(request.request, data.ToArray());
            return result;
        }

        public SignFileResponse1 SignFile(SignFileRequest1 request)
        {
            lock (this.sessions)
            {
                SignFileResponse response = new SignFileResponse();
                StoredFile file;
                Session session;
                response.Context = this.FindFile(request.request.Context, request.request.Request.FileId, out session, out file);
                if (file != null)
                {
                    Order order = this.OpenOrder("Sign", session, file);
                    response.Response = new SignFileResponseType();
                    response.Response.OrderReference = order.Reference;
                    response.Response.AutoStartToken = order.StartToken;
                }

                SignFileResponse1 result = new SignFileResponse1();
                result.SignFileResult = response;
                return result;
            }
        }

        public GetUploadedFilesResponse1 GetUploadedFiles(GetUploadedFilesRequest1 request)
        {
            GetUploadedFilesResponse response = new GetUploadedFilesResponse();
            UploadedFile[] files;
            response.Context = this.ListFiles(request.request.Context, StatusCategory.Deleted, false, out files);
            if (files != null)
            {
                response.Response = new GetUploadedFilesResponseType();
                response.Response.Files = files;
            }

            GetUploadedFilesResponse1 result = new GetUploadedFilesResponse1();
            result.GetUploadedFilesResult = response;
            return result;
        }

        public GetResultFilesResponse1 GetResultFiles(GetResultFilesRequest1 request)
        {
            GetResultFilesResponse response = new GetResultFilesResponse();
            UploadedFile[] files;
            response.Context = this.ListFiles(request.request.Context, StatusCategory.Approved, true, out files);
            if (files != null)
            {
                response.Response = new GetResultFilesResponseType();
                response.Response.Files = files;
            }

            GetResultFilesResponse1 result = new GetResultFilesResponse1();
            result.GetResultFilesResult = response;
            return result;
        }

        public DeleteFileResponse1 DeleteFile(DeleteFileRequest1 request)
        {
            lock (this.sessions)
            {
                DeleteFileResponse response = new DeleteFileResponse();
                StoredFile file;
                Session session;
                response.Context = this.FindFile(request.request.Context, request.request.Request.FileId, out session, out file);
                if (file != null)
                {
                    file.Status = StatusCategory.Deleted;
                }

                DeleteFileResponse1 result = new DeleteFileResponse1();
                result.DeleteFileResult = response;
                return result;
            }
        }

        public GetFileResponse1 GetFile(GetFileRequest1 request)
        {
            lock (this.sessions)
            {
                GetFileResponse response = new GetFileResponse();
                StoredFile file;
                Session session;
                response.Context = this.FindFile(request.request.Context, request.request.Request.FileId, out session, out file);
                if (file != null)
                {
                    response.Response = new GetFileResponseType();
                    response.Response.Filename = file.Filename;
                    response.Response.Data = file.Data;
                }

                GetFileResponse1 result = new GetFileResponse1();
                result.GetFileResult = response;
                return result;
            }
        }

        /// <summary>
        /// Cancels an open BankID order of any kind; a finished order keeps its final status.
        /// </summary>
        public CollectLogonResponse CancelLogon(CollectLogonRequest request)
        {
            lock (this.sessions)
            {
                CollectLogonResponse response = new CollectLogonResponse();
                Order order;
                if (!this.orders.TryGetValue(request.Request.OrderReference ?? "", out order))
                {
                    response.Context = Nack("UnknownOrder", "No BankID order with this order reference");
                    return response;
                }

                if (order.FinalStatus == null)
                {
                    this.Finish(order, CANCELLED);
                }

                response.Context = Ack(order.Session.Id);
                response.Response = new CollectLogonResponseType();
                response.Response.ProgressStatus = order.FinalStatus;
                return response;
            }
        }

        /// <summary>
        /// Answers a new QR text at each call for an open mobile order, computed from the order's
        /// start token, the call number and an HMAC of the call number under the order's secret;
        /// for any other order an empty string.
        /// </summary>
        public string GetQRText(CollectLogonRequest request)
        {
            lock (this.sessions)
            {
                Order order;
                if (!this.orders.TryGetValue(request.Request.OrderReference ?? "", out order) || !order.Mobile || order.FinalStatus != null)
                {
                    return "";
                }

                order.QrCalls++;
                using (HMACSHA256 hmac = new HMACSHA256(order.Secret))
                {
                    byte[] code = hmac.ComputeHash(Encoding.ASCII.GetBytes(order.QrCalls.ToString()));
                    return "bankid." + order.StartToken + "." + order.QrCalls + "." + BitConverter.ToString(code).Replace("-", "").ToLower();
                }
            }
        }

        #endregion

        #region Helpers

        private static ResponseContext Ack(string sessionId)
        {
            ResponseContext context = new ResponseContext();
            context.StatusCode = StatusCodeType.ACK;
            context.SessionId = sessionId;
            return context;
        }

        private static ResponseContext Nack(string errorCode, string errorMessage)
        {
            ResponseContext context = new ResponseContext();
            context.StatusCode = StatusCodeType.NACK;
            context.Fault = new FaultType();
            context.Fault.ErrorCode = errorCode;
            context.Fault.ErrorMessage = errorMessage;
            return context;
        }

        /// <summary>
        /// Finds the logged-on session of the request; answers NACK for any other.
        /// </summary>
        private ResponseContext FindSession(RequestContext context, out Session session)
        {
            if (context == null || context.SessionId == null || !this.sessions.TryGetValue(context.SessionId, out session) || !session.LoggedOn)
            {
                session = null;
                return Nack("NotLoggedOn", "The session is not logged on");
            }

            return Ack(session.Id);
        }

        /// <summary>
        /// Finds a file of the logged-on session that is not deleted; answers NACK for any other.
        /// </summary>
        private ResponseContext FindFile(RequestContext context, long fileId, out Session session, out StoredFile file)
        {
            file = null;
            ResponseContext response = this.FindSession(context, out session);
            if (session == null)
            {
                return response;
            }

            file = session.Files.FirstOrDefault(f => f.FileId == fileId && f.Status != StatusCategory.Deleted);
            if (file == null)
            {
                return Nack("UnknownFile", "No file with FileId " + fileId);
            }

            return response;
        }

        /// <summary>
        /// Lists the files of the logged-on session with the given status, or without it.
        /// </summary>
        private ResponseContext ListFiles(RequestContext context, StatusCategory status, bool withStatus, out UploadedFile[] files)
        {
            lock (this.sessions)
            {
                files = null;
                Session session;
                ResponseContext response = this.FindSession(context, out session);
                if (session != null)
                {
                    files = session.Files
                        .Where(f => (f.Status == status) == withStatus)
                        .Select(f => new UploadedFile { FileId = f.FileId, Filename = f.Filename, Product = f.Product, Status = f.Status })
                        .ToArray();
                }

                return response;
            }
        }

        /// <summary>
        /// Keeps an uploaded file, whose data is its Base64 text as ISO-8859-1 bytes, and opens
        /// its BankID order.
        /// </summary>
        private UploadFileResponse Upload(UploadFileRequest request, byte[] data)
        {
            lock (this.sessions)
            {
                UploadFileResponse response = new UploadFileResponse();
                Session session;
                response.Context = this.FindSession(request.Context, out session);
                if (session == null)
                {
                    return response;
                }

                FileUpload upload = request.Request.File;
                if (!ACCOUNT_PRODUCTS.Contains(upload.Product))
                {
                    response.Context = Nack("ProductNotAllowed", "The product " + upload.Product + " is not among the user's rights");
                    return response;
                }

                StoredFile file = new StoredFile();
                file.FileId = ++this.lastFileId;
                file.Filename = upload.Filename;
                file.Product = upload.Product;
                file.CustomerNumber = upload.CustomerNumber;
                file.NumberOfRequestedSigners = upload.NumberOfRequestedSigners;
                file.SignFlag = upload.SignFlag;
                file.TestFlag = upload.TestFlag;
                file.Data = Convert.FromBase64String(Encoding.GetEncoding("ISO-8859-1").GetString(data));
                file.Status = StatusCategory.Pending;
                session.Files.Add(file);

                Order order = this.OpenOrder("Upload", session, file);
                response.Response = new UploadFileResponseType();
                response.Response.OrderReference = order.Reference;
                response.Response.AutoStartToken = order.StartToken;
                return response;
            }
        }

        private Order OpenOrder(string kind, Session session, StoredFile file)
        {
            Order order = new Order();
            order.Kind = kind;
            order.Reference = Guid.NewGuid().ToString();
            order.StartToken = Guid.NewGuid().ToString();
            order.Secret = new byte[32];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(order.Secret);
            }
            order.Mobile = session.Mobile;
            order.Session = session;
            order.File = file;
            this.orders[order.Reference] = order;
            return order;
        }

        /// <summary>
        /// Collects an order of the kind: its first collect answers an outstanding transaction, the
        /// next one ends the order in FinalProgressStatus.
        /// </summary>
        private ResponseContext Collect(string kind, string orderReference, out string progressStatus)
        {
            lock (this.sessions)
            {
                progressStatus = null;
                Order order;
                if (!this.orders.TryGetValue(orderReference ?? "", out order) || order.Kind != kind)
                {
                    return Nack("UnknownOrder", "No " + kind + " order with this order reference");
                }

                if (order.FinalStatus != null)
                {
                    progressStatus = order.FinalStatus;
                }
                else if (order.Collects++ == 0)
                {
                    progressStatus = order.Mobile ? "ProgressStatusType.OUTSTANDING_TRANSACTION_MOBILE" : "ProgressStatusType.OUTSTANDING_TRANSACTION";
                }
                else
                {
                    this.Finish(order, FinalProgressStatus);
                    progressStatus = order.FinalStatus;
                }

                return Ack(order.Session.Id);
            }
        }

        /// <summary>
        /// Ends an order: a completed logon logs its session on, a completed upload with SignFlag
        /// or a completed signing counts a signature; an order that ends otherwise stops its file.
        /// </summary>
        private void Finish(Order order, string finalStatus)
        {
            order.FinalStatus = finalStatus;
            if (finalStatus != COMPLETE)
            {
                if (order.File != null)
                {
                    order.File.Status = StatusCategory.Stopped;
                }
                return;
            }

            if (order.Kind == "Logon")
            {
                order.Session.LoggedOn = true;
                return;
            }

            if (order.Kind == "Sign" || order.File.SignFlag)
            {
                order.File.Signatures++;
            }
            order.File.Status = order.File.Signatures >= order.File.NumberOfRequestedSigners ? StatusCategory.Approved : StatusCategory.InProcess;
        }

        #endregion

        #region Task-based operations, handed on to the synchronous ones

        public Task<TestResponse> TestAsync(TestRequest request)
        {
            return Task.FromResult(this.Test(request));
        }

        public Task<CollectLogonResponse1> CollectLogonAsync(CollectLogonRequest1 request)
        {
            return Task.FromResult(this.CollectLogon(request));
        }

        public Task<CollectUploadResponse1> CollectUploadAsync(CollectUploadRequest1 request)
        {
            return Task.FromResult(this.CollectUpload(request));
        }

        public Task<CollectSignResponse1> CollectSignAsync(CollectSignRequest1 request)
        {
            return Task.FromResult(this.CollectSign(request));
        }

        public Task<LogonResponse1> LogonAsync(LogonRequest1 request)
        {
            return Task.FromResult(this.Logon(request));
        }

        public Task<LogoutResponse1> LogoutAsync(LogoutRequest1 request)
        {
            return Task.FromResult(this.Logout(request));
        }

        public Task<GetUserRightsResponse1> GetUserRightsAsync(GetUserRightsRequest1 request)
        {
            return Task.FromResult(this.GetUserRights(request));
        }

        public Task<UploadFileResponse1> UploadFileAsync(UploadFileRequest1 request)
        {
            return Task.FromResult(this.UploadFile(request));
        }

        public Task<UploadCompressedFileResponse> UploadCompressedFileAsync(UploadCompressedFileRequest request)
        {
            return Task.FromResult(this.UploadCompressedFile(request));
        }

        public Task<SignFileResponse1> SignFileAsync(SignFileRequest1 request)
        {
            return Task.FromResult(this.SignFile(request));
        }

        public Task<GetUploadedFilesResponse1> GetUploadedFilesAsync(GetUploadedFilesRequest1 request)
        {
            return Task.FromResult(this.GetUploadedFiles(request));
        }

        public Task<GetResultFilesResponse1> GetResultFilesAsync(GetResultFilesRequest1 request)
        {
            return Task.FromResult(this.GetResultFiles(request));
        }

        public Task<DeleteFileResponse1> DeleteFileAsync(DeleteFileRequest1 request)
        {
            return Task.FromResult(this.DeleteFile(request));
        }

        public Task<GetFileResponse1> GetFileAsync(GetFileRequest1 request)
        {
            return Task.FromResult(this.GetFile(request));
        }

        public Task<CollectLogonResponse> CancelLogonAsync(CollectLogonRequest request)
        {
            return Task.FromResult(this.CancelLogon(request));
        }

        public Task<string> GetQRTextAsync(CollectLogonRequest request)
        {
            return Task.FromResult(this.GetQRText(request));
        }

        #endregion
    }
}

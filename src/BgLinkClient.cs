using System;
using BgLink2APIInternal.BgLinkService;
using System.Diagnostics;
using System.Text;
using System.ServiceModel;
using DIAMOFILEINFOLib;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net;

namespace BgLink2APIInternal
{
    public class BgLinkClient
    {
        /**
         * Name of the program/application that uses this component.
         * After logon this value is stored in session information on the server.
         */
        private static string PROGRAM_ID = "Taldato Internet 4.0";

        /**
         * Time in milliseconds to wait between the 'collect' re-queries
         * when waiting for an upload to complete
         */
        private static int COLLECT_LOGON_WAIT_TIMEOUT = 2000;
        /**
         * Time in milliseconds to wait between the 'collect' and QR code re-queries
         * when waiting for a logon or a signing to complete
         */
        private static int GET_QR_CODE_WAIT_TIMEOUT = 1000;

        /*The amount of seconds to wait when logging on*/
        private static int MAX_WAIT_ON_LOGON_SECONDS = 180;

        private static string ENCODING = "ISO-8859-1";

        private BgLinkServiceClient client;
        private string sessionId;
        private string orderReference;

        private string civicNo = "";
        private string autoStartToken;
        private bool loggedOn = false;
        private bool useMobileBankID;

        private bool cancelOperation = false;

        private Logger log;

        private bool m_bTest;
        private bool m_bTestConnected;

        public event EventHandler ShowBankIDStatusEvent;
        public event EventHandler CloseBankIDStatusEvent;
        public event EventHandler<BankIDStatusEventArgs> BankIDStatusEvent;

        public BgLinkClient(bool test, String LogFile)
        {
            this.log = new Logger(LogFile, "TaldatoBgLinkAPIInternal");

            this.log.Trace("TaldatoBgLinkServiceClient - Inititate");

            if (test)
            {
                this.log.Trace("[DEMO]");
            }

            this.m_bTest = test;
            this.m_bTestConnected = false;

            this.loggedOn = false;

            this.log.Trace(".NET version: " + System.Environment.Version.ToString());
            // A value of zero means the process leaves the protocol choice to the operating
            // system; any other value is replaced so that only TLS 1.2 is offered. The setting is
            // process-wide and affects every other connection in the application.
            SecurityProtocolType secProtocol = ServicePointManager.SecurityProtocol;

            this.log.Trace("Security protocol allowed: " + ServicePointManager.SecurityProtocol + "\n\n");
            if (secProtocol != 0)
            {
                this.log.Trace("Security Protocol not set to use system default, override to only support Tls 1.2");
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }

            try
            {
                this.client = new BgLinkServiceClient();

                // The endpoint comes from the client configuration, so the extra validation
                // callback is registered only when that configuration points at the test host. The
                // callback is added to a static event, so each new client adds it again.
                if (this.client.ChannelFactory.Endpoint.Address.Uri.ToString().Contains("https://www.bt.bglinkws.bgonline.se"))
                {
                    // relaxes certificate checking for the test service
                    ServicePointManager.ServerCertificateValidationCallback += ValidateAllCertifcatesCallback;
                }
            }
            catch (Exception e)
            {
                this.log.Trace("Exception when loading BgLinkServiceClient: " + e.Message );
                // Rethrowing with "throw e" resets the stack trace, so the log line above is the
                // only record of where loading failed.
                throw e;
            }
        }

        private bool ValidateAllCertifcatesCallback(
            object sender,
            X509Certificate cert,
            X509Chain chain,
            SslPolicyErrors error)
        {
            // A certificate that passes normal validation is accepted for any host; a failing one
            // is accepted only for requests whose address starts with the test host.
            if (error == SslPolicyErrors.None)
            {
                return true;
            }

            HttpWebRequest webRequest = sender as HttpWebRequest;
            return webRequest != null && webRequest.RequestUri != null
                && webRequest.RequestUri.ToString().StartsWith("https://www.bt.bglinkws.bgonline.se", StringComparison.OrdinalIgnoreCase);
        }
        #region Methods

        /// <summary>
        /// Calls the logon operation on the Bf Server. It will first try to login 
        /// using MobileBankId and if that fails, it will revert back to BankID on
        /// the computer.
        /// The login uses AutoStartToken if BankID is installed on the computer.
        /// </summary>
        /// <returns></returns>
        public LogonResponse Logon()
        {
            return Logon("", false);
        }

        /// <summary>
        /// Calls the logon operation on the Bf Server. It will first try to login 
        /// using MobileBankId and if that fails, it will revert back to BankID on
        /// the computer.
        /// The login uses AutoStartToken if BankID is installed on the computer.
        /// </summary>
        /// <param name="civicNo">[0-9]{10,12}</param>
        /// <param name="useMobileBankID">true/false</param>
        /// <returns></returns>
        public LogonResponse Logon(string civicNo, bool useMobileBankID)
        {

            this.useMobileBankID = useMobileBankID;
            // A cancel left from an earlier operation must not end this logon's wait.
            this.cancelOperation = false;

            RequestContext reqCtx = CreateRequestContext("");

            LogonRequest request = new LogonRequest();
            request.Request = new LogonRequestType();

            LogonResponse response = null;

            // The civic number argument is never sent; the request always goes out with an empty
            // one.
            request.Request.CivicNo = "";
            if (useMobileBankID)
            {
                this.log.Trace("Logon using Mobile BankID");
                // When BankIdType is left unset the server treats the request as a logon with
                // BankID on this computer.
                request.Request.BankIdType = "M"; // Logon using MobileBankID
            } else
            {
                this.log.Trace("Logon using BankID on computer");
            }

            request.Context = reqCtx;

            try
            {
                // A fresh service client is created for every logon, replacing the one from the
                // constructor, so a channel left faulted by an earlier call is not reused.
                this.client = new BgLinkServiceClient();
            }
            catch (Exception e)
            {
                this.log.Trace("BgLinkClient::Logon() - Exception when loading BgLinkServiceClient: " + GetErrorMessageForLog(e));
                throw e;
            }

            /*Do regular request*/
            try
            {
                response = this.client.Logon(request);
                // The session id, order reference and auto-start token are kept only on ACK; on
                // NACK the previous values stay and the response is returned unchanged.
                if (isRequestOK(response.Context))
                {
                    this.sessionId = response.Context.SessionId;
                    this.log.Trace("Response recieved, status OK");

                    this.orderReference = response.Response.OrderReference;
                    this.autoStartToken = response.Response.AutoStartToken;

                    if (!useMobileBankID)
                    {
                        // The desktop app is started only after the auto-start token has been
                        // stored, because startBankId builds its link from that field.
                        this.startBankId();
                    } else
                    {
                        OnShowBankIDStatusEvent(EventArgs.Empty);
                    }
                }
            }
            catch (Exception e)
            {
                this.log.Trace("BgLinkClient::Logon() - Failed to logon: " + GetErrorMessageForLog(e));
                response = new LogonResponse();
                // Failures are returned as a NACK context rather than thrown, so callers must
                // check StatusCode instead of catching exceptions.
                response.Context = CreateResponseFromException(e);
            }
            return response;
        }

        private string GetErrorMessageForLog(Exception e)
        {
            return e.Message + ", stacktrace: " + e.StackTrace;
        }

        /// <summary>
        /// Calls CollectLogonRequest on bg until the user has logged on (or for an unknown error).
        /// This method is used after Logon has been called.
        /// </summary>
        /// <returns></returns>
        public CollectLogonResponse WaitForLogonToComplete()
        {

            CollectLogonResponse collectResponse = null;

            // This counts loop passes; each pass sleeps GET_QR_CODE_WAIT_TIMEOUT (1000 ms), so a
            // pass is about a second.
            int waitingTimeInSeconds = 0;
            string bankIdStatus = "";

            bool done = false;
            while (!done)
            {
                CollectLogonRequest collectRequest = new CollectLogonRequest();
                collectRequest.Request = new CollectLogonRequestType();
                collectRequest.Request.OrderReference = this.orderReference;

                collectRequest.Context = this.CreateRequestContext(this.sessionId);

                // The QR code is refreshed on every pass, before the cancel check and before
                // collect. A QR text can be fetched only once, so the mobile user sees a new code
                // roughly every second.
                this.fetchAndupdateQrCodeForMobileBankId(bankIdStatus);

                // Cancellation is requested through the CancelOperation setter or
                // CancelQRCodeRequest. The server-side order is cancelled here, and the flag is
                // cleared so the next wait starts fresh.
                if (this.checkIfOperationIsCanceled())
                {
                    log.Trace("Cancel logon");
                    collectResponse = this.CancelQRCodeRequest();

                    // ProgressStatus arrives as text such as "ProgressStatusType.STARTED";
                    // replacing the dot gives "ProgressStatusType_STARTED", the form the status
                    // event listeners receive.
                    bankIdStatus = collectResponse.Response.ProgressStatus.ToString().Replace(".", "_");

                    OnBankIDStatusChangeEvent(new BankIDStatusEventArgs(bankIdStatus));
                    this.cancelOperation = false;

                    break;
                }

                // Collect is sent only on even passes, so the server is polled about every two
                // seconds while the QR code is refreshed every second.
                if (this.callCollect(waitingTimeInSeconds))
                {
                    collectResponse = this.client.CollectLogon(collectRequest);

                    // On NACK the loop ends with loggedOn unchanged, and the failed response is
                    // returned to the caller.
                    if (!isRequestOK(collectResponse.Context))
                    {
                        break;
                    }

                    bankIdStatus = collectResponse.Response.ProgressStatus.ToString().Replace(".", "_");
                    log.Trace("BankID status: " + bankIdStatus);
                    OnBankIDStatusChangeEvent(new BankIDStatusEventArgs(bankIdStatus));

                    // Terminal failure statuses are checked before the completed status. Any
                    // status that is not listed as a failure keeps the loop polling.
                    if (!this.continuePollingBankID(collectResponse.Response.ProgressStatus))
                    {
                        log.Trace("Login failed");
                        OnCloseBankIDStatusEvent(EventArgs.Empty);
                        this.loggedOn = false;
                        break;
                    }

                    if (this.isBankIDProgressCompleted(collectResponse.Response.ProgressStatus))
                    {
                        log.Trace("Login OK");
                        OnCloseBankIDStatusEvent(EventArgs.Empty);
                        this.loggedOn = true;
                        break;
                    }
                }

                if (waitingTimeInSeconds > MAX_WAIT_ON_LOGON_SECONDS)
                {
                    log.Trace("Login timed out after " + waitingTimeInSeconds + "seconds, cancel login");
                    this.loggedOn = false;
                    break;
                }

                System.Threading.Thread.Sleep(GET_QR_CODE_WAIT_TIMEOUT);
                waitingTimeInSeconds++;
            }

            // This is null if cancellation never ran and collect was never called; it is the
            // cancel response when the wait was cancelled.
            return collectResponse;
        }

        /// <summary>
        /// returns true if it's time to send a call to the BgLink server.
        /// </summary>
        /// <param name="seconds">the time in seconds since the call first started</param>
        /// <returns></returns>
        private bool callCollect(int seconds)
        {
            // Zero counts as even, so the very first pass always calls collect.
            return seconds % 2 == 0; //send a call to bglink every other second
        }

        private void fetchAndupdateQrCodeForMobileBankId(string bankIdStatus)
        {
            if (this.updateQrCodeIfMobileBankIsUsed(bankIdStatus))
            {
                CollectLogonRequest collectRequest = new CollectLogonRequest();
                collectRequest.Request = new CollectLogonRequestType();
                collectRequest.Request.OrderReference = this.orderReference;
                collectRequest.Context = this.CreateRequestContext(this.sessionId);

                // The QR text is tied to the current order reference, so this must run after
                // Logon, UploadFile or SignFile has stored that reference.
                string qrCode = this.client.GetQRText(collectRequest);
                OnBankIDStatusChangeEvent(new BankIDStatusEventArgs(bankIdStatus, qrCode));
            }
        }

        private bool checkIfOperationIsCanceled()
        {
            return this.cancelOperation;
        }

        /// <summary>
        /// A QR code is fetched only for mobile logon: before any status is known (empty string) or
        /// while the status still reports an outstanding mobile transaction.
        /// </summary>
        private bool updateQrCodeIfMobileBankIsUsed(string bankIdStatus)
        {
            return this.useMobileBankID && (bankIdStatus.Contains("OUTSTANDING_TRANSACTION_MOBILE") || bankIdStatus.Length == 0);
        }

        /**
         * Fetch the QRCode from bglink using the orderReference on the request. The order reference could be an orderReference or uploadReference depending on
         * what you are doing. 
         * A QR code can only be fetched one time and then needs to be refreshed. Else it will be an empty response.
         * 
         * @param request has be created from a current orderReference, make sure this is up to date else you won't get any code.
         */
        private string GetQRCode(CollectLogonRequest request)
        {
            CollectLogonRequest request2 = new CollectLogonRequest();
            request2.Request = new CollectLogonRequestType();
            request2.Request.OrderReference = this.orderReference;

            request2.Context = this.CreateRequestContext(this.sessionId);

            return this.client.GetQRText(request2);
        }

        /**
         * Send information to BgLink that we want to stop fetching qr-code.
         */
        public CollectLogonResponse CancelQRCodeRequest()
        {
            this.log.Trace("Cancel current operation and fetch of QR code");

            // The flag is set before the server call, so a polling loop that checks it next will
            // call this method again. The next Logon clears it.
            this.cancelOperation = true;

            CollectLogonRequest request = new CollectLogonRequest();
            request.Request = new CollectLogonRequestType();
            request.Request.OrderReference = this.orderReference;

            request.Context = this.CreateRequestContext(this.sessionId);

            return this.client.CancelLogon(request);
        }

        /// <summary>
        /// Logout from BgLink
        /// </summary>
        /// <returns></returns>
        public LogoutResponse Logout()
        {
            LogoutRequest request = new LogoutRequest();
            request.Context = this.CreateRequestContext(this.sessionId);

            LogoutResponse response = null;

            /*Do regular request*/
            try
            {
                response = this.client.Logout(request);
            }
            catch (Exception E)
            {
                this.log.Trace("BgLinkClient::Logout() - Failed to logout: " + GetErrorMessageForLog(E));
                response = new LogoutResponse();
                response.Context = CreateResponseFromException(E);
            }

            // The local logon state is cleared even if the server call failed, since the session
            // cannot be relied on after that.
            this.loggedOn = false;


            return response;
        }

        public GetUserRightsResponse GetUserRights()
        {
            GetUserRightsRequest request = new GetUserRightsRequest();
            request.Context = this.CreateRequestContext(this.sessionId);
            request.Request = new GetUserRightsRequestType();

            GetUserRightsResponse response = null;

            /*Do regular request*/
            try
            {
                response = this.client.GetUserRights(request);
                // Roles and products are only logged here; a null list in the response causes an
                // exception, which is reported as a NACK.
                foreach (Role role in response.Response.UserRights.Roles)
                {
                    log.Trace("Role: " + role.Name);
                    foreach (Product product in role.Products)
                    {
                        log.Trace("Products: " + product.Name + ", type: " + product.Type);
                    }
                }
            }
            catch (Exception e)
            {
                log.Trace("Failed to get user rights: " + GetErrorMessageForLog(e));
                response = new GetUserRightsResponse();
                response.Context = CreateResponseFromException(e);
            }

            return response;
        }

        /// <summary>
        /// Upload a file to BgLink for processing. Requires a valid session to be open (Logon has been successful).
        /// </summary>
        /// <param name="fileName">The complete file path, e.i C:\test\myfile.txt</param>
        /// <param name="customerNr">the customer number to be registered with the file</param>
        /// <param name="nrOfSigners">number of signers for the file</param>
        /// <param name="rutinKod">3 letter (3 or 4 chars?) code for the product. If this is null or empty it will be identified automatically (requires the .dll to exist)</param>
        /// <param name="isTest">true/false</param>
        /// <param name="attestFile">true/false, if the file should be attested</param>
        /// <returns></returns> 
        public UploadFileResponse UploadFile(string fileName, string customerNr, int nrOfSigners, string rutinKod, bool isTest, bool attestFile)
        {
            log.Trace("BgLinkClient::UploadFile() - Start uploadFile process");

            UploadFileResponse response = null;

            /*Do regular request*/
            try
            {
                /*if we don't have any code then we get the first one (that is the correct one)*/
                if (rutinKod == null || rutinKod.Length == 0)
                {
                    log.Trace("Identify file type");
                    FileStat fileStat = new FileStat();
                    fileStat.ScanFile(fileName);

                    rutinKod = fileStat.FirstType;
                }

                UploadFileRequest request = new UploadFileRequest();
                request.Context = this.CreateRequestContext(this.sessionId);
                request.Request = new UploadFileRequestType();
                request.Request.File = this.CreateFileUploadObject(fileName, customerNr, nrOfSigners, rutinKod, isTest, attestFile);

                response = this.client.UploadFile(request);

                // The request holds the whole Base64 payload, so it is released as soon as the
                // call returns.
                request = null;

                if (isRequestOK(response.Context))
                {
                    this.orderReference = response.Response.OrderReference;
                    this.autoStartToken = response.Response.AutoStartToken;
                    // Upload with signing starts a new e-ID order, using the same choice between
                    // computer and mobile that was made at logon.
                    if (!useMobileBankID)
                    {
                        this.startBankId();
                    }
                    else
                    {
                        OnShowBankIDStatusEvent(EventArgs.Empty);
                    }
                }
            }
            catch (Exception e)
            {
                log.Trace("BgLinkClient::UploadFile() - Failed to upload file: " + GetErrorMessageForLog(e));
                response = new UploadFileResponse();
                response.Context = CreateResponseFromException(e);
            }

            return response;
        }

        private FileUpload CreateFileUploadObject(string fileName, string customerNr, int nrOfSigners, string rutinKod, bool isTest, bool attestFile)
        {
            FileUpload FileUpload = new FileUpload();

            string fileFirs100Chars = "";
            byte[] fBytes = null;
            try
            {
                // A file that cannot be read is logged and its error passed on, so that UploadFile
                // answers it with a NACK.
                fBytes = File.ReadAllBytes(fileName);
                // Only up to 100 bytes, decoded as ISO-8859-1, are logged; for example a 40-byte
                // file logs all 40 characters.
                fileFirs100Chars = Encoding.GetEncoding(ENCODING).GetString(fBytes, 0, Math.Min(fBytes.Length, 100));
            }
            catch (Exception e)
            {
                log.Trace("Failed to open file: " + fileName + " \r\n" + e.StackTrace);
                throw;
            }
            log.Trace("Files first 100 characters: " + fileFirs100Chars);


            String tmp = Convert.ToBase64String(fBytes);
            fBytes = null;
            // The payload is the Base64 text turned into bytes, not the raw file bytes. A 3-byte
            // file becomes 4 Base64 characters and therefore 4 data bytes.
            FileUpload.Data = Encoding.GetEncoding(ENCODING).GetBytes(tmp);
            tmp = null;

            FileUpload.SignFlag = attestFile;
            FileUpload.TestFlag = isTest;

            FileUpload.Product = this.TranslateRutinKodToProductType(rutinKod);

            FileUpload.CustomerNumber = customerNr;
            FileUpload.NumberOfRequestedSigners = nrOfSigners;
            // Only the file name goes to the server; the local directory is stripped.
            FileUpload.Filename = System.IO.Path.GetFileName(fileName);

            return FileUpload;
        }

        /// <summary>
        /// Call this when uploadFile has been called, it will fetch status of the upload process.
        /// Returns when it fails or success.
        /// </summary>
        /// <returns></returns>
        public CollectUploadResponse WaitForUploadFileToComplete()
        {
            // Each pass sleeps COLLECT_LOGON_WAIT_TIMEOUT (2000 ms), and collect runs on every
            // other pass, so the server is polled about every four seconds. The counter counts
            // passes, so the limit in seconds is turned into passes.
            int waitingTimeInSeconds = 0;
            int maxWaitPasses = MAX_WAIT_ON_LOGON_SECONDS * 1000 / COLLECT_LOGON_WAIT_TIMEOUT;
            string bankIdStatus = "";

            CollectUploadResponse collectResponse = null;

            do
            {
                CollectUploadRequest collectRequest = new CollectUploadRequest();
                collectRequest.Request = new CollectUploadRequestType();
                collectRequest.Request.OrderReference = this.orderReference;

                collectRequest.Context = this.CreateRequestContext(this.sessionId);

                // The QR code is refreshed before collect so that a mobile signer always has a
                // current code while the upload is waiting for a signature.
                this.fetchAndupdateQrCodeForMobileBankId(bankIdStatus);

                if (this.callCollect(waitingTimeInSeconds))
                {
                    collectResponse = this.client.CollectUpload(collectRequest);

                    if (!isRequestOK(collectResponse.Context))
                    {
                        break;
                    }

                    bankIdStatus = collectResponse.Response.ProgressStatus.ToString().Replace(".", "_");
                    log.Trace("BankID status: " + bankIdStatus);
                    OnBankIDStatusChangeEvent(new BankIDStatusEventArgs(bankIdStatus));

                    if (!this.continuePollingBankID(collectResponse.Response.ProgressStatus))
                    {
                        log.Trace("Login failed");
                        OnCloseBankIDStatusEvent(EventArgs.Empty);
                        // The upload wait reuses loggedOn to record the e-ID result, so a failed
                        // signature also marks the client as logged off.
                        this.loggedOn = false;
                        break;
                    }

                    if (this.isBankIDProgressCompleted(collectResponse.Response.ProgressStatus))
                    {
                        log.Trace("Login OK");
                        OnCloseBankIDStatusEvent(EventArgs.Empty);
                        this.loggedOn = true;
                        break;
                    }
                }

                System.Threading.Thread.Sleep(COLLECT_LOGON_WAIT_TIMEOUT);
                waitingTimeInSeconds++;
            }
            while (waitingTimeInSeconds <= maxWaitPasses);

            // The loop condition allows a last pass at the limit, so timing out leaves the counter
            // one past maxWaitPasses.
            if (waitingTimeInSeconds > maxWaitPasses)
            {
                log.Trace("Upload timed out after " + waitingTimeInSeconds * COLLECT_LOGON_WAIT_TIMEOUT / 1000 + "seconds, cancel upload");
                this.loggedOn = false;
            }

            return collectResponse;
        }

        /// <summary>
        /// Fetches all the files that belongs to the user (<code>requestContext.SESSION_ID</code>)
        /// </summary>
        /// <returns></returns>
        public GetUploadedFilesResponse GetUploadedFiles()
        {
            GetUploadedFilesRequest request = new GetUploadedFilesRequest();
            request.Context = this.CreateRequestContext(this.sessionId);

            GetUploadedFilesResponse response = null;

            /*Do regular request*/
            try
            {
                response = this.client.GetUploadedFiles(request);
            }
            catch (Exception e)
            {
                log.Trace("BgLinkClient::GetUploadedFiles() - Failed to get uploaded files: " + GetErrorMessageForLog(e));
                response = new GetUploadedFilesResponse();
                response.Context = CreateResponseFromException(e);
            }

            return response;
        }

        /// <summary>
        /// Sign a file. We get the fileId from the GetUploadedFilesResponse.
        /// </summary>
        /// <param name="fileId">The id of the file. This is needed when fetching a file with the getFile method.</param>
        /// <returns></returns>
        public SignFileResponse SignFile(long fileId)
        {
            SignFileRequest request = new SignFileRequest();
            request.Context = this.CreateRequestContext(this.sessionId);

            request.Request = new SignFileRequestType();
            request.Request.FileId = fileId;

            SignFileResponse response = null;
            
            /*Do regular request*/
            try
            {
                response = this.client.SignFile(request);

                if (isRequestOK(response.Context))
                {
                    // Signing replaces the stored order reference, so a following wait or QR fetch
                    // tracks this signature instead of the logon.
                    this.orderReference = response.Response.OrderReference;
                    this.autoStartToken = response.Response.AutoStartToken;
                    if (!useMobileBankID)
                    {
                        this.startBankId();
                    } else
                    {
                        OnShowBankIDStatusEvent(EventArgs.Empty);
                    }
                }
            }
            catch (Exception e)
            {
                log.Trace("BgLinkClient::SignFile() - Failed to sign file: " + GetErrorMessageForLog(e));
                response = new SignFileResponse();
                response.Context = CreateResponseFromException(e);
            }

            return response;
        }

        /// <summary>
        /// Call this when signFile has been called, it will fetch status of the signing process.
        /// Returns when it fails or success.
        /// </summary>
        /// <returns></returns>
        public CollectSignResponse WaitForSignToComplete()
        {
            int waitingTimeInSeconds = 0;
            string bankIdStatus = "";

            CollectSignResponse collectResponse = null;

            do
            {
                CollectSignRequest collectRequest = new CollectSignRequest();
                collectRequest.Request = new CollectSignRequestType();
                collectRequest.Request.OrderReference = this.orderReference;

                collectRequest.Context = this.CreateRequestContext(this.sessionId);

                this.fetchAndupdateQrCodeForMobileBankId(bankIdStatus);

                if (this.callCollect(waitingTimeInSeconds))
                {
                    collectResponse = this.client.CollectSign(collectRequest);

                    if (!isRequestOK(collectResponse.Context))
                    {
                        break;
                    }

                    bankIdStatus = collectResponse.Response.ProgressStatus.ToString().Replace(".", "_");
                    log.Trace("BankID status: " + bankIdStatus);
                    OnBankIDStatusChangeEvent(new BankIDStatusEventArgs(bankIdStatus));

                    if (!this.continuePollingBankID(collectResponse.Response.ProgressStatus))
                    {
                        log.Trace("Sign failed");
                        OnCloseBankIDStatusEvent(EventArgs.Empty);
                        // As with upload, a failed signature sets loggedOn to false even though
                        // the session may still be valid on the server.
                        this.loggedOn = false;
                        break;
                    }

                    if (this.isBankIDProgressCompleted(collectResponse.Response.ProgressStatus))
                    {
                        log.Trace("Sign OK");
                        OnCloseBankIDStatusEvent(EventArgs.Empty);
                        this.loggedOn = true;
                        break;
                    }
                }
                System.Threading.Thread.Sleep(GET_QR_CODE_WAIT_TIMEOUT);
                waitingTimeInSeconds++;
            }
            while (waitingTimeInSeconds <= MAX_WAIT_ON_LOGON_SECONDS);

            if (waitingTimeInSeconds > MAX_WAIT_ON_LOGON_SECONDS)
            {
                log.Trace("Signing timed out after " + waitingTimeInSeconds + "seconds, cancel sign");
                this.loggedOn = false;
            }

            return collectResponse;
        }

        /// <summary>
        /// Fetches a file from BgLink with the given ID.
        /// </summary>
        /// <param name="fileID">The ID of the file to fetch, this is taken from the GetUploadedFiles response block.</param>
        /// <returns></returns>
        public GetFileResponse GetFile(long fileID)
        {
            GetFileRequest request = new GetFileRequest();
            request.Context = this.CreateRequestContext(this.sessionId);

            request.Request = new GetFileRequestType();
            request.Request.FileId = fileID;

            GetFileResponse response = null;
            
            /*Do regular request*/
            try
            {
                response = this.client.GetFile(request);
            }
            catch (Exception e)
            {
                log.Trace("BgLinkClient::GetFile() - Failed to get file with id " + fileID + ": " + GetErrorMessageForLog(e));
                response = new GetFileResponse();
                response.Context = CreateResponseFromException(e);
            }

            return response;
        }

        /// <summary>
        /// Fetches result files from bglink.
        /// </summary>
        /// <returns>all the files that have status completed</returns>
        public GetResultFilesResponse GetResultFiles()
        {
            GetResultFilesRequest request = new GetResultFilesRequest();
            request.Context = this.CreateRequestContext(this.sessionId);
            request.Request = new GetResultFilesRequestType();

            GetResultFilesResponse response = null;
            
            /*Do regular request*/
            try
            {
                response = this.client.GetResultFiles(request);
            }
            catch (Exception e)
            {
                log.Trace("BgLinkClient::GetResultFiles() - Failed to fetch result files, " + e);
                response = new GetResultFilesResponse();
                response.Context = CreateResponseFromException(e);
            }

            return response;
        }

        /// <summary>
        /// Deletes a file from BgLink
        /// </summary>
        /// <param name="FileID">The ID of the file to delete. 
        /// Get this from GetUploadedFiles</param>
        /// <returns></returns>
        public DeleteFileResponse DeleteFile(long FileID)
        {
            DeleteFileRequest request = new DeleteFileRequest();
            request.Context = this.CreateRequestContext(this.sessionId);
            request.Request = new DeleteFileRequestType();
            request.Request.FileId = FileID;

            DeleteFileResponse response = null;
            
            /*Do regular request*/
            try
            {
                response = this.client.DeleteFile(request);
            }
            catch (Exception e)
            {
                log.Trace("Failed to delete file: " + GetErrorMessageForLog(e));
                response = new DeleteFileResponse();
                response.Context = CreateResponseFromException(e);
            }

            return response;
        }
        #endregion



        #region Helpers

        private RequestContext CreateRequestContext(string sessionId)
        {
            RequestContext requestContext = new RequestContext();

            requestContext.ProgramId = PROGRAM_ID;
            requestContext.MessageId = System.Guid.NewGuid();
            requestContext.Timestamp = System.DateTime.Now;

            // Only the empty string means no session. A null sessionId is still assigned, which
            // leaves SessionId null.
            if (sessionId != "")
                requestContext.SessionId = sessionId;

            return requestContext;
        }

        /// <summary>
        /// checks the status code of a result.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private bool isRequestOK(ResponseContext context)
        {
            // On anything other than ACK, Fault is read without a null check, so a NACK without
            // fault details throws here.
            if (context.StatusCode == StatusCodeType.ACK)
            {
                return true;
            }
            
            // The log always shows NACK, whatever the actual status code was.
            log.Trace("Respone status: " + StatusCodeType.NACK + ", Errorcode: " + context.Fault.ErrorCode + ", ErrorMessage: " + context.Fault.ErrorMessage);

            return false;
        }

        /// <summary>
        /// Wrapper to start bankid.
        /// </summary>
        private void startBankId()
        {
            // The auto-start token is put into the bankid: link without encoding, and
            // redirect=null tells the app not to return to a caller.
            String bankIdUrl = "bankid:///?autostarttoken=" + this.autoStartToken + "&redirect=null";
            log.Trace("Start BankID");

            Uri uri = new Uri(bankIdUrl);
            // The link is opened through the shell, so the desktop app must be registered for the
            // bankid scheme. If it is not, Process.Start throws, and Logon reports that as a NACK.
            Process.Start(uri.AbsoluteUri);
        }

        private bool continuePollingBankID(String progressStatus)
        {
            // The statuses are compared as full strings including the "ProgressStatusType."
            // prefix, so these checks depend on that text staying the same.
            if (progressStatus == "ProgressStatusType.NO_CLIENT")
            {
                log.Trace("No BankID installed on client");
                return false;
            }
            else if (progressStatus == "ProgressStatusType.UNKNOWN")
            {
                log.Trace("Unknown status from BankID");
                return false;
            }
            else if (progressStatus == "ProgressStatusType.STARTED")
            {
                return true;
            }
            else if (progressStatus == "ProgressStatusType.NO_CLIENT_MOBILE")
            {
                log.Trace("No BankID started on mobile");
                return false;

            }
            else
            {
                return true;
            }
        }

        private bool isBankIDProgressCompleted(String progressStatus)
        {
            if (progressStatus == "ProgressStatusType.COMPLETE")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps variant codes from file scanning to base product codes; unmatched codes pass
        /// through unchanged, so the next step can still recognise them.
        /// </summary>
        private String ValidateProductCode(String rutinKod)
        {
            switch (rutinKod)
            {
                case "SUS1":
                case "SUS2":
                    return "SUS";

                case "E-Giro (E-Faktura)":
                    return "FHO";

                case "SIS1":
                    return "SIS";

                default:
                    return rutinKod;
            }
        }

        /// <summary>
        /// Converts a product type to a rutinKod
        /// </summary>
        /// <param name="rutinKod">Can be capitalized or not</param>
        /// <returns></returns>
        private ProductType TranslateRutinKodToProductType(String rutinKod)
        {
            rutinKod = ValidateProductCode(rutinKod);

            // ToUpper throws on null, for example when the scan finds no type; UploadFile answers
            // that exception with a NACK.
            log.Trace("Product type: " + rutinKod.ToUpper());

            // Matching is case-insensitive, and AG is treated as an alias for AGN. Any
            // unrecognised code is sent as Unknown rather than rejected.
            switch (rutinKod.ToUpper())
            {
                case "LB":
                    return ProductType.LB;

                case "AGN":
                case "AG":
                    return ProductType.AGN;

                case "KI":
                    return ProductType.KI;

                case "SUS":
                    return ProductType.SUS;

                case "TT":
                    return ProductType.TT;

                case "FHO":
                    return ProductType.FHO;

                case "SIS":
                    return ProductType.SIS;

                default:
                    return ProductType.Unknown;
            }
        }

        private static string BytesToString(byte[] pv_bytArray, int maxLen)
        {
            StringBuilder sbStringBuilder = new StringBuilder();

            // Each byte becomes one char of the same value (Latin-1 style); at most maxLen bytes
            // are read.
            int numToAttack = Math.Min(pv_bytArray.Length, maxLen);
            for (int i = 0; i < numToAttack; i++)
            {
                sbStringBuilder.Append((char)pv_bytArray[i]);
            }
            return sbStringBuilder.ToString();
        }

        #endregion


        #region getters and setters

        /// <summary>
        /// Returns true if the user is logged on.
        /// </summary>
        public bool LoggedOn
        {
            get
            {
                return this.loggedOn;
            }
        }

        /// <summary>
        /// Setting this to true makes a running WaitForLogonToComplete cancel on its next pass; the
        /// upload and sign waits ignore it.
        /// </summary>
        public bool CancelOperation
        {
            set
            {
                this.cancelOperation = value;
            }
        }
        #endregion

        #region Exception helpers
        /// <summary>
        /// If there has been an exception we need to take any details and translate them to something human readable.
        /// </summary>
        /// <param name="e">the exception that has been thrown</param>
        /// <returns>a human redable responsecontext object</returns>
        private ResponseContext CreateResponseFromException(Exception e)
        {
            ResponseContext ResCtx = new ResponseContext();
            ResCtx.StatusCode = StatusCodeType.NACK;
            ResCtx.Fault = new FaultType();

            // Every failure clears loggedOn, so after any exception the caller has to log on
            // again.
            if (e.Message.Contains("status Faulted"))
            {
                ResCtx.Fault.ErrorCode = "RequestExceptionStatusFaulted";
                loggedOn = false;
            }
            else if (e.HResult == -2146233087)
            {
                ResCtx.Fault.ErrorCode = "RequestExceptionNoConnection";
                loggedOn = false;
            }
            else
            {
                ResCtx.Fault.ErrorCode = "RequestExceptionUnknown";
                loggedOn = false;
            }

            // The inner exception is appended through its ToString, so its stack trace is
            // included; a missing inner exception adds nothing.
            ResCtx.Fault.ErrorMessage = e.Message + System.Environment.NewLine + System.Environment.NewLine + e.InnerException;

            return ResCtx;
        }
        #endregion

        #region Events
        protected virtual void OnShowBankIDStatusEvent(EventArgs e)
        {
            // All three events fire only for mobile logon; with BankID on the computer the desktop
            // app shows its own progress.
            if (useMobileBankID)
            {
                ShowBankIDStatusEvent?.Invoke(this, e);
            }
        }

        protected virtual void OnCloseBankIDStatusEvent(EventArgs e)
        {
            if (useMobileBankID)
            {
                CloseBankIDStatusEvent?.Invoke(this, e);
            }
        }

        protected virtual void OnBankIDStatusChangeEvent(BankIDStatusEventArgs e)
        {
            if (useMobileBankID)
            {
                BankIDStatusEvent?.Invoke(this, e);
            }
        }
        #endregion
    }
}
